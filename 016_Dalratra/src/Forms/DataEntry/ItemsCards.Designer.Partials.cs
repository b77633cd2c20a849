#pragma warning disable
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry
{
    #region VisualElements

    /// <summary>
    /// Визуальные элементы и дизайн формы 
    /// </summary>
    public partial class ItemsCards : FormDataEntryXtra
    {
         

        /// <summary>
        /// Визуальные элементы и дизайн формы 
        /// </summary>
        void InitializeComponentPart5()
        {
            this.Tep3.FormatCostom = "";
            this.Tep3.FormatType = IFormatetype.Ammount;
            this.Tep3.Id = "";
            this.Tep3.IsNeeded = false;
            this.Tep3.IsUnique = false;
            this.Tep3.LabelAreaWidthTemplate = "";
            this.Tep3.LabelTip = "";
            this.Tep3.Location = new System.Drawing.Point(311, 42);
            this.Tep3.MaximumSize = new System.Drawing.Size(119, 21);
            this.Tep3.MaxLength = 256;
            this.Tep3.MinimumSize = new System.Drawing.Size(75, 21);
            this.Tep3.Name = "Tep3";
            this.Tep3.RelatedLabel = null;
            this.Tep3.ReserveWord = "";
            this.Tep3.SaveInField = "";
            this.Tep3.Size = new System.Drawing.Size(101, 21);
            this.Tep3.TabIndex = 14;
            this.Tep3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tep3.TextEditorWidth = 95;
            this.Tep3.UseGroupStartNumber = false;
            this.Tep3.Value = 0D;
            this.Tep3.ValueEquation = "";
            this.Tep3.Word = "";
            // 
            // Tep2
            // 
            this.Tep2.ActivateAltAction = false;
            this.Tep2.AllowNegative = true;
            this.Tep2.AllowPart = true;
            this.Tep2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tep2.AutoNumber = false;
            this.Tep2.CharsList = "";
            this.Tep2.ClearOnNew = true;
            this.Tep2.DefaultValue = 0D;
            this.Tep2.Enabled = false;
            this.Tep2.ExtraKeysCondition = null;
            this.Tep2.FormatCostom = "";
            this.Tep2.FormatType = IFormatetype.Ammount;
            this.Tep2.Id = "";
            this.Tep2.IsNeeded = false;
            this.Tep2.IsUnique = false;
            this.Tep2.LabelAreaWidthTemplate = "";
            this.Tep2.LabelTip = "";
            this.Tep2.Location = new System.Drawing.Point(206, 42);
            this.Tep2.MaximumSize = new System.Drawing.Size(119, 21);
            this.Tep2.MaxLength = 256;
            this.Tep2.MinimumSize = new System.Drawing.Size(75, 21);
            this.Tep2.Name = "Tep2";
            this.Tep2.RelatedLabel = null;
            this.Tep2.ReserveWord = "";
            this.Tep2.SaveInField = "";
            this.Tep2.Size = new System.Drawing.Size(101, 21);
            this.Tep2.TabIndex = 8;
            this.Tep2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tep2.TextEditorWidth = 95;
            this.Tep2.UseGroupStartNumber = false;
            this.Tep2.Value = 0D;
            this.Tep2.ValueEquation = "";
            this.Tep2.Word = "";
            // 
            // Twp3
            // 
            this.Twp3.ActivateAltAction = false;
            this.Twp3.AllowNegative = true;
            this.Twp3.AllowPart = true;
            this.Twp3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Twp3.AutoNumber = false;
            this.Twp3.CharsList = "";
            this.Twp3.ClearOnNew = true;
            this.Twp3.DefaultValue = 0D;
            this.Twp3.Enabled = false;
            this.Twp3.ExtraKeysCondition = null;
            this.Twp3.FormatCostom = "";
            this.Twp3.FormatType = IFormatetype.Ammount;
            this.Twp3.Id = "";
            this.Twp3.IsNeeded = false;
            this.Twp3.IsUnique = false;
            this.Twp3.LabelAreaWidthTemplate = "";
            this.Twp3.LabelTip = "";
            this.Twp3.Location = new System.Drawing.Point(311, 78);
            this.Twp3.MaximumSize = new System.Drawing.Size(119, 21);
            this.Twp3.MaxLength = 256;
            this.Twp3.MinimumSize = new System.Drawing.Size(75, 21);
            this.Twp3.Name = "Twp3";
            this.Twp3.RelatedLabel = null;
            this.Twp3.ReserveWord = "";
            this.Twp3.SaveInField = "";
            this.Twp3.Size = new System.Drawing.Size(101, 21);
            this.Twp3.TabIndex = 13;
            this.Twp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Twp3.TextEditorWidth = 95;
            this.Twp3.UseGroupStartNumber = false;
            this.Twp3.Value = 0D;
            this.Twp3.ValueEquation = "";
            this.Twp3.Word = "";
            // 
            // Twp2
            // 
            this.Twp2.ActivateAltAction = false;
            this.Twp2.AllowNegative = true;
            this.Twp2.AllowPart = true;
            this.Twp2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Twp2.AutoNumber = false;
            this.Twp2.CharsList = "";
            this.Twp2.ClearOnNew = true;
            this.Twp2.DefaultValue = 0D;
            this.Twp2.Enabled = false;
            this.Twp2.ExtraKeysCondition = null;
            this.Twp2.FormatCostom = "";
            this.Twp2.FormatType = IFormatetype.Ammount;
            this.Twp2.Id = "";
            this.Twp2.IsNeeded = false;
            this.Twp2.IsUnique = false;
            this.Twp2.LabelAreaWidthTemplate = "";
            this.Twp2.LabelTip = "";
            this.Twp2.Location = new System.Drawing.Point(206, 78);
            this.Twp2.MaximumSize = new System.Drawing.Size(119, 21);
            this.Twp2.MaxLength = 256;
            this.Twp2.MinimumSize = new System.Drawing.Size(75, 21);
            this.Twp2.Name = "Twp2";
            this.Twp2.RelatedLabel = null;
            this.Twp2.ReserveWord = "";
            this.Twp2.SaveInField = "";
            this.Twp2.Size = new System.Drawing.Size(101, 21);
            this.Twp2.TabIndex = 7;
            this.Twp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Twp2.TextEditorWidth = 95;
            this.Twp2.UseGroupStartNumber = false;
            this.Twp2.Value = 0D;
            this.Twp2.ValueEquation = "";
            this.Twp2.Word = "";
            // 
            // Tagp3
            // 
            this.Tagp3.ActivateAltAction = false;
            this.Tagp3.AllowNegative = true;
            this.Tagp3.AllowPart = true;
            this.Tagp3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tagp3.AutoNumber = false;
            this.Tagp3.CharsList = "";
            this.Tagp3.ClearOnNew = true;
            this.Tagp3.DefaultValue = 0D;
            this.Tagp3.Enabled = false;
            this.Tagp3.ExtraKeysCondition = null;
            this.Tagp3.FormatCostom = "";
            this.Tagp3.FormatType = IFormatetype.Ammount;
            this.Tagp3.Id = "";
            this.Tagp3.IsNeeded = false;
            this.Tagp3.IsUnique = false;
            this.Tagp3.LabelAreaWidthTemplate = "";
            this.Tagp3.LabelTip = "";
            this.Tagp3.Location = new System.Drawing.Point(311, 114);
            this.Tagp3.MaximumSize = new System.Drawing.Size(119, 21);
            this.Tagp3.MaxLength = 256;
            this.Tagp3.MinimumSize = new System.Drawing.Size(75, 21);
            this.Tagp3.Name = "Tagp3";
            this.Tagp3.RelatedLabel = null;
            this.Tagp3.ReserveWord = "";
            this.Tagp3.SaveInField = "";
            this.Tagp3.Size = new System.Drawing.Size(101, 21);
            this.Tagp3.TabIndex = 12;
            this.Tagp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tagp3.TextEditorWidth = 95;
            this.Tagp3.UseGroupStartNumber = false;
            this.Tagp3.Value = 0D;
            this.Tagp3.ValueEquation = "";
            this.Tagp3.Word = "";
            // 
            // Tagp2
            // 
            this.Tagp2.ActivateAltAction = false;
            this.Tagp2.AllowNegative = true;
            this.Tagp2.AllowPart = true;
            this.Tagp2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tagp2.AutoNumber = false;
            this.Tagp2.CharsList = "";
            this.Tagp2.ClearOnNew = true;
            this.Tagp2.DefaultValue = 0D;
            this.Tagp2.Enabled = false;
            this.Tagp2.ExtraKeysCondition = null;
            this.Tagp2.FormatCostom = "";
            this.Tagp2.FormatType = IFormatetype.Ammount;
            this.Tagp2.Id = "";
            this.Tagp2.IsNeeded = false;
            this.Tagp2.IsUnique = false;
            this.Tagp2.LabelAreaWidthTemplate = "";
            this.Tagp2.LabelTip = "";
            this.Tagp2.Location = new System.Drawing.Point(206, 114);
            this.Tagp2.MaximumSize = new System.Drawing.Size(119, 21);
            this.Tagp2.MaxLength = 256;
            this.Tagp2.MinimumSize = new System.Drawing.Size(75, 21);
            this.Tagp2.Name = "Tagp2";
            this.Tagp2.RelatedLabel = null;
            this.Tagp2.ReserveWord = "";
            this.Tagp2.SaveInField = "";
            this.Tagp2.Size = new System.Drawing.Size(101, 21);
            this.Tagp2.TabIndex = 6;
            this.Tagp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tagp2.TextEditorWidth = 95;
            this.Tagp2.UseGroupStartNumber = false;
            this.Tagp2.Value = 0D;
            this.Tagp2.ValueEquation = "";
            this.Tagp2.Word = "";
            // 
            // Tsc
            // 
            this.Tsc.ActivateAltAction = false;
            this.Tsc.AllowNegative = true;
            this.Tsc.AllowPart = true;
            this.Tsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tsc.AutoNumber = false;
            this.Tsc.CharsList = "";
            this.Tsc.ClearOnNew = true;
            this.Tsc.DefaultValue = 0D;
            this.Tsc.ExtraKeysCondition = null;
            this.Tsc.FormatCostom = "";
            this.Tsc.FormatType = IFormatetype.Ammount;
            this.Tsc.Id = "";
            this.Tsc.IsNeeded = false;
            this.Tsc.IsUnique = false;
            this.Tsc.LabelAreaWidthTemplate = "";
            this.Tsc.LabelText = "";
            this.Tsc.LabelTip = "";
            this.Tsc.Location = new System.Drawing.Point(10, 258);
            this.Tsc.MaximumSize = new System.Drawing.Size(233, 21);
            this.Tsc.MaxLength = 256;
            this.Tsc.MinimumSize = new System.Drawing.Size(100, 21);
            this.Tsc.Name = "Tsc";
            this.Tsc.RelatedLabel = null;
            this.Tsc.ReserveWord = "";
            this.Tsc.SaveInField = "";
            this.Tsc.Size = new System.Drawing.Size(192, 21);
            this.Tsc.TabIndex = 5;
            this.Tsc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tsc.TextEditorWidth = 105;
            this.Tsc.UseGroupStartNumber = false;
            this.Tsc.Value = 0D;
            this.Tsc.ValueEquation = "";
            this.Tsc.Word = "";
            this.Tsc.ValueChanged += new System.EventHandler(this.Tsc_TextChanged);
            // 
            // Tep
            // 
            this.Tep.ActivateAltAction = false;
            this.Tep.AllowNegative = true;
            this.Tep.AllowPart = true;
            this.Tep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tep.AutoNumber = false;
            this.Tep.CharsList = "";
            this.Tep.ClearOnNew = true;
            this.Tep.DefaultValue = 0D;
            this.Tep.ExtraKeysCondition = null;
            this.Tep.FormatCostom = "";
            this.Tep.FormatType = IFormatetype.Ammount;
            this.Tep.Id = "";
            this.Tep.IsNeeded = false;
            this.Tep.IsUnique = false;
            this.Tep.LabelAreaWidthTemplate = "";
            this.Tep.LabelText = "";
            this.Tep.LabelTip = "";
            this.Tep.Location = new System.Drawing.Point(10, 42);
            this.Tep.MaximumSize = new System.Drawing.Size(233, 21);
            this.Tep.MaxLength = 256;
            this.Tep.MinimumSize = new System.Drawing.Size(100, 21);
            this.Tep.Name = "Tep";
            this.Tep.RelatedLabel = null;
            this.Tep.ReserveWord = "";
            this.Tep.SaveInField = "";
            this.Tep.Size = new System.Drawing.Size(192, 21);
            this.Tep.TabIndex = 2;
            this.Tep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tep.TextEditorWidth = 105;
            this.Tep.UseGroupStartNumber = false;
            this.Tep.Value = 0D;
            this.Tep.ValueEquation = "";
            this.Tep.Word = "";
            this.Tep.ValueChanged += new System.EventHandler(this.Tep_TextChanged);
            // 
            // Twp
            // 
            this.Twp.ActivateAltAction = false;
            this.Twp.AllowNegative = true;
            this.Twp.AllowPart = true;
            this.Twp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Twp.AutoNumber = false;
            this.Twp.CharsList = "";
            this.Twp.ClearOnNew = true;
            this.Twp.DefaultValue = 0D;
            this.Twp.ExtraKeysCondition = null;
            this.Twp.FormatCostom = "";
            this.Twp.FormatType = IFormatetype.Ammount;
            this.Twp.Id = "";
            this.Twp.IsNeeded = false;
            this.Twp.IsUnique = false;
            this.Twp.LabelAreaWidthTemplate = "";
            this.Twp.LabelText = "";
            this.Twp.LabelTip = "";
            this.Twp.Location = new System.Drawing.Point(10, 78);
            this.Twp.MaximumSize = new System.Drawing.Size(233, 21);
            this.Twp.MaxLength = 256;
            this.Twp.MinimumSize = new System.Drawing.Size(100, 21);
            this.Twp.Name = "Twp";
            this.Twp.RelatedLabel = null;
            this.Twp.ReserveWord = "";
            this.Twp.SaveInField = "";
            this.Twp.Size = new System.Drawing.Size(192, 21);
            this.Twp.TabIndex = 1;
            this.Twp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Twp.TextEditorWidth = 105;
            this.Twp.UseGroupStartNumber = false;
            this.Twp.Value = 0D;
            this.Twp.ValueEquation = "";
            this.Twp.Word = "";
            this.Twp.ValueChanged += new System.EventHandler(this.Twp_TextChanged);
            // 
            // Tagp
            // 
            this.Tagp.ActivateAltAction = false;
            this.Tagp.AllowNegative = true;
            this.Tagp.AllowPart = true;
            this.Tagp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tagp.AutoNumber = false;
            this.Tagp.CharsList = "";
            this.Tagp.ClearOnNew = true;
            this.Tagp.DefaultValue = 0D;
            this.Tagp.ExtraKeysCondition = null;
            this.Tagp.FormatCostom = "";
            this.Tagp.FormatType = IFormatetype.Ammount;
            this.Tagp.Id = "";
            this.Tagp.IsNeeded = false;
            this.Tagp.IsUnique = false;
            this.Tagp.LabelAreaWidthTemplate = "";
            this.Tagp.LabelText = "";
            this.Tagp.LabelTip = "";
            this.Tagp.Location = new System.Drawing.Point(10, 114);
            this.Tagp.MaximumSize = new System.Drawing.Size(233, 21);
            this.Tagp.MaxLength = 256;
            this.Tagp.MinimumSize = new System.Drawing.Size(100, 21);
            this.Tagp.Name = "Tagp";
            this.Tagp.RelatedLabel = null;
            this.Tagp.ReserveWord = "";
            this.Tagp.SaveInField = "";
            this.Tagp.Size = new System.Drawing.Size(192, 21);
            this.Tagp.TabIndex = 0;
            this.Tagp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tagp.TextEditorWidth = 105;
            this.Tagp.UseGroupStartNumber = false;
            this.Tagp.Value = 0D;
            this.Tagp.ValueEquation = "";
            this.Tagp.Word = "";
            this.Tagp.ValueChanged += new System.EventHandler(this.Tagp_TextChanged);
            // 
            // separator4
            // 
            this.separator4.Id = "";
            this.separator4.Location = new System.Drawing.Point(2, 113);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(111, 5);
            this.separator4.TabIndex = 6;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "";
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 120);
            this.obdavoToggleButton2.MyGroupBox = this.GrProductType;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.RadioGroupName = "LeftRadioButton";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                        new Elegant.Ui.ControlImage("16x16", ((System.Drawing.Image)(new System.ComponentModel.ComponentResourceManager(typeof(ItemsCards)).GetObject("obdavoToggleButton2.SmallImages"))))});
            this.obdavoToggleButton2.TabIndex = 10;
            this.obdavoToggleButton2.Text = "كالاي فروش";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "كالاي فروش";
            // 
            // GrProductType
            // 
            this.GrProductType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrProductType.BackColor = System.Drawing.Color.Transparent;
            this.GrProductType.Controls.Add(this.CmbPrice);
            this.GrProductType.Controls.Add(this.obdavoLabel4);
            this.GrProductType.Controls.Add(this.BtCalc);
            this.GrProductType.Controls.Add(this.CmbProductType);
            this.GrProductType.Controls.Add(this.obdavoPanel2);
            this.GrProductType.Controls.Add(this.xtrCheckBox1);
            this.GrProductType.Location = new System.Drawing.Point(127, 72);
            this.GrProductType.Name = "GrProductType";
            this.GrProductType.RelatedControl = this.obdavoToggleButton2;
            this.GrProductType.ReplasmentLabel = "";
            this.GrProductType.Size = new System.Drawing.Size(675, 503);
            this.GrProductType.TabIndex = 9;
            this.GrProductType.TabStop = false;
            this.GrProductType.Text = "";
            this.GrProductType.Visible = false;
            this.GrProductType.Word = "";
            // 
            // CmbPrice
            // 
            this.CmbPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice.DroppedDown = false;
            this.CmbPrice.Editable = false;
            this.CmbPrice.FormatInfo = null;
            this.CmbPrice.FormatString = "";
            this.CmbPrice.FormattingEnabled = false;
            this.CmbPrice.Id = "6031816";
            this.CmbPrice.Location = new System.Drawing.Point(420, 16);
            this.CmbPrice.Name = "CmbPrice";
            this.CmbPrice.Size = new System.Drawing.Size(138, 21);
            this.CmbPrice.Sorted = false;
            this.CmbPrice.TabIndex = 56;
            this.CmbPrice.TextEditorWidth = 119;
            this.CmbPrice.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "6031916";
            this.obdavoLabel4.Location = new System.Drawing.Point(301, 18);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(118, 17);
            this.obdavoLabel4.TabIndex = 4;
            this.obdavoLabel4.Text = "مدل تومانی فروشگاه 2";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel4.Word = "مدل تومانی فروشگاه 2";
            // 
            // BtCalc
            // 
            this.BtCalc.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCalc.Id = "6031956";
            this.BtCalc.Location = new System.Drawing.Point(559, 15);
            this.BtCalc.MyCommand = "";
            this.BtCalc.Name = "BtCalc";
            this.BtCalc.SecurityKey = null;
            this.BtCalc.Size = new System.Drawing.Size(71, 23);
            this.BtCalc.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCalc.TabIndex = 3;
            this.BtCalc.Text = "محاسبه";
            this.BtCalc.Word = "محاسبه";
            this.BtCalc.Click += new System.EventHandler(this.BtCalc_Click);
            // 
            // CmbProductType
            // 
            this.CmbProductType.CharsList = "";
            this.CmbProductType.ClearOnNew = false;
            this.CmbProductType.DataValue = null;
            this.CmbProductType.DefaultValue = null;
            this.CmbProductType.DisplayMemberIsTerm = false;
            this.CmbProductType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbProductType.DroppedDown = false;
            this.CmbProductType.Editable = false;
            this.CmbProductType.FormatInfo = null;
            this.CmbProductType.FormatString = "";
            this.CmbProductType.FormattingEnabled = false;
            this.CmbProductType.Id = "6032032";
            this.CmbProductType.IsNeeded = false;
            this.CmbProductType.LabelAreaWidthTemplate = "--------";
            this.CmbProductType.LabelText = "كالاي فروش";
            this.CmbProductType.Location = new System.Drawing.Point(10, 16);
            this.CmbProductType.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbProductType.Name = "CmbProductType";
            this.CmbProductType.OrderField = "CRD_Title";
            this.CmbProductType.ReserveWord = "";
            this.CmbProductType.SaveInField = "PRTY_FK_CRD_PK";
            this.CmbProductType.SearchCondition = "";
            this.CmbProductType.Size = new System.Drawing.Size(283, 21);
            this.CmbProductType.Sorted = false;
            this.CmbProductType.SourceStatement = "";
            this.CmbProductType.TabIndex = 2;
            this.CmbProductType.TextEditorWidth = 153;
            this.CmbProductType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbProductType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbProductType.Word = "كالاي فروش";
            this.CmbProductType.SelectedIndexChanged += new System.EventHandler(this.CmbProductType_SelectedIndexChanged);
            // 
            // obdavoPanel2
            // 
            this.obdavoPanel2.Controls.Add(this.TvGr);
            this.obdavoPanel2.Controls.Add(this.obdavoLabel3);
            this.obdavoPanel2.Id = "6032098";
            this.obdavoPanel2.Location = new System.Drawing.Point(6, 65);
            this.obdavoPanel2.Name = "obdavoPanel2";
            this.obdavoPanel2.Size = new System.Drawing.Size(659, 385);
            this.obdavoPanel2.TabIndex = 1;
            this.obdavoPanel2.Text = "obdavoPanel2";
            // 
            // TvGr
            // 
            this.TvGr.AfectRowSaveEvent = false;
            this.TvGr.AllowAddRows = true;
            this.TvGr.AllowDeleteRows = true;
            this.TvGr.AllowRemoveSeparateCol = true;
            this.TvGr.AllowUserToSortData = true;
            this.TvGr.AutoLoadData = true;
            this.TvGr.AutoRecalculate = true;
            this.TvGr.AutoSaveData = true;
            this.TvGr.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvGr.BackColorOddRows = System.Drawing.Color.White;
            this.TvGr.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
            this.TvGr.ClearOnNew = true;
            this.TvGr.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvGr.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvGr.CurrencyField = "";
            this.TvGr.CustomShowSource = "";
            this.TvGr.DefaultAutoGroupRow.Height = 19;
            this.TvGr.DefaultRow.Height = 19;
            this.TvGr.DefaultRow.NormalCellHeight = 19;
            this.TvGr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvGr.EndEditByArrows = true;
            this.TvGr.Font = new System.Drawing.Font("B Nazanin", 8.5F);
            this.TvGr.Header.Height = 20;
            this.TvGr.IsNeeded = false;
            this.TvGr.Location = new System.Drawing.Point(0, 24);
            this.TvGr.MainField = "PRC_FK_CRD_PK";
            this.TvGr.MinRowsCount = 0;
            this.TvGr.Name = "TvGr";
            this.TvGr.NeedToSetChange = true;
            this.TvGr.ProcessEnter = false;
            this.TvGr.ProcessTab = false;
            this.TvGr.RecordGuideField = "";
            this.TvGr.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.SelectCellBorder;
            this.TvGr.SaveinTable = "Des_Prc";
            this.TvGr.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRangeWithHeaders;
            this.TvGr.ShowControlsInAllCells = false;
            this.TvGr.ShowNumbers = true;
            this.TvGr.ShowUnifyWidthMenu = true;
            this.TvGr.Size = new System.Drawing.Size(659, 361);
            this.TvGr.SortByLevels = true;
            this.TvGr.TabIndex = 1;
            this.TvGr.UniqueRowKey = false;
            this.TvGr.UseProgramStyle = true;
            this.TvGr.WindowKey = "";
            this.TvGr.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.AutoSize = false;
            this.obdavoLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel3.Id = "6032124";
            this.obdavoLabel3.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(659, 24);
            this.obdavoLabel3.TabIndex = 0;
            this.obdavoLabel3.Text = "لیست مدل های فروش";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "لیست مدل های فروش";
            // 
            // xtrCheckBox1
            // 
            this.xtrCheckBox1.CommandKey = "";
            this.xtrCheckBox1.DefaultValue = false;
            this.xtrCheckBox1.Id = "6032200";
            this.xtrCheckBox1.Location = new System.Drawing.Point(17, 39);
            this.xtrCheckBox1.Name = "xtrCheckBox1";
            this.xtrCheckBox1.SaveInField = "PRC_IsOfficial";
            this.xtrCheckBox1.Size = new System.Drawing.Size(298, 23);
            this.xtrCheckBox1.TabIndex = 57;
            this.xtrCheckBox1.Text = "فعال سازی درصد های از قبل معین شده در گردشكار";
            this.xtrCheckBox1.Value = 0;
            this.xtrCheckBox1.Word = "فعال سازی درصد های از قبل معین شده در گردشكار";
            // 
            // separator6
            // 
            this.separator6.Id = "";
            this.separator6.Location = new System.Drawing.Point(2, 150);
            this.separator6.Name = "separator6";
            this.separator6.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator6.Size = new System.Drawing.Size(111, 5);
            this.separator6.TabIndex = 9;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "6032922";
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 157);
            this.obdavoToggleButton1.MyGroupBox = this.GrPic;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "LeftRadioButton";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                        new Elegant.Ui.ControlImage("16x16", ((System.Drawing.Image)(new System.ComponentModel.ComponentResourceManager(typeof(ItemsCards)).GetObject("obdavoToggleButton1.SmallImages"))))});
            this.obdavoToggleButton1.TabIndex = 7;
            this.obdavoToggleButton1.Text = "تصاویر";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "تصاویر";
            // 
            // GrPic
            // 
            this.GrPic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrPic.BackColor = System.Drawing.Color.Transparent;
            this.GrPic.Controls.Add(this.TvAtt);
            this.GrPic.Controls.Add(this.obdavoLabel7);
            this.GrPic.Controls.Add(this.obdavoLabel6);
            this.GrPic.Controls.Add(this.xtrDataColor1);
            this.GrPic.Controls.Add(this.BtBrowse);
            this.GrPic.Location = new System.Drawing.Point(127, 72);
            this.GrPic.Name = "GrPic";
            this.GrPic.RelatedControl = this.obdavoToggleButton1;
            this.GrPic.ReplasmentLabel = "";
            this.GrPic.Size = new System.Drawing.Size(675, 503);
            this.GrPic.TabIndex = 6;
            this.GrPic.TabStop = false;
            this.GrPic.Text = "تصاویر";
            this.GrPic.Visible = false;
            this.GrPic.Word = "تصاویر";
            // 
            // TvAtt
            // 
            this.TvAtt.AfectRowSaveEvent = false;
            this.TvAtt.AllowAddRows = true;
            this.TvAtt.AllowDeleteRows = true;
            this.TvAtt.AllowRemoveSeparateCol = true;
            this.TvAtt.AllowUserToSortData = true;
            this.TvAtt.AutoLoadData = true;
            this.TvAtt.AutoRecalculate = true;
            this.TvAtt.AutoSaveData = true;
            this.TvAtt.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvAtt.BackColorOddRows = System.Drawing.Color.White;
            this.TvAtt.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
            this.TvAtt.ClearOnNew = true;
            this.TvAtt.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvAtt.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvAtt.CurrencyField = "";
            this.TvAtt.CustomShowSource = "";
            this.TvAtt.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle1;
            this.TvAtt.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle1;
            this.TvAtt.EndEditByArrows = true;
            this.TvAtt.Header.Height = 20;
            this.TvAtt.IsNeeded = false;
            this.TvAtt.Location = new System.Drawing.Point(9, 43);
            this.TvAtt.MainField = "PRC_FK_CRD_PK";
            this.TvAtt.MinRowsCount = 0;
            this.TvAtt.Name = "TvAtt";
            this.TvAtt.NeedToSetChange = true;
            this.TvAtt.ProcessEnter = false;
            this.TvAtt.ProcessTab = false;
            this.TvAtt.RecordGuideField = "";
            this.TvAtt.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.SelectCellBorder;
            this.TvAtt.SaveinTable = "Des_Pts";
            this.TvAtt.ShowControlsInAllCells = false;
            this.TvAtt.ShowNumbers = true;
            this.TvAtt.ShowUnifyWidthMenu = true;
            this.TvAtt.Size = new System.Drawing.Size(400, 410);
            this.TvAtt.TabIndex = 33;
            this.TvAtt.UniqueRowKey = false;
            this.TvAtt.UseProgramStyle = true;
            this.TvAtt.WindowKey = "";
            this.TvAtt.Word = "";
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.Id = "6033172";
            this.obdavoLabel7.Location = new System.Drawing.Point(9, 19);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(369, 18);
            this.obdavoLabel7.TabIndex = 32;
            this.obdavoLabel7.Text = "تصاویر";
            this.obdavoLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel7.Word = "تصاویر";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.Id = "6033316";
            this.obdavoLabel6.Location = new System.Drawing.Point(419, 21);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(245, 23);
            this.obdavoLabel6.TabIndex = 32;
            this.obdavoLabel6.Text = "کد رنگ برای کالاهای فاقد تصویر";
            this.obdavoLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel6.Word = "کد رنگ برای کالاهای فاقد تصویر";
            // 
            // xtrDataColor1
            // 
            this.xtrDataColor1.ColorValue = 16777215;
            this.xtrDataColor1.Id = "6033352";
            this.xtrDataColor1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xtrDataColor1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                        new Elegant.Ui.ControlImage("16x16", ((System.Drawing.Image)(new System.ComponentModel.ComponentResourceManager(typeof(ItemsCards)).GetObject("xtrDataColor1.LargeImages"))))});
            this.xtrDataColor1.Location = new System.Drawing.Point(457, 338);
            this.xtrDataColor1.Name = "xtrDataColor1";
            this.xtrDataColor1.SaveInField = "PRC_PictureMissedColor";
            this.xtrDataColor1.Size = new System.Drawing.Size(174, 23);
        }

        
    }
    #endregion
}
