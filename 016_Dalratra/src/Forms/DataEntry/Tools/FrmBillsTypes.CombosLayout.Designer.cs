using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Tools
{
    using System;
    using Dalratra.Forms.InheritsXtra;
    public partial class FrmBillsTypes : FormDataEntryXtra
    {
        private void InitializeComponentPart5()
        {
            this.CmbPrice2.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPrice2.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPrice2.Word = "מספר מחיר שני";
            //
            // CmbDefPay
            //
            this.CmbDefPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbDefPay.CharsList = "";
            this.CmbDefPay.ClearOnNew = false;
            this.CmbDefPay.DataValue = null;
            this.CmbDefPay.DefaultValue = null;
            this.CmbDefPay.DisplayMemberIsTerm = false;
            this.CmbDefPay.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDefPay.DroppedDown = false;
            this.CmbDefPay.Editable = false;
            this.CmbDefPay.FormatInfo = null;
            this.CmbDefPay.FormatString = "";
            this.CmbDefPay.FormattingEnabled = false;
            this.CmbDefPay.Id = StringTable.Get(1254554);
            this.CmbDefPay.IsNeeded = false;
            this.CmbDefPay.LabelAreaWidthTemplate = "ניתן תצוגה של סדר יום";
            this.CmbDefPay.LabelText = "חשבון ברירת מחדל";
            this.CmbDefPay.Location = new System.Drawing.Point(661, 89);
            this.CmbDefPay.Name = "CmbDefAsset";
            this.CmbDefPay.OrderField = "";
            this.CmbDefPay.ReserveWord = "";
            this.CmbDefPay.SaveInField = "DefPay";
            this.CmbDefPay.SearchCondition = "";
            this.CmbDefPay.Size = new System.Drawing.Size(235, 21);
            this.CmbDefPay.Sorted = false;
            this.CmbDefPay.SourceStatement = "";
            this.CmbDefPay.TabIndex = 0;
            this.CmbDefPay.TextEditorWidth = 123;
            this.CmbDefPay.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbDefPay.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbDefPay.Word = "חשבון ברירת מחדל";
            //
            // Btn
            //
            this.Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn.Id = StringTable.Get(1254630);
            this.Btn.Location = new System.Drawing.Point(677, 230);
            this.Btn.MyCommand = FormCommand.None;
            this.Btn.Name = "Btn";
            this.Btn.PauseEvent = false;
            this.Btn.Size = new System.Drawing.Size(221, 23);
            this.Btn.TabIndex = 15;
            this.Btn.Text = "נתונים לתדירות תשלום שטר";
            this.Btn.Word = "נתונים לתדירות תשלום שטר";
            this.Btn.Click += new System.EventHandler(Btn_Click);
            //
            // CmbBillTp
            //
            this.CmbBillTp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbBillTp.CharsList = "";
            this.CmbBillTp.ClearOnNew = false;
            this.CmbBillTp.DataValue = null;
            this.CmbBillTp.DefaultValue = null;
            this.CmbBillTp.DisplayMemberIsTerm = false;
            this.CmbBillTp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBillTp.DroppedDown = false;
            this.CmbBillTp.Editable = false;
            this.CmbBillTp.FormatInfo = null;
            this.CmbBillTp.FormatString = "";
            this.CmbBillTp.FormattingEnabled = false;
            this.CmbBillTp.Id = StringTable.Get(1254706);
            this.CmbBillTp.IsNeeded = false;
            this.CmbBillTp.LabelAreaWidthTemplate = "ניתן תצוגה של סדר יום";
            this.CmbBillTp.LabelText = "בסיס לתחשיב";
            this.CmbBillTp.Location = new System.Drawing.Point(415, 173);
            this.CmbBillTp.Name = "CmbBillTp";
            this.CmbBillTp.OrderField = "";
            this.CmbBillTp.ReserveWord = "";
            this.CmbBillTp.SaveInField = "BillTp";
            this.CmbBillTp.SearchCondition = "";
            this.CmbBillTp.Size = new System.Drawing.Size(235, 21);
            this.CmbBillTp.Sorted = false;
            this.CmbBillTp.SourceStatement = "";
            this.CmbBillTp.TabIndex = 4;
            this.CmbBillTp.TextEditorWidth = 139;
            this.CmbBillTp.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbBillTp.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBillTp.Word = "בסיס לתחשיב";
            //
            // CmbPriceType
            //
            this.CmbPriceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbPriceType.CharsList = "";
            this.CmbPriceType.ClearOnNew = false;
            this.CmbPriceType.DataValue = null;
            this.CmbPriceType.DefaultValue = null;
            this.CmbPriceType.DisplayMemberIsTerm = false;
            this.CmbPriceType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPriceType.DroppedDown = false;
            this.CmbPriceType.Editable = false;
            this.CmbPriceType.FormatInfo = null;
            this.CmbPriceType.FormatString = "";
            this.CmbPriceType.FormattingEnabled = false;
            this.CmbPriceType.Id = StringTable.Get(1254782);
            this.CmbPriceType.IsNeeded = false;
            this.CmbPriceType.LabelAreaWidthTemplate = "ניתן תצוגה של סדר יום";
            this.CmbPriceType.LabelText = "סוג תמחיר";
            this.CmbPriceType.Location = new System.Drawing.Point(415, 117);
            this.CmbPriceType.Name = "CmbPriceType";
            this.CmbPriceType.OrderField = "";
            this.CmbPriceType.ReserveWord = "";
            this.CmbPriceType.SaveInField = "PriceType";
            this.CmbPriceType.SearchCondition = "";
            this.CmbPriceType.Size = new System.Drawing.Size(235, 21);
            this.CmbPriceType.Sorted = false;
            this.CmbPriceType.SourceStatement = "";
            this.CmbPriceType.TabIndex = 3;
            this.CmbPriceType.TextEditorWidth = 153;
            this.CmbPriceType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPriceType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPriceType.Word = "סוג תמחיר";
            //
            // CmbSide
            //
            this.CmbSide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbSide.CharsList = "";
            this.CmbSide.ClearOnNew = false;
            this.CmbSide.DataValue = null;
            this.CmbSide.DefaultValue = null;
            this.CmbSide.DisplayMemberIsTerm = false;
            this.CmbSide.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbSide.DroppedDown = false;
            this.CmbSide.Editable = false;
            this.CmbSide.FormatInfo = null;
            this.CmbSide.FormatString = "";
            this.CmbSide.FormattingEnabled = false;
            this.CmbSide.Id = StringTable.Get(1254858);
            this.CmbSide.IsNeeded = false;
            this.CmbSide.LabelAreaWidthTemplate = "ניתן תצוגה של סדר יום";
            this.CmbSide.LabelText = "צד";
            this.CmbSide.Location = new System.Drawing.Point(415, 89);
            this.CmbSide.Name = "CmbSide";
            this.CmbSide.OrderField = "";
            this.CmbSide.ReserveWord = "";
            this.CmbSide.SaveInField = "Side";
            this.CmbSide.SearchCondition = "";
            this.CmbSide.Size = new System.Drawing.Size(235, 21);
            this.CmbSide.Sorted = false;
            this.CmbSide.SourceStatement = "";
            this.CmbSide.TabIndex = 2;
            this.CmbSide.TextEditorWidth = 153;
            this.CmbSide.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbSide.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbSide.Word = "צד";
            this.CmbSide.SelectedIndexChanged += new System.EventHandler(this.CmbSide_SelectedIndexChanged);
            //
            // CmbBarcodeType
            //
            this.CmbBarcodeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbBarcodeType.CharsList = "";
            this.CmbBarcodeType.ClearOnNew = false;
            this.CmbBarcodeType.DataValue = null;
            this.CmbBarcodeType.DefaultValue = null;
            this.CmbBarcodeType.DisplayMemberIsTerm = false;
            this.CmbBarcodeType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBarcodeType.DroppedDown = false;
            this.CmbBarcodeType.Editable = false;
            this.CmbBarcodeType.FormatInfo = null;
            this.CmbBarcodeType.FormatString = "";
            this.CmbBarcodeType.FormattingEnabled = false;
            this.CmbBarcodeType.Id = StringTable.Get(1254934);
            this.CmbBarcodeType.IsNeeded = false;
            this.CmbBarcodeType.LabelAreaWidthTemplate = "ניתן תצוגה של סדר יום";
            this.CmbBarcodeType.LabelText = "סוג ברקוד למעקב";
            this.CmbBarcodeType.Location = new System.Drawing.Point(415, 202);
            this.CmbBarcodeType.Name = "CmbBarcodeType";
            this.CmbBarcodeType.OrderField = "";
            this.CmbBarcodeType.ReserveWord = "";
            this.CmbBarcodeType.SaveInField = "BarcodeTp";
            this.CmbBarcodeType.SearchCondition = "";
            this.CmbBarcodeType.Size = new System.Drawing.Size(260, 21);
            this.CmbBarcodeType.Sorted = false;
            this.CmbBarcodeType.SourceStatement = "";
            this.CmbBarcodeType.TabIndex = 5;
            this.CmbBarcodeType.TextEditorWidth = 148;
            this.CmbBarcodeType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbBarcodeType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBarcodeType.Word = "סוג ברקוד למעקב";
            //
            // CmbUnit
            //
            this.CmbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbUnit.CharsList = "";
            this.CmbUnit.ClearOnNew = false;
            this.CmbUnit.DataValue = null;
            this.CmbUnit.DefaultValue = null;
            this.CmbUnit.DisplayMemberIsTerm = false;
            this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUnit.DroppedDown = false;
            this.CmbUnit.Editable = false;
            this.CmbUnit.FormatInfo = null;
            this.CmbUnit.FormatString = "";
            this.CmbUnit.FormattingEnabled = false;
            this.CmbUnit.Id = StringTable.Get(1255010);
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = "ניתן תצוגה של סדר יום";
            this.CmbUnit.LabelText = "יחידת מדידה";
            this.CmbUnit.Location = new System.Drawing.Point(415, 231);
            this.CmbUnit.Name = "CmbUnit";
            this.CmbUnit.OrderField = "";
            this.CmbUnit.ReserveWord = "";
            this.CmbUnit.SaveInField = "UnitMSSDid";
            this.CmbUnit.SearchCondition = "";
            this.CmbUnit.Size = new System.Drawing.Size(260, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.SourceStatement = "";
            this.CmbUnit.TabIndex = 6;
            this.CmbUnit.TextEditorWidth = 148;
            this.CmbUnit.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbUnit.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbUnit.Word = "יחידת מדידה";
            //
            // NmbTypeNumber
            //
            this.NmbTypeNumber.ActivateAltAction = false;
            this.NmbTypeNumber.AllowNegative = true;
            this.NmbTypeNumber.AllowPart = true;
            this.NmbTypeNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbTypeNumber.AutoNumber = true;
            this.NmbTypeNumber.CharsList = "";
            this.NmbTypeNumber.ClearOnNew = true;
            this.NmbTypeNumber.DefaultValue = 0d;
            this.NmbTypeNumber.ExtraKeysCondition = null;
            this.NmbTypeNumber.FormatCostom = "#";
            this.NmbTypeNumber.FormatType = IFormatetype.Custom;
            this.NmbTypeNumber.Id = StringTable.Get(1255120);
            this.NmbTypeNumber.IsNeeded = true;
            this.NmbTypeNumber.IsUnique = true;
            this.NmbTypeNumber.LabelAreaWidthTemplate = "ניתן תצוגה של סדר יום";
            this.NmbTypeNumber.LabelText = "מספר סוג כרטיס";
            this.NmbTypeNumber.LabelTip = "";
            this.NmbTypeNumber.Location = new System.Drawing.Point(415, 7);
            this.NmbTypeNumber.MaxLength = 256;
            this.NmbTypeNumber.Name = "NmbTypeNumber";
            this.NmbTypeNumber.RelatedLabel = null;
            this.NmbTypeNumber.ReserveWord = "";
            this.NmbTypeNumber.SaveInField = "TypeNumber";
            this.NmbTypeNumber.ShortcutsEnabled = false;
            this.NmbTypeNumber.Size = new System.Drawing.Size(242, 21);
            this.NmbTypeNumber.TabIndex = 38;
            this.NmbTypeNumber.TextEditorWidth = 137;
            this.NmbTypeNumber.UseGroupStartNumber = false;
            this.NmbTypeNumber.Value = 0d;
            this.NmbTypeNumber.ValueEquation = "";
            this.NmbTypeNumber.Word = "מספר סוג כרטיס";
            //
            // CmbBillMethod
            //
            this.CmbBillMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbBillMethod.CharsList = "";
            this.CmbBillMethod.ClearOnNew = false;
            this.CmbBillMethod.DataValue = null;
            this.CmbBillMethod.DefaultValue = null;
            this.CmbBillMethod.DisplayMemberIsTerm = false;
            this.CmbBillMethod.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBillMethod.DroppedDown = false;
            this.CmbBillMethod.Editable = false;
            this.CmbBillMethod.FormatInfo = null;
            this.CmbBillMethod.FormatString = "";
            this.CmbBillMethod.FormattingEnabled = false;
            this.CmbBillMethod.Id = StringTable.Get(1255196);
            this.CmbBillMethod.IsNeeded = false;
            this.CmbBillMethod.LabelAreaWidthTemplate = "ניתן תצוגה של סדר יום";
            this.CmbBillMethod.LabelText = "מקור מספור שטרות";
            this.CmbBillMethod.Location = new System.Drawing.Point(415, 260);
            this.CmbBillMethod.Name = "CmbBillMethod";
            this.CmbBillMethod.OrderField = "";
            this.CmbBillMethod.ReserveWord = "";
            this.CmbBillMethod.SaveInField = "BillMethod";
            this.CmbBillMethod.SearchCondition = "";
            this.CmbBillMethod.Size = new System.Drawing.Size(260, 21);
            this.CmbBillMethod.Sorted = false;
            this.CmbBillMethod.SourceStatement = "";
            this.CmbBillMethod.TabIndex = 39;
            this.CmbBillMethod.TextEditorWidth = 148;
            this.CmbBillMethod.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbBillMethod.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBillMethod.Word = "מקור מספור שטרות";
            this.CmbBillMethod.SelectedIndexChanged += new System.EventHandler(this.CmbBillMethod_SelectedIndexChanged);
            //
            // BtExtraValues
            //
            this.BtExtraValues.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExtraValues.Id = StringTable.Get(1255326);
            this.BtExtraValues.Location = new System.Drawing.Point(677, 259);
            this.BtExtraValues.MyCommand = FormCommand.None;
            this.BtExtraValues.Name = "BtExtraValues";
            this.BtExtraValues.PauseEvent = false;
            this.BtExtraValues.Size = new System.Drawing.Size(221, 23);
            this.BtExtraValues.TabIndex = 40;
            this.BtExtraValues.Text = "ערכים מיוחדים";
            this.BtExtraValues.Visible = false;
            this.BtExtraValues.Word = "ערכים מיוחדים";
            this.BtExtraValues.Click += new System.EventHandler(this.BtExtraValues_Click);
            //
            // CmbAttType
            //
            this.CmbAttType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbAttType.CharsList = "";
            this.CmbAttType.ClearOnNew = false;
            this.CmbAttType.DataValue = null;
            this.CmbAttType.DefaultValue = null;
            this.CmbAttType.DisplayMemberIsTerm = false;
            this.CmbAttType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbAttType.DroppedDown = false;
            this.CmbAttType.Editable = false;
            this.CmbAttType.FormatInfo = null;
            this.CmbAttType.FormatString = "";
            this.CmbAttType.FormattingEnabled = false;
            this.CmbAttType.Id = StringTable.Get(1255432);
            this.CmbAttType.IsNeeded = false;
            this.CmbAttType.LabelAreaWidthTemplate = "ניתן תצוגה של סדר יום";
            this.CmbAttType.LabelText = "סוג נוכחות ";
            this.CmbAttType.Location = new System.Drawing.Point(726, 145);
            this.CmbAttType.Name = "CmbAttType";
            this.CmbAttType.OrderField = "";
            this.CmbAttType.ReserveWord = "";
            this.CmbAttType.SaveInField = "AttType";
            this.CmbAttType.SearchCondition = "";
            this.CmbAttType.Size = new System.Drawing.Size(170, 21);
            this.CmbAttType.Sorted = false;
            this.CmbAttType.SourceStatement = "";
            this.CmbAttType.TabIndex = 4;
            this.CmbAttType.TextEditorWidth = 65;
            this.CmbAttType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbAttType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbAttType.Word = "סוג נוכחות ";
            //
            // BtPoints
            //
            this.BtPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPoints.Id = StringTable.Get(1255508);
            this.BtPoints.Location = new System.Drawing.Point(677, 201);
            this.BtPoints.MyCommand = FormCommand.None;
            this.BtPoints.Name = "BtPoints";
            this.BtPoints.PauseEvent = false;
            this.BtPoints.Size = new System.Drawing.Size(221, 23);
            this.BtPoints.TabIndex = 40;
            this.BtPoints.Text = "שדות בשטר תואם";
            this.BtPoints.Visible = false;
            this.BtPoints.Word = "שדות בשטר תואם";
            this.BtPoints.Click += new System.EventHandler(this.BtPoints_Click);
            //
            // xtrSearchData28
            //
            this.xtrSearchData28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrSearchData28.ClearOnNew = true;
            this.xtrSearchData28.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData28.DefaultValue = "";
            this.xtrSearchData28.Id = StringTable.Get(1255604);
            this.xtrSearchData28.IsNeeded = false;
            this.xtrSearchData28.IsUnique = false;
            this.xtrSearchData28.LabelAreaWidthTemplate = "";
            this.xtrSearchData28.LabelText = "ערך המצביע על משך הבדיקה בתור";
            this.xtrSearchData28.LabelTip = "";
            this.xtrSearchData28.Location = new System.Drawing.Point(415, 288);
            this.xtrSearchData28.MaxLength = 256;
            this.xtrSearchData28.Name = "xtrSearchData28";
            this.xtrSearchData28.RelatedLabel = null;
            this.xtrSearchData28.SaveInField = "WorkTimeSinceStartRec";
            this.xtrSearchData28.SearchAutoType = ICardType.BillsTypes;
            this.xtrSearchData28.SearchCondition = "";
            this.xtrSearchData28.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData28.Size = new System.Drawing.Size(242, 21);
            this.xtrSearchData28.TabIndex = 3;
            this.xtrSearchData28.Text = "xtrSearchData2";
            this.xtrSearchData28.TextEditorWidth = 174;
            this.xtrSearchData28.Value = "";
            this.xtrSearchData28.ValueEquation = "";
            this.xtrSearchData28.Word = "ערך המצביע על משך הבדיקה בתור";
            //
            // enterCheckBoxData6
            //
            this.enterCheckBoxData6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterCheckBoxData6.CommandKey = "";
            this.enterCheckBoxData6.DefaultValue = false;
            this.enterCheckBoxData6.Id = StringTable.Get(1255776);
            this.enterCheckBoxData6.Location = new System.Drawing.Point(707, 290);
            this.enterCheckBoxData6.Name = "enterCheckBoxData6";
            this.enterCheckBoxData6.SaveInField = "InEditLock";
            this.enterCheckBoxData6.Size = new System.Drawing.Size(183, 19);
            this.enterCheckBoxData6.TabIndex = 10;
            this.enterCheckBoxData6.Text = "מנעול עריכה - לא פעיל";
            this.enterCheckBoxData6.Value = 0;
            this.enterCheckBoxData6.Word = "מנעול עריכה - לא פעיל";
            //
            // BtRelationsExceptions
            //
            this.BtRelationsExceptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRelationsExceptions.Id = StringTable.Get(1255928);
            this.BtRelationsExceptions.Location = new System.Drawing.Point(677, 172);
            this.BtRelationsExceptions.MyCommand = FormCommand.None;
            this.BtRelationsExceptions.Name = "BtRelationsExceptions";
            this.BtRelationsExceptions.PauseEvent = false;
            this.BtRelationsExceptions.Size = new System.Drawing.Size(221, 23);
            this.BtRelationsExceptions.TabIndex = 44;
            this.BtRelationsExceptions.Text = "ניהול יחסים חריגים";
            this.BtRelationsExceptions.Word = "ניהול יחסים חריגים";
            this.BtRelationsExceptions.Click += new System.EventHandler(this.BtRelationsExceptions_Click);
            //
            // enterCheckBoxData7
            //
            this.enterCheckBoxData7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterCheckBoxData7.CommandKey = "";
            this.enterCheckBoxData7.DefaultValue = false;
            this.enterCheckBoxData7.Id = StringTable.Get(1256094);
            this.enterCheckBoxData7.Location = new System.Drawing.Point(685, 316);
            this.enterCheckBoxData7.Name = "enterCheckBoxData7";
            this.enterCheckBoxData7.SaveInField = "InAutoLock";
            this.enterCheckBoxData7.Size = new System.Drawing.Size(205, 19);
            this.enterCheckBoxData7.TabIndex = 10;
            this.enterCheckBoxData7.Text = "מנעול אוטומטי בהזנה - אינו";
            this.enterCheckBoxData7.Value = 0;
            this.enterCheckBoxData7.Word = "מנעול אוטומטי בהזנה - אינו";
            //
            // CmbRecipientPayType
            //
            this.CmbRecipientPayType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbRecipientPayType.CharsList = "";
            this.CmbRecipientPayType.ClearOnNew = false;
            this.CmbRecipientPayType.DataValue = null;
            this.CmbRecipientPayType.DefaultValue = null;
            this.CmbRecipientPayType.DisplayMemberIsTerm = false;
            this.CmbRecipientPayType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbRecipientPayType.DroppedDown = false;
            this.CmbRecipientPayType.Editable = false;
            this.CmbRecipientPayType.FormatInfo = null;
            this.CmbRecipientPayType.FormatString = "";
            this.CmbRecipientPayType.FormattingEnabled = false;
            this.CmbRecipientPayType.Id = StringTable.Get(1256272);
            this.CmbRecipientPayType.IsNeeded = false;
            this.CmbRecipientPayType.LabelAreaWidthTemplate = "ניתן תצוגה של סדר יום";
            this.CmbRecipientPayType.LabelText = "שיטת בחירת חשבון";
            this.CmbRecipientPayType.Location = new System.Drawing.Point(415, 316);
            this.CmbRecipientPayType.Name = "CmbRecipientPayType";
            this.CmbRecipientPayType.OrderField = "";
            this.CmbRecipientPayType.ReserveWord = "";
            this.CmbRecipientPayType.SaveInField = "RecipientPayType";
            this.CmbRecipientPayType.SearchCondition = "";
            this.CmbRecipientPayType.Size = new System.Drawing.Size(242, 21);
            this.CmbRecipientPayType.Sorted = false;
            this.CmbRecipientPayType.SourceStatement = "";
            this.CmbRecipientPayType.TabIndex = 46;
            this.CmbRecipientPayType.TextEditorWidth = 137;
            this.CmbRecipientPayType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbRecipientPayType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbRecipientPayType.Word = "שיטת בחירת חשבון";
            //
            // NmbDefVarUnit
            //
            this.NmbDefVarUnit.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbDefVarUnit.DefaultValue = 1;
            this.NmbDefVarUnit.EditorImage = null;
            this.NmbDefVarUnit.Id = StringTable.Get(1256476);
            this.NmbDefVarUnit.LabelAreaWidthTemplate = "משך לאחר קליטה";
            this.NmbDefVarUnit.LabelText = "יחידת מדידה";
            this.NmbDefVarUnit.Location = new System.Drawing.Point(415, 231);
            this.NmbDefVarUnit.Name = "NmbDefVarUnit";
            this.NmbDefVarUnit.SaveInField = "DefaultAmountOfMeasuringUnits";
            this.NmbDefVarUnit.Size = new System.Drawing.Size(260, 21);
            this.NmbDefVarUnit.TabIndex = 47;
            this.NmbDefVarUnit.TextEditorWidth = 192;
            this.NmbDefVarUnit.Visible = false;
            this.NmbDefVarUnit.Word = "יחידת מדידה";
            //
            // FrmBillsTypes
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 641);
            this.Controls.Add(this.CmbRecipientPayType);
            this.Controls.Add(this.BtRelationsExceptions);
            this.Controls.Add(this.enterCheckBoxData7);
            this.Controls.Add(this.enterCheckBoxData6);
            this.Controls.Add(this.GrBillType);
            this.Controls.Add(this.CmbBillMethod);
            this.Controls.Add(this.NmbTypeNumber);
            this.Controls.Add(this.CmbBarcodeType);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.TxCardName);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.CmbBillTp);
            this.Controls.Add(this.CmbDefPay);
            this.Controls.Add(this.CmbPrice2);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.CmbPriceType);
            this.Controls.Add(this.CmbSide);
            this.Controls.Add(this.Btn);
            this.Controls.Add(this.BtExtraValues);
            this.Controls.Add(this.BtPoints);
            this.Controls.Add(this.CmbAttType);
            this.Controls.Add(this.xtrSearchData28);
            this.Controls.Add(this.NmbDefVarUnit);
            this.Controls.Add(this.CmbUnit);
            this.Name = "FrmBillsTypes";
            this.SaveInTable = "BillsTypes";
            this.Text = "סוגי שטרות";
            this.Word = "סוגי שטרות";
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.FrmBillsTypes_BeforeDataUpdate);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.FrmBillsTypes_BeforeDataInsert);
            this.DataRecordLoaded += new System.EventHandler(this.FrmBillsTypes_DataRecordLoaded);
            this.FormLoaded += new System.EventHandler(this.OperationsTypes_FormLoaded);
            this.Shown += new System.EventHandler(this.FrmBillsTypes_Shown);
            this.Controls.SetChildIndex(this.CmbUnit, 0);
            this.Controls.SetChildIndex(this.NmbDefVarUnit, 0);
            this.Controls.SetChildIndex(this.xtrSearchData28, 0);
            this.Controls.SetChildIndex(this.CmbAttType, 0);
            this.Controls.SetChildIndex(this.BtPoints, 0);
            this.Controls.SetChildIndex(this.BtExtraValues, 0);
            this.Controls.SetChildIndex(this.Btn, 0);
            this.Controls.SetChildIndex(this.CmbSide, 0);
            this.Controls.SetChildIndex(this.CmbPriceType, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.CmbPrice2, 0);
            this.Controls.SetChildIndex(this.CmbDefPay, 0);
            this.Controls.SetChildIndex(this.CmbBillTp, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.TxCardName, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.CmbBarcodeType, 0);
            this.Controls.SetChildIndex(this.NmbTypeNumber, 0);
            this.Controls.SetChildIndex(this.CmbBillMethod, 0);
            this.Controls.SetChildIndex(this.GrBillType, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData6, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData7, 0);
            this.Controls.SetChildIndex(this.BtRelationsExceptions, 0);
            this.Controls.SetChildIndex(this.CmbRecipientPayType, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            this.TbConsts2.ResumeLayout(false);
            this.TbConsts2.PerformLayout();
            this.GrCntuInv.ResumeLayout(false);
            this.GrCntuInv.PerformLayout();
            this.xtrAnderControl5.ResumeLayout(false);
            this.xtrAnderControl5.PerformLayout();
            this.PnlFields.ResumeLayout(false);
            this.TbOptions2.ResumeLayout(false);
            this.TbOptions1.ResumeLayout(false);
            this.TbOptions1.PerformLayout();
            this.TbOptions3.ResumeLayout(false);
            this.xtrAnderControlList1.ResumeLayout(false);
            this.xtrAnderControl1.ResumeLayout(false);
            this.xtrAnderControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvRB)).EndInit();
            this.xtrAnderControl3.ResumeLayout(false);
            this.xtrAnderControl7.ResumeLayout(false);
            this.xtrAnderControl7.PerformLayout();
            this.xtrAnderControl4.ResumeLayout(false);
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            this.xtrAnderControl6.ResumeLayout(false);
            this.xtrAnderControl6.PerformLayout();
            this.GrBillType.ResumeLayout(false);
            this.GrBillType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbDefVarUnit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
