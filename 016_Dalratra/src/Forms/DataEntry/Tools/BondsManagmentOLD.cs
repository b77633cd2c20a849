/*
 * Edits card-type records whose data source is IncomeCds, on top of the base data-entry form,
 * which raises the record and save events handled here. The constructor wires those events, adds a
 * hidden button that opens a column-customising dialog, and builds an account tree panel. When the
 * form loads, LoadPanels fills the choice panels and the two combo boxes. Changing CmbCardMode
 * rebuilds the mode-dependent field choices. CheckTowCurrencies keeps the IncomeStates option in
 * step with the card mode and the customerfield option. ColsValues is reset each time a record is
 * shown, replaced by the dialog's result, and written after a successful update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Tools.RelatedForms;

namespace Dalratra.Forms.DataEntry.Tools
{
  public class BondsManagmentOLD : Dalratra.Forms.Inherits.FormDataEntry
  {
    /// <summary>
    /// Built in code, not by the designer; the constructor places it on obdavoPanel1 and keeps it
    /// hidden until a record is shown.
    /// </summary>
    private Elegant.Ui.Button Btn = new Elegant.Ui.Button();
    /// <summary>
    /// Account tree created in AddCosomizeAccounts; it is loaded per record in RecordShown and
    /// saved after insert or update, but only when its ValueChanged flag is set.
    /// </summary>
    Dalratra.Controls.ViewData.CompleteTree AcTr;
    /// <summary>
    /// Pending column customisation for the current record. RecordShown resets it with BoolValue
    /// false, and Btn_Click replaces it only with an accepted dialog result.
    /// </summary>
    BoolAnd5StringsInt ColsValues = new BoolAnd5StringsInt();
    private IContainer components = null;
    private Dalratra.Controls.Explorer.ObdavoUnderControl obdavoUnderControl1;
    private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlFields;
    private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls ChkSearchBy;
    private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlOptions;
    private Dalratra.Controls.EnterData.EnterTextData enterTextData2;
    private Dalratra.Controls.EnterData.EnterTextData enterTextData1;
    private Dalratra.Controls.EnterData.EnterBySearch SrhCurrency;
    private Dalratra.Controls.EnterData.EnterBySearch enterBySearch6;
    private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
    private Dalratra.Controls.Ribbon.ObdavoGroupBox GrTrms;
    private Dalratra.Controls.EnterData.EnterTextData TxCr;
    private Dalratra.Controls.EnterData.EnterTextData TxDb;
    private Dalratra.Controls.EnterData.EnterComboData CmbCardMode;
    private Dalratra.Controls.EnterData.EnterComboData CmbDefPay;
    private Dalratra.Controls.EnterData.EnterBySearch SrhMainCost;
    private Dalratra.Controls.EnterData.EnterBySearch enterBySearch17;
    private Dalratra.Controls.EnterData.EnterBySearch enterBySearch16;
    private Dalratra.Controls.EnterData.EnterBySearch enterBySearch15;
    private Dalratra.Controls.EnterData.EnterBySearch enterBySearch14;
    private Dalratra.Controls.EnterData.EnterBySearch enterBySearch13;
    private Dalratra.Controls.EnterData.EnterBySearch enterBySearch19;

    /// <summary>
    /// InitializeComponent must run first, because AddCosomizeAccounts attaches its expando to
    /// obdavoUnderControl1, which is created there.
    /// </summary>
    public BondsManagmentOLD()
    {
      InitializeComponent();
      BtPrint.Visible = false;
      BeforeDataInsert += BondsManagment_BeforeDataInsert;
      BeforeDataUpdate += BondsManagment_BeforeDataUpdate;
      Btn.Size = new Size(155, 23);
      Btn.Location = new Point(530, 148);
      obdavoPanel1.Controls.Add(Btn);
      Btn.Visible = false;
      Btn.Text = "Customize Columds";
      Btn.Click += Btn_Click;
      RecordShown += BondsManagment_RecordShown;
      DataUpdatedSuccessfuly += BondsManagment_DataUpdatedSuccessfuly;
      DataInsertSuccessfuly += BondsManagment_DataInsertSuccessfuly;
      AddCosomizeAccounts();
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. "a'b" becomes
    /// "a''b"; null is passed through as null.
    /// </summary>
    private static string SqlText(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// A new record has a CurrentGuide only after the insert, so the tree's checked accounts are
    /// saved here, and only when they were changed.
    /// </summary>
    private void BondsManagment_DataInsertSuccessfuly(object sender, EventArgs e)
    {
      DataFunctions.ExcuteThis("--" + SqlText(CurrentGuide) + "'");
      if (AcTr.ValueChanged) AcTr.SaveData(CurrentGuide);
    }


    /// <summary>
    /// All table and field names are set before PrepareMe is called, so the tree is prepared with
    /// them.
    /// </summary>
    private void AddCosomizeAccounts()
    {
      var Exp1 = new Dalratra.Controls.Explorer.ObdavoExpando();
      Exp1.Word = "1805";
      Exp1.ExpandedHeight = 300;
      Exp1.PrepareMe(obdavoUnderControl1);
      AcTr = new Dalratra.Controls.ViewData.CompleteTree();
      Exp1.Controls.Add(AcTr);
      AcTr.TableName = "statesgl";
      AcTr.MainField = "guid";
      AcTr.TextField1 = "acdesc";
      AcTr.TextField2 = "agroup";
      AcTr.SaveInTable = "incomecds";
      AcTr.SaveMainField = "hasstate";
      AcTr.SaveCardField = "guide";
      AcTr.Dock = DockStyle.Fill;
      AcTr.PrepareMe();
      obdavoUnderControl1.Expandos.Add(Exp1);
      // Clears the checks on the root nodes only; child nodes are not visited by this loop.
      foreach (TreeNode nd in AcTr.Nodes) nd.Checked = false;
    }

    /// <summary>
    /// Column values are written before the tree, and both are written only after the base form
    /// reports a successful update.
    /// </summary>
    private void BondsManagment_DataUpdatedSuccessfuly(object sender, EventArgs e)
    {
      DataFunctions.ExcuteThis("--" + SqlText(CurrentGuide) + "'");
      SaveColumndValues();
      if (AcTr.ValueChanged) AcTr.SaveData(CurrentGuide);
    }

    private void SaveColumndValues()
    {
      DataEntryMethods.SaveColumndValues(ColsValues, CurrentGuide);
    }

    /// <summary>
    /// Each step here reads CurrentGuide, so it runs on every record change rather than once.
    /// </summary>
    private void BondsManagment_RecordShown(object sender, EventArgs e)
    {
      // Starts each record with a not-accepted value, so customisations chosen for the previous
      // record are not saved onto this one.
      ColsValues = new BoolAnd5StringsInt { BoolValue = false };
      Btn.Visible = true;
      AcTr.LoadData(CurrentGuide);
      CheckTowCurrencies();
      enterBySearch19.Visible = true;
      // Guids shorter than 8 characters, such as an empty one, skip the kind lookup and the search
      // source setup.
      if (CurrentGuide.Length < 8) return;
      // Lists the customers linked to this bond. The aliases F and D1 match the SearchIDField and
      // ReturnFields set for this control in InitializeComponent.
      enterBySearch19.SearchSource = "Select BondsCustomers.Guid 'F', " +
        " Customers.CustomerName + ' / ' + Jobs.JobName 'D1', " +
        " Customers.Address + ' / ' + Customers.Phone 'D2', BondsCustomers.Telephones 'D3' from Customers, Jobs, " +
        " BondsCustomers where BondsCustomers.CustomerGuid=Customers.Guid and Jobs.Guid=Customers.JobGuid and BondsCustomers.BondGuid='" + SqlText(CurrentGuide) + "'";
      enterBySearch19.Value = SpFun.GetString("select kind from incomecds Where guid='" + SqlText(CurrentGuide) + "'", DataAccessingType.Definitions);
    }

    /// <summary>
    /// A cancelled or unaccepted dialog, where BoolValue is false, leaves the pending ColsValues
    /// unchanged.
    /// </summary>
    private void Btn_Click(object sender, EventArgs e)
    {
      var Result = new FrmEditCols().ShowMe(ICardType.NormalBonds, CurrentGuide);
      if (Result.BoolValue) ColsValues = Result;
    }

    /// <summary>
    /// Cancels the update whenever NotAllowToSave returns true.
    /// </summary>
    private void BondsManagment_BeforeDataUpdate(object sender, CancelEventArgs e)
    {
      e.Cancel = NotAllowToSave();
    }

    private void BondsManagment_BeforeDataInsert(object sender, CancelEventArgs e)
    {
    }

    /// <summary>
    /// Blocks a save only when both conditions hold: the card mode in the database differs from the
    /// combo, and bonds rows reference this card. Example: the stored mode is 1, the combo shows 3,
    /// and 2 rows exist in bonds, so the method returns true and the message box tells the user
    /// that the entry type cannot change until the linked rows are deleted. If the mode is
    /// unchanged, no count query runs.
    /// </summary>
    private bool NotAllowToSave()
    {
      if ((int)SpFun.GetNumber("select CardMode from IncomeCds Where Guide='" + SqlText(CurrentGuide) + "'",
        DataAccessingType.Definitions) != SpFun.CInt(CmbCardMode.SelectedValue))
      {
        if (SpFun.GetNumber("Select Count(*) from bonds Where InvGuid='" + SqlText(CurrentGuide) + "'",
          DataAccessingType.Transactions) > 0)
        {
          SpFun.MsgBox("لا يمكن تغيير نوع القيد بعد الحفظ حتى يتم حذف الحركات المرتبطة به");
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Runs from FormLoaded. Each AddChoice call adds one choice with a key, a caption and a
    /// boolean.
    /// </summary>
    private void LoadPanels()
    {
      PnlFields.AddChoice("debit", "DebitAccount", true);
      PnlFields.AddChoice("Credit", "CreditAccount", true);
      PnlFields.AddChoice("guide", "BondCustomers", true);
      PnlFields.AddChoice("costcenter", "costcenter", true);
      PnlFields.AddChoice("Edit", "Edit", false);
      PnlFields.AddChoice("btCopy", "btCopy", false);
      PnlFields.AddChoice("btPrint", "btPrint", false);
      PnlFields.AddChoice("GrTrms", "GrTrms", false);
      PnlFields.AddChoice("ShowInvNote", "InvNote", false);
      PnlFields.AddChoice("ShowTranspernote", "Transpernote", false);
      PnlFields.AddChoice("ShowTax", "Tax", false);
      PnlFields.AddChoice("Show Payments Button", "ShowPaymentsButton", false);
      PnlFields.AddChoice("ShowSpecialDiscount", "SpecialDiscount", false);
      PnlFields.AddChoice("ShowPayMeth", "Payment Method", false);
      PnlFields.AddChoice("ShowMaincostOnProducts", "SetMaincostOnProducts", false);
      PnlFields.AddChoice("ShowStAccnt", "Customer Account", false);
      PnlFields.AddChoice("ShowRevccnt", "Revenues", false);
      PnlFields.AddChoice("Discounts", "Discounts", false);
      PnlFields.AddChoice("DebitAccount", "After Extra Expenses", false);
      PnlFields.AddChoice("CreditAccount", "Grid etc", false);
      PnlFields.AddChoice("ShowTxDB", "GrTrmsTxDb", false);
      PnlFields.AddChoice("ShowTxCR", "GrTrmsTxCr", false);
      PnlFields.AddChoice("ShowSrhTax", "SrhTax", false);
      PnlFields.AddChoice("UseMaintenance", "UseMaintenance", false);
      PnlFields.AddChoice("UseEndWorranty", "UseEndWorranty", false);
      PnlFields.AddChoice("UseDesign", "UseDesign", false);
      PnlFields.AddChoice("UseCustomColumns", "UseCustomColumns", false);
      PnlFields.AddChoice("ShowColumnsButton", "ShowColumnsButton", false);
      PnlFields.AddChoice("Col1", "Column 1", false);
      PnlFields.AddChoice("Col2", "Column 2", false);
      PnlFields.AddChoice("Col3", "Column 3", false);
      PnlFields.AddChoice("Col4", "Column 4", false);
      PnlFields.AddChoice("Col5", "Column 5", false);

      ChkSearchBy.AddChoice("acdesc", "CustomerCode", true);
      ChkSearchBy.AddChoice("agroup", "CustomerTelephone", true);
      ChkSearchBy.AddChoice("CustomerName", "CustomerName", true);

      PnlOptions.AddChoice("NotCalcAtPay", "NotCalcAtPay", false);
      PnlOptions.AddChoice("NotUniqe", "NotUniqe", false);
      PnlOptions.AddChoice("PrintAsCopy", "PrintAsCopy", false);
      PnlOptions.AddChoice("DonotAddToClientGl", "DonotAddToClientGl", false);
      PnlOptions.AddChoice("customerfield", "UseTaxShamel", false);
      PnlOptions.AddChoice("UseDiscountOnPayment", "UseDiscountOnPayment", false);
      PnlOptions.AddChoice("ByseatAsTotal", "ByseatAsTotal", false);
      PnlOptions.AddChoice("ByseatWiseRep", "ByseatWiseRep", true);
      PnlOptions.AddChoice("PayPersentType", "PayPersentType", true);
      PnlOptions.AddChoice("AutoAddPrice", "AutoAddPrice", true);
      PnlOptions.AddChoice("AutoRelateEmployee", "AutoRelateEmployee", true);
      PnlOptions.AddChoice("AutoStorePrice", "AutoStorePrice", true);
      PnlOptions.AddChoice("AutoCostPrice", "AutoCostPrice", true);
      PnlOptions.AddChoice("PayWithDebit", "PayWithDebit", true);
      PnlOptions.AddChoice("PayWithCredit", "PayWithCredit", true);
      PnlOptions.AddChoice("AutoCardNumber", "AutoCardNumber", false);
      PnlOptions.AddChoice("AutoAddAmontityNow", "AutoAddAmontityNow", false);
      PnlOptions.AddChoice("AmontityPeriod", "AmontityPeriod", false);
      PnlOptions.AddChoice("CircleTime", "CircleTime", false);
      // The width is set after the choices exist, so it applies to the filled view.
      PnlOptions.MyView.Columns[0].Width = 200;

      // Rows are added in ID order, so each combo index equals its stored ID. The SelectedIndex
      // checks for 2, 3 and 4 elsewhere therefore match the CardMode values compared in
      // NotAllowToSave.
      var nv = new DataTable();
      nv.Columns.Add("ID", typeof(int));
      nv.Columns.Add("Term", typeof(string));
      nv.Rows.Add(new object[] { 0, Translator.Term("DebitCashTerm") });
      nv.Rows.Add(new object[] { 1, Translator.Term("CreditCashTerm") });
      nv.Rows.Add(new object[] { 2, Translator.Term("CashedFromBank") });
      nv.Rows.Add(new object[] { 3, Translator.Term("BondTerm") });
      nv.Rows.Add(new object[] { 4, Translator.Term("EntryContain") });
      CmbCardMode.DisplayMember = "Term";
      CmbCardMode.ValueMember = "ID";
      CmbCardMode.DataSource = nv;

      // Clone copies the columns but not the rows, so nv2 starts empty with the same ID and Term
      // schema.
      var nv2 = nv.Clone();
      nv2.Rows.Add(new object[] { 0, Translator.Term("pay") });
      nv2.Rows.Add(new object[] { 1, Translator.Term("Receive") });
      CmbDefPay.DataSource = nv2; CmbDefPay.ValueMember = "ID";
      CmbDefPay.DisplayMember = "Term";

      SrhCurrency.DefaultKey = DatabaseProperties.DefaultCurrency;
      // Hooked after the options have been added.
      PnlOptions.MyView.ItemChecked += MyView_ItemChecked;
      PnlOptions.Expand();
    }

    /// <summary>
    /// Uses the same visibility rule as CmbCardMode_SelectedIndexChanged: CmbDefPay shows only for
    /// mode index 2 while customerfield is unchecked.
    /// </summary>
    void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
      if (e.Item.Name == "customerfield") CmbDefPay.Visible = CmbCardMode.SelectedIndex == 2 && !PnlOptions["customerfield"].Checked;
      // Checks set while a record is being loaded do not rebuild the IncomeStates option.
      if (InShowRecord) return;
      // Toggling the IncomeStates item itself, which CheckTowCurrencies adds and removes, does not
      // call it again.
      if (e.Item.Name.ToLowerInvariant() != "incomestates") CheckTowCurrencies();
    }


    private void FrmBondsTypes_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The terms group is enabled only while the checkbox is checked. The debit and credit term
    /// boxes become required only if their matching PnlFields choices are also checked.
    /// </summary>
    private void enterCheckBoxData1_CheckedChanged(object sender, EventArgs e)
    {
      GrTrms.Enabled = enterCheckBoxData1.Checked;
      if (enterCheckBoxData1.Checked)
      {
        TxDb.IsNeeded = PnlFields["debit"].Checked;
        TxCr.IsNeeded = PnlFields["Credit"].Checked;
      }
      else
      {
        TxDb.IsNeeded = false; TxCr.IsNeeded = false;
      }
    }

    /// <summary>
    /// Reloads the bonds when the form closes.
    /// </summary>
    private void FrmBondsTypes_FormClosed(object sender, FormClosedEventArgs e)
    {
      DatabaseOperations.LoadBonds();
    }

    private void BondsManagment_FormLoaded(object sender, EventArgs e)
    {
      LoadPanels();
    }

    /// <summary>
    /// Removes every mode-dependent choice first, so switching modes never leaves choices from the
    /// old mode or adds duplicates. Example: switching from index 3 to index 4 drops the index-3
    /// choices and adds back only tbRevAccount.
    /// </summary>
    private void CmbCardMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      CmbDefPay.Visible = CmbCardMode.SelectedIndex == 2 && !PnlOptions["customerfield"].Checked;
      if (PnlOptions.MyView.Items.IndexOfKey("EmployeeForAmontity") > -1) PnlOptions.MyView.Items.RemoveByKey("EmployeeForAmontity");
      if (PnlFields.MyView.Items.IndexOfKey("SrhTax") > -1) PnlFields.MyView.Items.RemoveByKey("SrhTax");
      if (PnlFields.MyView.Items.IndexOfKey("Tax") > -1) PnlFields.MyView.Items.RemoveByKey("Tax");
      if (PnlFields.MyView.Items.IndexOfKey("InvNote") > -1) PnlFields.MyView.Items.RemoveByKey("InvNote");
      if (PnlFields.MyView.Items.IndexOfKey("TxDB") > -1) PnlFields.MyView.Items.RemoveByKey("TxDB");
      if (PnlFields.MyView.Items.IndexOfKey("tbRevAccount") > -1) PnlFields.MyView.Items.RemoveByKey("tbRevAccount");
      if (PnlFields.MyView.Items.IndexOfKey("enterPayMeth") > -1) PnlFields.MyView.Items.RemoveByKey("enterPayMeth");
      if (PnlFields.MyView.Items.IndexOfKey("Transpernote") > -1) PnlFields.MyView.Items.RemoveByKey("Transpernote");
      if (PnlFields.MyView.Items.IndexOfKey("SpecialDiscount") > -1) PnlFields.MyView.Items.RemoveByKey("SpecialDiscount");
      if (PnlFields.MyView.Items.IndexOfKey("tbStAccnt") > -1) PnlFields.MyView.Items.RemoveByKey("tbStAccnt");
      if (PnlFields.MyView.Items.IndexOfKey("tbRevccnt") > -1) PnlFields.MyView.Items.RemoveByKey("tbRevccnt");
      if (PnlFields.MyView.Items.IndexOfKey("tbDiscndacnt") > -1) PnlFields.MyView.Items.RemoveByKey("tbDiscndacnt");
      if (PnlFields.MyView.Items.IndexOfKey("SetMaincostOnProducts") > -1) PnlFields.MyView.Items.RemoveByKey("SetMaincostOnProducts");
      if (PnlFields.MyView.Items.IndexOfKey("tbExpansdAcnt") > -1) PnlFields.MyView.Items.RemoveByKey("tbExpansdAcnt");
      if (PnlFields.MyView.Items.IndexOfKey("txPaymenttType") > -1) PnlFields.MyView.Items.RemoveByKey("txPaymenttType");
      if (PnlFields.MyView.Items.IndexOfKey("IncomeStates") > -1) PnlFields.MyView.Items.RemoveByKey("IncomeStates");
      if (CmbCardMode.SelectedIndex == 3)
      {
        PnlFields.AddChoice("TxDB", "BondMainCost", true);
        PnlFields.AddChoice("TxCR", "BondMainBenefit", true);
        PnlFields.AddChoice("SrhTax", "TaxAccount", true);
        PnlFields.AddChoice("Tax", "Tax", true);
        PnlFields.AddChoice("tbRevAccount", "Revenues account", true);
        PnlFields.AddChoice("SpecialDiscount", "SpecialDiscount", false);
        PnlFields.AddChoice("enterPayMeth", "enterPayMeth", false);
        PnlFields.AddChoice("Transpernote", "Transpernote", false);
        PnlFields.AddChoice("tbStAccnt", "tbStAccnt", false);
        PnlFields.AddChoice("tbRevccnt", "Revenues account", false);
        PnlFields.AddChoice("tbDiscndacnt", "Discount account", false);
        PnlFields.AddChoice("SetMaincostOnProducts", "SetMaincostOnProducts", false);
        PnlFields.AddChoice("tbExpansdAcnt", "tbExpansdAcnt", false);
        PnlFields.AddChoice("txPaymenttType", "txPaymenttType", false);
        PnlOptions.AddChoice("EmployeeForAmontity", "EmployeeForAmontity", false);
      }
      else if (CmbCardMode.SelectedIndex == 4)
      {
        PnlFields.AddChoice("tbRevAccount", "Revenues account", true);
      }
      CheckTowCurrencies();
    }

    /// <summary>
    /// The IncomeStates option exists only for mode index 2 with customerfield checked. It is added
    /// only when absent, so repeated calls do not duplicate it. Its initial state comes from
    /// hasstate for a record whose guid is longer than 5 characters, and is true otherwise.
    /// </summary>
    private void CheckTowCurrencies()
    {
      if (CmbCardMode.SelectedIndex == 2 && PnlOptions["customerfield"].Checked)
      {
        if (PnlOptions.MyView.Items.IndexOfKey("IncomeStates") < 0)
          PnlOptions.AddChoice("IncomeStates", "Income States", CurrentGuide.Length > 5 ? SpFun.GetBoolean("select hasstate from incomecds Where guid='" + SqlText(CurrentGuide) + "'", DataAccessingType.Definitions) : true);
      }
      else if (PnlOptions.MyView.Items.IndexOfKey("IncomeStates") > -1)
      {
        PnlOptions.MyView.Items.RemoveByKey("IncomeStates");
      }
    }

    /// <summary>
    /// A new record has no bond to customise or list customers for; RecordShown makes both controls
    /// visible again.
    /// </summary>
    private void BondsManagment_DataRecordNew(object sender, CancelEventArgs e)
    {
      Btn.Visible = false;
      enterBySearch19.Visible = false;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Besides the layout, this binds each input control to its column through SaveInField, sets
    /// IncomeCds as the form's data source, and wires the FormClosed, Load, DataRecordNew,
    /// FormLoaded, CheckedChanged and SelectedIndexChanged handlers. The constructor wires the
    /// remaining handlers.
    /// </summary>
    private void InitializeComponent()
    {
      obdavoUnderControl1 = new Dalratra.Controls.Explorer.ObdavoUnderControl();
      PnlFields = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
      ChkSearchBy = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
      PnlOptions = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
      enterTextData2 = new Dalratra.Controls.EnterData.EnterTextData();
      enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
      SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
      enterBySearch6 = new Dalratra.Controls.EnterData.EnterBySearch();
      enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      GrTrms = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      TxCr = new Dalratra.Controls.EnterData.EnterTextData();
      TxDb = new Dalratra.Controls.EnterData.EnterTextData();
      CmbCardMode = new Dalratra.Controls.EnterData.EnterComboData();
      CmbDefPay = new Dalratra.Controls.EnterData.EnterComboData();
      SrhMainCost = new Dalratra.Controls.EnterData.EnterBySearch();
      enterBySearch17 = new Dalratra.Controls.EnterData.EnterBySearch();
      enterBySearch16 = new Dalratra.Controls.EnterData.EnterBySearch();
      enterBySearch15 = new Dalratra.Controls.EnterData.EnterBySearch();
      enterBySearch14 = new Dalratra.Controls.EnterData.EnterBySearch();
      enterBySearch13 = new Dalratra.Controls.EnterData.EnterBySearch();
      enterBySearch19 = new Dalratra.Controls.EnterData.EnterBySearch();
      obdavoPanel1.SuspendLayout();
      ((ISupportInitialize)Errp).BeginInit();
      ((ISupportInitialize)obdavoUnderControl1).BeginInit();
      obdavoUnderControl1.SuspendLayout();
      ((ISupportInitialize)PnlFields).BeginInit();
      ((ISupportInitialize)ChkSearchBy).BeginInit();
      ((ISupportInitialize)PnlOptions).BeginInit();
      GrTrms.SuspendLayout();
      SuspendLayout();
      // 
      // obdavoPanel1
      // 
      obdavoPanel1.Controls.Add(enterBySearch19);
      obdavoPanel1.Controls.Add(enterBySearch17);
      obdavoPanel1.Controls.Add(enterBySearch16);
      obdavoPanel1.Controls.Add(enterBySearch15);
      obdavoPanel1.Controls.Add(enterBySearch14);
      obdavoPanel1.Controls.Add(enterBySearch13);
      obdavoPanel1.Controls.Add(SrhMainCost);
      obdavoPanel1.Controls.Add(CmbDefPay);
      obdavoPanel1.Controls.Add(CmbCardMode);
      obdavoPanel1.Controls.Add(GrTrms);
      obdavoPanel1.Controls.Add(enterCheckBoxData1);
      obdavoPanel1.Controls.Add(enterBySearch6);
      obdavoPanel1.Controls.Add(SrhCurrency);
      obdavoPanel1.Controls.Add(enterTextData2);
      obdavoPanel1.Controls.Add(enterTextData1);
      obdavoPanel1.Controls.Add(obdavoUnderControl1);
      obdavoPanel1.Size = new Size(696, 476);
      obdavoPanel1.Controls.SetChildIndex(MySec, 0);
      obdavoPanel1.Controls.SetChildIndex(obdavoUnderControl1, 0);
      obdavoPanel1.Controls.SetChildIndex(enterTextData1, 0);
      obdavoPanel1.Controls.SetChildIndex(enterTextData2, 0);
      obdavoPanel1.Controls.SetChildIndex(SrhCurrency, 0);
      obdavoPanel1.Controls.SetChildIndex(enterBySearch6, 0);
      obdavoPanel1.Controls.SetChildIndex(enterCheckBoxData1, 0);
      obdavoPanel1.Controls.SetChildIndex(GrTrms, 0);
      obdavoPanel1.Controls.SetChildIndex(CmbCardMode, 0);
      obdavoPanel1.Controls.SetChildIndex(CmbDefPay, 0);
      obdavoPanel1.Controls.SetChildIndex(SrhMainCost, 0);
      obdavoPanel1.Controls.SetChildIndex(enterBySearch13, 0);
      obdavoPanel1.Controls.SetChildIndex(enterBySearch14, 0);
      obdavoPanel1.Controls.SetChildIndex(enterBySearch15, 0);
      obdavoPanel1.Controls.SetChildIndex(enterBySearch16, 0);
      obdavoPanel1.Controls.SetChildIndex(enterBySearch17, 0);
      // 
      // obdavoUnderControl1
      // 
      obdavoUnderControl1.AutoScrollMargin = new Size(12, 12);
      obdavoUnderControl1.Dock = DockStyle.Left;
      obdavoUnderControl1.Expandos.AddRange(new XPExplorerBar.Expando[] { PnlFields, ChkSearchBy, PnlOptions });
      obdavoUnderControl1.Location = new Point(0, 0);
      obdavoUnderControl1.Name = "obdavoUnderControl1";
      obdavoUnderControl1.Size = new Size(210, 476);
      obdavoUnderControl1.TabIndex = 12;
      obdavoUnderControl1.Text = "obdavoUnderControl1";
      // 
      // enterBySearch19
      // 
      enterBySearch19.AlwaysSearch = false;
      enterBySearch19.AutoSave = true;
      enterBySearch19.AutoSetButtonLeft = true;
      enterBySearch19.ClearOnNew = true;
      enterBySearch19.DefaultKey = "";
      enterBySearch19.Id = "BondsManagment_enterBySearch19";
      enterBySearch19.IsNeeded = false;
      enterBySearch19.LabelAreaWidthTemplate = "LabelAreaTemplate";
      enterBySearch19.LabelText = "Kind";
      enterBySearch19.Location = new Point(233, 344);
      enterBySearch19.Name = "enterBySearch19";
      enterBySearch19.OrderByColumn = "";
      enterBySearch19.RelatedLabel = null;
      enterBySearch19.ReturnFields = "D1";
      enterBySearch19.SaveInField = "kind";
      enterBySearch19.SearchFor = SearchControlType.Others;
      enterBySearch19.SearchIDField = "F";
      enterBySearch19.SearchinFields = "D1";
      enterBySearch19.SearchSource = "";
      enterBySearch19.Size = new Size(302, 22);
      enterBySearch19.TabIndex = 28;
      enterBySearch19.TextEditorWidth = 150;
      enterBySearch19.Value = "";
      enterBySearch19.Word = "Kind";
      // 
      // PnlFields
      // 
      PnlFields.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      PnlFields.Animate = true;
      PnlFields.Collapsed = true;
      PnlFields.DefaultValue = new string[0];
      PnlFields.ExpandedHeight = 275;
      PnlFields.Font = new Font("Tahoma", 8.25f);
      PnlFields.Location = new Point(12, 12);
      PnlFields.Name = "PnlFields";
      PnlFields.SaveInField = "Fields";
      PnlFields.Size = new Size(186, 23);
      PnlFields.TabIndex = 2;
      PnlFields.Text = "Options list";
      PnlFields.Value = "";
      PnlFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
      PnlFields.Word = "Fields";
      // 
      // ChkSearchBy
      // 
      ChkSearchBy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      ChkSearchBy.Animate = true;
      ChkSearchBy.Collapsed = true;
      ChkSearchBy.DefaultValue = new string[0];
      ChkSearchBy.ExpandedHeight = 275;
      ChkSearchBy.Font = new Font("Tahoma", 8.25f);
      ChkSearchBy.Location = new Point(12, 47);
      ChkSearchBy.Name = "ChkSearchBy";
      ChkSearchBy.SaveInField = "SearchBy";
      ChkSearchBy.Size = new Size(186, 23);
      ChkSearchBy.TabIndex = 3;
      ChkSearchBy.Text = "Options list";
      ChkSearchBy.Value = "";
      ChkSearchBy.ValueType = Dalratra.Controls.Explorer.IValueType.String;
      ChkSearchBy.Word = "SearchBy";
      // 
      // PnlOptions
      // 
      PnlOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      PnlOptions.Animate = true;
      PnlOptions.Collapsed = true;
      PnlOptions.DefaultValue = new string[0];
      PnlOptions.ExpandedHeight = 275;
      PnlOptions.Font = new Font("Tahoma", 8.25f);
      PnlOptions.Location = new Point(12, 82);
      PnlOptions.Name = "PnlOptions";
      PnlOptions.SaveInField = "";
      PnlOptions.Size = new Size(186, 23);
      PnlOptions.TabIndex = 4;
      PnlOptions.Text = "Options";
      PnlOptions.Value = "";
      PnlOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
      PnlOptions.Word = "Options";
      // 
      // enterTextData2
      // 
      enterTextData2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      enterTextData2.CaptionLenght = 18;
      enterTextData2.CaptionWidth = 125;
      enterTextData2.Id = "BondsManagment_enterTextData2";
      enterTextData2.IsNeeded = false;
      enterTextData2.IsUnique = true;
      enterTextData2.LabelAreaWidthTemplate = "LabelAreaTemplate";
      enterTextData2.Location = new Point(234, 68);
      enterTextData2.MaxLength = 256;
      enterTextData2.MinimumSize = new Size(100, 21);
      enterTextData2.MinLength = 0;
      enterTextData2.Name = "enterTextData2";
      enterTextData2.PassChar = '\0';
      enterTextData2.RelatedLabel = null;
      enterTextData2.SaveInField = "LatinName";
      enterTextData2.Size = new Size(428, 21);
      enterTextData2.TabIndex = 1;
      enterTextData2.Text = "enterTextData2";
      enterTextData2.TextEditorWidth = 311;
      enterTextData2.Value = "enterTextData2";
      enterTextData2.Word = "LatinName";
      // 
      // enterTextData1
      // 
      enterTextData1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      enterTextData1.CaptionLenght = 18;
      enterTextData1.CaptionWidth = 125;
      enterTextData1.Id = "BondsManagment_enterTextData1";
      enterTextData1.IsNeeded = true;
      enterTextData1.IsUnique = true;
      enterTextData1.LabelAreaWidthTemplate = "LabelAreaTemplate";
      enterTextData1.Location = new Point(234, 40);
      enterTextData1.MaxLength = 256;
      enterTextData1.MinimumSize = new Size(100, 21);
      enterTextData1.MinLength = 0;
      enterTextData1.Name = "enterTextData1";
      enterTextData1.PassChar = '\0';
      enterTextData1.RelatedLabel = null;
      enterTextData1.SaveInField = "CardName";
      enterTextData1.Size = new Size(428, 21);
      enterTextData1.TabIndex = 0;
      enterTextData1.Text = "enterTextData1";
      enterTextData1.TextEditorWidth = 311;
      enterTextData1.Value = "enterTextData1";
      enterTextData1.Word = "Name";
      // 
      // SrhCurrency
      // 
      SrhCurrency.AlwaysSearch = false;
      SrhCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      SrhCurrency.AutoSave = true;
      SrhCurrency.AutoSetButtonLeft = true;
      SrhCurrency.ClearOnNew = true;
      SrhCurrency.DefaultKey = "";
      SrhCurrency.Id = "BondsManagment_SrhCurrency";
      SrhCurrency.IsNeeded = true;
      SrhCurrency.LabelAreaWidthTemplate = "LabelAreaTemplate";
      SrhCurrency.Location = new Point(234, 150);
      SrhCurrency.MaxLength = 256;
      SrhCurrency.Name = "SrhCurrency";
      SrhCurrency.OrderByColumn = "";
      SrhCurrency.RelatedLabel = null;
      SrhCurrency.ReturnFields = "CurrencyName";
      SrhCurrency.SaveInField = "Currency";
      SrhCurrency.SearchFor = SearchControlType.Currencies;
      SrhCurrency.SearchIDField = "F";
      SrhCurrency.SearchinFields = "CurrencyName";
      SrhCurrency.SearchSource = "Currencies";
      SrhCurrency.Size = new Size(265, 21);
      SrhCurrency.TabIndex = 3;
      SrhCurrency.TextEditorWidth = 161;
      SrhCurrency.Value = "";
      SrhCurrency.Word = "Currency";
      // 
      // enterBySearch6
      // 
      enterBySearch6.AlwaysSearch = false;
      enterBySearch6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      enterBySearch6.AutoSave = true;
      enterBySearch6.AutoSetButtonLeft = true;
      enterBySearch6.ClearOnNew = true;
      enterBySearch6.DefaultKey = "";
      enterBySearch6.Id = "BondsManagment_enterBySearch6";
      enterBySearch6.IsNeeded = false;
      enterBySearch6.LabelAreaWidthTemplate = "LabelAreaTemplate";
      enterBySearch6.Location = new Point(234, 96);
      enterBySearch6.MaxLength = 256;
      enterBySearch6.Name = "enterBySearch6";
      enterBySearch6.OrderByColumn = "";
      enterBySearch6.RelatedLabel = null;
      enterBySearch6.ReturnFields = "BranchName";
      enterBySearch6.SaveInField = "Branch";
      enterBySearch6.SearchFor = SearchControlType.None;
      enterBySearch6.SearchIDField = "F";
      enterBySearch6.SearchinFields = "BranchName";
      enterBySearch6.SearchSource = "Branches";
      enterBySearch6.Size = new Size(428, 21);
      enterBySearch6.TabIndex = 2;
      enterBySearch6.TextEditorWidth = 311;
      enterBySearch6.Value = "";
      enterBySearch6.Word = "Branch";
      // 
      // enterCheckBoxData1
      // 
      enterCheckBoxData1.CommandKey = "";
      enterCheckBoxData1.DefaultValue = false;
      enterCheckBoxData1.Id = "BondsManagment_enterCheckBoxData1";
      enterCheckBoxData1.Location = new Point(233, 382);
      enterCheckBoxData1.Name = "enterCheckBoxData1";
      enterCheckBoxData1.SaveInField = "UseTerms";
      enterCheckBoxData1.Size = new Size(91, 76);
      enterCheckBoxData1.TabIndex = 4;
      enterCheckBoxData1.Text = "UseTerms";
      enterCheckBoxData1.Value = 0;
      enterCheckBoxData1.Word = "UseTerms";
      enterCheckBoxData1.CheckedChanged += enterCheckBoxData1_CheckedChanged;
      // 
      // GrTrms
      // 
      GrTrms.BackColor = Color.Transparent;
      GrTrms.Controls.Add(TxCr);
      GrTrms.Controls.Add(TxDb);
      GrTrms.Enabled = false;
      GrTrms.Location = new Point(327, 380);
      GrTrms.Name = "GrTrms";
      GrTrms.ReplasmentLabel = "";
      GrTrms.Size = new Size(357, 78);
      GrTrms.TabIndex = 11;
      GrTrms.TabStop = false;
      GrTrms.Word = "";
      // 
      // TxCr
      // 
      TxCr.CaptionLenght = 18;
      TxCr.CaptionWidth = 125;
      TxCr.Id = "BondsManagment_TxCr";
      TxCr.IsNeeded = false;
      TxCr.IsUnique = false;
      TxCr.LabelAreaWidthTemplate = "LabelAreaTemplate";
      TxCr.Location = new Point(25, 46);
      TxCr.MaxLength = 256;
      TxCr.MinimumSize = new Size(100, 21);
      TxCr.MinLength = 0;
      TxCr.Name = "TxCr";
      TxCr.PassChar = '\0';
      TxCr.RelatedLabel = null;
      TxCr.SaveInField = "TermCr";
      TxCr.Size = new Size(314, 21);
      TxCr.TabIndex = 1;
      TxCr.Text = "enterTextData4";
      TxCr.TextEditorWidth = 308;
      TxCr.Value = "enterTextData4";
      TxCr.Word = "CreditAccount";
      // 
      // TxDb
      // 
      TxDb.CaptionLenght = 18;
      TxDb.CaptionWidth = 125;
      TxDb.Id = "BondsManagment_TxDb";
      TxDb.IsNeeded = false;
      TxDb.IsUnique = false;
      TxDb.LabelAreaWidthTemplate = "LabelAreaTemplate";
      TxDb.Location = new Point(25, 16);
      TxDb.MaxLength = 256;
      TxDb.MinimumSize = new Size(100, 21);
      TxDb.MinLength = 0;
      TxDb.Name = "TxDb";
      TxDb.PassChar = '\0';
      TxDb.RelatedLabel = null;
      TxDb.SaveInField = "TermDb";
      TxDb.Size = new Size(314, 21);
      TxDb.TabIndex = 0;
      TxDb.Text = "enterTextData3";
      TxDb.TextEditorWidth = 308;
      TxDb.Value = "enterTextData3";
      TxDb.Word = "DebitAccount";
      // 
      // CmbCardMode
      // 
      CmbCardMode.DrawMode = DrawMode.Normal;
      CmbCardMode.DroppedDown = false;
      CmbCardMode.Editable = false;
      CmbCardMode.FormatInfo = null;
      CmbCardMode.FormatString = "";
      CmbCardMode.FormattingEnabled = false;
      CmbCardMode.Id = "BondsManagment_CmbCardMode";
      CmbCardMode.IsNeeded = false;
      CmbCardMode.LabelAreaWidthTemplate = "ComboLabelTemplate";
      CmbCardMode.LoadFromTable = "";
      CmbCardMode.Location = new Point(258, 177);
      CmbCardMode.MinimumSize = new Size(150, 21);
      CmbCardMode.Name = "CmbCardMode";
      CmbCardMode.SaveInField = "CardMode";
      CmbCardMode.Size = new Size(213, 21);
      CmbCardMode.Sorted = false;
      CmbCardMode.TabIndex = 24;
      CmbCardMode.TermValueMember = "";
      CmbCardMode.TextEditorWidth = 83;
      CmbCardMode.ValueText = "";
      CmbCardMode.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
      CmbCardMode.Word = "CardMode";
      CmbCardMode.SelectedIndexChanged += CmbCardMode_SelectedIndexChanged;
      // 
      // CmbDefPay
      // 
      CmbDefPay.DrawMode = DrawMode.Normal;
      CmbDefPay.DroppedDown = false;
      CmbDefPay.Editable = false;
      CmbDefPay.FormatInfo = null;
      CmbDefPay.FormatString = "";
      CmbDefPay.FormattingEnabled = false;
      CmbDefPay.Id = "BondsManagment_CmbDefPay";
      CmbDefPay.IsNeeded = true;
      CmbDefPay.LabelAreaWidthTemplate = "ComboLabelTemplate";
      CmbDefPay.LoadFromTable = "";
      CmbDefPay.Location = new Point(482, 177);
      CmbDefPay.MinimumSize = new Size(150, 21);
      CmbDefPay.Name = "CmbDefPay";
      CmbDefPay.SaveInField = "DefPay";
      CmbDefPay.Size = new Size(204, 21);
      CmbDefPay.Sorted = false;
      CmbDefPay.TabIndex = 35;
      CmbDefPay.TermValueMember = "";
      CmbDefPay.TextEditorWidth = 98;
      CmbDefPay.ValueText = "";
      CmbDefPay.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
      CmbDefPay.Visible = false;
      CmbDefPay.Word = "DefaultPay";
      // 
      // SrhMainCost
      // 
      SrhMainCost.AlwaysSearch = false;
      SrhMainCost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      SrhMainCost.AutoSave = true;
      SrhMainCost.AutoSetButtonLeft = true;
      SrhMainCost.ClearOnNew = true;
      SrhMainCost.DefaultKey = "";
      SrhMainCost.Id = "BondsManagment_SrhMainCost";
      SrhMainCost.IsNeeded = false;
      SrhMainCost.LabelAreaWidthTemplate = "LabelAreaTemplate";
      SrhMainCost.Location = new Point(234, 123);
      SrhMainCost.MaximumSize = new Size(300, 21);
      SrhMainCost.MaxLength = 256;
      SrhMainCost.Name = "SrhMainCost";
      SrhMainCost.OrderByColumn = "";
      SrhMainCost.RelatedLabel = null;
      SrhMainCost.ReturnFields = "CostName";
      SrhMainCost.SaveInField = "DefPay";
      SrhMainCost.SearchFor = SearchControlType.CostCenters;
      SrhMainCost.SearchIDField = "F";
      SrhMainCost.SearchinFields = "CostName";
      SrhMainCost.SearchSource = "CostCenters";
      SrhMainCost.Size = new Size(300, 21);
      SrhMainCost.TabIndex = 36;
      SrhMainCost.TextEditorWidth = 294;
      SrhMainCost.Value = "";
      SrhMainCost.Word = "MainCostCenter";
      // 
      // enterBySearch17
      // 
      enterBySearch17.AlwaysSearch = false;
      enterBySearch17.AutoSave = true;
      enterBySearch17.AutoSetButtonLeft = true;
      enterBySearch17.ClearOnNew = true;
      enterBySearch17.DefaultKey = "";
      enterBySearch17.Id = "BondsManagment_enterBySearch17";
      enterBySearch17.IsNeeded = false;
      enterBySearch17.LabelAreaWidthTemplate = "LabelAreaTemplate";
      enterBySearch17.Location = new Point(233, 318);
      enterBySearch17.MaxLength = 256;
      enterBySearch17.Name = "enterBySearch17";
      enterBySearch17.OrderByColumn = "ID";
      enterBySearch17.RelatedLabel = null;
      enterBySearch17.ReturnFields = "D1";
      enterBySearch17.SaveInField = "Col5";
      enterBySearch17.SearchFor = SearchControlType.Others;
      enterBySearch17.SearchIDField = "F";
      enterBySearch17.SearchinFields = "D1";
      enterBySearch17.SearchSource = "CustomColumnsValues";
      enterBySearch17.Size = new Size(302, 21);
      enterBySearch17.TabIndex = 40;
      enterBySearch17.TextEditorWidth = 185;
      enterBySearch17.Value = "";
      enterBySearch17.Word = "CustomColumn5";
      // 
      // enterBySearch16
      // 
      enterBySearch16.AlwaysSearch = false;
      enterBySearch16.AutoSave = true;
      enterBySearch16.AutoSetButtonLeft = true;
      enterBySearch16.ClearOnNew = true;
      enterBySearch16.DefaultKey = "";
      enterBySearch16.Id = "BondsManagment_enterBySearch16";
      enterBySearch16.IsNeeded = false;
      enterBySearch16.LabelAreaWidthTemplate = "LabelAreaTemplate";
      enterBySearch16.Location = new Point(233, 290);
      enterBySearch16.MaxLength = 256;
      enterBySearch16.Name = "enterBySearch16";
      enterBySearch16.OrderByColumn = "ID";
      enterBySearch16.RelatedLabel = null;
      enterBySearch16.ReturnFields = "D1";
      enterBySearch16.SaveInField = "Col4";
      enterBySearch16.SearchFor = SearchControlType.Others;
      enterBySearch16.SearchIDField = "F";
      enterBySearch16.SearchinFields = "D1";
      enterBySearch16.SearchSource = "CustomColumnsValues";
      enterBySearch16.Size = new Size(302, 21);
      enterBySearch16.TabIndex = 41;
      enterBySearch16.TextEditorWidth = 185;
      enterBySearch16.Value = "";
      enterBySearch16.Word = "CustomColumn4";
      // 
      // enterBySearch15
      // 
      enterBySearch15.AlwaysSearch = false;
      enterBySearch15.AutoSave = true;
      enterBySearch15.AutoSetButtonLeft = true;
      enterBySearch15.ClearOnNew = true;
      enterBySearch15.DefaultKey = "";
      enterBySearch15.Id = "BondsManagment_enterBySearch15";
      enterBySearch15.IsNeeded = false;
      enterBySearch15.LabelAreaWidthTemplate = "LabelAreaTemplate";
      enterBySearch15.Location = new Point(233, 262);
      enterBySearch15.MaxLength = 256;
      enterBySearch15.Name = "enterBySearch15";
      enterBySearch15.OrderByColumn = "ID";
      enterBySearch15.RelatedLabel = null;
      enterBySearch15.ReturnFields = "D1";
      enterBySearch15.SaveInField = "Col3";
      enterBySearch15.SearchFor = SearchControlType.Others;
      enterBySearch15.SearchIDField = "F";
      enterBySearch15.SearchinFields = "D1";
      enterBySearch15.SearchSource = "CustomColumnsValues";
      enterBySearch15.Size = new Size(302, 21);
      enterBySearch15.TabIndex = 39;
      enterBySearch15.TextEditorWidth = 185;
      enterBySearch15.Value = "";
      enterBySearch15.Word = "CustomColumn3";
      // 
      // enterBySearch14
      // 
      enterBySearch14.AlwaysSearch = false;
      enterBySearch14.AutoSave = true;
      enterBySearch14.AutoSetButtonLeft = true;
      enterBySearch14.ClearOnNew = true;
      enterBySearch14.DefaultKey = "";
      enterBySearch14.Id = "BondsManagment_enterBySearch14";
      enterBySearch14.IsNeeded = false;
      enterBySearch14.LabelAreaWidthTemplate = "LabelAreaTemplate";
      enterBySearch14.Location = new Point(233, 234);
      enterBySearch14.MaxLength = 256;
      enterBySearch14.Name = "enterBySearch14";
      enterBySearch14.OrderByColumn = "ID";
      enterBySearch14.RelatedLabel = null;
      enterBySearch14.ReturnFields = "D1";
      enterBySearch14.SaveInField = "Col2";
      enterBySearch14.SearchFor = SearchControlType.Others;
      enterBySearch14.SearchIDField = "F";
      enterBySearch14.SearchinFields = "D1";
      enterBySearch14.SearchSource = "CustomColumnsValues";
      enterBySearch14.Size = new Size(302, 21);
      enterBySearch14.TabIndex = 37;
      enterBySearch14.TextEditorWidth = 185;
      enterBySearch14.Value = "";
      enterBySearch14.Word = "CustomColumn2";
      // 
      // enterBySearch13
      // 
      enterBySearch13.AlwaysSearch = false;
      enterBySearch13.AutoSave = true;
      enterBySearch13.AutoSetButtonLeft = true;
      enterBySearch13.ClearOnNew = true;
      enterBySearch13.DefaultKey = "";
      enterBySearch13.Id = "BondsManagment_enterBySearch13";
      enterBySearch13.IsNeeded = false;
      enterBySearch13.LabelAreaWidthTemplate = "LabelAreaTemplate";
      enterBySearch13.Location = new Point(233, 206);
      enterBySearch13.MaxLength = 256;
      enterBySearch13.Name = "enterBySearch13";
      enterBySearch13.OrderByColumn = "ID";
      enterBySearch13.RelatedLabel = null;
      enterBySearch13.ReturnFields = "D1";
      enterBySearch13.SaveInField = "Col1";
      enterBySearch13.SearchFor = SearchControlType.Others;
      enterBySearch13.SearchIDField = "F";
      enterBySearch13.SearchinFields = "D1";
      enterBySearch13.SearchSource = "CustomColumnsValues";
      enterBySearch13.Size = new Size(302, 21);
      enterBySearch13.TabIndex = 38;
      enterBySearch13.TextEditorWidth = 185;
      enterBySearch13.Value = "";
      enterBySearch13.Word = "CustomColumn1";
      // 
      // BondsManagmentOLD
      // 
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(696, 506);
      MyDataSource = "IncomeCds";
      MySecurityType = SecurityType.ByAllow;
      Name = "BondsManagment";
      Text = "Bonds Managment";
      FormClosed += FrmBondsTypes_FormClosed;
      Load += FrmBondsTypes_Load;
      DataRecordNew += BondsManagment_DataRecordNew;
      FormLoaded += BondsManagment_FormLoaded;
      Controls.SetChildIndex(obdavoPanel1, 0);
      obdavoPanel1.ResumeLayout(false);
      obdavoPanel1.PerformLayout();
      ((ISupportInitialize)Errp).EndInit();
      ((ISupportInitialize)obdavoUnderControl1).EndInit();
      obdavoUnderControl1.ResumeLayout(false);
      ((ISupportInitialize)PnlFields).EndInit();
      ((ISupportInitialize)ChkSearchBy).EndInit();
      ((ISupportInitialize)PnlOptions).EndInit();
      GrTrms.ResumeLayout(false);
      GrTrms.PerformLayout();
      ResumeLayout(false);
    }
  }
}
