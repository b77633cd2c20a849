using System;

namespace Dalratra.Forms.DataEntry
{
    public partial class ItemsCards : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {


        private void InitializeComponentPart4()
        {
            ((System.Windows.Forms.Control)(this.xtrDataNumber1)).Name = "xtrDataNumber11";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Val_2rwl_1";
            ((System.Windows.Forms.Control)(this.xtrDataNumber1)).Size = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber1)).TabIndex = 42;
            ((Elegant.Ui.TextBoxBase)(this.xtrDataNumber1)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrDataNumber1)).TextEditorWidth = 69;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = ((double)(0));
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "";
            // 
            // Tprc73
            // 
            this.Tprc73.ActivateAltAction = false;
            this.Tprc73.AllowNegative = true;
            this.Tprc73.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tprc73)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc73.AutoNumber = false;
            this.Tprc73.CharsList = "";
            this.Tprc73.ClearOnNew = true;
            this.Tprc73.DefaultValue = ((double)(0));
            ((System.Windows.Forms.Control)(this.Tprc73)).Enabled = false;
            this.Tprc73.ExtraKeysCondition = null;
            this.Tprc73.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tprc73.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tprc73)).Id = "Val_2rw1_p";
            this.Tprc73.IsNeeded = false;
            this.Tprc73.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tprc73)).LabelAreaWidthTemplate = "";
            this.Tprc73.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tprc73)).Location = new System.Drawing.Point(311, 222);
            ((System.Windows.Forms.Control)(this.Tprc73)).MaximumSize = new System.Drawing.Size(119, 21);
            this.Tprc73.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tprc73)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.Tprc73)).Name = "Tprc73";
            this.Tprc73.RelatedLabel = null;
            this.Tprc73.ReserveWord = "";
            this.Tprc73.SaveInField = "Val_2rw1_p";
            ((System.Windows.Forms.Control)(this.Tprc73)).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)(this.Tprc73)).TabIndex = 41;
            ((Elegant.Ui.TextBoxBase)(this.Tprc73)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tprc73)).TextEditorWidth = 95;
            this.Tprc73.UseGroupStartNumber = false;
            this.Tprc73.Value = ((double)(0));
            this.Tprc73.ValueEquation = "";
            this.Tprc73.Word = "";
            // 
            // Tprc72
            // 
            this.Tprc72.ActivateAltAction = false;
            this.Tprc72.AllowNegative = true;
            this.Tprc72.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tprc72)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc72.AutoNumber = false;
            this.Tprc72.CharsList = "";
            this.Tprc72.ClearOnNew = true;
            this.Tprc72.DefaultValue = ((double)(0));
            ((System.Windows.Forms.Control)(this.Tprc72)).Enabled = false;
            this.Tprc72.ExtraKeysCondition = null;
            this.Tprc72.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tprc72.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tprc72)).Id = "Val_2rw1_b";
            this.Tprc72.IsNeeded = false;
            this.Tprc72.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tprc72)).LabelAreaWidthTemplate = "";
            this.Tprc72.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tprc72)).Location = new System.Drawing.Point(206, 222);
            ((System.Windows.Forms.Control)(this.Tprc72)).MaximumSize = new System.Drawing.Size(119, 21);
            this.Tprc72.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tprc72)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.Tprc72)).Name = "Tprc72";
            this.Tprc72.RelatedLabel = null;
            this.Tprc72.ReserveWord = "";
            this.Tprc72.SaveInField = "Val_2rw1_b";
            ((System.Windows.Forms.Control)(this.Tprc72)).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)(this.Tprc72)).TabIndex = 40;
            ((Elegant.Ui.TextBoxBase)(this.Tprc72)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tprc72)).TextEditorWidth = 95;
            this.Tprc72.UseGroupStartNumber = false;
            this.Tprc72.Value = ((double)(0));
            this.Tprc72.ValueEquation = "";
            this.Tprc72.Word = "";
            // 
            // Tprc7
            // 
            this.Tprc7.ActivateAltAction = false;
            this.Tprc7.AllowNegative = true;
            this.Tprc7.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tprc7)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc7.AutoNumber = false;
            this.Tprc7.CharsList = "";
            this.Tprc7.ClearOnNew = true;
            this.Tprc7.DefaultValue = ((double)(0));
            this.Tprc7.ExtraKeysCondition = null;
            this.Tprc7.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tprc7.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tprc7)).Id = "Val_2rw1_6";
            this.Tprc7.IsNeeded = false;
            this.Tprc7.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tprc7)).LabelAreaWidthTemplate = "ReqData_TotalHa1";
            ((Elegant.Ui.ControlWithLabel)(this.Tprc7)).LabelText = "المجموع العام :";
            this.Tprc7.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tprc7)).Location = new System.Drawing.Point(10, 222);
            ((System.Windows.Forms.Control)(this.Tprc7)).MaximumSize = new System.Drawing.Size(233, 21);
            this.Tprc7.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tprc7)).MinimumSize = new System.Drawing.Size(100, 21);
            ((System.Windows.Forms.Control)(this.Tprc7)).Name = "Tprc7";
            this.Tprc7.RelatedLabel = null;
            this.Tprc7.ReserveWord = "";
            this.Tprc7.SaveInField = "Val_2rw1_6";
            ((System.Windows.Forms.Control)(this.Tprc7)).Size = new System.Drawing.Size(192, 21);
            ((System.Windows.Forms.Control)(this.Tprc7)).TabIndex = 39;
            ((Elegant.Ui.TextBoxBase)(this.Tprc7)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tprc7)).TextEditorWidth = 105;
            this.Tprc7.UseGroupStartNumber = false;
            this.Tprc7.Value = ((double)(0));
            this.Tprc7.ValueEquation = "";
            this.Tprc7.Word = "المجموع العام :";
            this.Tprc7.ValueChanged += new System.EventHandler(this.Tprc7_TextChanged);
            // 
            // xtrDataNumber13
            // 
            this.xtrDataNumber13.ActivateAltAction = false;
            this.xtrDataNumber13.AllowNegative = true;
            this.xtrDataNumber13.AllowPart = true;
            ((System.Windows.Forms.Control)(this.xtrDataNumber13)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber13.AutoNumber = false;
            this.xtrDataNumber13.CharsList = "";
            this.xtrDataNumber13.ClearOnNew = true;
            this.xtrDataNumber13.DefaultValue = ((double)(0));
            this.xtrDataNumber13.ExtraKeysCondition = null;
            this.xtrDataNumber13.FormatCostom = "#,###,##0;-#,###,##0";
            this.xtrDataNumber13.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.xtrDataNumber13)).Id = "Val_2rw1_2";
            this.xtrDataNumber13.IsNeeded = false;
            this.xtrDataNumber13.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrDataNumber13)).LabelAreaWidthTemplate = "";
            this.xtrDataNumber13.LabelTip = "";
            ((System.Windows.Forms.Control)(this.xtrDataNumber13)).Location = new System.Drawing.Point(416, 186);
            ((System.Windows.Forms.Control)(this.xtrDataNumber13)).MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber13.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.xtrDataNumber13)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber13)).Name = "xtrDataNumber13";
            this.xtrDataNumber13.RelatedLabel = null;
            this.xtrDataNumber13.ReserveWord = "";
            this.xtrDataNumber13.SaveInField = "Val_2rw1_2";
            ((System.Windows.Forms.Control)(this.xtrDataNumber13)).Size = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber13)).TabIndex = 37;
            ((Elegant.Ui.TextBoxBase)(this.xtrDataNumber13)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrDataNumber13)).TextEditorWidth = 69;
            this.xtrDataNumber13.UseGroupStartNumber = false;
            this.xtrDataNumber13.Value = ((double)(0));
            this.xtrDataNumber13.ValueEquation = "";
            this.xtrDataNumber13.Word = "";
            // 
            // xtrDataNumber14
            // 
            this.xtrDataNumber14.ActivateAltAction = false;
            this.xtrDataNumber14.AllowNegative = true;
            this.xtrDataNumber14.AllowPart = true;
            ((System.Windows.Forms.Control)(this.xtrDataNumber14)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber14.AutoNumber = false;
            this.xtrDataNumber14.CharsList = "";
            this.xtrDataNumber14.ClearOnNew = true;
            this.xtrDataNumber14.DefaultValue = ((double)(0));
            this.xtrDataNumber14.ExtraKeysCondition = null;
            this.xtrDataNumber14.FormatCostom = "#,###,##0;-#,###,##0";
            this.xtrDataNumber14.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.xtrDataNumber14)).Id = "Val_2rw1_5";
            this.xtrDataNumber14.IsNeeded = false;
            this.xtrDataNumber14.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrDataNumber14)).LabelAreaWidthTemplate = "";
            this.xtrDataNumber14.LabelTip = "";
            ((System.Windows.Forms.Control)(this.xtrDataNumber14)).Location = new System.Drawing.Point(416, 150);
            ((System.Windows.Forms.Control)(this.xtrDataNumber14)).MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber14.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.xtrDataNumber14)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber14)).Name = "xtrDataNumber14";
            this.xtrDataNumber14.RelatedLabel = null;
            this.xtrDataNumber14.ReserveWord = "";
            this.xtrDataNumber14.SaveInField = "Val_2rw1_5";
            ((System.Windows.Forms.Control)(this.xtrDataNumber14)).Size = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber14)).TabIndex = 36;
            ((Elegant.Ui.TextBoxBase)(this.xtrDataNumber14)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrDataNumber14)).TextEditorWidth = 69;
            this.xtrDataNumber14.UseGroupStartNumber = false;
            this.xtrDataNumber14.Value = ((double)(0));
            this.xtrDataNumber14.ValueEquation = "";
            this.xtrDataNumber14.Word = "";
            // 
            // obdavoLabel8
            // 
            ((Elegant.Ui.Control)(this.obdavoLabel8)).Id = "Txt_2lb3_p";
            ((System.Windows.Forms.Control)(this.obdavoLabel8)).Location = new System.Drawing.Point(496, 16);
            ((System.Windows.Forms.Control)(this.obdavoLabel8)).Name = "obdavoLabel8";
            ((System.Windows.Forms.Control)(this.obdavoLabel8)).Size = new System.Drawing.Size(134, 20);
            ((System.Windows.Forms.Control)(this.obdavoLabel8)).TabIndex = 32;
            ((System.Windows.Forms.Control)(this.obdavoLabel8)).Text = "تكاليف الزراعة (د.ع) :";
            this.obdavoLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel8.Word = "تكاليف الزراعة (د.ع) :";
            // 
            // obdavoLabel5
            // 
            ((Elegant.Ui.Control)(this.obdavoLabel5)).Id = "Txt_2lb0";
            ((System.Windows.Forms.Control)(this.obdavoLabel5)).Location = new System.Drawing.Point(416, 17);
            ((System.Windows.Forms.Control)(this.obdavoLabel5)).Name = "obdavoLabel5";
            ((System.Windows.Forms.Control)(this.obdavoLabel5)).Size = new System.Drawing.Size(75, 20);
            ((System.Windows.Forms.Control)(this.obdavoLabel5)).TabIndex = 32;
            ((System.Windows.Forms.Control)(this.obdavoLabel5)).Text = "سمادK :";
            this.obdavoLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel5.Word = "سمادK :";
            // 
            // xtrDataNumber15
            // 
            this.xtrDataNumber15.ActivateAltAction = false;
            this.xtrDataNumber15.AllowNegative = true;
            this.xtrDataNumber15.AllowPart = true;
            ((System.Windows.Forms.Control)(this.xtrDataNumber15)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber15.AutoNumber = false;
            this.xtrDataNumber15.CharsList = "";
            this.xtrDataNumber15.ClearOnNew = true;
            this.xtrDataNumber15.DefaultValue = ((double)(0));
            this.xtrDataNumber15.ExtraKeysCondition = null;
            this.xtrDataNumber15.FormatCostom = "#,###,##0;-#,###,##0";
            this.xtrDataNumber15.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.xtrDataNumber15)).Id = "Val_2rw1_7";
            this.xtrDataNumber15.IsNeeded = false;
            this.xtrDataNumber15.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrDataNumber15)).LabelAreaWidthTemplate = "";
            this.xtrDataNumber15.LabelTip = "";
            ((System.Windows.Forms.Control)(this.xtrDataNumber15)).Location = new System.Drawing.Point(416, 258);
            ((System.Windows.Forms.Control)(this.xtrDataNumber15)).MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber15.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.xtrDataNumber15)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber15)).Name = "xtrDataNumber15";
            this.xtrDataNumber15.RelatedLabel = null;
            this.xtrDataNumber15.ReserveWord = "";
            this.xtrDataNumber15.SaveInField = "Val_2rw1_7";
            ((System.Windows.Forms.Control)(this.xtrDataNumber15)).Size = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber15)).TabIndex = 38;
            ((Elegant.Ui.TextBoxBase)(this.xtrDataNumber15)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrDataNumber15)).TextEditorWidth = 69;
            this.xtrDataNumber15.UseGroupStartNumber = false;
            this.xtrDataNumber15.Value = ((double)(0));
            this.xtrDataNumber15.ValueEquation = "";
            this.xtrDataNumber15.Word = "";
            // 
            // xtrDataNumber16
            // 
            this.xtrDataNumber16.ActivateAltAction = false;
            this.xtrDataNumber16.AllowNegative = true;
            this.xtrDataNumber16.AllowPart = true;
            ((System.Windows.Forms.Control)(this.xtrDataNumber16)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber16.AutoNumber = false;
            this.xtrDataNumber16.CharsList = "";
            this.xtrDataNumber16.ClearOnNew = true;
            this.xtrDataNumber16.DefaultValue = ((double)(0));
            this.xtrDataNumber16.ExtraKeysCondition = null;
            this.xtrDataNumber16.FormatCostom = "#,###,##0;-#,###,##0";
            this.xtrDataNumber16.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.xtrDataNumber16)).Id = "Val_2rw1_3";
            this.xtrDataNumber16.IsNeeded = false;
            this.xtrDataNumber16.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrDataNumber16)).LabelAreaWidthTemplate = "";
            this.xtrDataNumber16.LabelTip = "";
            ((System.Windows.Forms.Control)(this.xtrDataNumber16)).Location = new System.Drawing.Point(416, 42);
            ((System.Windows.Forms.Control)(this.xtrDataNumber16)).MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber16.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.xtrDataNumber16)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber16)).Name = "xtrDataNumber16";
            this.xtrDataNumber16.RelatedLabel = null;
            this.xtrDataNumber16.ReserveWord = "";
            this.xtrDataNumber16.SaveInField = "Val_2rw1_3";
            ((System.Windows.Forms.Control)(this.xtrDataNumber16)).Size = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber16)).TabIndex = 35;
            ((Elegant.Ui.TextBoxBase)(this.xtrDataNumber16)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrDataNumber16)).TextEditorWidth = 69;
            this.xtrDataNumber16.UseGroupStartNumber = false;
            this.xtrDataNumber16.Value = ((double)(0));
            this.xtrDataNumber16.ValueEquation = "";
            this.xtrDataNumber16.Word = "";
            // 
            // xtrDataNumber17
            // 
            this.xtrDataNumber17.ActivateAltAction = false;
            this.xtrDataNumber17.AllowNegative = true;
            this.xtrDataNumber17.AllowPart = true;
            ((System.Windows.Forms.Control)(this.xtrDataNumber17)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber17.AutoNumber = false;
            this.xtrDataNumber17.CharsList = "";
            this.xtrDataNumber17.ClearOnNew = true;
            this.xtrDataNumber17.DefaultValue = ((double)(0));
            this.xtrDataNumber17.ExtraKeysCondition = null;
            this.xtrDataNumber17.FormatCostom = "#,###,##0;-#,###,##0";
            this.xtrDataNumber17.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.xtrDataNumber17)).Id = "Val_2rw1_4";
            this.xtrDataNumber17.IsNeeded = false;
            this.xtrDataNumber17.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrDataNumber17)).LabelAreaWidthTemplate = "";
            this.xtrDataNumber17.LabelTip = "";
            ((System.Windows.Forms.Control)(this.xtrDataNumber17)).Location = new System.Drawing.Point(416, 78);
            ((System.Windows.Forms.Control)(this.xtrDataNumber17)).MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber17.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.xtrDataNumber17)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber17)).Name = "xtrDataNumber17";
            this.xtrDataNumber17.RelatedLabel = null;
            this.xtrDataNumber17.ReserveWord = "";
            this.xtrDataNumber17.SaveInField = "Val_2rw1_4";
            ((System.Windows.Forms.Control)(this.xtrDataNumber17)).Size = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber17)).TabIndex = 34;
            ((Elegant.Ui.TextBoxBase)(this.xtrDataNumber17)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrDataNumber17)).TextEditorWidth = 69;
            this.xtrDataNumber17.UseGroupStartNumber = false;
            this.xtrDataNumber17.Value = ((double)(0));
            this.xtrDataNumber17.ValueEquation = "";
            this.xtrDataNumber17.Word = "";
            // 
            // xtrDataNumber18
            // 
            this.xtrDataNumber18.ActivateAltAction = false;
            this.xtrDataNumber18.AllowNegative = true;
            this.xtrDataNumber18.AllowPart = true;
            ((System.Windows.Forms.Control)(this.xtrDataNumber18)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber18.AutoNumber = false;
            this.xtrDataNumber18.CharsList = "";
            this.xtrDataNumber18.ClearOnNew = true;
            this.xtrDataNumber18.DefaultValue = ((double)(0));
            this.xtrDataNumber18.ExtraKeysCondition = null;
            this.xtrDataNumber18.FormatCostom = "#,###,##0;-#,###,##0";
            this.xtrDataNumber18.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.xtrDataNumber18)).Id = "Val_2rw1_n";
            this.xtrDataNumber18.IsNeeded = false;
            this.xtrDataNumber18.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrDataNumber18)).LabelAreaWidthTemplate = "";
            this.xtrDataNumber18.LabelTip = "";
            ((System.Windows.Forms.Control)(this.xtrDataNumber18)).Location = new System.Drawing.Point(416, 114);
            ((System.Windows.Forms.Control)(this.xtrDataNumber18)).MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber18.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.xtrDataNumber18)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber18)).Name = "xtrDataNumber18";
            this.xtrDataNumber18.RelatedLabel = null;
            this.xtrDataNumber18.ReserveWord = "";
            this.xtrDataNumber18.SaveInField = "Val_2rw1_n";
            ((System.Windows.Forms.Control)(this.xtrDataNumber18)).Size = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.xtrDataNumber18)).TabIndex = 33;
            ((Elegant.Ui.TextBoxBase)(this.xtrDataNumber18)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrDataNumber18)).TextEditorWidth = 69;
            this.xtrDataNumber18.UseGroupStartNumber = false;
            this.xtrDataNumber18.Value = ((double)(0));
            this.xtrDataNumber18.ValueEquation = "";
            this.xtrDataNumber18.Word = "";
            // 
            // xtrSearchData1
            // 
            ((System.Windows.Forms.Control)(this.xtrSearchData1)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrSearchData1.ClearOnNew = false;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            ((Elegant.Ui.Control)(this.xtrSearchData1)).Id = "Txt_a";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrSearchData1)).LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelTip = "";
            ((System.Windows.Forms.Control)(this.xtrSearchData1)).Location = new System.Drawing.Point(496, 42);
            this.xtrSearchData1.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.xtrSearchData1)).Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "Val_2tx0";
            this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.xtrSearchData1)).Size = new System.Drawing.Size(135, 21);
            ((System.Windows.Forms.Control)(this.xtrSearchData1)).TabIndex = 31;
            ((System.Windows.Forms.Control)(this.xtrSearchData1)).Text = "0";
            ((Elegant.Ui.InputControlWithLabel)(this.xtrSearchData1)).TextEditorWidth = 129;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "";
            // 
            // NmbLstPr3
            // 
            this.NmbLstPr3.ActivateAltAction = false;
            this.NmbLstPr3.AllowNegative = true;
            this.NmbLstPr3.AllowPart = true;
            ((System.Windows.Forms.Control)(this.NmbLstPr3)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbLstPr3.AutoNumber = false;
            this.NmbLstPr3.CharsList = "";
            this.NmbLstPr3.ClearOnNew = true;
            this.NmbLstPr3.DefaultValue = ((double)(0));
            this.NmbLstPr3.ExtraKeysCondition = null;
            this.NmbLstPr3.FormatCostom = "#,###,##0;-#,###,##0";
            this.NmbLstPr3.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbLstPr3)).Id = "Val_2rw6_z";
            this.NmbLstPr3.IsNeeded = false;
            this.NmbLstPr3.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbLstPr3)).LabelAreaWidthTemplate = "";
            this.NmbLstPr3.LabelTip = "";
            ((System.Windows.Forms.Control)(this.NmbLstPr3)).Location = new System.Drawing.Point(311, 294);
            ((System.Windows.Forms.Control)(this.NmbLstPr3)).MaximumSize = new System.Drawing.Size(119, 21);
            this.NmbLstPr3.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.NmbLstPr3)).MinimumSize = new System.Drawing.Size(100, 21);
            ((System.Windows.Forms.Control)(this.NmbLstPr3)).Name = "NmbLstPr3";
            this.NmbLstPr3.ReadOnly = true;
            this.NmbLstPr3.RelatedLabel = null;
            this.NmbLstPr3.ReserveWord = "";
            this.NmbLstPr3.SaveInField = "";
            ((System.Windows.Forms.Control)(this.NmbLstPr3)).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)(this.NmbLstPr3)).TabIndex = 20;
            ((System.Windows.Forms.Control)(this.NmbLstPr3)).TabStop = false;
            ((Elegant.Ui.TextBoxBase)(this.NmbLstPr3)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbLstPr3)).TextEditorWidth = 95;
            this.NmbLstPr3.UseGroupStartNumber = false;
            this.NmbLstPr3.Value = ((double)(0));
            this.NmbLstPr3.ValueEquation = "";
            this.NmbLstPr3.Word = "";
            // 
            // NmbLstPr2
            // 
            this.NmbLstPr2.ActivateAltAction = false;
            this.NmbLstPr2.AllowNegative = true;
            this.NmbLstPr2.AllowPart = true;
            ((System.Windows.Forms.Control)(this.NmbLstPr2)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbLstPr2.AutoNumber = false;
            this.NmbLstPr2.CharsList = "";
            this.NmbLstPr2.ClearOnNew = true;
            this.NmbLstPr2.DefaultValue = ((double)(0));
            this.NmbLstPr2.ExtraKeysCondition = null;
            this.NmbLstPr2.FormatCostom = "#,###,##0;-#,###,##0";
            this.NmbLstPr2.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbLstPr2)).Id = "Val_2tw1_y";
            this.NmbLstPr2.IsNeeded = false;
            this.NmbLstPr2.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbLstPr2)).LabelAreaWidthTemplate = "";
            this.NmbLstPr2.LabelTip = "";
            ((System.Windows.Forms.Control)(this.NmbLstPr2)).Location = new System.Drawing.Point(206, 294);
            ((System.Windows.Forms.Control)(this.NmbLstPr2)).MaximumSize = new System.Drawing.Size(119, 21);
            this.NmbLstPr2.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.NmbLstPr2)).MinimumSize = new System.Drawing.Size(100, 21);
            ((System.Windows.Forms.Control)(this.NmbLstPr2)).Name = "NmbLstPr2";
            this.NmbLstPr2.ReadOnly = true;
            this.NmbLstPr2.RelatedLabel = null;
            this.NmbLstPr2.ReserveWord = "";
            this.NmbLstPr2.SaveInField = "";
            ((System.Windows.Forms.Control)(this.NmbLstPr2)).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)(this.NmbLstPr2)).TabIndex = 19;
            ((System.Windows.Forms.Control)(this.NmbLstPr2)).TabStop = false;
            ((Elegant.Ui.TextBoxBase)(this.NmbLstPr2)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbLstPr2)).TextEditorWidth = 95;
            this.NmbLstPr2.UseGroupStartNumber = false;
            this.NmbLstPr2.Value = ((double)(0));
            this.NmbLstPr2.ValueEquation = "";
            this.NmbLstPr2.Word = "";
            // 
            // NmbLstPr1
            // 
            this.NmbLstPr1.ActivateAltAction = false;
            this.NmbLstPr1.AllowNegative = true;
            this.NmbLstPr1.AllowPart = true;
            ((System.Windows.Forms.Control)(this.NmbLstPr1)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbLstPr1.AutoNumber = false;
            this.NmbLstPr1.CharsList = "";
            this.NmbLstPr1.ClearOnNew = true;
            this.NmbLstPr1.DefaultValue = ((double)(0));
            this.NmbLstPr1.ExtraKeysCondition = null;
            this.NmbLstPr1.FormatCostom = "#,###,##0;-#,###,##0";
            this.NmbLstPr1.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbLstPr1)).Id = "Val_2rw6_x";
            this.NmbLstPr1.IsNeeded = false;
            this.NmbLstPr1.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbLstPr1)).LabelAreaWidthTemplate = "ReqData_TotalHa1";
            ((Elegant.Ui.ControlWithLabel)(this.NmbLstPr1)).LabelText = "مجموع اجور الفلاحين :";
            this.NmbLstPr1.LabelTip = "";
            ((System.Windows.Forms.Control)(this.NmbLstPr1)).Location = new System.Drawing.Point(10, 294);
            ((System.Windows.Forms.Control)(this.NmbLstPr1)).MaximumSize = new System.Drawing.Size(233, 21);
            this.NmbLstPr1.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.NmbLstPr1)).MinimumSize = new System.Drawing.Size(100, 21);
            ((System.Windows.Forms.Control)(this.NmbLstPr1)).Name = "NmbLstPr1";
            this.NmbLstPr1.ReadOnly = true;
            this.NmbLstPr1.RelatedLabel = null;
            this.NmbLstPr1.ReserveWord = "";
            this.NmbLstPr1.SaveInField = "";
            ((System.Windows.Forms.Control)(this.NmbLstPr1)).Size = new System.Drawing.Size(192, 21);
            ((System.Windows.Forms.Control)(this.NmbLstPr1)).TabIndex = 18;
            ((System.Windows.Forms.Control)(this.NmbLstPr1)).TabStop = false;
            ((Elegant.Ui.TextBoxBase)(this.NmbLstPr1)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbLstPr1)).TextEditorWidth = 90;
            this.NmbLstPr1.UseGroupStartNumber = false;
            this.NmbLstPr1.Value = ((double)(0));
            this.NmbLstPr1.ValueEquation = "";
            this.NmbLstPr1.Word = "مجموع اجور الفلاحين :";
            // 
            // Tprc63
            // 
            this.Tprc63.ActivateAltAction = false;
            this.Tprc63.AllowNegative = true;
            this.Tprc63.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tprc63)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc63.AutoNumber = false;
            this.Tprc63.CharsList = "";
            this.Tprc63.ClearOnNew = true;
            this.Tprc63.DefaultValue = ((double)(0));
            ((System.Windows.Forms.Control)(this.Tprc63)).Enabled = false;
            this.Tprc63.ExtraKeysCondition = null;
            this.Tprc63.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tprc63.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tprc63)).Id = "Val_2rw0_p";
            this.Tprc63.IsNeeded = false;
            this.Tprc63.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tprc63)).LabelAreaWidthTemplate = "";
            this.Tprc63.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tprc63)).Location = new System.Drawing.Point(311, 186);
            ((System.Windows.Forms.Control)(this.Tprc63)).MaximumSize = new System.Drawing.Size(119, 21);
            this.Tprc63.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tprc63)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.Tprc63)).Name = "Tprc63";
            this.Tprc63.RelatedLabel = null;
            this.Tprc63.ReserveWord = "";
            this.Tprc63.SaveInField = "Val_2rw0_p";
            ((System.Windows.Forms.Control)(this.Tprc63)).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)(this.Tprc63)).TabIndex = 16;
            ((Elegant.Ui.TextBoxBase)(this.Tprc63)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tprc63)).TextEditorWidth = 95;
            this.Tprc63.UseGroupStartNumber = false;
            this.Tprc63.Value = ((double)(0));
            this.Tprc63.ValueEquation = "";
            this.Tprc63.Word = "";
            // 
            // Tprc62
            // 
            this.Tprc62.ActivateAltAction = false;
            this.Tprc62.AllowNegative = true;
            this.Tprc62.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tprc62)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc62.AutoNumber = false;
            this.Tprc62.CharsList = "";
            this.Tprc62.ClearOnNew = true;
            this.Tprc62.DefaultValue = ((double)(0));
            ((System.Windows.Forms.Control)(this.Tprc62)).Enabled = false;
            this.Tprc62.ExtraKeysCondition = null;
            this.Tprc62.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tprc62.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tprc62)).Id = "Val_2rw0_b";
            this.Tprc62.IsNeeded = false;
            this.Tprc62.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tprc62)).LabelAreaWidthTemplate = "";
            this.Tprc62.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tprc62)).Location = new System.Drawing.Point(206, 186);
            ((System.Windows.Forms.Control)(this.Tprc62)).MaximumSize = new System.Drawing.Size(119, 21);
            this.Tprc62.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tprc62)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.Tprc62)).Name = "Tprc62";
            this.Tprc62.RelatedLabel = null;
            this.Tprc62.ReserveWord = "";
            this.Tprc62.SaveInField = "Val_2rw0_b";
            ((System.Windows.Forms.Control)(this.Tprc62)).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)(this.Tprc62)).TabIndex = 10;
            ((Elegant.Ui.TextBoxBase)(this.Tprc62)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tprc62)).TextEditorWidth = 95;
            this.Tprc62.UseGroupStartNumber = false;
            this.Tprc62.Value = ((double)(0));
            this.Tprc62.ValueEquation = "";
            this.Tprc62.Word = "";
            // 
            // Tprc6
            // 
            this.Tprc6.ActivateAltAction = false;
            this.Tprc6.AllowNegative = true;
            this.Tprc6.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tprc6)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc6.AutoNumber = false;
            this.Tprc6.CharsList = "";
            this.Tprc6.ClearOnNew = true;
            this.Tprc6.DefaultValue = ((double)(0));
            this.Tprc6.ExtraKeysCondition = null;
            this.Tprc6.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tprc6.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tprc6)).Id = "Val_2rw0_6";
            this.Tprc6.IsNeeded = false;
            this.Tprc6.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tprc6)).LabelAreaWidthTemplate = "ReqData_TotalHa1";
            ((Elegant.Ui.ControlWithLabel)(this.Tprc6)).LabelText = "الصنف 1";
            this.Tprc6.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tprc6)).Location = new System.Drawing.Point(10, 186);
            ((System.Windows.Forms.Control)(this.Tprc6)).MaximumSize = new System.Drawing.Size(233, 21);
            this.Tprc6.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tprc6)).MinimumSize = new System.Drawing.Size(100, 21);
            ((System.Windows.Forms.Control)(this.Tprc6)).Name = "Tprc6";
            this.Tprc6.RelatedLabel = null;
            this.Tprc6.ReserveWord = "";
            this.Tprc6.SaveInField = "Val_2rw0_6";
            ((System.Windows.Forms.Control)(this.Tprc6)).Size = new System.Drawing.Size(192, 21);
            ((System.Windows.Forms.Control)(this.Tprc6)).TabIndex = 4;
            ((Elegant.Ui.TextBoxBase)(this.Tprc6)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tprc6)).TextEditorWidth = 105;
            this.Tprc6.UseGroupStartNumber = false;
            this.Tprc6.Value = ((double)(0));
            this.Tprc6.ValueEquation = "";
            this.Tprc6.Word = "الصنف 1";
            this.Tprc6.ValueChanged += new System.EventHandler(this.Tprc6_TextChanged);
            // 
            // Tprc53
            // 
            this.Tprc53.ActivateAltAction = false;
            this.Tprc53.AllowNegative = true;
            this.Tprc53.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tprc53)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc53.AutoNumber = false;
            this.Tprc53.CharsList = "";
            this.Tprc53.ClearOnNew = true;
            this.Tprc53.DefaultValue = ((double)(0));
            ((System.Windows.Forms.Control)(this.Tprc53)).Enabled = false;
            this.Tprc53.ExtraKeysCondition = null;
            this.Tprc53.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tprc53.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tprc53)).Id = "Val_2rw2_p";
            this.Tprc53.IsNeeded = false;
            this.Tprc53.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tprc53)).LabelAreaWidthTemplate = "";
            this.Tprc53.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tprc53)).Location = new System.Drawing.Point(311, 150);
            ((System.Windows.Forms.Control)(this.Tprc53)).MaximumSize = new System.Drawing.Size(119, 21);
            this.Tprc53.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tprc53)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.Tprc53)).Name = "Tprc53";
            this.Tprc53.RelatedLabel = null;
            this.Tprc53.ReserveWord = "";
            this.Tprc53.SaveInField = "Val_2rw2_p";
            ((System.Windows.Forms.Control)(this.Tprc53)).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)(this.Tprc53)).TabIndex = 15;
            ((Elegant.Ui.TextBoxBase)(this.Tprc53)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tprc53)).TextEditorWidth = 95;
            this.Tprc53.UseGroupStartNumber = false;
            this.Tprc53.Value = ((double)(0));
            this.Tprc53.ValueEquation = "";
            this.Tprc53.Word = "";
            // 
            // Tprc52
            // 
            this.Tprc52.ActivateAltAction = false;
            this.Tprc52.AllowNegative = true;
            this.Tprc52.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tprc52)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc52.AutoNumber = false;
            this.Tprc52.CharsList = "";
            this.Tprc52.ClearOnNew = true;
            this.Tprc52.DefaultValue = ((double)(0));
            ((System.Windows.Forms.Control)(this.Tprc52)).Enabled = false;
            this.Tprc52.ExtraKeysCondition = null;
            this.Tprc52.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tprc52.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tprc52)).Id = "Val_2rw2_b";
            this.Tprc52.IsNeeded = false;
            this.Tprc52.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tprc52)).LabelAreaWidthTemplate = "";
            this.Tprc52.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tprc52)).Location = new System.Drawing.Point(206, 150);
            ((System.Windows.Forms.Control)(this.Tprc52)).MaximumSize = new System.Drawing.Size(119, 21);
            this.Tprc52.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tprc52)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.Tprc52)).Name = "Tprc52";
            this.Tprc52.RelatedLabel = null;
            this.Tprc52.ReserveWord = "";
            this.Tprc52.SaveInField = "Val_2rw2_b";
            ((System.Windows.Forms.Control)(this.Tprc52)).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)(this.Tprc52)).TabIndex = 9;
            ((Elegant.Ui.TextBoxBase)(this.Tprc52)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tprc52)).TextEditorWidth = 95;
            this.Tprc52.UseGroupStartNumber = false;
            this.Tprc52.Value = ((double)(0));
            this.Tprc52.ValueEquation = "";
            this.Tprc52.Word = "";
            // 
            // Tprc5
            // 
            this.Tprc5.ActivateAltAction = false;
            this.Tprc5.AllowNegative = true;
            this.Tprc5.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tprc5)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc5.AutoNumber = false;
            this.Tprc5.CharsList = "";
            this.Tprc5.ClearOnNew = true;
            this.Tprc5.DefaultValue = ((double)(0));
            this.Tprc5.ExtraKeysCondition = null;
            this.Tprc5.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tprc5.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tprc5)).Id = "Val_2rw2_6";
            this.Tprc5.IsNeeded = false;
            this.Tprc5.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tprc5)).LabelAreaWidthTemplate = "ReqData_TotalHa1";
            ((Elegant.Ui.ControlWithLabel)(this.Tprc5)).LabelText = "الصنف 2";
            this.Tprc5.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tprc5)).Location = new System.Drawing.Point(10, 150);
            ((System.Windows.Forms.Control)(this.Tprc5)).MaximumSize = new System.Drawing.Size(233, 21);
            this.Tprc5.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tprc5)).MinimumSize = new System.Drawing.Size(100, 21);
            ((System.Windows.Forms.Control)(this.Tprc5)).Name = "Tprc5";
            this.Tprc5.RelatedLabel = null;
            this.Tprc5.ReserveWord = "";
            this.Tprc5.SaveInField = "Val_2rw2_6";
            ((System.Windows.Forms.Control)(this.Tprc5)).Size = new System.Drawing.Size(192, 21);
            ((System.Windows.Forms.Control)(this.Tprc5)).TabIndex = 3;
            ((Elegant.Ui.TextBoxBase)(this.Tprc5)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tprc5)).TextEditorWidth = 105;
            this.Tprc5.UseGroupStartNumber = false;
            this.Tprc5.Value = ((double)(0));
            this.Tprc5.ValueEquation = "";
            this.Tprc5.Word = "الصنف 2";
            this.Tprc5.ValueChanged += new System.EventHandler(this.Tprc5_TextChanged);
            // 
            // obdavoLabel2
            // 
            ((Elegant.Ui.Control)(this.obdavoLabel2)).Id = "Txt_2lb2_p";
            ((System.Windows.Forms.Control)(this.obdavoLabel2)).Location = new System.Drawing.Point(311, 18);
            ((System.Windows.Forms.Control)(this.obdavoLabel2)).Name = "obdavoLabel2";
            ((System.Windows.Forms.Control)(this.obdavoLabel2)).Size = new System.Drawing.Size(100, 20);
            ((System.Windows.Forms.Control)(this.obdavoLabel2)).TabIndex = 8;
            ((System.Windows.Forms.Control)(this.obdavoLabel2)).Text = "الكمية اللحاضرية";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "الكمية اللحاضرية";
            // 
            // obdavoLabel1
            // 
            ((Elegant.Ui.Control)(this.obdavoLabel1)).Id = "Txt_2lb1_b";
            ((System.Windows.Forms.Control)(this.obdavoLabel1)).Location = new System.Drawing.Point(206, 18);
            ((System.Windows.Forms.Control)(this.obdavoLabel1)).Name = "obdavoLabel1";
            ((System.Windows.Forms.Control)(this.obdavoLabel1)).Size = new System.Drawing.Size(100, 20);
            ((System.Windows.Forms.Control)(this.obdavoLabel1)).TabIndex = 8;
            ((System.Windows.Forms.Control)(this.obdavoLabel1)).Text = "السعر اللحاضري";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "السعر اللحاضري";
            // 
            // Tsc3
            // 
            this.Tsc3.ActivateAltAction = false;
            this.Tsc3.AllowNegative = true;
            this.Tsc3.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tsc3)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tsc3.AutoNumber = false;
            this.Tsc3.CharsList = "";
            this.Tsc3.ClearOnNew = true;
            this.Tsc3.DefaultValue = ((double)(0));
            ((System.Windows.Forms.Control)(this.Tsc3)).Enabled = false;
            this.Tsc3.ExtraKeysCondition = null;
            this.Tsc3.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tsc3.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tsc3)).Id = "Val_2rw3_p";
            this.Tsc3.IsNeeded = false;
            this.Tsc3.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tsc3)).LabelAreaWidthTemplate = "";
            this.Tsc3.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tsc3)).Location = new System.Drawing.Point(311, 258);
            ((System.Windows.Forms.Control)(this.Tsc3)).MaximumSize = new System.Drawing.Size(119, 21);
            this.Tsc3.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tsc3)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.Tsc3)).Name = "Tsc3";
            this.Tsc3.RelatedLabel = null;
            this.Tsc3.ReserveWord = "";
            this.Tsc3.SaveInField = "Val_2rw3_p";
            ((System.Windows.Forms.Control)(this.Tsc3)).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)(this.Tsc3)).TabIndex = 17;
            ((Elegant.Ui.TextBoxBase)(this.Tsc3)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tsc3)).TextEditorWidth = 95;
            this.Tsc3.UseGroupStartNumber = false;
            this.Tsc3.Value = ((double)(0));
            this.Tsc3.ValueEquation = "";
            this.Tsc3.Word = "";
            // 
            // Tsc2
            // 
            this.Tsc2.ActivateAltAction = false;
            this.Tsc2.AllowNegative = true;
            this.Tsc2.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tsc2)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tsc2.AutoNumber = false;
            this.Tsc2.CharsList = "";
            this.Tsc2.ClearOnNew = true;
            this.Tsc2.DefaultValue = ((double)(0));
            ((System.Windows.Forms.Control)(this.Tsc2)).Enabled = false;
            this.Tsc2.ExtraKeysCondition = null;
            this.Tsc2.FormatCostom = "#,###,##0;-#,###,##0";
            this.Tsc2.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.Tsc2)).Id = "Val_2rw3_b";
            this.Tsc2.IsNeeded = false;
            this.Tsc2.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.Tsc2)).LabelAreaWidthTemplate = "";
            this.Tsc2.LabelTip = "";
            ((System.Windows.Forms.Control)(this.Tsc2)).Location = new System.Drawing.Point(206, 258);
            ((System.Windows.Forms.Control)(this.Tsc2)).MaximumSize = new System.Drawing.Size(119, 21);
            this.Tsc2.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.Tsc2)).MinimumSize = new System.Drawing.Size(75, 21);
            ((System.Windows.Forms.Control)(this.Tsc2)).Name = "Tsc2";
            this.Tsc2.RelatedLabel = null;
            this.Tsc2.ReserveWord = "";
            this.Tsc2.SaveInField = "Val_2rw3_b";
            ((System.Windows.Forms.Control)(this.Tsc2)).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)(this.Tsc2)).TabIndex = 11;
            ((Elegant.Ui.TextBoxBase)(this.Tsc2)).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((Elegant.Ui.InputControlWithLabel)(this.Tsc2)).TextEditorWidth = 95;
            this.Tsc2.UseGroupStartNumber = false;
            this.Tsc2.Value = ((double)(0));
            this.Tsc2.ValueEquation = "";
            this.Tsc2.Word = "";
            // 
            // Tep3
            // 
            this.Tep3.ActivateAltAction = false;
            this.Tep3.AllowNegative = true;
            this.Tep3.AllowPart = true;
            ((System.Windows.Forms.Control)(this.Tep3)).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tep3.AutoNumber = false;
            this.Tep3.CharsList = "";
            this.Tep3.ClearOnNew = true;
            this.Tep3.DefaultValue = ((double)(0));
            ((System.Windows.Forms.Control)(this.Tep3)).Enabled = false;
            this.Tep3.ExtraKeysCondition = null;
        }


    }
}
