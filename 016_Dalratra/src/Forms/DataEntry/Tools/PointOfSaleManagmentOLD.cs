/*
 * A data-entry form for one record of the POS table. It sets the record's bill types, price type,
 * POS type, window style, print offer headers, accounts, item field choices and screen options,
 * plus a checked tree of groups and two button layouts. The constructor runs InitializeComponent,
 * then adds runtime controls: a second bill combo, a default store search, the Prnt2 to Prnt4
 * search boxes and the sort menu entries. FormLoaded fills the combos, the option panels and the
 * grid columns. When a record is shown, BeforeShowRecord reloads the offers grid and the print
 * search boxes, then RecordShown loads the tree and buttons for CurrentGuide. Inserts and updates
 * first pass CheckBeforeSave; after success SaveTvs writes the tree and buttons back, and deleting
 * a record empties its POS_ table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Dalratra.Controls.EnterData;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.ViewData;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;

namespace Dalratra.Forms.DataEntry.Tools
{
  /// <summary>
  /// Builds on FormDataEntry, whose events (BeforeShowRecord, RecordShown, DataInsertSuccessfuly,
  /// DataUpdate and others) drive every load and save step below; CurrentID and CurrentGuide also
  /// come from that base.
  /// </summary>
  public class PointOfSaleManagmentOLD : Forms.Inherits.FormDataEntry
  {
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// First bill type, saved to BillTypeID. A change in its selection recounts NmbMvSide from the
    /// POS_ table named after its selected value.
    /// </summary>
    private EnterComboData CmbBill;
    private ObdavoSplitContainer obdavoSplitContainer1;
    private CompleteTree Tv;
    private EnterTextData enterTextData2;
    private EnterTextData enterTextData1;
    private ObdavoLabel obdavoLabel1;
    private ObdavoLabel obdavoLabel2;
    private ObdavoButton BtEditPrintTypes;
    /// <summary>
    /// Hidden number saved to MovesSide. FormLoaded, RecordShown and a CmbBill change set it to a
    /// row count; DataUpdate forces it to 1.
    /// </summary>
    private EnterNumberData NmbMvSide;
    private Dalratra.Controls.Explorer.ObdavoUnderControl obdavoUnderControl1;
    private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlFields;
    private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlOptions;
    /// <summary>
    /// Hidden number saved to BillType; FormLoaded sets it to 3.
    /// </summary>
    private EnterNumberData NmbBTp;
    private Controls.EnterData.EnterDataGrid Grd;
    private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
    private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
    private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
    private EnterComboData CmbPriceType;
    private EnterComboData CmbPOSType;
    private ObdavoButton BtDsRst;
    private EnterBySearch SrhPrnt;
    private Dalratra.Controls.Explorer.ObdavoFontOptions BtGroups;
    private Dalratra.Controls.Explorer.ObdavoFontOptions BtItems;
    private Dalratra.Controls.Explorer.ObdavoUpDownCheckboxes PnlSorted;
    private EnterBySearch SrhPostPrnt;
    private EnterBySearch enterBySearch1;
    private EnterBySearch enterBySearch8;
    private EnterBySearch enterBySearch2;
    private EnterBySearch enterBySearch3;
    private ObdavoContexMenuStrip CntxGroupsAtt;
    private ObdavoToolStripItem MnAccessories;
    private ObdavoToolStripItem MnColor;
    private ObdavoToolStripItem MnSort;
    private Dalratra.Controls.Explorer.ObdavoColorOptions PnlColors;
    private EnterBySearch SrhMainGroup;
    private EnterTextData enterTextData3;
    private EnterBySearch enterBySearch5;
    /// <summary>
    /// Second bill combo, saved to BillType2ID and hidden at start. Only the Bill2 screen option
    /// shows it, and CheckBeforeSave compares it with CmbBill only while it is visible.
    /// </summary>
    private EnterComboData CmbBill2;
    /// <summary>
    /// Filled in FormLoaded from six fixed ID/name rows. Its selection change is wired to the same
    /// handler as CmbPOSType.
    /// </summary>
    private EnterComboData CmbWinForm;

    /// <summary>
    /// Set Post prnt to bill
    /// </summary>
    private void SetPostToBill()
    {
      // A combo created at runtime that saves to Bill2. It is separate from the CmbBill2 field,
      // and only obdavoPanel1 holds a reference to it.
      EnterComboData iCmbBill2 = new EnterComboData();
      iCmbBill2.Location = new System.Drawing.Point(226, 126);
      iCmbBill2.Size = new System.Drawing.Size(247, 21);
      iCmbBill2.Editable = false;
      iCmbBill2.Word = "الفاتورة الثانية";
      iCmbBill2.SaveInField = "Bill2";
      iCmbBill2.LabelAreaWidthTemplate = "نوع الفاتورة";
      obdavoPanel1.Controls.Add(iCmbBill2);

      // The list starts with an extra row at position 0. Only column index 1 receives the
      // translated text, so that row's ID stays empty.
      DataTable dTable = SpFun.GetTable("SELECT * FROM BillsTypes", DataAccessingType.Table);
      DataRow myRow = dTable.NewRow();
      myRow[1] = ProgramLanguage.Term("لا يوجد");
      dTable.Rows.InsertAt(myRow, 0);
      iCmbBill2.ValueType = ComboValueType.ValueMember;
      iCmbBill2.DataSource = dTable;
      iCmbBill2.DisplayMember = "myName";
      iCmbBill2.ValueMember = "ID";
    }

    /// <summary>
    /// Add Default Store
    /// </summary>
    private void AddDefaultStore()
    {
      // Search box over myStores that saves the chosen ID into DefaultStore. No field keeps a
      // reference to it, only the panel does.
      EnterBySearch wDefaultStore = new EnterBySearch();
      wDefaultStore.IsNeeded = false;
      wDefaultStore.Word = "المخزن الافتراضي";
      wDefaultStore.ReturnFields = "myName";
      wDefaultStore.SearchFor = SearchControlType.Stors;
      wDefaultStore.SearchIDField = "ID";
      wDefaultStore.SearchinFields = "myName";
      wDefaultStore.SearchSource = "SELECT * FROM myStores";
      wDefaultStore.LabelAreaWidthTemplate = "المخزن الافتراضي   ";
      wDefaultStore.SaveInField = "";

      wDefaultStore.Location = new System.Drawing.Point(530, 43);
      wDefaultStore.Size = new System.Drawing.Size(250, 21);
      wDefaultStore.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
      wDefaultStore.SaveInField = "DefaultStore";
      obdavoPanel1.Controls.Add(wDefaultStore);
    }

    public PointOfSaleManagmentOLD()
    {
      // InitializeComponent must run first, because PnlColors, SrhMainGroup, MnSort and
      // obdavoPanel1 are created there and used by every step that follows.
      this.components = null;
      this.InitializeComponent();
      // Adds three colour buttons keyed FORMTYPE, ICON and Im1.
      this.PnlColors.AddColorButton("نوع العرض", "FORMTYPE");
      this.PnlColors.AddColorButton("ايقونة الاصناف", "ICON");
      this.PnlColors.AddColorButton("ايقونة المجموعات", "Im1");
      SrhMainGroup.Size = new Size(208, 21);
      SetPostToBill();
      AddDefaultStore();
      // Each call adds one entry under MnSort. The first argument becomes the item's Name, which
      // the click handler passes on as the tree's sort key.
      AddMnt("AtLbl0", "بدون ترتيب");
      AddMnt("AtIm5", "بحسب الرقم");
      AddMnt("AtIm7", "بحسب الاسم");
      AddMnt("AtIm8", "بحسب القيمة");
      AddMnt("AtIm9", "بحسب الرقم التصاعدي");
      AddMnt("AtIm10", "بحسب الرقم التنازلي");
      AddMnt("AtIm11", "بحسب الاسم التصاعدي");
      AddMnt("AtIm12", "بحسب الاسم التنازلي");
      BeforeShowRecord += new System.ComponentModel.CancelEventHandler(PointOfSaleManagment_BeforeShowRecord);

      // c runs from 1 to 5 and two values are skipped, so the loop creates three boxes.
      for (int c = 1; c < 6; c++)
      {
        // Prnt1 and Prnt5 are already bound by the designer boxes SrhPrnt and enterBySearch5.
        if (c == 1 || c == 5)
          continue;
        EnterBySearch wSrh = new EnterBySearch();
        wSrh.AlwaysSearch = false;
        wSrh.AutoSave = true;
        wSrh.AutoSetButtonLeft = true;
        wSrh.ClearOnNew = true;
        wSrh.DefaultKey = "";
        wSrh.IsNeeded = false;
        wSrh.LabelAreaWidthTemplate = "عرض العروض الجارية   ";
        // Odd c goes in the left column (x 225), even c in the right (x 532), and the row steps 25
        // every two boxes: c=2 (532,290), c=3 (225,315), c=4 (532,315).
        wSrh.Location = new System.Drawing.Point(c % 2 > 0 ? 225 : 532, c > 4 ? 340 : c > 2 ? 315 : 290);
        wSrh.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
        // Each box is named SrhPrnt2 to SrhPrnt4 and saves into Prnt2 to Prnt4 of the same number.
        wSrh.Name = "SrhPrnt" + c.ToString();
        wSrh.ReturnFields = "myName";
        wSrh.SaveInField = "Prnt" + c.ToString();
        wSrh.SearchFor = SearchControlType.Others;
        wSrh.SearchIDField = "ID";
        wSrh.SearchinFields = "myName";
        // These boxes list every OffersHeaders row. LoadPrntGrd never narrows this source, unlike
        // the one for SrhPrnt.
        wSrh.SearchSource = "SELECT * FROM OffersHeaders";
        wSrh.Size = new System.Drawing.Size(270, 21);
        wSrh.Word = "عرض العروض الجارية " + c.ToString();

        obdavoPanel1.Controls.Add(wSrh);
      }
      // Both handlers route through CheckBeforeSave, so an insert and an update are validated the
      // same way.
      BeforeDataInsert += new System.ComponentModel.CancelEventHandler(PointOfSaleManagment_BeforeDataInsert);
      BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(PointOfSaleManagment_BeforeDataUpdate);
    }

    /// <summary>
    /// Point Of Sale Management Before Update
    /// </summary>
    private void PointOfSaleManagment_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // A false result from CheckBeforeSave cancels the update before anything is written.
      e.Cancel = !CheckBeforeSave();
    }

    /// <summary>
    /// Point Of Sale Management Before Insert
    /// </summary>
    private void PointOfSaleManagment_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !CheckBeforeSave();
    }

    /// <summary>
    /// Check Before Save
    /// </summary>
    private bool CheckBeforeSave()
    {
      // Compares the two combos by position. LoadBillsInCombo fills both from the same BillsTypes
      // query, so an equal index is taken as the same bill type. Example: both at index 2 marks
      // both combos with an error and cancels the save.
      if (CmbBill2.Visible)
      {
        if (CmbBill.SelectedIndex == CmbBill2.SelectedIndex)
        {
          ShowError(CmbBill);
          ShowError(CmbBill2);
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Point Of Sale Management Before Show Record
    /// </summary>
    private void PointOfSaleManagment_BeforeShowRecord(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Runs before each record is shown, so the grid and the print boxes follow the current
      // CurrentGuide.
      LoadPrntGrd();
    }

    /// <summary>
    /// Add Mnt
    /// </summary>
    private void AddMnt(string MnName, string Wrd)
    {
      // Every item shares MnSrtBt_Click, so the item's Name is the only thing that tells them
      // apart.
      ObdavoToolStripItem MnAtLbl0 = new ObdavoToolStripItem();
      MnAtLbl0.Word = Wrd;
      MnAtLbl0.Name = MnName;
      MnAtLbl0.Click += new System.EventHandler(this.MnSrtBt_Click);
      MnSort.DropDown.Items.Add(MnAtLbl0);
    }

    /// <summary>
    /// MnSrt Bt Click
    /// </summary>
    private void MnSrtBt_Click(object sender, EventArgs e)
    {
      // Passes the clicked item's Name as the order key, then reloads the tree. Example: the AtIm7
      // entry sets TreeOrderBy to "AtIm7".
      Tv.TreeOrderBy = ((ToolStripItem)sender).Name;
      Tv.LoadMain();
    }

    /// <summary>
    /// Load Bills In Combo
    /// </summary>
    private void LoadBillsInCombo()
    {
      // One query feeds both bill combos. CmbBill2 gets SpFun.CopyFromTable of that table, not the
      // same instance CmbBill is bound to.
      DataTable wTable = SpFun.GetTable("SELECT * FROM BillsTypes", DataAccessingType.Table);
      CmbBill.DisplayMember = CmbBill2.DisplayMember = "myName";
      CmbBill.ValueMember = CmbBill2.ValueMember = "ID";
      CmbBill.DataSource = wTable;
      CmbBill2.DataSource = SpFun.CopyFromTable(wTable);
    }

    /// <summary>
    /// Load POS Types
    /// </summary>
    private void LoadPOSTypes()
    {
      // Adds a myName column holding the translated PrnType text of each row. The combo then shows
      // translated names while its value stays the ID.
      DataTable wTable = SpFun.GetTable("SELECT * FROM POSTypes", DataAccessingType.Table);
      wTable.Columns.Add("myName");
      foreach (DataRow wRow in wTable.Rows)
      {
        wRow["myName"] = Translator.Term(wRow["PrnType"].ToString());
      }

      CmbPOSType.ValueMember = "ID";
      CmbPOSType.DisplayMember = "myName";
      CmbPOSType.DataSource = wTable;
    }

    private void PointOfSaleManagment_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Runs DatabaseOperations.LoadPOS on every close, whether or not anything was saved.
      DatabaseOperations.LoadPOS();
    }

    /// <summary>
    /// On Load Prices Types
    /// </summary>
    private void LoadPricesTypes()
    {
      // The translated text goes into a new newName column, because myName already exists in
      // PriceTypes.
      DataTable wTable = SpFun.GetTable("SELECT * FROM PriceTypes", DataAccessingType.Table);
      wTable.Columns.Add("newName");
      foreach (DataRow wRow in wTable.Rows)
      {
        wRow["newName"] = Translator.Term(wRow["myName"].ToString());
      }

      CmbPriceType.DisplayMember = "newName";
      CmbPriceType.ValueMember = "ID";
      CmbPriceType.DataSource = wTable;
    }

    private void PointOfSaleManagment_Load(object sender, EventArgs e)
    {
      // Prepares the tree's context menu when the form loads.
      CntxGroupsAtt.PrepareMe();
    }

    /// <summary>
    /// On Save Trees Data
    /// </summary>
    public void SaveTvs()
    {
      // Runs after a successful insert or update, in this order. The tree saves for CurrentGuide.
      // Then the POS_ table named from CurrentID is emptied if it has rows, and BuildNewBillsQry
      // runs for CurrentGuide. Last, this POS's POSButtons rows are removed and both button panels
      // write theirs again. Example: CurrentID 7 gives POS_7.
      string TableID = "POS_" + this.CurrentID.ToString();
      Tv.SaveData(CurrentGuide);

      // Delete Old Bills
      if (SpFun.GetNumber("SELECT COUNT(*) FROM " + TableID, DataAccessingType.Number) > 0)
      {
        DataFunctions.ExcuteThis("DELETE FROM " + TableID);
      }
      DatabaseVoids.BuildNewBillsQry(CurrentGuide);

      // Delete Old Buttons
      if (SpFun.GetNumber("SELECT COUNT(*) FROM POSButtons WHERE POSGuide = " + CurrentGuide, DataAccessingType.Number) > 0)
        DataFunctions.ExcuteThis("DELETE FROM POSButtons WHERE POSGuide = " + CurrentGuide);
      // Both panels save under the same POSGuide once the old rows are gone. They differ in
      // SaveValue, which is 0 for groups and 1 for items.
      BtGroups.SaveData(CurrentGuide);
      BtItems.SaveData(CurrentGuide);
    }

    /// <summary>
    /// On Load Trees Data
    /// </summary>
    private void LoadTvs()
    {
      // Loads the tree checks and both button sets for CurrentGuide, and enables the two buttons
      // that need an existing record. DataRecordNew disables them again.
      Tv.LoadData(CurrentGuide);
      this.BtEditPrintTypes.Enabled = BtDsRst.Enabled = true;
      BtItems.LoadButtonData(this.CurrentGuide);
      BtGroups.LoadButtonData(this.CurrentGuide);
    }

    /// <summary>
    /// On Load Control Panel
    /// </summary>
    private void LoadPanel()
    {
      // Called once from FormLoaded. The first argument of AddChoice is the key that MyView.Items
      // and the options switch look up.
      PnlFields.AddChoice("FieldCode", "حقل الصنف", true);
      PnlFields.AddChoice("FieldBarcode", "عرض الباركود", true);
      PnlFields.AddChoice("FieldRecNo", "الرقم التسلسلي الداخلي", false);
      PnlFields.AddChoice("FieldName", "عرض الاسم", true);
      PnlFields.AddChoice("FieldPrice", "عرض السعر", true);
      PnlFields.AddChoice("FieldAmount", "عرض العدد", true);
      PnlFields.AddChoice("FieldOnePrice", "عرض سعر الوحدة الرئيسي", false);
      PnlFields.AddChoice("FieldOneAmount", "عرض عدد الوحدات الرئيسي", false);
      PnlFields.AddChoice("FieldPrice2", "عرض السعر الفرعي", false);
      PnlFields.AddChoice("FieldSndPrice", "عرض سعر الوحدة الفرعي", false);
      PnlFields.AddChoice("FieldAmount2", "عرض العدد الفرعي", false);
      PnlFields.AddChoice("FieldSndAmount", "عرض عدد الوحدات الفرعي", false);
      PnlFields.AddChoice("FieldDiscount", "عرض الخصم", false);
      PnlFields.AddChoice("FieldID", "عرض الرقم الداخلي", false);
      PnlFields.AddChoice("FieldEmpCode", "عرض كود الموظف", false);
      PnlFields.AddChoice("FieldExpireDate", "عرض تاريخ الانتهاء", false);
      PnlFields.AddChoice("FieldNotes", "عرض الملاحظات", false);
      PnlFields.AddChoice("FieldUnit", "عرض الوحدة", false);

      PnlFields.AddChoices("__________مفاتيح مشتركة__________");
      PnlFields.AddChoices("في اماكن السحب");
      PnlFields.AddChoice("FieldDate", "عرض تاريخ الفاتورة", false);
      PnlFields.AddChoice("FieldCustomerName", "عرض اسم العميل", false);
      PnlFields.AddChoice("Field1", "F1", false);
      PnlFields.AddChoice("Field2", "F2", false);
      PnlFields.AddChoice("Field3", "F3", false);
      PnlFields.AddChoice("Field4", "F4", false);
      PnlFields.AddChoice("Field5", "F5", false);
      PnlFields.MyView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.MyView_ItemChecked);

      PnlFields.AddChoice("FieldCode", "FieldCode", false);
      PnlFields.AddChoice("FieldBarcode", "FieldBarcode", false);
      PnlFields.AddChoice("FieldRecNo", "FieldRecNo", false);
      PnlFields.AddChoice("FieldName", "FieldName", false);
      PnlFields.AddChoice("FieldPrice", "FieldPrice", false);
      PnlFields.AddChoice("FieldAmount", "FieldAmount", false);

      PnlOptions.AddChoice("PrnGroups", "مجموعات العروض", true);
      PnlOptions.AddChoice("PriceGroups", "مجموعات الاسعار", true);
      PnlOptions.AddChoice("DeepGroupsLook", "النظر في مجموعات أعمق", false);
      PnlOptions.AddChoice("SmoothMenu", "ادواتنا لسحب ناعمة", false);
      PnlOptions.AddChoice("UseSummary", "تجميع الاصناف في الفاتورة", false);
      PnlOptions.AddChoice("ShowItemImages", "اظهار صور الاصناف", false);
      PnlOptions.AddChoice("UsePrices2", "استخدام الاسعار الفرعية", true);
      // PnlSorted is filled from PnlFields.MyView here, after all field choices have been added.
      PnlSorted.CopyItems(PnlFields.MyView);
      PnlOptions.AddChoice("FillPrice", "تعبئة السعر تلقائيا", false);

      PnlOptions.AddChoice("FillAmount", "تعبئة العدد تلقائيا", false);
      PnlOptions.AddChoice("MainPriceAutoDivied", "السعر الرئيسي/تقسيم السعر تلقائيا", false);
      PnlOptions.AddChoice("SndPriceAutoDivied", "السعر الفرعي/تقسيم السعر تلقائيا", false);
      PnlOptions.AddChoice("Bill2", "اظهار فاتورة ثانية", false);
      PnlOptions.AddChoice("AmountAutoDivied", "تقسيم العدد تلقائيا", false);
      PnlOptions.AddChoice("SndAmountAutoDivied", "تقسيم العدد الفرعي تلقائيا", false);
      PnlOptions.AddChoice("CloseAtEnd", "غلق الشاشة في نهاية السحب", false);
      PnlOptions.AddChoice("PrintAndClose", "طباعة وغلق", false);
      PnlOptions.AddChoice("CloseOnPrint", "التأكد الرقمي من مفتاح غلق الكاشير", false);
      PnlOptions.AddChoice("ShowCustomer", "اظهار العميل", false);

      PnlOptions.AddChoice("ShowVat", "اظهار الضريبة المضافة", true);
      PnlOptions.AddChoice("ShowNotes", "اظهار الملاحظات", false);
      PnlOptions.AddChoice("BillType", "اظهار نوع الفاتورة", true);
      PnlOptions.AddChoice("ShowPriceType", "اظهار نوع الاسعار", true);
      PnlOptions.AddChoice("ShowStore", "اظهار المخزن", true);
      PnlOptions.MyView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.MyViewOptions_ItemChecked);
    }

    /// <summary>
    /// On My View Options Item Checked
    /// </summary>
    private void MyViewOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
      // Bill2 is the only option with an effect here. It shows or hides CmbBill2, which turns the
      // duplicate-bill check in CheckBeforeSave on or off.
      switch (e.Item.Name)
      {
        case "Bill2": CmbBill2.Visible = e.Item.Checked; break;
      }
    }

    private void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
      // Any check change in the fields list sets the item found under the FieldCode key back to
      // checked, so that field cannot stay unchecked.
      PnlFields.MyView.Items["FieldCode"].Checked = true;
    }

    private void CmbBill_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Counts the rows of "POS_" joined to CmbBill's selected value; a value of 3 queries POS_3.
      // CmbBill2's change is wired here too, but the count still uses CmbBill's value.
      NmbMvSide.Number = SpFun.GetNumber("Select COUNT(*) From POS_" + CmbBill.SelectedValue, DataAccessingType.Number);
    }

    private void PointOfSaleManagment_DataInsertSuccessfuly(object sender, EventArgs e)
    {
      // Sets CurrentID to the largest ID in POSSerials before SaveTvs, which builds the POS_ table
      // name from it.
      this.CurrentID = (int)SpFun.GetNumber("SELECT Max(ID) FROM POSSerials", DataAccessingType.Number);
      this.SaveTvs();
    }

    private void PointOfSaleManagment_DataUpdatedSuccessfuly(object sender, EventArgs e)
    {
      this.SaveTvs();
    }

    private void PointOfSaleManagment_RecordShown(object sender, EventArgs e)
    {
      // Zeroes the count, loads the tree and buttons, then recounts rows for the current bill
      // type.
      this.NmbMvSide.Number = 0;
      this.LoadTvs();
      NmbMvSide.Number = SpFun.GetNumber("Select COUNT(*) From POS_" + CmbBill.SelectedValue, DataAccessingType.Number);
    }

    private void PointOfSaleManagment_DataDelete(object sender, EventArgs e)
    {
      // On delete, empties the POS_ table named from CurrentID if it holds any rows.
      string TableID = "POS_" + this.CurrentID.ToString();
      if (SpFun.GetNumber("SELECT COUNT(*) FROM " + TableID, DataAccessingType.Number) > 0)
      {
        DataFunctions.ExcuteThis("DELETE FROM " + TableID);
      }
    }

    private void EditPrintTypes_Click(object sender, EventArgs e)
    {
      // Opens the POS form with KeysToSave["IsPrint"] set to CurrentGuide, prepares it, then runs
      // its RecordPrint command.
      Dalratra.Forms.DataEntry.Warehouses.POS wForm = new Warehouses.POS();
      wForm.KeysToSave["IsPrint"] = CurrentGuide;
      wForm.Prepare();
      Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.RunFormCommand(wForm, FormCommand.RecordPrint);
    }

    /// <summary>
    /// Load Print Grd
    /// </summary>
    private void LoadPrntGrd()
    {
      // Rebuilds the grid with one row per OffersHeaders row whose IsPOS equals CurrentGuide, in
      // ID order. Each row is keyed by that ID, and DataUpdate later writes PrntPOS back by that
      // key.
      Grd.Rows.Clear();
      DataTable wTable = SpFun.GetTable("Select * From OffersHeaders Where IsPOS = " + CurrentGuide + " Order by ID ", DataAccessingType.Table);
      foreach (DataRow wRow in wTable.Rows)
      {
        EvteRio.Windows.iGridLib.iGRow wGRow = Grd.Rows.Add();
        wGRow.Key = wRow["ID"].ToString();
        wGRow.Cells["myName"].Value = wRow["myName"];
        wGRow.Cells["PrntPOS"].Value = wRow["PrntPOS"];
      }
      Grd.SetNumbers();
      SrhPostPrnt.Enabled = SrhPrnt.Enabled = true;

      // The print boxes list every OffersHeaders row except the one whose ID equals CurrentGuide.
      // Their values are read from the POS row's Prnt1, PostPrnt1 and Prnt5 columns.
      SrhPrnt.SearchSource = "SELECT * FROM OffersHeaders Where ID <> " + CurrentGuide + " Order by ID";
      SrhPrnt.Value = SpFun.GetString("SELECT Prnt1 FROM Pos Where ID = " + CurrentGuide, DataAccessingType.Text);

      SrhPostPrnt.SearchSource = "SELECT * FROM OffersHeaders Where ID <> " + CurrentGuide + " Order by ID";
      enterBySearch5.SearchSource = "SELECT * FROM OffersHeaders Where ID <> " + CurrentGuide + " Order by ID";
      SrhPostPrnt.Value = SpFun.GetString("SELECT PostPrnt1 FROM Pos Where ID = " + CurrentGuide, DataAccessingType.Text);
      enterBySearch5.Value = SpFun.GetString("SELECT Prnt5 FROM Pos Where ID = " + CurrentGuide, DataAccessingType.Text);
    }

    private void PointOfSaleManagment_DataRecordNew(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // A new record has no saved tree or grid yet, so the buttons and print boxes tied to it are
      // disabled and both button panels reset.
      this.BtEditPrintTypes.Enabled = BtDsRst.Enabled = false;
      SrhPrnt.Enabled = SrhPostPrnt.Enabled = false;
      this.BtGroups.LoadNew();
      this.BtItems.LoadNew();
      // New records start on the fourth entry of the PriceTypes query order.
      CmbPriceType.SelectedIndex = 3;
    }

    /// <summary>
    /// Hide Btns
    /// </summary>
    private void HideBtns()
    {
      BtDsRst.Visible = false;
    }

    /// <summary>
    /// Cmb POS Type Selected Index Changed
    /// </summary>
    private void CmbPOSType_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Hides BtDsRst first, so it stays visible only for POS type value 2; any other value leaves
      // it hidden. CmbWinForm also triggers this, but the value read is always CmbPOSType's.
      HideBtns();
      int PrnType = (int)CmbPOSType.SelectedValue.Val();
      switch (PrnType)
      {
        case 2: BtDsRst.Visible = true; break;
      }
    }

    /// <summary>
    /// Bt Ds Rst Click
    /// </summary>
    private void BtDsRst_Click(object sender, EventArgs e)
    {
      Dalratra.Forms.DataEntry.Warehouses.POSItems.POSRestaurantDesign wForm = new Warehouses.POSItems.POSRestaurantDesign();
      // Opens the design form with CurrentGuide and the text of the name box.
      wForm.ShowMe(this, CurrentGuide, enterTextData1.Text);
    }

    private void PointOfSaleManagment_DataUpdate(object sender, EventArgs e)
    {
      // Writes each grid row's PrntPOS back to OffersHeaders by its row key. Example: a row keyed
      // 12 with PrntPOS 1 sets PrntPOS = 1 Where ID = 12.
      NmbMvSide.Number = 1;
      foreach (EvteRio.Windows.iGridLib.iGRow wRow in Grd.Rows)
      {
        DataFunctions.ExcuteThis("Update OffersHeaders Set PrntPOS = " + wRow.Cells["PrntPOS"].Value.Val() + " Where ID = " + wRow.Key.Val() + "");
      }
    }

    private void PointOfSaleManagment_FormLoaded(object sender, EventArgs e)
    {
      // The grid columns myName and PrntPOS must be added here before LoadPrntGrd fills cells by
      // those names.
      LoadBillsInCombo();
      LoadPanel();
      NmbBTp.Number = 3;
      DataTable WTable = new DataTable();
      WTable.Columns.Add("ID", typeof(int));
      WTable.Columns.Add("myName", typeof(string));

      // The IDs do not follow row order: 0, 4 and 5 for the first label, then 1, 2 and 6 for the
      // second. The stored Dcode is the ID, not the row position.
      WTable.Rows.Add(new object[] { 0, Translator.Term("نقاط مرئية") + "" });
      WTable.Rows.Add(new object[] { 4, Translator.Term("نقاط مرئية") + " " + "وتينات" });
      WTable.Rows.Add(new object[] { 5, Translator.Term("نقاط مرئية") + " " + "FingerPrint" });

      WTable.Rows.Add(new object[] { 1, Translator.Term("الشاشة الكاملة") + "" });
      WTable.Rows.Add(new object[] { 2, Translator.Term("الشاشة الكاملة") + " " + "وتينات" });
      WTable.Rows.Add(new object[] { 6, Translator.Term("الشاشة الكاملة") + " " + "FingerPrint" });

      CmbWinForm.DataSource = WTable;
      CmbWinForm.DisplayMember = "myName";
      CmbWinForm.ValueMember = "ID";

      Grd.AddText("myName", Translator.Term("حسب القسم"), 125, true);
      Grd.AddNumber("PrntPOS", Translator.Term("طباعة"), false, 50, "", "", "", "");
      NmbMvSide.Number = SpFun.GetNumber("Select COUNT(*) From POS_" + CmbBill.SelectedValue, DataAccessingType.Number);
      LoadPricesTypes();
      LoadPOSTypes();
      BtPrint.Visible = false;
      obdavoSplitContainer1.Height = 190;
    }

    private void CntxGroupsAtt_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // The menu is enabled only when a node is selected and its ImageIndex is 0. Checking for
      // null first avoids reading ImageIndex from no node.
      CntxGroupsAtt.Enabled = Tv.SelectedNode != null;
      if (CntxGroupsAtt.Enabled)
        CntxGroupsAtt.Enabled = Tv.SelectedNode.ImageIndex == 0;
    }

    private void MnAccessories_Click(object sender, EventArgs e)
    {
      // Passes the selected node's Name to the accessories form.
      new Tools.RelatedForm.FrmAccessories().ShowMe(Tv.SelectedNode.Name);
    }

    private void MnColor_Click(object sender, EventArgs e)
    {
      ColorDialog wFrmClor = new ColorDialog();
      // The group colour is stored in Groups as an ARGB integer, found by the node's Name used as
      // the ID. A confirmed dialog writes ToArgb back; opaque red, for example, is stored as
      // -65536.
      wFrmClor.Color = Color.FromArgb((int)SpFun.GetNumber("SELECT Color FROM Groups Where ID = " + Tv.SelectedNode.Name.Val() + "", DataAccessingType.Number));
      if (wFrmClor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        DataFunctions.ExcuteThis("UPDATE Groups SET Color = " + wFrmClor.Color.ToArgb().ToString() + " Where ID = " + Tv.SelectedNode.Name.Val() + "");
      }
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Disposes the component container only when disposing is true, then defers to the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the fixed controls, sets each one's SaveInField and wires the form and
    /// control events. It runs before the constructor adds any runtime control.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointOfSaleManagmentOLD));
      EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
      EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
      EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern1 = new EvteRio.Windows.iGridLib.iGCellPattern();
      EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
      this.CmbBill = new Dalratra.Controls.EnterData.EnterComboData();
      this.enterTextData2 = new Dalratra.Controls.EnterData.EnterTextData();
      this.enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
      this.Tv = new Dalratra.Controls.ViewData.CompleteTree();
      this.CntxGroupsAtt = new Dalratra.Controls.VSControls.ObdavoContexMenuStrip();
      this.MnAccessories = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
      this.MnColor = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
      this.MnSort = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
      this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
      this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
      this.Grd = new Dalratra.Controls.EnterData.EnterDataGrid();
      this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
      this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
      this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
      this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
      this.BtEditPrintTypes = new Dalratra.Controls.Ribbon.ObdavoButton();
      this.NmbMvSide = new Dalratra.Controls.EnterData.EnterNumberData();
      this.obdavoUnderControl1 = new Dalratra.Controls.Explorer.ObdavoUnderControl();
      this.PnlFields = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
      this.PnlOptions = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
      this.BtGroups = new Dalratra.Controls.Explorer.ObdavoFontOptions();
      this.BtItems = new Dalratra.Controls.Explorer.ObdavoFontOptions();
      this.PnlSorted = new Dalratra.Controls.Explorer.ObdavoUpDownCheckboxes();
      this.PnlColors = new Dalratra.Controls.Explorer.ObdavoColorOptions();
      this.NmbBTp = new Dalratra.Controls.EnterData.EnterNumberData();
      this.CmbPriceType = new Dalratra.Controls.EnterData.EnterComboData();
      this.CmbPOSType = new Dalratra.Controls.EnterData.EnterComboData();
      this.BtDsRst = new Dalratra.Controls.Ribbon.ObdavoButton();
      this.SrhPrnt = new Dalratra.Controls.EnterData.EnterBySearch();
      this.SrhPostPrnt = new Dalratra.Controls.EnterData.EnterBySearch();
      this.enterBySearch1 = new Dalratra.Controls.EnterData.EnterBySearch();
      this.enterBySearch8 = new Dalratra.Controls.EnterData.EnterBySearch();
      this.enterBySearch2 = new Dalratra.Controls.EnterData.EnterBySearch();
      this.enterBySearch3 = new Dalratra.Controls.EnterData.EnterBySearch();
      this.SrhMainGroup = new Dalratra.Controls.EnterData.EnterBySearch();
      this.enterTextData3 = new Dalratra.Controls.EnterData.EnterTextData();
      this.enterBySearch5 = new Dalratra.Controls.EnterData.EnterBySearch();
      this.CmbBill2 = new Dalratra.Controls.EnterData.EnterComboData();
      this.CmbWinForm = new Dalratra.Controls.EnterData.EnterComboData();
      this.obdavoPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
      this.CntxGroupsAtt.SuspendLayout();
      this.obdavoSplitContainer1.Panel1.SuspendLayout();
      this.obdavoSplitContainer1.Panel2.SuspendLayout();
      this.obdavoSplitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).BeginInit();
      this.obdavoUnderControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PnlFields)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BtGroups)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BtItems)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PnlSorted)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PnlColors)).BeginInit();
      this.SuspendLayout();
      // 
      // obdavoPanel1
      // 
      this.obdavoPanel1.Controls.Add(this.enterBySearch5);
      this.obdavoPanel1.Controls.Add(this.enterTextData3);
      this.obdavoPanel1.Controls.Add(this.SrhMainGroup);
      this.obdavoPanel1.Controls.Add(this.enterBySearch3);
      this.obdavoPanel1.Controls.Add(this.enterBySearch2);
      this.obdavoPanel1.Controls.Add(this.enterBySearch8);
      this.obdavoPanel1.Controls.Add(this.enterBySearch1);
      this.obdavoPanel1.Controls.Add(this.obdavoUnderControl1);
      this.obdavoPanel1.Controls.Add(this.SrhPostPrnt);
      this.obdavoPanel1.Controls.Add(this.SrhPrnt);
      this.obdavoPanel1.Controls.Add(this.BtDsRst);
      this.obdavoPanel1.Controls.Add(this.CmbWinForm);
      this.obdavoPanel1.Controls.Add(this.CmbPOSType);
      this.obdavoPanel1.Controls.Add(this.CmbPriceType);
      this.obdavoPanel1.Controls.Add(this.NmbBTp);
      this.obdavoPanel1.Controls.Add(this.NmbMvSide);
      this.obdavoPanel1.Controls.Add(this.obdavoSplitContainer1);
      this.obdavoPanel1.Controls.Add(this.enterTextData2);
      this.obdavoPanel1.Controls.Add(this.enterTextData1);
      this.obdavoPanel1.Controls.Add(this.CmbBill2);
      this.obdavoPanel1.Controls.Add(this.CmbBill);
      this.obdavoPanel1.Size = new System.Drawing.Size(843, 588);
      this.obdavoPanel1.Controls.SetChildIndex(this.CmbBill, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.CmbBill2, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData1, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData2, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.NmbMvSide, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.NmbBTp, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.CmbPriceType, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.CmbPOSType, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.CmbWinForm, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.BtDsRst, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.SrhPrnt, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.SrhPostPrnt, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.obdavoUnderControl1, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch1, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch8, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch2, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch3, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.SrhMainGroup, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData3, 0);
      this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch5, 0);
      // 
      // CmbBill
      // 
      this.CmbBill.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.CmbBill.DroppedDown = false;
      this.CmbBill.Editable = false;
      this.CmbBill.FormatInfo = null;
      this.CmbBill.FormatString = "";
      this.CmbBill.FormattingEnabled = false;
      this.CmbBill.Id = "CmbBill";
      this.CmbBill.IsNeeded = true;
      this.CmbBill.LabelAreaWidthTemplate = "نوع الفاتورة   ";
      this.CmbBill.LoadFromTable = "";
      this.CmbBill.Location = new System.Drawing.Point(226, 97);
      this.CmbBill.MinimumSize = new System.Drawing.Size(150, 21);
      this.CmbBill.Name = "CmbBill";
      this.CmbBill.SaveInField = "BillTypeID";
      this.CmbBill.Size = new System.Drawing.Size(247, 21);
      this.CmbBill.Sorted = false;
      this.CmbBill.TabIndex = 12;
      this.CmbBill.TermValueMember = "";
      this.CmbBill.TextEditorWidth = 141;
      this.CmbBill.ValueText = "";
      this.CmbBill.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
      this.CmbBill.Word = "نوع الفاتورة";
      this.CmbBill.SelectedIndexChanged += new System.EventHandler(this.CmbBill_SelectedIndexChanged);
      // 
      // enterTextData2
      // 
      this.enterTextData2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.enterTextData2.CaptionLenght = 18;
      this.enterTextData2.CaptionWidth = 125;
      this.enterTextData2.Id = "enterTextData2";
      this.enterTextData2.IsNeeded = false;
      this.enterTextData2.IsUnique = true;
      this.enterTextData2.LabelAreaWidthTemplate = "الوصف   ";
      this.enterTextData2.Location = new System.Drawing.Point(226, 43);
      this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
      this.enterTextData2.MinLength = 0;
      this.enterTextData2.Name = "enterTextData2";
      this.enterTextData2.PassChar = '\0';
      this.enterTextData2.RelatedLabel = null;
      this.enterTextData2.SaveInField = "Comments";
      this.enterTextData2.Size = new System.Drawing.Size(294, 21);
      this.enterTextData2.TabIndex = 15;
      this.enterTextData2.TextEditorWidth = 354;
      this.enterTextData2.Value = "";
      this.enterTextData2.Word = "الوصف";
      // 
      // enterTextData1
      // 
      this.enterTextData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.enterTextData1.CaptionLenght = 18;
      this.enterTextData1.CaptionWidth = 125;
      this.enterTextData1.Id = "enterTextData1";
      this.enterTextData1.IsNeeded = true;
      this.enterTextData1.IsUnique = true;
      this.enterTextData1.LabelAreaWidthTemplate = "الاسم   ";
      this.enterTextData1.Location = new System.Drawing.Point(226, 17);
      this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
      this.enterTextData1.MinLength = 0;
      this.enterTextData1.Name = "enterTextData1";
      this.enterTextData1.PassChar = '\0';
      this.enterTextData1.RelatedLabel = null;
      this.enterTextData1.SaveInField = "myName";
      this.enterTextData1.Size = new System.Drawing.Size(400, 21);
      this.enterTextData1.TabIndex = 14;
      this.enterTextData1.TextEditorWidth = 354;
      this.enterTextData1.Value = "";
      this.enterTextData1.Word = "الاسم";
      // 
      // Tv
      // 
      this.Tv.AutoCheck = true;
      this.Tv.AutoFillData = true;
      this.Tv.CardGuide = "ID";
      this.Tv.CheckBoxes = true;
      this.Tv.ContextMenuStrip = this.CntxGroupsAtt;
      this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tv.GrupBy = "";
      this.Tv.ImageIndex = 0;
      this.Tv.Location = new System.Drawing.Point(0, 26);
      this.Tv.MainField = "myName";
      this.Tv.Name = "Tv";
      this.Tv.TableName = "Groups";
      this.Tv.MainField = "myName";
      this.Tv.TextField1 = "Code";
      this.Tv.TextField2 = "Barcode";
      this.Tv.SaveInTable = "POS_";
      this.Tv.SaveMainField = "myName";
      this.Tv.SaveCardField = "ID";
      this.Tv.SaveMainGroupField = "MainID";
      // 
      // CntxGroupsAtt
      // 
      this.CntxGroupsAtt.Font = new System.Drawing.Font("Arial", 9F);
      this.CntxGroupsAtt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnAccessories,
            this.MnColor,
            this.MnSort});
      this.CntxGroupsAtt.Name = "CntxGroupsAtt";
      this.CntxGroupsAtt.Size = new System.Drawing.Size(183, 48);
      this.CntxGroupsAtt.Opening += new System.ComponentModel.CancelEventHandler(this.CntxGroupsAtt_Opening);
      // 
      // MnAccessories
      // 
      this.MnAccessories.Image = ((System.Drawing.Image)(resources.GetObject("MnAccessories.Image")));
      this.MnAccessories.Name = "MnAccessories";
      this.MnAccessories.Size = new System.Drawing.Size(182, 22);
      this.MnAccessories.Text = "الملحقات";
      this.MnAccessories.Word = "الملحقات";
      this.MnAccessories.Click += new System.EventHandler(this.MnAccessories_Click);
      // 
      // MnColor
      // 
      this.MnColor.Name = "MnColor";
      this.MnColor.Size = new System.Drawing.Size(182, 22);
      this.MnColor.Text = "لون المجموعة";
      this.MnColor.Word = "لون المجموعة";
      this.MnColor.Click += new System.EventHandler(this.MnColor_Click);
      // 
      // MnSort
      // 
      this.MnSort.Name = "MnSort";
      this.MnSort.Size = new System.Drawing.Size(182, 22);
      this.MnSort.Text = "ترتيب الشجرة";
      this.MnSort.Word = "ترتيب الشجرة";
      // 
      // obdavoSplitContainer1
      // 
      this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
      this.obdavoSplitContainer1.Location = new System.Drawing.Point(224, 365);
      this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
      // 
      // obdavoSplitContainer1.Panel1
      // 
      this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
      this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel1);
      this.obdavoSplitContainer1.Panel1Word = "";
      // 
      // obdavoSplitContainer1.Panel2
      // 
      this.obdavoSplitContainer1.Panel2.Controls.Add(this.Grd);
      this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoLabel2);
      this.obdavoSplitContainer1.Panel2.Controls.Add(this.BtEditPrintTypes);
      this.obdavoSplitContainer1.Panel2Word = "";
      this.obdavoSplitContainer1.Size = new System.Drawing.Size(606, 295);
      this.obdavoSplitContainer1.SplitterDistance = 338;
      this.obdavoSplitContainer1.TabIndex = 17;
      // 
      // obdavoLabel1
      // 
      this.obdavoLabel1.AutoSize = false;
      this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.obdavoLabel1.Id = "obdavoLabel1";
      this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
      this.obdavoLabel1.Name = "obdavoLabel1";
      this.obdavoLabel1.Size = new System.Drawing.Size(338, 26);
      this.obdavoLabel1.TabIndex = 17;
      this.obdavoLabel1.Text = "تقسيم الصنف";
      this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.obdavoLabel1.Word = "تقسيم الصنف";
      // 
      // Grd
      // 
      this.Grd.AllowAddRows = false;
      this.Grd.AllowDeleteRow = false;
      this.Grd.AllowPasteData = true;
      this.Grd.AutoFillColumnSize = false;
      this.Grd.AutoLoadFormData = false;
      this.Grd.AutoRecalc = true;
      this.Grd.AutoSaveWithForm = false;
      this.Grd.CurrentID = "";
      this.Grd.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
      this.Grd.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
      this.Grd.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grd.EntersColumns = new string[0];
      this.Grd.FieldsToFill = "";
      this.Grd.FieldToReturn = "";
      this.Grd.Font = new System.Drawing.Font("Arial", 8.5F);
      this.Grd.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Grd.Header.Height = 20;
      this.Grd.IDField = "ID";
      this.Grd.IsNeeded = false;
      this.Grd.KeyField = "";
      this.Grd.LoadFromSource = "";
      this.Grd.Location = new System.Drawing.Point(0, 26);
      this.Grd.MainField = "code";
      this.Grd.Name = "Grd";
      this.Grd.OrderByColumn = "";
      this.Grd.ProcessEnter = false;
      this.Grd.RecalcCol1 = false;
      this.Grd.ReCalcMyForm = false;
      this.Grd.RowHieght = 16;
      this.Grd.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGCellPattern1,
            iGCellPattern2});
      this.Grd.RowsCount = 0;
      this.Grd.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
      this.Grd.SaveInTable = "OffersHeaders";
      this.Grd.ShowControlsInAllCells = false;
      this.Grd.Size = new System.Drawing.Size(264, 227);
      this.Grd.SortByLevels = true;
      this.Grd.TabIndex = 21;
      this.Grd.TreeCol = null;
      this.Grd.TreeLines.Color = System.Drawing.SystemColors.WindowText;
      this.Grd.UseProgramStyle = true;
      this.Grd.UseUltraColors = true;
      this.Grd.Word = "";
      // 
      // obdavoLabel2
      // 
      this.obdavoLabel2.AutoSize = false;
      this.obdavoLabel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.obdavoLabel2.Id = "obdavoLabel2";
      this.obdavoLabel2.Location = new System.Drawing.Point(0, 0);
      this.obdavoLabel2.Name = "obdavoLabel2";
      this.obdavoLabel2.Size = new System.Drawing.Size(264, 26);
      this.obdavoLabel2.TabIndex = 18;
      this.obdavoLabel2.Text = "القوائم الفرعية";
      this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.obdavoLabel2.Word = "القوائم الفرعية";
      // 
      // BtEditPrintTypes
      // 
      this.BtEditPrintTypes.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtEditPrintTypes.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.BtEditPrintTypes.Enabled = false;
      this.BtEditPrintTypes.Id = "CmdPrntType";
      this.BtEditPrintTypes.Location = new System.Drawing.Point(0, 223);
      this.BtEditPrintTypes.MyCommand = "";
      this.BtEditPrintTypes.Name = "BtEditPrintTypes";
      this.BtEditPrintTypes.Size = new System.Drawing.Size(264, 42);
      this.BtEditPrintTypes.StartLocation = new System.Drawing.Point(0, 0);
      this.BtEditPrintTypes.TabIndex = 20;
      this.BtEditPrintTypes.Text = "عرض الاماكن و تعديلها";
      this.BtEditPrintTypes.Word = "عرض الاماكن و تعديلها";
      this.BtEditPrintTypes.Click += new System.EventHandler(this.EditPrintTypes_Click);
      // 
      // NmbMvSide
      // 
      this.NmbMvSide.AllowPart = true;
      this.NmbMvSide.AutoNumber = false;
      this.NmbMvSide.CaptionLenght = 18;
      this.NmbMvSide.CaptionWidth = 125;
      this.NmbMvSide.ClearOnNew = false;
      this.NmbMvSide.Formatetype = Dalratra.IFormatetype.Custom;
      this.NmbMvSide.Id = "enterNumberData1";
      this.NmbMvSide.IsNeeded = false;
      this.NmbMvSide.IsUnique = false;
      this.NmbMvSide.LabelAreaWidthTemplate = "عدد المنتقل الجانبي   ";
      this.NmbMvSide.Location = new System.Drawing.Point(559, 110);
      this.NmbMvSide.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbMvSide.MinLength = 0;
      this.NmbMvSide.Name = "NmbMvSide";
      this.NmbMvSide.Number = 0;
      this.NmbMvSide.NumberCustomFormat = "0.##";
      this.NmbMvSide.PassChar = '\0';
      this.NmbMvSide.RelatedLabel = null;
      this.NmbMvSide.ReserveWord = "";
      this.NmbMvSide.SaveInField = "MovesSide";
      this.NmbMvSide.Size = new System.Drawing.Size(125, 21);
      this.NmbMvSide.TabIndex = 18;
      this.NmbMvSide.Text = "0";
      this.NmbMvSide.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbMvSide.TextEditorWidth = 119;
      this.NmbMvSide.Value = "0";
      this.NmbMvSide.Visible = false;
      this.NmbMvSide.Word = "";
      // 
      // obdavoUnderControl1
      // 
      this.obdavoUnderControl1.AutoScrollMargin = new System.Drawing.Size(12, 12);
      this.obdavoUnderControl1.Dock = System.Windows.Forms.DockStyle.Left;
      this.obdavoUnderControl1.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.PnlFields,
            this.PnlOptions,
            this.BtGroups,
            this.BtItems,
            this.PnlSorted,
            this.PnlColors});
      this.obdavoUnderControl1.Location = new System.Drawing.Point(0, 0);
      this.obdavoUnderControl1.Name = "obdavoUnderControl1";
      this.obdavoUnderControl1.Size = new System.Drawing.Size(210, 588);
      this.obdavoUnderControl1.TabIndex = 19;
      this.obdavoUnderControl1.Text = "obdavoUnderControl1";
      // 
      // PnlFields
      // 
      this.PnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PnlFields.Animate = true;
      this.PnlFields.Collapsed = true;
      this.PnlFields.DefaultValue = new string[0];
      this.PnlFields.ExpandedHeight = 275;
      this.PnlFields.Font = new System.Drawing.Font("Arial", 8.25F);
      this.PnlFields.Location = new System.Drawing.Point(12, 12);
      this.PnlFields.Name = "PnlFields";
      this.PnlFields.SaveInField = "LabelsFond";
      this.PnlFields.Size = new System.Drawing.Size(186, 23);
      this.PnlFields.TabIndex = 2;
      this.PnlFields.Text = "مفاتيح الصنف";
      this.PnlFields.Value = "";
      this.PnlFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
      this.PnlFields.Word = "تخصيص مفاتيح الصنف";
      // 
      // PnlOptions
      // 
      this.PnlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PnlOptions.Animate = true;
      this.PnlOptions.Collapsed = true;
      this.PnlOptions.DefaultValue = new string[0];
      this.PnlOptions.ExpandedHeight = 275;
      this.PnlOptions.Font = new System.Drawing.Font("Arial", 8.25F);
      this.PnlOptions.Location = new System.Drawing.Point(12, 47);
      this.PnlOptions.Name = "PnlOptions";
      this.PnlOptions.SaveInField = "";
      this.PnlOptions.Size = new System.Drawing.Size(186, 23);
      this.PnlOptions.TabIndex = 4;
      this.PnlOptions.Text = "خيارات الشاشة";
      this.PnlOptions.Value = "";
      this.PnlOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
      this.PnlOptions.Word = "خيارات الشاشة";
      // 
      // BtGroups
      // 
      this.BtGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.BtGroups.Animate = true;
      this.BtGroups.Collapsed = true;
      this.BtGroups.DefaultValueSize = new System.Drawing.Size(75, 52);
      this.BtGroups.ExpandedHeight = 150;
      this.BtGroups.Font = new System.Drawing.Font("Arial", 8.25F);
      this.BtGroups.Location = new System.Drawing.Point(12, 82);
      this.BtGroups.Name = "BtGroups";
      this.BtGroups.SaveInField = "";
      this.BtGroups.SaveValue = "0";
      this.BtGroups.Size = new System.Drawing.Size(186, 23);
      this.BtGroups.TabIndex = 5;
      this.BtGroups.Text = "مجموعات الاصناف";
      this.BtGroups.Word = "مجموعات الاصناف";
      // 
      // BtItems
      // 
      this.BtItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.BtItems.Animate = true;
      this.BtItems.Collapsed = true;
      this.BtItems.DefaultValueSize = new System.Drawing.Size(75, 52);
      this.BtItems.ExpandedHeight = 150;
      this.BtItems.Font = new System.Drawing.Font("Arial", 8.25F);
      this.BtItems.Location = new System.Drawing.Point(12, 117);
      this.BtItems.Name = "BtItems";
      this.BtItems.SaveInField = "";
      this.BtItems.SaveValue = "1";
      this.BtItems.Size = new System.Drawing.Size(186, 23);
      this.BtItems.TabIndex = 6;
      this.BtItems.Text = "التصنيف الفرعي";
      this.BtItems.Word = "التصنيف الفرعي";
      // 
      // PnlSorted
      // 
      this.PnlSorted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PnlSorted.Animate = true;
      this.PnlSorted.Collapsed = true;
      this.PnlSorted.ExpandedHeight = 200;
      this.PnlSorted.Font = new System.Drawing.Font("Arial", 8.25F);
      this.PnlSorted.Location = new System.Drawing.Point(12, 152);
      this.PnlSorted.Name = "PnlSorted";
      this.PnlSorted.SaveInField = "DefaultFieldOrder";
      this.PnlSorted.Size = new System.Drawing.Size(186, 23);
      this.PnlSorted.TabIndex = 7;
      this.PnlSorted.Text = "الترتيب الافتراضي";
      this.PnlSorted.Value = "";
      this.PnlSorted.Word = "الترتيب الافتراضي";
      // 
      // PnlColors
      // 
      this.PnlColors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PnlColors.Animate = true;
      this.PnlColors.Collapsed = true;
      this.PnlColors.ExpandedHeight = 150;
      this.PnlColors.Font = new System.Drawing.Font("Arial", 8.25F);
      this.PnlColors.Location = new System.Drawing.Point(12, 187);
      this.PnlColors.Name = "PnlColors";
      this.PnlColors.SaveInField = "";
      this.PnlColors.Size = new System.Drawing.Size(186, 23);
      this.PnlColors.TabIndex = 8;
      this.PnlColors.Text = "مجموعات الاصناف";
      this.PnlColors.Word = "الالوان";
      // 
      // NmbBTp
      // 
      this.NmbBTp.AllowPart = true;
      this.NmbBTp.AutoNumber = false;
      this.NmbBTp.CaptionLenght = 18;
      this.NmbBTp.CaptionWidth = 125;
      this.NmbBTp.ClearOnNew = false;
      this.NmbBTp.Formatetype = Dalratra.IFormatetype.Custom;
      this.NmbBTp.Id = "enterNumberData1";
      this.NmbBTp.IsNeeded = false;
      this.NmbBTp.IsUnique = false;
      this.NmbBTp.LabelAreaWidthTemplate = "نوع الفاتورة   ";
      this.NmbBTp.Location = new System.Drawing.Point(559, 95);
      this.NmbBTp.MinimumSize = new System.Drawing.Size(100, 21);
      this.NmbBTp.MinLength = 0;
      this.NmbBTp.Name = "NmbBTp";
      this.NmbBTp.Number = 0D;
      this.NmbBTp.NumberCustomFormat = "0.##";
      this.NmbBTp.PassChar = '\0';
      this.NmbBTp.RelatedLabel = null;
      this.NmbBTp.ReserveWord = "";
      this.NmbBTp.SaveInField = "BillType";
      this.NmbBTp.Size = new System.Drawing.Size(125, 21);
      this.NmbBTp.TabIndex = 20;
      this.NmbBTp.Text = "3";
      this.NmbBTp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.NmbBTp.TextEditorWidth = 119;
      this.NmbBTp.Value = "3";
      this.NmbBTp.Visible = false;
      this.NmbBTp.Word = "";
      // 
      // CmbPriceType
      // 
      this.CmbPriceType.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.CmbPriceType.DroppedDown = false;
      this.CmbPriceType.Editable = false;
      this.CmbPriceType.FormatInfo = null;
      this.CmbPriceType.FormatString = "";
      this.CmbPriceType.FormattingEnabled = false;
      this.CmbPriceType.Id = "CmbPriceType";
      this.CmbPriceType.IsNeeded = true;
      this.CmbPriceType.LabelAreaWidthTemplate = "نوع الاسعار   ";
      this.CmbPriceType.LoadFromTable = "";
      this.CmbPriceType.Location = new System.Drawing.Point(226, 70);
      this.CmbPriceType.MinimumSize = new System.Drawing.Size(150, 21);
      this.CmbPriceType.Name = "CmbPriceType";
      this.CmbPriceType.SaveInField = "PriceType";
      this.CmbPriceType.Size = new System.Drawing.Size(294, 21);
      this.CmbPriceType.Sorted = false;
      this.CmbPriceType.TabIndex = 24;
      this.CmbPriceType.TermValueMember = "";
      this.CmbPriceType.TextEditorWidth = 164;
      this.CmbPriceType.ValueText = "";
      this.CmbPriceType.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
      this.CmbPriceType.Word = "نوع الاسعار";
      // 
      // CmbPOSType
      // 
      this.CmbPOSType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.CmbPOSType.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.CmbPOSType.DroppedDown = false;
      this.CmbPOSType.Editable = false;
      this.CmbPOSType.FormatInfo = null;
      this.CmbPOSType.FormatString = "";
      this.CmbPOSType.FormattingEnabled = false;
      this.CmbPOSType.Id = "CmbPOSType";
      this.CmbPOSType.IsNeeded = true;
      this.CmbPOSType.LabelAreaWidthTemplate = "نوع نقطة البيع   ";
      this.CmbPOSType.LoadFromTable = "";
      this.CmbPOSType.Location = new System.Drawing.Point(530, 126);
      this.CmbPOSType.MinimumSize = new System.Drawing.Size(150, 21);
      this.CmbPOSType.Name = "CmbPOSType";
      this.CmbPOSType.SaveInField = "POSType";
      this.CmbPOSType.Size = new System.Drawing.Size(217, 21);
      this.CmbPOSType.Sorted = false;
      this.CmbPOSType.TabIndex = 26;
      this.CmbPOSType.TermValueMember = "";
      this.CmbPOSType.TextEditorWidth = 129;
      this.CmbPOSType.ValueText = "";
      this.CmbPOSType.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
      this.CmbPOSType.Word = "النوع";
      this.CmbPOSType.SelectedIndexChanged += new System.EventHandler(this.CmbPOSType_SelectedIndexChanged);
      // 
      // BtDsRst
      // 
      this.BtDsRst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.BtDsRst.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtDsRst.Enabled = false;
      this.BtDsRst.Id = "BtDsRst";
      this.BtDsRst.Location = new System.Drawing.Point(751, 119);
      this.BtDsRst.MyCommand = "";
      this.BtDsRst.Name = "BtDsRst";
      this.BtDsRst.Size = new System.Drawing.Size(81, 60);
      this.BtDsRst.StartLocation = new System.Drawing.Point(0, 0);
      this.BtDsRst.TabIndex = 27;
      this.BtDsRst.Text = "النوع";
      this.BtDsRst.Visible = false;
      this.BtDsRst.Word = "النوع";
      this.BtDsRst.Click += new System.EventHandler(this.BtDsRst_Click);
      // 
      // SrhPrnt
      // 
      this.SrhPrnt.AlwaysSearch = false;
      this.SrhPrnt.AutoSave = true;
      this.SrhPrnt.AutoSetButtonLeft = true;
      this.SrhPrnt.ClearOnNew = true;
      this.SrhPrnt.DefaultKey = "";
      this.SrhPrnt.Id = "SrhPrnt";
      this.SrhPrnt.IsNeeded = false;
      this.SrhPrnt.LabelAreaWidthTemplate = "عرض العروض الجارية   ";
      this.SrhPrnt.LabelText = "طباعة صنف";
      this.SrhPrnt.Location = new System.Drawing.Point(226, 184);
      this.SrhPrnt.Name = "SrhPrnt";
      this.SrhPrnt.OrderByColumn = "";
      this.SrhPrnt.RelatedLabel = null;
      this.SrhPrnt.ReturnFields = "myName";
      this.SrhPrnt.SaveInField = "Prnt1";
      this.SrhPrnt.SearchFor = Dalratra.SearchControlType.Others;
      this.SrhPrnt.SearchIDField = "ID";
      this.SrhPrnt.SearchinFields = "myName";
      this.SrhPrnt.SearchSource = "";
      this.SrhPrnt.Size = new System.Drawing.Size(323, 21);
      this.SrhPrnt.TabIndex = 28;
      this.SrhPrnt.TextEditorWidth = 150;
      this.SrhPrnt.Value = "";
      this.SrhPrnt.Word = "طباعة صنف";
      // 
      // SrhPostPrnt
      // 
      this.SrhPostPrnt.AlwaysSearch = false;
      this.SrhPostPrnt.AutoSave = true;
      this.SrhPostPrnt.AutoSetButtonLeft = true;
      this.SrhPostPrnt.ClearOnNew = true;
      this.SrhPostPrnt.DefaultKey = "";
      this.SrhPostPrnt.Id = "SrhPostPrnt";
      this.SrhPostPrnt.IsNeeded = false;
      this.SrhPostPrnt.LabelAreaWidthTemplate = "عرض العروض الجارية   ";
      this.SrhPostPrnt.LabelText = "طباعة الفاتورة";
      this.SrhPostPrnt.Location = new System.Drawing.Point(226, 211);
      this.SrhPostPrnt.Name = "SrhPostPrnt";
      this.SrhPostPrnt.OrderByColumn = "";
      this.SrhPostPrnt.RelatedLabel = null;
      this.SrhPostPrnt.ReturnFields = "myName";
      this.SrhPostPrnt.SaveInField = "PostPrnt1";
      this.SrhPostPrnt.SearchFor = Dalratra.SearchControlType.Others;
      this.SrhPostPrnt.SearchIDField = "ID";
      this.SrhPostPrnt.SearchinFields = "myName";
      this.SrhPostPrnt.SearchSource = "";
      this.SrhPostPrnt.Size = new System.Drawing.Size(323, 21);
      this.SrhPostPrnt.TabIndex = 28;
      this.SrhPostPrnt.TextEditorWidth = 158;
      this.SrhPostPrnt.Value = "";
      this.SrhPostPrnt.Word = "طباعة الفاتورة";
      // 
      // enterBySearch1
      // 
      this.enterBySearch1.AlwaysSearch = false;
      this.enterBySearch1.AutoSave = true;
      this.enterBySearch1.AutoSetButtonLeft = true;
      this.enterBySearch1.ClearOnNew = true;
      this.enterBySearch1.DefaultKey = "";
      this.enterBySearch1.Id = "enterBySearch1";
      this.enterBySearch1.IsNeeded = false;
      this.enterBySearch1.LabelAreaWidthTemplate = "عرض العروض الجارية   ";
      this.enterBySearch1.LabelText = "الاسم بالانجليزية";
      this.enterBySearch1.Location = new System.Drawing.Point(226, 265);
      this.enterBySearch1.Name = "enterBySearch1";
      this.enterBySearch1.OrderByColumn = "";
      this.enterBySearch1.RelatedLabel = null;
      this.enterBySearch1.ReturnFields = "myName";
      this.enterBySearch1.SaveInField = "myNameE";
      this.enterBySearch1.SearchFor = Dalratra.SearchControlType.Others;
      this.enterBySearch1.SearchIDField = "ID";
      this.enterBySearch1.SearchinFields = "myName";
      this.enterBySearch1.SearchSource = "SELECT * FROM POS_Groups";
      this.enterBySearch1.Size = new System.Drawing.Size(323, 21);
      this.enterBySearch1.TabIndex = 29;
      this.enterBySearch1.TextEditorWidth = 160;
      this.enterBySearch1.Value = "";
      this.enterBySearch1.Word = "الاسم بالانجليزية";
      // 
      // enterBySearch8
      // 
      this.enterBySearch8.AlwaysSearch = false;
      this.enterBySearch8.AutoSave = true;
      this.enterBySearch8.AutoSetButtonLeft = true;
      this.enterBySearch8.ClearOnNew = true;
      this.enterBySearch8.DefaultKey = "";
      this.enterBySearch8.Id = "enterBySearch8";
      this.enterBySearch8.IsNeeded = false;
      this.enterBySearch8.LabelAreaWidthTemplate = "";
      this.enterBySearch8.LabelText = "موقف الكرمي";
      this.enterBySearch8.Location = new System.Drawing.Point(593, 240);
      this.enterBySearch8.Name = "enterBySearch8";
      this.enterBySearch8.OrderByColumn = "";
      this.enterBySearch8.RelatedLabel = null;
      this.enterBySearch8.ReturnFields = "myName";
      this.enterBySearch8.SaveInField = "CarmyID";
      this.enterBySearch8.SearchFor = Dalratra.SearchControlType.Accounts;
      this.enterBySearch8.SearchIDField = "ID";
      this.enterBySearch8.SearchinFields = "myName";
      this.enterBySearch8.SearchSource = "SELECT * FROM Accounts Where TreeType = 4 ORDER BY code";
      this.enterBySearch8.Size = new System.Drawing.Size(208, 21);
      this.enterBySearch8.TabIndex = 30;
      this.enterBySearch8.TextEditorWidth = 131;
      this.enterBySearch8.Value = "";
      this.enterBySearch8.Word = "موقف الكرمي";
      // 
      // enterBySearch2
      // 
      this.enterBySearch2.AlwaysSearch = false;
      this.enterBySearch2.AutoSave = true;
      this.enterBySearch2.AutoSetButtonLeft = true;
      this.enterBySearch2.ClearOnNew = true;
      this.enterBySearch2.DefaultKey = "";
      this.enterBySearch2.Id = "enterBySearch2";
      this.enterBySearch2.IsNeeded = false;
      this.enterBySearch2.LabelAreaWidthTemplate = "";
      this.enterBySearch2.LabelText = "حساب المحفظة";
      this.enterBySearch2.Location = new System.Drawing.Point(593, 211);
      this.enterBySearch2.Name = "enterBySearch2";
      this.enterBySearch2.OrderByColumn = "";
      this.enterBySearch2.RelatedLabel = null;
      this.enterBySearch2.ReturnFields = "myName";
      this.enterBySearch2.SaveInField = "CashAcc";
      this.enterBySearch2.SearchFor = Dalratra.SearchControlType.Accounts;
      this.enterBySearch2.SearchIDField = "ID";
      this.enterBySearch2.SearchinFields = "myName";
      this.enterBySearch2.SearchSource = "SELECT * FROM Accounts Where TreeType = 4 ORDER BY code";
      this.enterBySearch2.Size = new System.Drawing.Size(208, 21);
      this.enterBySearch2.TabIndex = 30;
      this.enterBySearch2.TextEditorWidth = 131;
      this.enterBySearch2.Value = "";
      this.enterBySearch2.Word = "حساب المحفظة";
      // 
      // enterBySearch3
      // 
      this.enterBySearch3.AlwaysSearch = false;
      this.enterBySearch3.AutoSave = true;
      this.enterBySearch3.AutoSetButtonLeft = true;
      this.enterBySearch3.ClearOnNew = true;
      this.enterBySearch3.DefaultKey = "";
      this.enterBySearch3.Id = "enterBySearch3";
      this.enterBySearch3.IsNeeded = false;
      this.enterBySearch3.LabelAreaWidthTemplate = "";
      this.enterBySearch3.LabelText = "حساب الزبائن";
      this.enterBySearch3.Location = new System.Drawing.Point(593, 184);
      this.enterBySearch3.Name = "enterBySearch3";
      this.enterBySearch3.OrderByColumn = "";
      this.enterBySearch3.RelatedLabel = null;
      this.enterBySearch3.ReturnFields = "myName";
      this.enterBySearch3.SaveInField = "CustomersAcc";
      this.enterBySearch3.SearchFor = Dalratra.SearchControlType.Accounts;
      this.enterBySearch3.SearchIDField = "ID";
      this.enterBySearch3.SearchinFields = "myName";
      this.enterBySearch3.SearchSource = "SELECT * FROM Accounts Where TreeType = 4 ORDER BY code";
      this.enterBySearch3.Size = new System.Drawing.Size(208, 21);
      this.enterBySearch3.TabIndex = 31;
      this.enterBySearch3.TextEditorWidth = 91;
      this.enterBySearch3.Value = "";
      this.enterBySearch3.Word = "حساب الزبائن";
      // 
      // SrhMainGroup
      // 
      this.SrhMainGroup.AlwaysSearch = false;
      this.SrhMainGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.SrhMainGroup.AutoSave = true;
      this.SrhMainGroup.AutoSetButtonLeft = true;
      this.SrhMainGroup.ClearOnNew = false;
      this.SrhMainGroup.DefaultKey = "";
      this.SrhMainGroup.Id = "SrhMainGroup";
      this.SrhMainGroup.IsNeeded = false;
      this.SrhMainGroup.LabelAreaWidthTemplate = "المجموعة الرئيسية   ";
      this.SrhMainGroup.Location = new System.Drawing.Point(593, 265);
      this.SrhMainGroup.Name = "SrhMainGroup";
      this.SrhMainGroup.OrderByColumn = "";
      this.SrhMainGroup.RelatedLabel = null;
      this.SrhMainGroup.ReturnFields = "myName";
      this.SrhMainGroup.SaveInField = "MainGroup";
      this.SrhMainGroup.SearchFor = Dalratra.SearchControlType.Groups;
      this.SrhMainGroup.SearchIDField = "ID";
      this.SrhMainGroup.SearchinFields = "myName";
      this.SrhMainGroup.SearchSource = "SELECT * FROM Groups";
      this.SrhMainGroup.Size = new System.Drawing.Size(392, 21);
      this.SrhMainGroup.TabIndex = 32;
      this.SrhMainGroup.TextEditorWidth = 139;
      this.SrhMainGroup.Value = "";
      this.SrhMainGroup.Word = "تقسيم الصنف";
      // 
      // enterTextData3
      // 
      this.enterTextData3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.enterTextData3.CaptionLenght = 18;
      this.enterTextData3.CaptionWidth = 125;
      this.enterTextData3.Id = "enterTextData1";
      this.enterTextData3.IsNeeded = false;
      this.enterTextData3.IsUnique = false;
      this.enterTextData3.LabelAreaWidthTemplate = "القناع الرئيسي   ";
      this.enterTextData3.Location = new System.Drawing.Point(226, 156);
      this.enterTextData3.MaximumSize = new System.Drawing.Size(294, 21);
      this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
      this.enterTextData3.MinLength = 0;
      this.enterTextData3.Name = "TrgrBarCode";
      this.enterTextData3.PassChar = '\0';
      this.enterTextData3.RelatedLabel = null;
      this.enterTextData3.SaveInField = "TrgrMask";
      this.enterTextData3.Size = new System.Drawing.Size(294, 21);
      this.enterTextData3.TabIndex = 33;
      this.enterTextData3.TextEditorWidth = 177;
      this.enterTextData3.Value = "";
      this.enterTextData3.Word = "موصف الباركود";
      // 
      // enterBySearch5
      // 
      this.enterBySearch5.AlwaysSearch = false;
      this.enterBySearch5.AutoSave = true;
      this.enterBySearch5.AutoSetButtonLeft = true;
      this.enterBySearch5.ClearOnNew = true;
      this.enterBySearch5.DefaultKey = "";
      this.enterBySearch5.Id = "enterBySearch1";
      this.enterBySearch5.IsNeeded = false;
      this.enterBySearch5.LabelAreaWidthTemplate = "عرض العروض الجارية   ";
      this.enterBySearch5.LabelText = "طباعة الملاحظة";
      this.enterBySearch5.Location = new System.Drawing.Point(226, 240);
      this.enterBySearch5.Name = "enterBySearch5";
      this.enterBySearch5.OrderByColumn = "";
      this.enterBySearch5.RelatedLabel = null;
      this.enterBySearch5.ReturnFields = "myName";
      this.enterBySearch5.SaveInField = "Prnt5";
      this.enterBySearch5.SearchFor = Dalratra.SearchControlType.Others;
      this.enterBySearch5.SearchIDField = "ID";
      this.enterBySearch5.SearchinFields = "myName";
      this.enterBySearch5.SearchSource = "";
      this.enterBySearch5.Size = new System.Drawing.Size(323, 21);
      this.enterBySearch5.TabIndex = 34;
      this.enterBySearch5.TextEditorWidth = 158;
      this.enterBySearch5.Value = "";
      this.enterBySearch5.Word = "طباعة الملاحظة";
      // 
      // CmbBill2
      // 
      this.CmbBill2.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.CmbBill2.DroppedDown = false;
      this.CmbBill2.Editable = false;
      this.CmbBill2.FormatInfo = null;
      this.CmbBill2.FormatString = "";
      this.CmbBill2.FormattingEnabled = false;
      this.CmbBill2.Id = "CmbBill2";
      this.CmbBill2.IsNeeded = true;
      this.CmbBill2.LabelAreaWidthTemplate = "نوع الفاتورة الثانية";
      this.CmbBill2.LoadFromTable = "";
      this.CmbBill2.Location = new System.Drawing.Point(475, 97);
      this.CmbBill2.MinimumSize = new System.Drawing.Size(130, 21);
      this.CmbBill2.Name = "CmbBill2";
      this.CmbBill2.SaveInField = "BillType2ID";
      this.CmbBill2.Size = new System.Drawing.Size(271, 21);
      this.CmbBill2.Sorted = false;
      this.CmbBill2.TabIndex = 12;
      this.CmbBill2.TermValueMember = "";
      this.CmbBill2.TextEditorWidth = 252;
      this.CmbBill2.ValueText = "";
      this.CmbBill2.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
      this.CmbBill2.Visible = false;
      this.CmbBill2.Word = "نوع الفاتورة الثانية";
      this.CmbBill2.SelectedIndexChanged += new System.EventHandler(this.CmbBill_SelectedIndexChanged);
      // 
      // CmbWinForm
      // 
      this.CmbWinForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.CmbWinForm.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.CmbWinForm.DroppedDown = false;
      this.CmbWinForm.Editable = false;
      this.CmbWinForm.FormatInfo = null;
      this.CmbWinForm.FormatString = "";
      this.CmbWinForm.FormattingEnabled = false;
      this.CmbWinForm.Id = "CmbWinForm";
      this.CmbWinForm.IsNeeded = true;
      this.CmbWinForm.LabelAreaWidthTemplate = "شكل النافذة   ";
      this.CmbWinForm.LoadFromTable = "";
      this.CmbWinForm.Location = new System.Drawing.Point(529, 70);
      this.CmbWinForm.MinimumSize = new System.Drawing.Size(150, 21);
      this.CmbWinForm.Name = "CmbWinForm";
      this.CmbWinForm.SaveInField = "Dcode";
      this.CmbWinForm.Size = new System.Drawing.Size(217, 21);
      this.CmbWinForm.Sorted = false;
      this.CmbWinForm.TabIndex = 26;
      this.CmbWinForm.TermValueMember = "";
      this.CmbWinForm.TextEditorWidth = 129;
      this.CmbWinForm.ValueText = "";
      this.CmbWinForm.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
      this.CmbWinForm.Word = "شكل النافذة";
      this.CmbWinForm.SelectedIndexChanged += new System.EventHandler(this.CmbPOSType_SelectedIndexChanged);
      // 
      // PointOfSaleManagmentOLD
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(843, 588);
      this.MyDataSource = "SELECT * FROM [POS]";
      this.MyDataSourceCondition = "POS.ID = POSSerials.ID";
      this.MySecurityType = SecurityType.ByAllow;
      this.Name = "PointOfSaleManagmentOLD";
      this.Text = "ادارة نقاط البيع";
      this.Word = "النوع";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PointOfSaleManagment_FormClosed);
      this.DataDelete += new System.EventHandler(this.PointOfSaleManagment_DataDelete);
      this.Load += new System.EventHandler(this.PointOfSaleManagment_Load);
      this.DataInsertSuccessfuly += new System.EventHandler(this.PointOfSaleManagment_DataInsertSuccessfuly);
      this.RecordShown += new System.EventHandler(this.PointOfSaleManagment_RecordShown);
      this.DataUpdatedSuccessfuly += new System.EventHandler(this.PointOfSaleManagment_DataUpdatedSuccessfuly);
      this.DataRecordNew += new System.ComponentModel.CancelEventHandler(this.PointOfSaleManagment_DataRecordNew);
      this.FormLoaded += new System.EventHandler(this.PointOfSaleManagment_FormLoaded);
      this.DataUpdate += new System.EventHandler(this.PointOfSaleManagment_DataUpdate);
      this.Controls.SetChildIndex(this.obdavoPanel1, 0);
      this.obdavoPanel1.ResumeLayout(false);
      this.obdavoPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
      this.CntxGroupsAtt.ResumeLayout(false);
      this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
      this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
      this.obdavoSplitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).EndInit();
      this.obdavoUnderControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.PnlFields)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BtGroups)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BtItems)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PnlSorted)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PnlColors)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
