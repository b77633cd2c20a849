/*
 * Edits one row of the BillParts table for the item whose id is passed to ShowMe. ShowMe stores
 * that id as a save key and as a filter, and then opens the form as a dialog. On load, the unit
 * combo is filled from the item's unit configuration, and the unit text box gets autocomplete from
 * existing unit names. Before an insert or update, the barcode is checked for duplicates; an
 * update can also be refused if the unit or factor changed. After a successful insert or update,
 * BillStaticTools.CheckForItem runs for the same item.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>
    /// Summary description for VariableUnits.
    /// </summary>
    public class VariableUnits : FormDataEntryXtra
    {
        #region Properties
        #endregion

        #region Variables
        /// <summary>
        /// Item id stored by ShowMe and passed to CheckForItem after each successful save; it stays
        /// empty until ShowMe runs.
        /// </summary>
        private string MyItem = ("");
        #endregion

        #region Form Fields

        private System.ComponentModel.IContainer components = null;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Controls.EnterDataXtra.XtrDataCombo Cmb;
        private Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
        private Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber3;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber4;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber5;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber6;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber7;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber8;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber9;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber10;
        private Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Controls.EnterDataXtra.XtrDataNumber NmbDWeight;
        private Controls.EnterDataXtra.XtrDataNumber NmbDWidth;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber11;
        private Controls.EnterDataXtra.XtrDataNumber NmbDQty;
        private Controls.EnterDataXtra.XtrDataNumber NmbDHieght;
        private Controls.EnterDataXtra.XtrDataNumber NmbDLength;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData7;
        #endregion

        public VariableUnits()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            // Insert and update success both lead to GeneralSave; the Before* and FormLoaded
            // handlers are attached in InitializeComponent instead.
            DataInsertedSuccessfully += VariableUnits_DataInsertedSuccessfully;
            DataUpdateSuccessfully += VariableUnits_DataUpdateSuccessfully;
        }

        #region Form Defint
        /// <summary>
        /// An empty ImID returns early and the dialog never opens. The load handler reads
        /// KeysToSave["ImID"], so the key is stored before the dialog is shown.
        /// </summary>
        public void ShowMe(string ImID, string _OnKey)
        {
            if (ImID.NoText())
                return;
            MyItem = ImID;
            KeysToSave[ "ImID" ] = ImID;
            // The id is quote-escaped by SqlText and then wrapped in single quotes to form a
            // literal.
            AddExtraBlockRuleRama("RAMA0002", "'" + SqlText(ImID) + "'");
            CurrentGuide = _OnKey;
            ShowMeAsDialog();
        }
        #endregion

        #region Form Events
        private void VariableUnits_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            GeneralSave();
        }

        private void VariableUnits_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            GeneralSave();
        }

        private void GeneralSave()
        {
            BillStaticTools.CheckForItem(MyItem, true);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted literal, e.g. a'b
        /// becomes a''b; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void VariableUnits_FormLoaded(object sender, EventArgs e)
        {
            Cmb.Editable = false;
            // Only the first row of the procedure's result is read. If no row comes back, the
            // combo stays empty.
            TBReader Rd = SpFun.GetTBReader("EXEC GetItemUnitConfig '" + SqlText(Convert.ToString(KeysToSave["ImID"])) + "'", DataAccessingType.Persian);
            if (Rd.Read())
            {
                // Combo values are 1, 2 and 3, and a null unit name falls back to a term. Value 2
                // is added only when BxFactor > 0, and value 3 only when BuFactor > 0. E.g.
                // BxFactor 12 and BuFactor 0 give entries 1 and 2 only.
                Cmb.AddItem(1, SpFun.IsNull(Rd["BxUnit"], ProgramLanguage.Term("واحد بسته")).ToString());
                if (Rd.GetDouble("BxFactor") > 0)
                    Cmb.AddItem(2, SpFun.IsNull(Rd["BuUnit"], ProgramLanguage.Term("واحد خرید")).ToString());
                if (Rd.GetDouble("BuFactor") > 0)
                    Cmb.AddItem(3, SpFun.IsNull(Rd["BrUnit"], ProgramLanguage.Term("واحد فروش")).ToString());
                // Preselects the first entry, which is always value 1.
                Cmb.SelectedIndex = 0;
            }

            // Distinct BuUnit values across all BillParts rows become suggestions for the unit
            // text box, which itself saves to BuUnit.
            Rd = SpFun.GetTBReader("SELECT BuUnit FROM BillParts GROUP BY BuUnit", DataAccessingType.Persian);
            xtrDataText1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            while (Rd.Read()) xtrDataText1.AutoCompleteCustomSource.Add(Rd.GetString(0));
            xtrDataText1.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void VariableUnits_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Returns true when duplicates are allowed globally or the barcode is empty. Otherwise it
        /// counts BillParts rows with the same BuBarc, leaving out the row whose BuPrt equals Gd.
        /// Insert passes an empty Gd, so every row counts. E.g. on update, a barcode used only by
        /// the current row gives 0 and is accepted.
        /// </summary>
        private bool AllowBarcode(string Gd)
        {
            if (BillStaticTools.AllowDuplicateBarcode)
                return true;
            if (xtrDataText3.Text.NoText())
                return true;
            var query = "Select * From BillParts Where BuBarc = '" + SqlText(xtrDataText3.Text) + "'";
            if (!Gd.NoText())
                query = query + " And BuPrt <> '" + SqlText(Gd) + "'";
            if (SpFun.GetNumber(query) > 0)
            {
                // Shows the error next to the barcode field, then rejects.
                ShowTip(xtrDataText3, Term("خطا") + ": " + xtrDataText3.LabelText + "تکراری است");
                return false;
            }
            return true;
        }

        private void VariableUnits_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!AllowBarcode(""))
                e.Cancel = true;
        }

        /// <summary>
        /// Passes CurrentGuide so the row being edited does not count as its own duplicate.
        /// </summary>
        private void VariableUnits_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!AllowBarcode(CurrentGuide))
                e.Cancel = true;
            if (!e.Cancel)
            {
                // The factor lock applies only when this setting is on and a row with BuPrt equal
                // to CurrentGuide exists.
                if (DatabaseProperties.VariableUnitDenyUpdateFactor)
                {
                    if (SpFun.GetNumber("Select * From BillParts Where BuPrt = '" + SqlText(CurrentGuide) + "'") > 0)
                    {
                        // MyReader holds the values loaded for the record. E.g. loaded BuFct 12
                        // with the field changed to 10, or a different combo value than BuSlc,
                        // cancels the update and shows the message.
                        if (!Cmb.Value.IsEqualString(MyReader["BuSlc"]) || xtrDataNumber2.Value != MyReader.GetDouble("BuFct"))
                        {
                            SpFun.MsgBox("امکان ویرایش ضریب برای واحد قابل تغییر وجود ندارد");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        #endregion

        #region GeneratedCodes
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.Cmb = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber3 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber4 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber5 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber6 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber7 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber8 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber9 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber10 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.NmbDWeight = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbDWidth = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber11 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbDQty = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbDHieght = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbDLength = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData7 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(856, 365);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(762, 365);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(668, 365);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(574, 365);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(480, 365);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(376, 365);
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0;
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = "0";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber1.Id = "ItemMainCodeAttr";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataNumber1.LabelText = "نام";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 10);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "ItemMainCode";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "BuPrt";
            this.xtrDataNumber1.Size = new System.Drawing.Size(234, 21);
            this.xtrDataNumber1.TabIndex = 4;
            this.xtrDataNumber1.TextEditorWidth = 165;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "نام";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "ItemName";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataText1.LabelText = "واحد شمارشی";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 41);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "unitItem";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "BuUnit";
            this.xtrDataText1.Size = new System.Drawing.Size(359, 21);
            this.xtrDataText1.TabIndex = 5;
            this.xtrDataText1.TextEditorWidth = 290;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "واحد شمارشی";
            // 
            // Cmb
            // 
            this.Cmb.CharsList = "";
            this.Cmb.ClearOnNew = false;
            this.Cmb.DataValue = null;
            this.Cmb.DefaultValue = null;
            this.Cmb.DisplayMemberIsTerm = false;
            this.Cmb.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cmb.DroppedDown = false;
            this.Cmb.Editable = false;
            this.Cmb.FormatInfo = null;
            this.Cmb.FormatString = "";
            this.Cmb.FormattingEnabled = false;
            this.Cmb.Id = "ItemBxcUnit";
            this.Cmb.IsNeeded = true;
            this.Cmb.LabelAreaWidthTemplate = "نام             ";
            this.Cmb.LabelText = "BxUnit";
            this.Cmb.Location = new System.Drawing.Point(10, 134);
            this.Cmb.Name = "ItemBxSelectUnit";
            this.Cmb.OrderField = "ItTrGroup";
            this.Cmb.ReserveWord = "";
            this.Cmb.SaveInField = "BuSlc";
            this.Cmb.SearchCondition = "";
            this.Cmb.Size = new System.Drawing.Size(267, 21);
            this.Cmb.Sorted = false;
            this.Cmb.SourceStatement = "";
            this.Cmb.TabIndex = 6;
            this.Cmb.TextEditorWidth = 185;
            this.Cmb.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.Cmb.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.Cmb.Word = "BxUnit";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "BbcbAmountUnit";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataText2.LabelText = "واحد وزنی";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(10, 72);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "BbcbAmountUnit";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "BuBxd";
            this.xtrDataText2.Size = new System.Drawing.Size(359, 21);
            this.xtrDataText2.TabIndex = 5;
            this.xtrDataText2.TextEditorWidth = 290;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Visible = false;
            this.xtrDataText2.Word = "واحد وزنی";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "ItemBarCode";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataText3.LabelText = "BuBarc";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(10, 103);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "ItemBarCode";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "BuBarc";
            this.xtrDataText3.Size = new System.Drawing.Size(359, 21);
            this.xtrDataText3.TabIndex = 5;
            this.xtrDataText3.TextEditorWidth = 290;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "BuBarc";
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.ActivateAltAction = false;
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 1;
            this.xtrDataNumber2.ExtraKeysCondition = null;
            this.xtrDataNumber2.FormatCostom = "0";
            this.xtrDataNumber2.FormatType = Dalratra.IFormatetype.Quantity;
            this.xtrDataNumber2.Id = "ItemFactor";
            this.xtrDataNumber2.IsNeeded = true;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataNumber2.LabelText = "BuFct";
            this.xtrDataNumber2.LabelTip = "";
            this.xtrDataNumber2.Location = new System.Drawing.Point(10, 165);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = "ItemFactor";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "BuFct";
            this.xtrDataNumber2.Size = new System.Drawing.Size(267, 21);
            this.xtrDataNumber2.TabIndex = 4;
            this.xtrDataNumber2.TextEditorWidth = 198;
            this.xtrDataNumber2.UseGroupStartNumber = false;
            this.xtrDataNumber2.Value = 0;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = "BuFct";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "ItemDescription";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataText4.LabelText = "Bucmnt";
            this.xtrDataText4.LabelTip = "";
            this.xtrDataText4.Location = new System.Drawing.Point(10, 320);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Multiline = true;
            this.xtrDataText4.Name = "ItemDescription";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "Bucmnt";
            this.xtrDataText4.Size = new System.Drawing.Size(934, 23);
            this.xtrDataText4.TabIndex = 5;
            this.xtrDataText4.TextEditorWidth = 865;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "Bucmnt";
            // 
            // xtrDataNumber3
            // 
            this.xtrDataNumber3.ActivateAltAction = false;
            this.xtrDataNumber3.AllowNegative = true;
            this.xtrDataNumber3.AllowPart = true;
            this.xtrDataNumber3.AutoNumber = false;
            this.xtrDataNumber3.CharsList = "";
            this.xtrDataNumber3.ClearOnNew = true;
            this.xtrDataNumber3.DefaultValue = 0;
            this.xtrDataNumber3.ExtraKeysCondition = null;
            this.xtrDataNumber3.FormatCostom = "0";
            this.xtrDataNumber3.FormatType = Dalratra.IFormatetype.Quantity;
            this.xtrDataNumber3.Id = "IcbVolume";
            this.xtrDataNumber3.IsNeeded = false;
            this.xtrDataNumber3.IsUnique = false;
            this.xtrDataNumber3.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataNumber3.LabelText = "BuForce";
            this.xtrDataNumber3.LabelTip = "";
            this.xtrDataNumber3.Location = new System.Drawing.Point(10, 196);
            this.xtrDataNumber3.MaxLength = 256;
            this.xtrDataNumber3.Name = "IcbVolume";
            this.xtrDataNumber3.RelatedLabel = null;
            this.xtrDataNumber3.ReserveWord = "";
            this.xtrDataNumber3.SaveInField = "BuForce";
            this.xtrDataNumber3.Size = new System.Drawing.Size(267, 21);
            this.xtrDataNumber3.TabIndex = 4;
            this.xtrDataNumber3.TextEditorWidth = 198;
            this.xtrDataNumber3.UseGroupStartNumber = false;
            this.xtrDataNumber3.Value = 0;
            this.xtrDataNumber3.ValueEquation = "";
            this.xtrDataNumber3.Word = "BuForce";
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
            this.xtrDataNumber4.FormatCostom = "0";
            this.xtrDataNumber4.FormatType = Dalratra.IFormatetype.Quantity;
            this.xtrDataNumber4.Id = "IcbVolSal";
            this.xtrDataNumber4.IsNeeded = false;
            this.xtrDataNumber4.IsUnique = false;
            this.xtrDataNumber4.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataNumber4.LabelText = "اولویت چاپ در برگه فروش";
            this.xtrDataNumber4.LabelTip = "";
            this.xtrDataNumber4.Location = new System.Drawing.Point(455, 72);
            this.xtrDataNumber4.MaxLength = 256;
            this.xtrDataNumber4.Name = "IcbVolSal";
            this.xtrDataNumber4.RelatedLabel = null;
            this.xtrDataNumber4.ReserveWord = "";
            this.xtrDataNumber4.SaveInField = "BuPrint";
            this.xtrDataNumber4.Size = new System.Drawing.Size(230, 21);
            this.xtrDataNumber4.TabIndex = 7;
            this.xtrDataNumber4.TextEditorWidth = 161;
            this.xtrDataNumber4.UseGroupStartNumber = false;
            this.xtrDataNumber4.Value = 0;
            this.xtrDataNumber4.ValueEquation = "";
            this.xtrDataNumber4.Word = "اولویت چاپ در برگه فروش";
            // 
            // xtrDataNumber5
            // 
            this.xtrDataNumber5.ActivateAltAction = false;
            this.xtrDataNumber5.AllowNegative = true;
            this.xtrDataNumber5.AllowPart = true;
            this.xtrDataNumber5.AutoNumber = false;
            this.xtrDataNumber5.CharsList = "";
            this.xtrDataNumber5.ClearOnNew = true;
            this.xtrDataNumber5.DefaultValue = 0;
            this.xtrDataNumber5.ExtraKeysCondition = null;
            this.xtrDataNumber5.FormatCostom = "0";
            this.xtrDataNumber5.FormatType = Dalratra.IFormatetype.Quantity;
            this.xtrDataNumber5.Id = "IsnVolum";
            this.xtrDataNumber5.IsNeeded = false;
            this.xtrDataNumber5.IsUnique = false;
            this.xtrDataNumber5.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataNumber5.LabelText = "اولویت چاپ در برگه خرید";
            this.xtrDataNumber5.LabelTip = "";
            this.xtrDataNumber5.Location = new System.Drawing.Point(455, 103);
            this.xtrDataNumber5.MaxLength = 256;
            this.xtrDataNumber5.Name = "IsnVolum";
            this.xtrDataNumber5.RelatedLabel = null;
            this.xtrDataNumber5.ReserveWord = "";
            this.xtrDataNumber5.SaveInField = "BuValue";
            this.xtrDataNumber5.Size = new System.Drawing.Size(230, 21);
            this.xtrDataNumber5.TabIndex = 8;
            this.xtrDataNumber5.TextEditorWidth = 161;
            this.xtrDataNumber5.UseGroupStartNumber = false;
            this.xtrDataNumber5.Value = 0;
            this.xtrDataNumber5.ValueEquation = "";
            this.xtrDataNumber5.Word = "اولویت چاپ در برگه خرید";
            // 
            // xtrDataNumber6
            // 
            this.xtrDataNumber6.ActivateAltAction = false;
            this.xtrDataNumber6.AllowNegative = true;
            this.xtrDataNumber6.AllowPart = true;
            this.xtrDataNumber6.AutoNumber = false;
            this.xtrDataNumber6.CharsList = "";
            this.xtrDataNumber6.ClearOnNew = true;
            this.xtrDataNumber6.DefaultValue = 0;
            this.xtrDataNumber6.ExtraKeysCondition = null;
            this.xtrDataNumber6.FormatCostom = "0";
            this.xtrDataNumber6.FormatType = Dalratra.IFormatetype.Quantity;
            this.xtrDataNumber6.Id = "IcbWeight";
            this.xtrDataNumber6.IsNeeded = false;
            this.xtrDataNumber6.IsUnique = false;
            this.xtrDataNumber6.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataNumber6.LabelText = "ترتیب نمایش (خرید)";
            this.xtrDataNumber6.LabelTip = "";
            this.xtrDataNumber6.Location = new System.Drawing.Point(455, 134);
            this.xtrDataNumber6.MaxLength = 256;
            this.xtrDataNumber6.Name = "IcbWeight";
            this.xtrDataNumber6.RelatedLabel = null;
            this.xtrDataNumber6.ReserveWord = "";
            this.xtrDataNumber6.SaveInField = "BuOrder";
            this.xtrDataNumber6.Size = new System.Drawing.Size(230, 21);
            this.xtrDataNumber6.TabIndex = 9;
            this.xtrDataNumber6.TextEditorWidth = 155;
            this.xtrDataNumber6.UseGroupStartNumber = false;
            this.xtrDataNumber6.Value = 0;
            this.xtrDataNumber6.ValueEquation = "";
            this.xtrDataNumber6.Word = "ترتیب نمایش (خرید)";
            // 
            // xtrDataNumber7
            // 
            this.xtrDataNumber7.ActivateAltAction = false;
            this.xtrDataNumber7.AllowNegative = true;
            this.xtrDataNumber7.AllowPart = true;
            this.xtrDataNumber7.AutoNumber = false;
            this.xtrDataNumber7.CharsList = "";
            this.xtrDataNumber7.ClearOnNew = true;
            this.xtrDataNumber7.DefaultValue = 0;
            this.xtrDataNumber7.ExtraKeysCondition = null;
            this.xtrDataNumber7.FormatCostom = "0";
            this.xtrDataNumber7.FormatType = Dalratra.IFormatetype.Quantity;
            this.xtrDataNumber7.Id = "IQuantity";
            this.xtrDataNumber7.IsNeeded = false;
            this.xtrDataNumber7.IsUnique = false;
            this.xtrDataNumber7.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataNumber7.LabelText = "ترتیب نمایش (توزیع)";
            this.xtrDataNumber7.LabelTip = "";
            this.xtrDataNumber7.Location = new System.Drawing.Point(455, 165);
            this.xtrDataNumber7.MaxLength = 256;
            this.xtrDataNumber7.Name = "IQuantity";
            this.xtrDataNumber7.RelatedLabel = null;
            this.xtrDataNumber7.ReserveWord = "";
            this.xtrDataNumber7.SaveInField = "BuPropert";
            this.xtrDataNumber7.Size = new System.Drawing.Size(230, 21);
            this.xtrDataNumber7.TabIndex = 10;
            this.xtrDataNumber7.TextEditorWidth = 161;
            this.xtrDataNumber7.UseGroupStartNumber = false;
            this.xtrDataNumber7.Value = 0;
            this.xtrDataNumber7.ValueEquation = "";
            this.xtrDataNumber7.Word = "ترتیب نمایش (توزیع)";
            // 
            // xtrDataNumber8
            // 
            this.xtrDataNumber8.ActivateAltAction = false;
            this.xtrDataNumber8.AllowNegative = true;
            this.xtrDataNumber8.AllowPart = true;
            this.xtrDataNumber8.AutoNumber = false;
            this.xtrDataNumber8.CharsList = "";
            this.xtrDataNumber8.ClearOnNew = true;
            this.xtrDataNumber8.DefaultValue = 0;
            this.xtrDataNumber8.ExtraKeysCondition = null;
            this.xtrDataNumber8.FormatCostom = "0";
            this.xtrDataNumber8.FormatType = Dalratra.IFormatetype.Quantity;
            this.xtrDataNumber8.Id = "ItemWriteOrder";
            this.xtrDataNumber8.IsNeeded = false;
            this.xtrDataNumber8.IsUnique = false;
            this.xtrDataNumber8.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataNumber8.LabelText = "ترتیب نمایش (فروش)";
            this.xtrDataNumber8.LabelTip = "";
            this.xtrDataNumber8.Location = new System.Drawing.Point(455, 196);
            this.xtrDataNumber8.MaxLength = 256;
            this.xtrDataNumber8.Name = "ItemWriteOrder";
            this.xtrDataNumber8.RelatedLabel = null;
            this.xtrDataNumber8.ReserveWord = "";
            this.xtrDataNumber8.SaveInField = "BuOrCom";
            this.xtrDataNumber8.Size = new System.Drawing.Size(230, 21);
            this.xtrDataNumber8.TabIndex = 11;
            this.xtrDataNumber8.TextEditorWidth = 161;
            this.xtrDataNumber8.UseGroupStartNumber = false;
            this.xtrDataNumber8.Value = 0;
            this.xtrDataNumber8.ValueEquation = "";
            this.xtrDataNumber8.Word = "ترتیب نمایش (فروش)";
            // 
            // xtrDataNumber9
            // 
            this.xtrDataNumber9.ActivateAltAction = false;
            this.xtrDataNumber9.AllowNegative = true;
            this.xtrDataNumber9.AllowPart = true;
            this.xtrDataNumber9.AutoNumber = false;
            this.xtrDataNumber9.CharsList = "";
            this.xtrDataNumber9.ClearOnNew = true;
            this.xtrDataNumber9.DefaultValue = 0;
            this.xtrDataNumber9.ExtraKeysCondition = null;
            this.xtrDataNumber9.FormatCostom = "0";
            this.xtrDataNumber9.FormatType = Dalratra.IFormatetype.Quantity;
            this.xtrDataNumber9.Id = "ItemWriteOrder2";
            this.xtrDataNumber9.IsNeeded = false;
            this.xtrDataNumber9.IsUnique = false;
            this.xtrDataNumber9.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataNumber9.LabelText = "ترتیب نمایش (انبارگردانی)";
            this.xtrDataNumber9.LabelTip = "";
            this.xtrDataNumber9.Location = new System.Drawing.Point(455, 227);
            this.xtrDataNumber9.MaxLength = 256;
            this.xtrDataNumber9.Name = "ItemWriteOrder2";
            this.xtrDataNumber9.RelatedLabel = null;
            this.xtrDataNumber9.ReserveWord = "";
            this.xtrDataNumber9.SaveInField = "Buorbase";
            this.xtrDataNumber9.Size = new System.Drawing.Size(230, 21);
            this.xtrDataNumber9.TabIndex = 12;
            this.xtrDataNumber9.TextEditorWidth = 161;
            this.xtrDataNumber9.UseGroupStartNumber = false;
            this.xtrDataNumber9.Value = 0;
            this.xtrDataNumber9.ValueEquation = "";
            this.xtrDataNumber9.Word = "ترتیب نمایش (انبارگردانی)";
            // 
            // xtrDataNumber10
            // 
            this.xtrDataNumber10.ActivateAltAction = false;
            this.xtrDataNumber10.AllowNegative = true;
            this.xtrDataNumber10.AllowPart = true;
            this.xtrDataNumber10.AutoNumber = false;
            this.xtrDataNumber10.CharsList = "";
            this.xtrDataNumber10.ClearOnNew = true;
            this.xtrDataNumber10.DefaultValue = 0;
            this.xtrDataNumber10.ExtraKeysCondition = null;
            this.xtrDataNumber10.FormatCostom = "0";
            this.xtrDataNumber10.FormatType = Dalratra.IFormatetype.Quantity;
            this.xtrDataNumber10.Id = "ItemWriteOrder3";
            this.xtrDataNumber10.IsNeeded = false;
            this.xtrDataNumber10.IsUnique = false;
            this.xtrDataNumber10.LabelAreaWidthTemplate = "نام             ";
            this.xtrDataNumber10.LabelText = "ترتیب نمایش (تولید)";
            this.xtrDataNumber10.LabelTip = "";
            this.xtrDataNumber10.Location = new System.Drawing.Point(455, 258);
            this.xtrDataNumber10.MaxLength = 256;
            this.xtrDataNumber10.Name = "ItemWriteOrder3";
            this.xtrDataNumber10.RelatedLabel = null;
            this.xtrDataNumber10.ReserveWord = "";
            this.xtrDataNumber10.SaveInField = "BuChrform";
            this.xtrDataNumber10.Size = new System.Drawing.Size(230, 21);
            this.xtrDataNumber10.TabIndex = 13;
            this.xtrDataNumber10.TextEditorWidth = 158;
            this.xtrDataNumber10.UseGroupStartNumber = false;
            this.xtrDataNumber10.Value = 0;
            this.xtrDataNumber10.ValueEquation = "";
            this.xtrDataNumber10.Word = "ترتیب نمایش (تولید)";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "ibSellingPart";
            this.obdavoLabel1.Location = new System.Drawing.Point(455, 41);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(231, 21);
            this.obdavoLabel1.TabIndex = 14;
            this.obdavoLabel1.Text = "شرایط بهره برداد از اعداد(هر مورد را جدا کنید)";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "شرایط بهره برداد از اعداد(هر مورد را جدا کنید)";
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = true;
            this.enterCheckBoxData2.Id = "IcbCalculation";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(295, 165);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "BuCalc";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(137, 21);
            this.enterCheckBoxData2.TabIndex = 44;
            this.enterCheckBoxData2.Text = "عدم محاسبه قیمت";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "عدم محاسبه قیمت";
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
            this.NmbDWeight.FormatCostom = "Qty";
            this.NmbDWeight.FormatType = Dalratra.IFormatetype.Quantity;
            this.NmbDWeight.Id = "ItemWidthLength";
            this.NmbDWeight.IsNeeded = false;
            this.NmbDWeight.IsUnique = false;
            this.NmbDWeight.LabelAreaWidthTemplate = "Normal                ";
            this.NmbDWeight.LabelText = "BuZorb";
            this.NmbDWeight.LabelTip = "";
            this.NmbDWeight.Location = new System.Drawing.Point(196, 258);
            this.NmbDWeight.MaxLength = 256;
            this.NmbDWeight.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbDWeight.Name = "ItemWorth";
            this.NmbDWeight.RelatedLabel = null;
            this.NmbDWeight.ReserveWord = "";
            this.NmbDWeight.SaveInField = "BuZorb";
            this.NmbDWeight.Size = new System.Drawing.Size(173, 21);
            this.NmbDWeight.TabIndex = 45;
            this.NmbDWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDWeight.TextEditorWidth = 116;
            this.NmbDWeight.UseGroupStartNumber = false;
            this.NmbDWeight.Value = 0;
            this.NmbDWeight.ValueEquation = "";
            this.NmbDWeight.Word = "BuZorb";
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
            this.NmbDWidth.FormatCostom = "Qty";
            this.NmbDWidth.FormatType = Dalratra.IFormatetype.Quantity;
            this.NmbDWidth.Id = "ItemWHighet";
            this.NmbDWidth.IsNeeded = false;
            this.NmbDWidth.IsUnique = false;
            this.NmbDWidth.LabelAreaWidthTemplate = "Normal                ";
            this.NmbDWidth.LabelText = "BuArtfa";
            this.NmbDWidth.LabelTip = "";
            this.NmbDWidth.Location = new System.Drawing.Point(10, 258);
            this.NmbDWidth.MaxLength = 256;
            this.NmbDWidth.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbDWidth.Name = "ItemWHigh";
            this.NmbDWidth.RelatedLabel = null;
            this.NmbDWidth.ReserveWord = "";
            this.NmbDWidth.SaveInField = "BuArtfa";
            this.NmbDWidth.Size = new System.Drawing.Size(173, 21);
            this.NmbDWidth.TabIndex = 46;
            this.NmbDWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDWidth.TextEditorWidth = 116;
            this.NmbDWidth.UseGroupStartNumber = false;
            this.NmbDWidth.Value = 0;
            this.NmbDWidth.ValueEquation = "";
            this.NmbDWidth.Word = "BuArtfa";
            // 
            // xtrDataNumber11
            // 
            this.xtrDataNumber11.ActivateAltAction = false;
            this.xtrDataNumber11.AllowNegative = true;
            this.xtrDataNumber11.AllowPart = true;
            this.xtrDataNumber11.AutoNumber = false;
            this.xtrDataNumber11.CharsList = "";
            this.xtrDataNumber11.ClearOnNew = true;
            this.xtrDataNumber11.DefaultValue = 0;
            this.xtrDataNumber11.ExtraKeysCondition = null;
            this.xtrDataNumber11.FormatCostom = "0";
            this.xtrDataNumber11.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber11.Id = "ItemListPriority";
            this.xtrDataNumber11.IsNeeded = false;
            this.xtrDataNumber11.IsUnique = false;
            this.xtrDataNumber11.LabelAreaWidthTemplate = "Normal                ";
            this.xtrDataNumber11.LabelText = "BuPgold";
            this.xtrDataNumber11.LabelTip = "";
            this.xtrDataNumber11.Location = new System.Drawing.Point(196, 289);
            this.xtrDataNumber11.MaxLength = 256;
            this.xtrDataNumber11.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataNumber11.Name = "ItemCodePriority";
            this.xtrDataNumber11.RelatedLabel = null;
            this.xtrDataNumber11.ReserveWord = "";
            this.xtrDataNumber11.SaveInField = "BuPgold";
            this.xtrDataNumber11.Size = new System.Drawing.Size(173, 21);
            this.xtrDataNumber11.TabIndex = 47;
            this.xtrDataNumber11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xtrDataNumber11.TextEditorWidth = 116;
            this.xtrDataNumber11.UseGroupStartNumber = false;
            this.xtrDataNumber11.Value = 0;
            this.xtrDataNumber11.ValueEquation = "";
            this.xtrDataNumber11.Word = "BuPgold";
            // 
            // NmbDQty
            // 
            this.NmbDQty.ActivateAltAction = false;
            this.NmbDQty.AllowNegative = true;
            this.NmbDQty.AllowPart = true;
            this.NmbDQty.AutoNumber = false;
            this.NmbDQty.CharsList = "";
            this.NmbDQty.ClearOnNew = true;
            this.NmbDQty.DefaultValue = 0;
            this.NmbDQty.ExtraKeysCondition = null;
            this.NmbDQty.FormatCostom = "Qty";
            this.NmbDQty.FormatType = Dalratra.IFormatetype.Quantity;
            this.NmbDQty.Id = "ItemWhole";
            this.NmbDQty.IsNeeded = false;
            this.NmbDQty.IsUnique = false;
            this.NmbDQty.LabelAreaWidthTemplate = "Normal                ";
            this.NmbDQty.LabelText = "تعداد شمارشی";
            this.NmbDQty.LabelTip = "";
            this.NmbDQty.Location = new System.Drawing.Point(10, 289);
            this.NmbDQty.MaxLength = 256;
            this.NmbDQty.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbDQty.Name = "ItemQtyNumber";
            this.NmbDQty.RelatedLabel = null;
            this.NmbDQty.ReserveWord = "";
            this.NmbDQty.SaveInField = "Buweigh";
            this.NmbDQty.Size = new System.Drawing.Size(173, 21);
            this.NmbDQty.TabIndex = 48;
            this.NmbDQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDQty.TextEditorWidth = 93;
            this.NmbDQty.UseGroupStartNumber = false;
            this.NmbDQty.Value = 0;
            this.NmbDQty.ValueEquation = "";
            this.NmbDQty.Word = "تعداد شمارشی";
            // 
            // NmbDHieght
            // 
            this.NmbDHieght.ActivateAltAction = false;
            this.NmbDHieght.AllowNegative = true;
            this.NmbDHieght.AllowPart = true;
            this.NmbDHieght.AutoNumber = false;
            this.NmbDHieght.CharsList = "";
            this.NmbDHieght.ClearOnNew = true;
            this.NmbDHieght.DefaultValue = 0;
            this.NmbDHieght.ExtraKeysCondition = null;
            this.NmbDHieght.FormatCostom = "Qty";
            this.NmbDHieght.FormatType = Dalratra.IFormatetype.Quantity;
            this.NmbDHieght.Id = "ItemHeigth";
            this.NmbDHieght.IsNeeded = false;
            this.NmbDHieght.IsUnique = false;
            this.NmbDHieght.LabelAreaWidthTemplate = "Normal                ";
            this.NmbDHieght.LabelText = "BuCm";
            this.NmbDHieght.LabelTip = "";
            this.NmbDHieght.Location = new System.Drawing.Point(196, 227);
            this.NmbDHieght.MaxLength = 256;
            this.NmbDHieght.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbDHieght.Name = "ItemHigh";
            this.NmbDHieght.RelatedLabel = null;
            this.NmbDHieght.ReserveWord = "";
            this.NmbDHieght.SaveInField = "BuCm";
            this.NmbDHieght.Size = new System.Drawing.Size(173, 21);
            this.NmbDHieght.TabIndex = 49;
            this.NmbDHieght.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDHieght.TextEditorWidth = 116;
            this.NmbDHieght.UseGroupStartNumber = false;
            this.NmbDHieght.Value = 0;
            this.NmbDHieght.ValueEquation = "";
            this.NmbDHieght.Word = "BuCm";
            // 
            // NmbDLength
            // 
            this.NmbDLength.ActivateAltAction = false;
            this.NmbDLength.AllowNegative = true;
            this.NmbDLength.AllowPart = true;
            this.NmbDLength.AutoNumber = false;
            this.NmbDLength.CharsList = "";
            this.NmbDLength.ClearOnNew = true;
            this.NmbDLength.DefaultValue = 0;
            this.NmbDLength.ExtraKeysCondition = null;
            this.NmbDLength.FormatCostom = "Qty";
            this.NmbDLength.FormatType = Dalratra.IFormatetype.Quantity;
            this.NmbDLength.Id = "ItemLength";
            this.NmbDLength.IsNeeded = false;
            this.NmbDLength.IsUnique = false;
            this.NmbDLength.LabelAreaWidthTemplate = "Normal                ";
            this.NmbDLength.LabelText = "BuDor";
            this.NmbDLength.LabelTip = "";
            this.NmbDLength.Location = new System.Drawing.Point(10, 227);
            this.NmbDLength.MaxLength = 256;
            this.NmbDLength.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbDLength.Name = "ItemRound";
            this.NmbDLength.RelatedLabel = null;
            this.NmbDLength.ReserveWord = "";
            this.NmbDLength.SaveInField = "BuDor";
            this.NmbDLength.Size = new System.Drawing.Size(173, 21);
            this.NmbDLength.TabIndex = 50;
            this.NmbDLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDLength.TextEditorWidth = 116;
            this.NmbDLength.UseGroupStartNumber = false;
            this.NmbDLength.Value = 0;
            this.NmbDLength.ValueEquation = "";
            this.NmbDLength.Word = "BuDor";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "BuCurr";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(690, 72);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "ItemCurrency";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "BuCurr";
            this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(216, 21);
            this.xtrSearchData1.TabIndex = 51;
            this.xtrSearchData1.Text = "xtrSearchData1";
            this.xtrSearchData1.TextEditorWidth = 210;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "IbSellingPart";
            this.obdavoLabel2.Location = new System.Drawing.Point(686, 41);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(258, 21);
            this.obdavoLabel2.TabIndex = 14;
            this.obdavoLabel2.Text = "محاسبه بهای تمام شده (موجودی)";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "محاسبه بهای تمام شده (موجودی)";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "BuCurrRet";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(690, 103);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "SellingRTarrifPercent";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "BuCurrRet";
            this.xtrSearchData2.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(216, 21);
            this.xtrSearchData2.TabIndex = 51;
            this.xtrSearchData2.Text = "xtrSearchData1";
            this.xtrSearchData2.TextEditorWidth = 210;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "BuBuyDestination";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(690, 134);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "StaticBuyingPercent";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "BuBuyDestination";
            this.xtrSearchData3.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(216, 21);
            this.xtrSearchData3.TabIndex = 51;
            this.xtrSearchData3.Text = "xtrSearchData1";
            this.xtrSearchData3.TextEditorWidth = 210;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "BuSellDestination";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(690, 165);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "StaticSellingPercent";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "BuSellDestination";
            this.xtrSearchData4.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(216, 21);
            this.xtrSearchData4.TabIndex = 51;
            this.xtrSearchData4.Text = "xtrSearchData1";
            this.xtrSearchData4.TextEditorWidth = 210;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "BuBuyIncrease";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "";
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(690, 196);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "DynamicB";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "BuBuyIncrease";
            this.xtrSearchData5.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(216, 21);
            this.xtrSearchData5.TabIndex = 51;
            this.xtrSearchData5.Text = "xtrSearchData1";
            this.xtrSearchData5.TextEditorWidth = 210;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = "BuSellIncrease";
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = "";
            this.xtrSearchData6.LabelTip = "";
            this.xtrSearchData6.Location = new System.Drawing.Point(690, 227);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = "DynamicS";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "BuSellIncrease";
            this.xtrSearchData6.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(216, 21);
            this.xtrSearchData6.TabIndex = 51;
            this.xtrSearchData6.Text = "xtrSearchData1";
            this.xtrSearchData6.TextEditorWidth = 210;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "";
            // 
            // xtrSearchData7
            // 
            this.xtrSearchData7.ClearOnNew = true;
            this.xtrSearchData7.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData7.DefaultValue = "";
            this.xtrSearchData7.Id = "BuStaticDcr";
            this.xtrSearchData7.IsNeeded = false;
            this.xtrSearchData7.IsUnique = false;
            this.xtrSearchData7.LabelAreaWidthTemplate = "";
            this.xtrSearchData7.LabelTip = "";
            this.xtrSearchData7.Location = new System.Drawing.Point(690, 258);
            this.xtrSearchData7.MaxLength = 256;
            this.xtrSearchData7.Name = "SellingConsumDiscountPercent";
            this.xtrSearchData7.RelatedLabel = null;
            this.xtrSearchData7.SaveInField = "BuStaticDcr";
            this.xtrSearchData7.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.xtrSearchData7.SearchCondition = "";
            this.xtrSearchData7.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData7.Size = new System.Drawing.Size(216, 21);
            this.xtrSearchData7.TabIndex = 51;
            this.xtrSearchData7.Text = "xtrSearchData1";
            this.xtrSearchData7.TextEditorWidth = 210;
            this.xtrSearchData7.Value = "";
            this.xtrSearchData7.ValueEquation = "";
            this.xtrSearchData7.Word = "";
            // 
            // VariableUnits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 395);
            this.Controls.Add(this.xtrSearchData7);
            this.Controls.Add(this.xtrSearchData6);
            this.Controls.Add(this.xtrSearchData5);
            this.Controls.Add(this.xtrSearchData4);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.NmbDWeight);
            this.Controls.Add(this.NmbDWidth);
            this.Controls.Add(this.xtrDataNumber11);
            this.Controls.Add(this.NmbDQty);
            this.Controls.Add(this.NmbDHieght);
            this.Controls.Add(this.NmbDLength);
            this.Controls.Add(this.enterCheckBoxData2);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.xtrDataNumber10);
            this.Controls.Add(this.xtrDataNumber9);
            this.Controls.Add(this.xtrDataNumber8);
            this.Controls.Add(this.xtrDataNumber7);
            this.Controls.Add(this.xtrDataNumber6);
            this.Controls.Add(this.xtrDataNumber5);
            this.Controls.Add(this.xtrDataNumber4);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.xtrDataNumber2);
            this.Controls.Add(this.Cmb);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.xtrDataNumber3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "VariableUnits";
            this.SaveInTable = "BillParts";
            this.Text = "واحدهای ریز";
            this.Word = "واحدهای ریز";
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.VariableUnits_BeforeDataUpdate);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.VariableUnits_BeforeDataInsert);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.VariableUnits_BeforeDataSave);
            this.FormLoaded += new System.EventHandler(this.VariableUnits_FormLoaded);
            this.Controls.SetChildIndex(this.xtrDataNumber3, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.Cmb, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber2, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber4, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber5, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber6, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber7, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber8, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber9, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber10, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData2, 0);
            this.Controls.SetChildIndex(this.NmbDLength, 0);
            this.Controls.SetChildIndex(this.NmbDHieght, 0);
            this.Controls.SetChildIndex(this.NmbDQty, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber11, 0);
            this.Controls.SetChildIndex(this.NmbDWidth, 0);
            this.Controls.SetChildIndex(this.NmbDWeight, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
            this.Controls.SetChildIndex(this.xtrSearchData4, 0);
            this.Controls.SetChildIndex(this.xtrSearchData5, 0);
            this.Controls.SetChildIndex(this.xtrSearchData6, 0);
            this.Controls.SetChildIndex(this.xtrSearchData7, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
