/*
 * A data-entry form for bill-type records. Most fields are bound to columns through each control's
 * SaveInField, and the base form loads them from MyDataSource. On top of that, the form keeps an
 * item-group tree whose ticks mirror the MyBillGroup rows for the current bill, and it fills
 * checkbox panels of report fields and options. When a record is shown, the ticks and the
 * parent-bill search are loaded from the database, and starting a new record clears them. After an
 * insert or update, the bill's group rows are deleted and rewritten from the ticked nodes; an
 * update also stores the edited column names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.ViewData;
using System.Data;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class BillsManagment : FormDataEntry
    {
        /// <summary>
        /// Expandable container for the Gps tree; SetGroupsTab puts it into obdavoUnderControl1.
        /// </summary>
        ObdavoExpando TbG = new ObdavoExpando();
        /// <summary>
        /// Item-group tree; each node's Name holds the GrpID used both to match MyBillGroup rows
        /// and to insert them.
        /// </summary>
        CompleteTree Gps = new CompleteTree();
        private Elegant.Ui.Button Btn = new Elegant.Ui.Button();
        /// <summary>
        /// Column-name edits returned by FrmEditCols. They are reset on every RecordShown and
        /// written only after a successful update.
        /// </summary>
        BoolAnd5StringsInt ColsValues = new BoolAnd5StringsInt();
        /// <summary>
        /// Re-entrancy guard. Unchecking a paired option inside PnlOptions_ItemChecked raises
        /// ItemChecked again, and this flag makes that nested call skip the switch.
        /// </summary>
        bool InFexPnlOptions;
        /// <summary>
        /// Rounding value box, saved into RoundingValue; it is shown only while NmbRndType has an
        /// option past the first.
        /// </summary>
        EnterNumberData NmbRndValue;
        EnterComboData NmbRndType;
        /// <summary>
        /// Unticks every node at every depth, with InCheck raised for the whole walk and lowered
        /// afterwards.
        /// </summary>
        private void NewBillGroups()
        {
            Gps.InCheck = true;
            for (int c = 0; c < Gps.Nodes.Count; c++) NewBillGroups(Gps.Nodes[c]);
            Gps.InCheck = false;
        }
        /// <summary>
        /// Depth-first walk that clears this node and then all its descendants.
        /// </summary>
        private void NewBillGroups(TreeNode Nd)
        {
            Nd.Checked = false;
            for (int c = 0; c < Nd.Nodes.Count; c++) NewBillGroups(Nd.Nodes[c]);
        }
        /// <summary>
        /// Delete-then-insert rewrite: all group rows of the current bill are removed, one row is
        /// inserted per ticked node, and then SetBillGroupsAndItems runs for the bill. Saving with
        /// nothing ticked leaves the bill with no group rows.
        /// </summary>
        private void SaveBillGroup()
        {
            DataFunctions.ExcuteThis("Delete From MyBillGroup Where BillID=" + this.CurrentGuide + ";");
            for (int c = 0; c < Gps.Nodes.Count; c++) SaveBillGroup(Gps.Nodes[c]);
            DatabaseVoids.SetBillGroupsAndItems(CurrentGuide);
        }
        /// <summary>
        /// Loads the bill's GrpID rows once and reuses one DataView for every node by changing its
        /// RowFilter. It then enables the parent-bill search for the existing record and loads its
        /// stored ReturnedParentBill.
        /// </summary>
        private void ShowCurrentGroups()
        {
            Gps.InCheck = true;
            DataTable Dt = SpFun.GetTable("Select GrpID From MyBillGroup Where BillID=" + this.CurrentGuide + ";");
            DataView Dv = new DataView(Dt);
            for (int c = 0; c < Gps.Nodes.Count; c++) ShowCurrentGroups(Gps.Nodes[c], Dt, Dv);
            Gps.InCheck = false;
            this.SrhPrnt.Enabled = true;
            // The query excludes the current bill's own MyID, so a bill cannot be chosen as its
            // own parent.
            this.SrhPrnt.SearchSource = "Select MyID As RecordGuide, MyBills As RecordCode,BillName As RecordName From MyBills Where MyID<>'" + CurrentGuide + "'";
            this.SrhPrnt.Value = SpFun.GetString("Select ReturnedParentBill From MyBills Where MyID=" + this.CurrentGuide + ";", DataAccessingType.SqlServerType);
        }
        /// <summary>
        /// A node is ticked exactly when at least one loaded row has its Name as GrpID. For
        /// example, with rows 'A' and 'C', node 'A' is ticked, node 'B' is unticked and node 'C' is
        /// ticked, at whatever depth they sit.
        /// </summary>
        private void ShowCurrentGroups(TreeNode Nd, DataTable Dt, DataView Dv)
        {
            Dv.RowFilter = "GrpID='" + Nd.Name + "'";
            Nd.Checked = Dv.ToTable().Rows.Count > 0;
            for (int c = 0; c < Nd.Nodes.Count; c++) ShowCurrentGroups(Nd.Nodes[c], Dt, Dv);
        }
        /// <summary>
        /// Recursion continues below unticked nodes, so a ticked child under an unticked parent
        /// still gets its row. Single quotes in the node name are doubled before being placed in
        /// the literal.
        /// </summary>
        private void SaveBillGroup(TreeNode Nd)

        {
            if (Nd.Checked) DataFunctions.ExcuteThis("Insert Into MyBillGroup (GrpID,BillID) Values ('" + Nd.Name.Replace("'", "''") + "'," + this.CurrentGuide + ");");
            for (int c = 0; c < Nd.Nodes.Count; c++) SaveBillGroup(Nd.Nodes[c]);
        }
        /// <summary>
        /// Sets the tree's source table and fields before PrepareMe, so the tree is built from
        /// MyGItemsGrps. It is called only from LoadCombo, so the tree exists only after
        /// FormLoaded.
        /// </summary>
        private void SetGroupsTab()
        {
            Gps.TableName = "MyGItemsGrps";
            Gps.MainField = "GrpID";
            Gps.TextField1 = "GrpName";
            Gps.TextField2 = "GrpCode";
            Gps.Dock = DockStyle.Fill;
            TbG.Controls.Add(Gps);
            TbG.ExpandedHeight = 200;
            Gps.PrepareMe();
            this.obdavoUnderControl1.Controls.Add(TbG);
            TbG.Text = Translator.Term("Listed Items Groups");
        }
        /// <summary>
        /// Runs after InitializeComponent, so the base buttons and form size are final when Btn is
        /// positioned. Btn stays hidden until a record is shown because FrmEditCols works on
        /// CurrentGuide.
        /// </summary>
        public BillsManagment():base()
        {
            InitializeComponent();
            this.BtPrint.Visible = false;
            // Chained assignment: both search boxes get QuickLeft 35.
            this.SrhCntuCost.QuickLeft = SrhCntuStore.QuickLeft = 35;
            Btn.Size = new System.Drawing.Size(135, 23);
            // The position is computed once from BtAdd and the form height, and the bottom-right
            // anchor then keeps it in place when the panel resizes.
            Btn.Location = new System.Drawing.Point(this.BtAdd.Left + 314, this.Height - 68);
            Btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.obdavoPanel1.Controls.Add(Btn);
            Btn.Click += new EventHandler(Btn_Click);
            Btn.Visible = false;
            Btn.Text = Classes.ProgramLanguage.Term("Edit sales ways columns names");
            AddMoreControls();
        }
        /// <summary>
        /// Keeps the dialog result only when BoolValue is true, so a dialog that returns false
        /// leaves any earlier pending edits untouched until the next save or record change.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            BoolAnd5StringsInt Res = new Dalratra.Forms.Tools.RelatedForms.FrmEditCols().ShowMe(ICardType.NormalBills, CurrentGuide);
            if (Res.BoolValue) ColsValues = Res;
        }
        /// <summary>
        /// Builds every combo data source. CmbSide stores -1 for purchase bills and 1 for sales
        /// bills.
        /// </summary>
        void LoadCombo()
        {
            SetGroupsTab();
            DataTable TabSd = new DataTable();
            TabSd.Columns.Add("Value", typeof(Int32));
            TabSd.Columns.Add("term");
            TabSd.Rows.Add(new object[] { -1, Translator.Term("Purchase Bills") });
            TabSd.Rows.Add(new object[] { 1, Translator.Term("Sales Bills") });
            this.CmbSide.DisplayMember = "term";
            this.CmbSide.ValueMember = "Value";
            this.CmbSide.DataSource = TabSd;
            // Bill units get a translated term column. An extra row with ID 0 and term Default is
            // appended after the loop, so it sits after the ordered units and only its ID and term
            // are set.
            DataTable dNP = SpFun.GetTable("Select * from MyBillUnits Order by BillUnitOrder");
            dNP.Columns.Add("term");
            foreach (DataRow Rs in dNP.Rows)
            {
                Rs["term"] = Translator.Term(Rs["MyBillUnits"].ToString());
            }
            DataTable DaX = dNP; DataRow dRX = dNP.NewRow();
            dRX["ID"] = 0;
            dRX["term"] = Translator.Term("Default");
            dNP.Rows.Add(dRX);
            this.CmbPriceType.DisplayMember = "term";
            this.CmbPriceType.ValueMember = "ID";
            this.CmbPriceType.DataSource = dNP;
            // CmbDefPay loads its own query, so it has no Default row.
            this.CmbDefPay.LoadData("Select * from MyBillUnits Order by BillUnitOrder", "ID", "MyBillUnits");
            this.CmbPrice2.DisplayMember = "term";
            this.CmbPrice2.ValueMember = "ID";
            // CmbPrice2 and CmbCntuPrice are bound to SpFun.CopyFromTable results rather than to
            // dNP itself.
            this.CmbPrice2.DataSource = SpFun.CopyFromTable(dNP);
            // Bill type values run from -1 to 2. SelectedIndex 1 picks value 0 (Default), and it
            // is set before FormLoaded attaches CmbBillTp_SelectedIndexChanged, so this first
            // selection does not force any option.
            DataTable Tb = new DataTable();
            Tb.Columns.Add("ID", typeof(Int32));
            Tb.Columns.Add("term", typeof(String));
            Tb.Rows.Add(new object[] { -1, Translator.Term("Same As Items")});
            Tb.Rows.Add(new object[] { 0, Translator.Term("Default") });
            Tb.Rows.Add(new object[] { 1, Translator.Term("Full")});
            Tb.Rows.Add(new object[] { 2,Translator.Term("Balance")});
            this.CmbBillTp.DisplayMember = "term";
            this.CmbBillTp.ValueMember = "ID";
            this.CmbBillTp.DataSource = Tb;
            this.CmbBillTp.SelectedIndex = 1;

            DataTable dNP2 = SpFun.CopyFromTable(dNP);
            this.CmbCntuPrice.DisplayMember = "term";
            this.CmbCntuPrice.ValueMember = "ID";
            this.CmbCntuPrice.DataSource = dNP2;

            // Quantity calculation: 0 is Default, and 1 and 2 carry captions built by joining
            // translated terms with " Multiple ".
            DataTable Tb2 = new DataTable();
            Tb2.Columns.Add("ID", typeof(Int32));
            Tb2.Columns.Add("term", typeof(String));
            Tb2.Rows.Add(new object[] { 0, Translator.Term("Default")});
            Tb2.Rows.Add(new object[] { 1,Translator.Term("Qty")+ " Multiple " +Translator.Term("Qty_2")+ " Multiple " + Translator.Term("119260") + " Multiple " + Translator.Term("U.End") });
            Tb2.Rows.Add(new object[] { 2,Translator.Term("Qty") + " Multiple " + Translator.Term("U.End") });
            this.CmbQtyCalculation.DisplayMember = "term";
            this.CmbQtyCalculation.ValueMember = "ID";
            this.CmbQtyCalculation.DataSource = Tb2;

        }
        /// <summary>
        /// Registers report-field choices in PnlFields and option choices in PnlOptions, each as a
        /// key, a caption and a flag. The order matters: PnlSorted copies PnlFields only after all
        /// field choices are in place.
        /// </summary>
        void LoadPanel()
        {
            PnlFields.AddChoice("SalesRecords", "Invoice Count", true);
            PnlFields.AddChoice("RecordCode", "Record Code", true);
            PnlFields.AddChoice("Date", "Date", false);
            PnlFields.AddChoice("RecordTime", "Time", true);
            PnlFields.AddChoice("Description", "Description", true);
            PnlFields.AddChoice("AccountID", "Account", true);
            PnlFields.AddChoice("InvoiceNo", "Invoice Number", false);
            PnlFields.AddChoice("GrandTotal", "Grand Total", false);
            PnlFields.AddChoice("NetValue", "Net Value", false);
            PnlFields.AddChoice("DiscountValue", "Discount Value", false);
            PnlFields.AddChoice("OtherTaxesValue", "O. Taxes", false);
            PnlFields.AddChoice("OtherVATValue", "O. VAT", false);
            PnlFields.AddChoice("20148", "119442", false);
            PnlFields.AddChoice("518068", "354396", false);
            PnlFields.AddChoice("178716", "354586", false);
            PnlFields.AddChoice("20594", "254008", false);
            PnlFields.AddChoice("4752", "U.End", false);
            PnlFields.AddChoice("119260", "1032750", false);
            PnlFields.AddChoices("1178098");
            PnlFields.AddChoice("CostCenterID", "Costcenter Name", false);
            PnlFields.AddChoice("457316", "354664", false);
            PnlFields.AddChoice("GrandTotal", "Grand Total", false);
            PnlFields.AddChoice("1186150", "93508", true);
            // The handler is hooked between AddChoice calls, so choices added after this line are
            // added while it is already attached.
            PnlFields.MyView.ItemChecked += new ItemCheckedEventHandler(MyView_ItemChecked);
            PnlFields.AddChoice("SalesMan", "Salesman Name", true);
            PnlFields.AddChoice("CustmerID", "Customer Name", false);
            PnlFields.AddChoice("TaxRate", "Taxes Rate", false);
            PnlFields.AddChoice("LocalTaxRate", "Local Taxes Rate", false);
            PnlFields.AddChoice("DiscountRate", "Discount Rate", false);
            PnlFields.AddChoice("OtherVATRate", "O. VAT Rate", false);
            PnlFields.AddChoice("1155102","Average Rate Cost", false);
            PnlFields.AddChoice("1155158","Average Account Cost", false);
            PnlFields.AddChoice("1155214", "Average CostCenter Cost", false);
            PnlFields.AddChoice("1155270", "Average Store Cost", false);
            PnlFields.AddChoice("1155326", "Average Item Unit Cost", false);
            PnlFields.AddChoice("322088", "Bid Only", false);
            PnlFields.AddChoice("140004", "Invoice Validity", false);

            // Options
            PnlOptions.AddChoice("AddDiscountCols", "Add Discount Columns",false);
            PnlOptions.AddChoice("1178314","Add MORE Item Units",false);
            PnlOptions.AddChoice("1178392","Make Numbers as Text",false);
            PnlOptions.AddChoice("LinedQty","Add Lined Qty Column",false);
            PnlOptions.AddChoice("1178350","Add MORE Rows",false);
            PnlOptions.AddChoice("RowNumber","Add Row Number Column",false);
            PnlOptions.AddChoice("AddTaxCols","Add Taxes Columns",false);
            PnlOptions.AddChoice("1178580","Edit Item Cost",false);
            PnlOptions.AddChoice("LocalTaxReport","Use local taxes report",false);
            PnlOptions.AddChoice("1178980","Load Items As Simple Name",false);
            PnlOptions.AddChoice("1178772","Edit Item Prices and Taxes",false);
            PnlOptions.AddChoice("1178644","Edit Header Information",false);
            PnlOptions.AddChoice("1178802","Edit A/C Information",false);
            PnlOptions.AddChoice("1154440","Edit Item Code (With Lock Code)",false);
            PnlOptions.AddChoice("459034", "Print Just KeepItems Only",false);
            PnlOptions.AddChoice("1178926", "Wide Columns as Texts", false);
            PnlOptions.AddChoice("1166628", "Add Bid Specifications", true);
            PnlOptions.AddChoice("1166732", "Add Item Unit Global Code", true);
            PnlOptions.AddChoice("1166844", "Item Expiry Date", true);
            PnlOptions.AddChoice("1166936", "Item No 1", true);
            PnlOptions.AddChoice("1167034", "Item No 4", true);
            PnlOptions.AddChoice("1167122", "Item No 5", true);

            // Stretches the option list's first column to the form width.
            PnlOptions.MyView.Columns[0].Width = this.Width;
            // Copies the field items as they stand now; a field added to PnlFields after this line
            // would not appear in PnlSorted.
            PnlSorted.CopyItems(PnlFields.MyView);
            PnlOptions.MyView.ItemChecked += new ItemCheckedEventHandler(PnlOptions_ItemChecked);
        }
        /// <summary>
        /// Keeps two pairs mutually exclusive: LinedQty with 1178314, and 1178350 with 1178392.
        /// Only checking an item unchecks its partner; unchecking changes nothing. Two cases test
        /// with IndexOfKey that the partner exists, and the other two index the partner directly.
        /// </summary>
        private void PnlOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (InFexPnlOptions == false)
            {
                InFexPnlOptions = true;
                switch (e.Item.Name)
                {
                    case "LinedQty":
                        if (e.Item.Checked) PnlOptions["1178314"].Checked = false;
                        break;
                    case "1178314":
                        if (e.Item.Checked) if (PnlOptions.MyView.Items.IndexOfKey("LinedQty") > -1) PnlOptions["LinedQty"].Checked = false;
                        break;
                    case "1178350":
                        if (e.Item.Checked) PnlOptions["1178392"].Checked = false;
                        break;
                    case "1178392":
                        if (e.Item.Checked) if (PnlOptions.MyView.Items.IndexOfKey("1178350") > -1) PnlOptions["1178350"].Checked = false;
                        break;
                }
                InFexPnlOptions = false;
            }
        }
        /// <summary>
        /// Every check change in the field list re-ticks SalesRecords, so that field cannot stay
        /// unticked.
        /// </summary>
        void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            PnlFields.MyView.Items["SalesRecords"].Checked = true;
        }
        private void FrmBillsTypes_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reloads the bills through DatabaseOperations.LoadBills once the form closes.
        /// </summary>
        private void FrmBillsTypes_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseOperations.LoadBills();
        }
        /// <summary>
        /// An empty parent value is stored as ReturnedParentBill=0. After that, the group rows are
        /// rewritten and the pending column names are saved.
        /// </summary>
        private void FrmBillsTypes_DataUpdatedSuccessfuly(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(this.SrhPrnt.Value))) DataFunctions.ExcuteThis("Update MyBills Set ReturnedParentBill=0 Where MyID=" + this.CurrentGuide + ";");
            SaveBillGroup(); SaveColumndValues();
        }
        void SaveColumndValues()
        {
            DataEntryMethods.SaveColumndValues(ColsValues, CurrentGuide);
        }
        /// <summary>
        /// FormLoaded fills the combos and tree before the panels. The CmbBillTp handler is
        /// attached last, after its initial selection is set.
        /// </summary>
        private void BillsManagment_FormLoaded(object sender, EventArgs e)
        {
            LoadCombo();
            LoadPanel();
            CmbBillTp.SelectedIndexChanged += new EventHandler(this.CmbBillTp_SelectedIndexChanged);
        }
        /// <summary>
        /// Adds the two rounding controls at run time. The value box sits at a fixed point, and the
        /// type combo is placed 313 pixels right of enterNumberData1 on the same row. The type is
        /// saved into RoundingOption with values 0 to 3.
        /// </summary>
        void AddMoreControls()
        {
            NmbRndValue = new EnterNumberData();
            NmbRndValue.Size = new System.Drawing.Size(100, 21);
            NmbRndValue.Location = new System.Drawing.Point(685, 430);
            NmbRndValue.LabelAreaWidthTemplate = "";
            NmbRndValue.SaveInField = "RoundingValue";
            NmbRndValue.Visible = false;
            this.obdavoPanel1.Controls.Add(NmbRndValue);
            NmbRndType = new EnterComboData();
            NmbRndType.LabelAreaWidthTemplate = "";
            NmbRndType.Size = new System.Drawing.Size(100, 21);
            DataTable TmpX = new DataTable();
            TmpX.Columns.Add("ID", typeof(Int32));
            TmpX.Columns.Add("term", typeof(String));
            TmpX.Rows.Add(new object[] { 0, Translator.Term("Default") });
            TmpX.Rows.Add(new object[] { 1, Translator.Term("Value")});
            TmpX.Rows.Add(new object[] { 2, Translator.Term("Full QTY")});
            TmpX.Rows.Add(new object[] { 3, Translator.Term("Item QTY")});
            NmbRndType.Editable = false;
            NmbRndType.ValueType = ComboValueType.ValueMember;
            NmbRndType.ValueMember = "ID";
            NmbRndType.DisplayMember = "term";
            NmbRndType.SaveInField = "RoundingOption";
            NmbRndType.DataSource = TmpX;
            NmbRndType.Location = new System.Drawing.Point(this.enterNumberData1.Left + 313, this.enterNumberData1.Top);
            NmbRndType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.obdavoPanel1.Controls.Add(NmbRndType);
            NmbRndType.SelectedIndexChanged += new EventHandler(this.NmbRndType_SelectedIndexChanged);
        }

        /// <summary>
        /// Index 0 (Default) hides the value box, and any later option shows it.
        /// </summary>
        private void NmbRndType_SelectedIndexChanged(object sender, EventArgs e)
        {
            NmbRndValue.Visible = NmbRndType.SelectedIndex > 0;
        }

        /// <summary>
        /// After an insert, only the group ticks are saved; column names are stored only on update.
        /// </summary>
        private void BillsManagment_DataInsertSuccessfuly(object sender, EventArgs e)
        {
            SaveBillGroup();
        }

        /// <summary>
        /// Loads ticks and parent for the shown bill, drops pending column edits and makes the
        /// column-names button available.
        /// </summary>
        private void BillsManagment_RecordShown(object sender, EventArgs e)
        {
            ShowCurrentGroups();
            ColsValues = new BoolAnd5StringsInt(); ColsValues.BoolValue = false; 
             Btn.Visible = true;
            
        }

        /// <summary>
        /// A new record starts with no ticked groups, an empty and disabled parent search, and the
        /// column-names button hidden.
        /// </summary>
        private void BillsManagment_DataRecordNew(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NewBillGroups(); this.SrhPrnt.Enabled = false;
            SrhPrnt.Value = ""; 
            Btn.Visible = false;
        }

        /// <summary>
        /// One checkbox drives all of these: it makes price type, cost account and store required,
        /// and it enables their group box, which starts disabled.
        /// </summary>
        private void enterCheckBoxData1_CheckedChanged(object sender, EventArgs e)
        {
            CmbCntuPrice.IsNeeded = SrhCntuCost.IsNeeded = SrhCntuStore.IsNeeded = GrCntuInv.Enabled = ChkContinuousInventory.Checked;
        }

        /// <summary>
        /// Index 0 (value -1, Same As Items), or no selection (-1), forces option 1178980 on; other
        /// choices leave it as it is.
        /// </summary>
        private void CmbBillTp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbBillTp.SelectedIndex < 1)
            { PnlOptions["1178980"].Checked = true; }
        }

        /// <summary>
        /// Disposes the designer container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)){ components.Dispose();}
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. It binds each control to its column through SaveInField, sets the
        /// record query in MyDataSource and wires the load, record-shown, new-record, insert,
        /// update and close handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.obdavoUnderControl1 = new Dalratra.Controls.Explorer.ObdavoUnderControl();
            this.PnlFields = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.PnlOptions = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.PnlSorted = new Dalratra.Controls.Explorer.ObdavoUpDownCheckboxes();
            this.enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterTextData2 = new Dalratra.Controls.EnterData.EnterTextData();
            this.CmbSide = new Dalratra.Controls.EnterData.EnterComboData();
            this.enterBySearch1 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch2 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch3 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch4 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch5 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch6 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch7 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch8 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.CmbPriceType = new Dalratra.Controls.EnterData.EnterComboData();
            this.enterBySearch9 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch10 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.CmbDefPay = new Dalratra.Controls.EnterData.EnterComboData();
            this.enterBySearch11 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterNumberData1 = new Dalratra.Controls.EnterData.EnterNumberData();
            this.CmbPrice2 = new Dalratra.Controls.EnterData.EnterComboData();
            this.SrhMainCost = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterTextData3 = new Dalratra.Controls.EnterData.EnterTextData();
            this.CmbBillTp = new Dalratra.Controls.EnterData.EnterComboData();
            this.enterBySearch12 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhPrnt = new Dalratra.Controls.EnterData.EnterBySearch();
            this.GrCntuInv = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.CmbCntuPrice = new Dalratra.Controls.EnterData.EnterComboData();
            this.SrhCntuStore = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhCntuCost = new Dalratra.Controls.EnterData.EnterBySearch();
            this.ChkContinuousInventory = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterBySearch13 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch14 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch15 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch16 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch17 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.CmbQtyCalculation = new Dalratra.Controls.EnterData.EnterComboData();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).BeginInit();
            this.obdavoUnderControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlSorted)).BeginInit();
            this.GrCntuInv.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.ChkContinuousInventory);
            this.obdavoPanel1.Controls.Add(this.GrCntuInv);
            this.obdavoPanel1.Controls.Add(this.SrhPrnt);
            this.obdavoPanel1.Controls.Add(this.enterTextData3);
            this.obdavoPanel1.Controls.Add(this.SrhMainCost);
            this.obdavoPanel1.Controls.Add(this.CmbQtyCalculation);
            this.obdavoPanel1.Controls.Add(this.CmbPrice2);
            this.obdavoPanel1.Controls.Add(this.enterNumberData1);
            this.obdavoPanel1.Controls.Add(this.enterBySearch11);
            this.obdavoPanel1.Controls.Add(this.enterBySearch9);
            this.obdavoPanel1.Controls.Add(this.CmbPriceType);
            this.obdavoPanel1.Controls.Add(this.enterBySearch8);
            this.obdavoPanel1.Controls.Add(this.enterBySearch7);
            this.obdavoPanel1.Controls.Add(this.enterBySearch6);
            this.obdavoPanel1.Controls.Add(this.enterBySearch5);
            this.obdavoPanel1.Controls.Add(this.enterBySearch4);
            this.obdavoPanel1.Controls.Add(this.enterBySearch3);
            this.obdavoPanel1.Controls.Add(this.enterBySearch2);
            this.obdavoPanel1.Controls.Add(this.enterBySearch17);
            this.obdavoPanel1.Controls.Add(this.enterBySearch16);
            this.obdavoPanel1.Controls.Add(this.enterBySearch15);
            this.obdavoPanel1.Controls.Add(this.enterBySearch14);
            this.obdavoPanel1.Controls.Add(this.enterBySearch13);
            this.obdavoPanel1.Controls.Add(this.enterBySearch12);
            this.obdavoPanel1.Controls.Add(this.enterBySearch10);
            this.obdavoPanel1.Controls.Add(this.enterBySearch1);
            this.obdavoPanel1.Controls.Add(this.CmbBillTp);
            this.obdavoPanel1.Controls.Add(this.CmbDefPay);
            this.obdavoPanel1.Controls.Add(this.CmbSide);
            this.obdavoPanel1.Controls.Add(this.enterTextData2);
            this.obdavoPanel1.Controls.Add(this.obdavoUnderControl1);
            this.obdavoPanel1.Controls.Add(this.enterTextData1);
            this.obdavoPanel1.Size = new System.Drawing.Size(914, 672);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoUnderControl1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData2, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbSide, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbDefPay, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbBillTp, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch10, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch12, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch13, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch14, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch15, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch16, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch17, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch2, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch3, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch4, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch5, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch6, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch7, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch8, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbPriceType, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch9, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch11, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterNumberData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbPrice2, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbQtyCalculation, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData3, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhPrnt, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrCntuInv, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.ChkContinuousInventory, 0);
            // 
            // obdavoUnderControl1
            // 
            this.obdavoUnderControl1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.obdavoUnderControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.obdavoUnderControl1.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.PnlFields,
            this.PnlOptions,
            this.PnlSorted});
            this.obdavoUnderControl1.Location = new System.Drawing.Point(0, 0);
            this.obdavoUnderControl1.Name = "obdavoUnderControl1";
            this.obdavoUnderControl1.Size = new System.Drawing.Size(210, 672);
            this.obdavoUnderControl1.TabIndex = 11;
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
            this.PnlFields.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PnlFields.Location = new System.Drawing.Point(12, 12);
            this.PnlFields.Name = "PnlFields";
            this.PnlFields.SaveInField = "FindFields";
            this.PnlFields.Size = new System.Drawing.Size(186, 23);
            this.PnlFields.TabIndex = 2;
            this.PnlFields.Text = "Fields";
            this.PnlFields.Value = "";
            this.PnlFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnlFields.Word = "1181114";
            // 
            // PnlOptions
            // 
            this.PnlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlOptions.Animate = true;
            this.PnlOptions.Collapsed = true;
            this.PnlOptions.DefaultValue = new string[0];
            this.PnlOptions.ExpandedHeight = 275;
            this.PnlOptions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PnlOptions.Location = new System.Drawing.Point(12, 47);
            this.PnlOptions.Name = "PnlOptions";
            this.PnlOptions.SaveInField = "";
            this.PnlOptions.Size = new System.Drawing.Size(186, 23);
            this.PnlOptions.TabIndex = 4;
            this.PnlOptions.Text = "Options";
            this.PnlOptions.Value = "";
            this.PnlOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.PnlOptions.Word = "155510";
            // 
            // PnlSorted
            // 
            this.PnlSorted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlSorted.Animate = true;
            this.PnlSorted.Collapsed = true;
            this.PnlSorted.ExpandedHeight = 200;
            this.PnlSorted.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PnlSorted.Location = new System.Drawing.Point(12, 82);
            this.PnlSorted.Name = "PnlSorted";
            this.PnlSorted.SaveInField = "AutoFindFields";
            this.PnlSorted.Size = new System.Drawing.Size(186, 23);
            this.PnlSorted.TabIndex = 5;
            this.PnlSorted.Text = "Sorted By";
            this.PnlSorted.Value = "";
            this.PnlSorted.Word = "1025752";
            // 
            // enterTextData1
            // 
            this.enterTextData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData1.CaptionLenght = 18;
            this.enterTextData1.CaptionWidth = 125;
            this.enterTextData1.Id = "Name";
            this.enterTextData1.IsNeeded = true;
            this.enterTextData1.IsUnique = true;
            this.enterTextData1.LabelAreaWidthTemplate = "A Very Long Label";
            this.enterTextData1.Location = new System.Drawing.Point(223, 50);
            this.enterTextData1.MaxLength = 256;
            this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData1.MinLength = 0;
            this.enterTextData1.Name = "enterTextData1";
            this.enterTextData1.PassChar = '\0';
            this.enterTextData1.RelatedLabel = null;
            this.enterTextData1.SaveInField = "BillName";
            this.enterTextData1.Size = new System.Drawing.Size(563, 21);
            this.enterTextData1.TabIndex = 12;
            this.enterTextData1.Text = "enterTextData1";
            this.enterTextData1.TextEditorWidth = 385;
            this.enterTextData1.Value = "enterTextData1";
            this.enterTextData1.Word = "92694";
            // 
            // enterTextData2
            // 
            this.enterTextData2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData2.CaptionLenght = 18;
            this.enterTextData2.CaptionWidth = 125;
            this.enterTextData2.Id = "Code";
            this.enterTextData2.IsNeeded = false;
            this.enterTextData2.IsUnique = true;
            this.enterTextData2.LabelAreaWidthTemplate = "A Very Long Label";
            this.enterTextData2.Location = new System.Drawing.Point(223, 87);
            this.enterTextData2.MaximumSize = new System.Drawing.Size(420, 21);
            this.enterTextData2.MaxLength = 256;
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.MinLength = 0;
            this.enterTextData2.Name = "enterTextData2";
            this.enterTextData2.PassChar = '\0';
            this.enterTextData2.RelatedLabel = null;
            this.enterTextData2.SaveInField = "Code";
            this.enterTextData2.Size = new System.Drawing.Size(420, 21);
            this.enterTextData2.TabIndex = 13;
            this.enterTextData2.Text = "enterTextData2";
            this.enterTextData2.TextEditorWidth = 303;
            this.enterTextData2.Value = "enterTextData2";
            this.enterTextData2.Word = "92716";
            // 
            // CmbSide
            // 
            this.CmbSide.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbSide.DroppedDown = false;
            this.CmbSide.Editable = false;
            this.CmbSide.FormatInfo = null;
            this.CmbSide.FormatString = "";
            this.CmbSide.FormattingEnabled = false;
            this.CmbSide.Id = "SellOrBuy";
            this.CmbSide.IsNeeded = true;
            this.CmbSide.LabelAreaWidthTemplate = "Account Balance";
            this.CmbSide.LoadFromTable = "";
            this.CmbSide.Location = new System.Drawing.Point(223, 118);
            this.CmbSide.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbSide.Name = "CmbSide";
            this.CmbSide.SaveInField = "SellOrBuy";
            this.CmbSide.Size = new System.Drawing.Size(233, 21);
            this.CmbSide.Sorted = false;
            this.CmbSide.TabIndex = 14;
            this.CmbSide.TermValueMember = "";
            this.CmbSide.TextEditorWidth = 127;
            this.CmbSide.ValueText = "";
            this.CmbSide.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbSide.Word = "104522";
            // 
            // enterBySearch1
            // 
            this.enterBySearch1.AlwaysSearch = false;
            this.enterBySearch1.AutoSave = true;
            this.enterBySearch1.AutoSetButtonLeft = true;
            this.enterBySearch1.ClearOnNew = true;
            this.enterBySearch1.DefaultKey = "";
            this.enterBySearch1.Id = "AccountID";
            this.enterBySearch1.IsNeeded = true;
            this.enterBySearch1.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch1.Location = new System.Drawing.Point(222, 207);
            this.enterBySearch1.MaxLength = 256;
            this.enterBySearch1.Name = "enterBySearch1";
            this.enterBySearch1.OrderByColumn = "";
            this.enterBySearch1.RelatedLabel = null;
            this.enterBySearch1.ReturnFields = "Name";
            this.enterBySearch1.SaveInField = "AccountID";
            this.enterBySearch1.SearchFor = SearchControlType.Others;
            this.enterBySearch1.SearchIDField = "ID";
            this.enterBySearch1.SearchinFields = "Name";
            this.enterBySearch1.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch1.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch1.TabIndex = 15;
            this.enterBySearch1.TextEditorWidth = 185;
            this.enterBySearch1.Value = "";
            this.enterBySearch1.Word = "340528";
            // 
            // enterBySearch2
            // 
            this.enterBySearch2.AlwaysSearch = false;
            this.enterBySearch2.AutoSave = true;
            this.enterBySearch2.AutoSetButtonLeft = true;
            this.enterBySearch2.ClearOnNew = true;
            this.enterBySearch2.DefaultKey = "";
            this.enterBySearch2.Id = "CostCenterID";
            this.enterBySearch2.IsNeeded = false;
            this.enterBySearch2.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch2.Location = new System.Drawing.Point(565, 237);
            this.enterBySearch2.MaxLength = 256;
            this.enterBySearch2.Name = "enterBySearch2";
            this.enterBySearch2.OrderByColumn = "";
            this.enterBySearch2.RelatedLabel = null;
            this.enterBySearch2.ReturnFields = "Name";
            this.enterBySearch2.SaveInField = "CostCenterID";
            this.enterBySearch2.SearchFor = SearchControlType.Stors;
            this.enterBySearch2.SearchIDField = "ID";
            this.enterBySearch2.SearchinFields = "Name";
            this.enterBySearch2.SearchSource = "Select 0 As RecordGuide,0 As RecordCode,'All' As RecordName Union All Select MyID" +
                " As RecordGuide, CostCode As RecordCode,CostName As RecordName from MyCostCenters";
            this.enterBySearch2.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch2.TabIndex = 16;
            this.enterBySearch2.TextEditorWidth = 185;
            this.enterBySearch2.Value = "";
            this.enterBySearch2.Word = "332578";
            // 
            // enterBySearch3
            // 
            this.enterBySearch3.AlwaysSearch = false;
            this.enterBySearch3.AutoSave = true;
            this.enterBySearch3.AutoSetButtonLeft = true;
            this.enterBySearch3.ClearOnNew = true;
            this.enterBySearch3.DefaultKey = "";
            this.enterBySearch3.Id = "AutoSalesManID";
            this.enterBySearch3.IsNeeded = false;
            this.enterBySearch3.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch3.Location = new System.Drawing.Point(565, 268);
            this.enterBySearch3.MaxLength = 256;
            this.enterBySearch3.Name = "enterBySearch3";
            this.enterBySearch3.OrderByColumn = "";
            this.enterBySearch3.RelatedLabel = null;
            this.enterBySearch3.ReturnFields = "Name";
            this.enterBySearch3.SaveInField = "AutoSalesManID";
            this.enterBySearch3.SearchFor = SearchControlType.Accounts;
            this.enterBySearch3.SearchIDField = "ID";
            this.enterBySearch3.SearchinFields = "Name";
            this.enterBySearch3.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch3.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch3.TabIndex = 17;
            this.enterBySearch3.TextEditorWidth = 185;
            this.enterBySearch3.Value = "";
            this.enterBySearch3.Word = "332102";
            // 
            // enterBySearch4
            // 
            this.enterBySearch4.AlwaysSearch = false;
            this.enterBySearch4.AutoSave = true;
            this.enterBySearch4.AutoSetButtonLeft = true;
            this.enterBySearch4.ClearOnNew = true;
            this.enterBySearch4.DefaultKey = "";
            this.enterBySearch4.Id = "AccountFromID";
            this.enterBySearch4.IsNeeded = true;
            this.enterBySearch4.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch4.Location = new System.Drawing.Point(565, 303);
            this.enterBySearch4.MaxLength = 256;
            this.enterBySearch4.Name = "enterBySearch4";
            this.enterBySearch4.OrderByColumn = "";
            this.enterBySearch4.RelatedLabel = null;
            this.enterBySearch4.ReturnFields = "Name";
            this.enterBySearch4.SaveInField = "AccountFromID";
            this.enterBySearch4.SearchFor = SearchControlType.Accounts;
            this.enterBySearch4.SearchIDField = "ID";
            this.enterBySearch4.SearchinFields = "Name";
            this.enterBySearch4.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch4.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch4.TabIndex = 18;
            this.enterBySearch4.TextEditorWidth = 185;
            this.enterBySearch4.Value = "";
            this.enterBySearch4.Word = "332058";
            // 
            // enterBySearch5
            // 
            this.enterBySearch5.AlwaysSearch = false;
            this.enterBySearch5.AutoSave = true;
            this.enterBySearch5.AutoSetButtonLeft = true;
            this.enterBySearch5.ClearOnNew = true;
            this.enterBySearch5.DefaultKey = "";
            this.enterBySearch5.Id = "AccountToID";
            this.enterBySearch5.IsNeeded = false;
            this.enterBySearch5.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch5.Location = new System.Drawing.Point(565, 336);
            this.enterBySearch5.MaxLength = 256;
            this.enterBySearch5.Name = "enterBySearch5";
            this.enterBySearch5.OrderByColumn = "";
            this.enterBySearch5.RelatedLabel = null;
            this.enterBySearch5.ReturnFields = "Name";
            this.enterBySearch5.SaveInField = "AccountToID";
            this.enterBySearch5.SearchFor = SearchControlType.Accounts;
            this.enterBySearch5.SearchIDField = "ID";
            this.enterBySearch5.SearchinFields = "Name";
            this.enterBySearch5.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch5.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch5.TabIndex = 19;
            this.enterBySearch5.TextEditorWidth = 185;
            this.enterBySearch5.Value = "";
            this.enterBySearch5.Word = "332910";
            // 
            // enterBySearch6
            // 
            this.enterBySearch6.AlwaysSearch = false;
            this.enterBySearch6.AutoSave = true;
            this.enterBySearch6.AutoSetButtonLeft = true;
            this.enterBySearch6.ClearOnNew = true;
            this.enterBySearch6.DefaultKey = "";
            this.enterBySearch6.Id = "AccountBankID";
            this.enterBySearch6.IsNeeded = false;
            this.enterBySearch6.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch6.Location = new System.Drawing.Point(222, 237);
            this.enterBySearch6.MaxLength = 256;
            this.enterBySearch6.Name = "enterBySearch6";
            this.enterBySearch6.OrderByColumn = "";
            this.enterBySearch6.RelatedLabel = null;
            this.enterBySearch6.ReturnFields = "Name";
            this.enterBySearch6.SaveInField = "AccountBankID";
            this.enterBySearch6.SearchFor = SearchControlType.Accounts;
            this.enterBySearch6.SearchIDField = "ID";
            this.enterBySearch6.SearchinFields = "Name";
            this.enterBySearch6.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch6.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch6.TabIndex = 20;
            this.enterBySearch6.TextEditorWidth = 185;
            this.enterBySearch6.Value = "";
            this.enterBySearch6.Word = "332832";
            // 
            // enterBySearch7
            // 
            this.enterBySearch7.AlwaysSearch = false;
            this.enterBySearch7.AutoSave = true;
            this.enterBySearch7.AutoSetButtonLeft = true;
            this.enterBySearch7.ClearOnNew = true;
            this.enterBySearch7.DefaultKey = "";
            this.enterBySearch7.Id = "AccountDscID";
            this.enterBySearch7.IsNeeded = false;
            this.enterBySearch7.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch7.Location = new System.Drawing.Point(222, 268);
            this.enterBySearch7.MaxLength = 256;
            this.enterBySearch7.Name = "enterBySearch7";
            this.enterBySearch7.OrderByColumn = "";
            this.enterBySearch7.RelatedLabel = null;
            this.enterBySearch7.ReturnFields = "Name";
            this.enterBySearch7.SaveInField = "AccountDscID";
            this.enterBySearch7.SearchFor = SearchControlType.Accounts;
            this.enterBySearch7.SearchIDField = "ID";
            this.enterBySearch7.SearchinFields = "Name";
            this.enterBySearch7.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch7.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch7.TabIndex = 21;
            this.enterBySearch7.TextEditorWidth = 185;
            this.enterBySearch7.Value = "";
            this.enterBySearch7.Word = "332324";
            // 
            // enterBySearch8
            // 
            this.enterBySearch8.AlwaysSearch = false;
            this.enterBySearch8.AutoSave = true;
            this.enterBySearch8.AutoSetButtonLeft = true;
            this.enterBySearch8.ClearOnNew = true;
            this.enterBySearch8.DefaultKey = "";
            this.enterBySearch8.Id = "AccountTaxID";
            this.enterBySearch8.IsNeeded = false;
            this.enterBySearch8.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch8.Location = new System.Drawing.Point(222, 303);
            this.enterBySearch8.MaxLength = 256;
            this.enterBySearch8.Name = "enterBySearch8";
            this.enterBySearch8.OrderByColumn = "";
            this.enterBySearch8.RelatedLabel = null;
            this.enterBySearch8.ReturnFields = "Name";
            this.enterBySearch8.SaveInField = "AccountTaxID";
            this.enterBySearch8.SearchFor = SearchControlType.Accounts;
            this.enterBySearch8.SearchIDField = "ID";
            this.enterBySearch8.SearchinFields = "Name";
            this.enterBySearch8.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch8.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch8.TabIndex = 22;
            this.enterBySearch8.TextEditorWidth = 185;
            this.enterBySearch8.Value = "";
            this.enterBySearch8.Word = "332916";
            // 
            // CmbPriceType
            // 
            this.CmbPriceType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPriceType.DroppedDown = false;
            this.CmbPriceType.Editable = false;
            this.CmbPriceType.FormatInfo = null;
            this.CmbPriceType.FormatString = "";
            this.CmbPriceType.FormattingEnabled = false;
            this.CmbPriceType.Id = "PriceType";
            this.CmbPriceType.IsNeeded = true;
            this.CmbPriceType.LabelAreaWidthTemplate = "Account Balance";
            this.CmbPriceType.LoadFromTable = "";
            this.CmbPriceType.Location = new System.Drawing.Point(223, 149);
            this.CmbPriceType.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPriceType.Name = "CmbPriceType";
            this.CmbPriceType.SaveInField = "PriceType";
            this.CmbPriceType.Size = new System.Drawing.Size(233, 21);
            this.CmbPriceType.Sorted = false;
            this.CmbPriceType.TabIndex = 23;
            this.CmbPriceType.TermValueMember = "";
            this.CmbPriceType.TextEditorWidth = 127;
            this.CmbPriceType.ValueText = "";
            this.CmbPriceType.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbPriceType.Word = "37912";
            // 
            // enterBySearch9
            // 
            this.enterBySearch9.AlwaysSearch = false;
            this.enterBySearch9.AutoSave = true;
            this.enterBySearch9.AutoSetButtonLeft = true;
            this.enterBySearch9.ClearOnNew = true;
            this.enterBySearch9.DefaultKey = "";
            this.enterBySearch9.Id = "AccountPncCstID";
            this.enterBySearch9.IsNeeded = false;
            this.enterBySearch9.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch9.Location = new System.Drawing.Point(222, 336);
            this.enterBySearch9.MaxLength = 256;
            this.enterBySearch9.Name = "enterBySearch9";
            this.enterBySearch9.OrderByColumn = "";
            this.enterBySearch9.RelatedLabel = null;
            this.enterBySearch9.ReturnFields = "Name";
            this.enterBySearch9.SaveInField = "AccountPncCstID";
            this.enterBySearch9.SearchFor = SearchControlType.Accounts;
            this.enterBySearch9.SearchIDField = "ID";
            this.enterBySearch9.SearchinFields = "Name";
            this.enterBySearch9.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch9.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch9.TabIndex = 24;
            this.enterBySearch9.TextEditorWidth = 185;
            this.enterBySearch9.Value = "";
            this.enterBySearch9.Word = "342116";
            // 
            // enterBySearch10
            // 
            this.enterBySearch10.AlwaysSearch = false;
            this.enterBySearch10.AutoSave = true;
            this.enterBySearch10.AutoSetButtonLeft = true;
            this.enterBySearch10.ClearOnNew = true;
            this.enterBySearch10.DefaultKey = "";
            this.enterBySearch10.Id = "AccountOtherTaxID";
            this.enterBySearch10.IsNeeded = false;
            this.enterBySearch10.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch10.Location = new System.Drawing.Point(565, 369);
            this.enterBySearch10.MaxLength = 256;
            this.enterBySearch10.Name = "enterBySearch10";
            this.enterBySearch10.OrderByColumn = "";
            this.enterBySearch10.RelatedLabel = null;
            this.enterBySearch10.ReturnFields = "ID";
            this.enterBySearch10.SaveInField = "AccountTaxOtherID";
            this.enterBySearch10.SearchFor = SearchControlType.Others;
            this.enterBySearch10.SearchIDField = "ID";
            this.enterBySearch10.SearchinFields = "ID";
            this.enterBySearch10.SearchSource = "Select Myid As RecordGuide,TaxID As RecordCode,TaxName As RecordName";
            this.enterBySearch10.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch10.TabIndex = 15;
            this.enterBySearch10.TextEditorWidth = 185;
            this.enterBySearch10.Value = "";
            this.enterBySearch10.Word = "342148";
            // 
            // CmbDefPay
            // 
            this.CmbDefPay.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDefPay.DroppedDown = false;
            this.CmbDefPay.Editable = false;
            this.CmbDefPay.FormatInfo = null;
            this.CmbDefPay.FormatString = "";
            this.CmbDefPay.FormattingEnabled = false;
            this.CmbDefPay.Id = "DefaultPayType";
            this.CmbDefPay.IsNeeded = true;
            this.CmbDefPay.LabelAreaWidthTemplate = "Account Balance";
            this.CmbDefPay.LoadFromTable = "";
            this.CmbDefPay.Location = new System.Drawing.Point(492, 118);
            this.CmbDefPay.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbDefPay.Name = "CmbDefPay";
            this.CmbDefPay.SaveInField = "DefaultPayType";
            this.CmbDefPay.Size = new System.Drawing.Size(233, 21);
            this.CmbDefPay.Sorted = false;
            this.CmbDefPay.TabIndex = 14;
            this.CmbDefPay.TermValueMember = "";
            this.CmbDefPay.TextEditorWidth = 127;
            this.CmbDefPay.ValueText = "";
            this.CmbDefPay.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbDefPay.Word = "37068";
            // 
            // enterBySearch11
            // 
            this.enterBySearch11.AlwaysSearch = false;
            this.enterBySearch11.AutoSave = true;
            this.enterBySearch11.AutoSetButtonLeft = true;
            this.enterBySearch11.ClearOnNew = true;
            this.enterBySearch11.DefaultKey = "";
            this.enterBySearch11.Id = "AccountPncTaxID";
            this.enterBySearch11.IsNeeded = false;
            this.enterBySearch11.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch11.Location = new System.Drawing.Point(222, 369);
            this.enterBySearch11.MaxLength = 256;
            this.enterBySearch11.Name = "enterBySearch11";
            this.enterBySearch11.OrderByColumn = "";
            this.enterBySearch11.RelatedLabel = null;
            this.enterBySearch11.ReturnFields = "Name";
            this.enterBySearch11.SaveInField = "AccountPncTaxID";
            this.enterBySearch11.SearchFor = SearchControlType.Accounts;
            this.enterBySearch11.SearchIDField = "ID";
            this.enterBySearch11.SearchinFields = "Name";
            this.enterBySearch11.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch11.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch11.TabIndex = 25;
            this.enterBySearch11.TextEditorWidth = 185;
            this.enterBySearch11.Value = "";
            this.enterBySearch11.Word = "340972";
            // 
            // enterNumberData1
            // 
            this.enterNumberData1.AllowPart = true;
            this.enterNumberData1.AutoNumber = false;
            this.enterNumberData1.CaptionLenght = 18;
            this.enterNumberData1.CaptionWidth = 125;
            this.enterNumberData1.ClearOnNew = true;
            this.enterNumberData1.Formatetype = IFormatetype.Custom;
            this.enterNumberData1.Id = "Default";
            this.enterNumberData1.IsNeeded = false;
            this.enterNumberData1.IsUnique = false;
            this.enterNumberData1.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterNumberData1.Location = new System.Drawing.Point(222, 430);
            this.enterNumberData1.MaxLength = 256;
            this.enterNumberData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterNumberData1.MinLength = 0;
            this.enterNumberData1.Name = "enterNumberData1";
            this.enterNumberData1.Number = 0F;
            this.enterNumberData1.NumberCustomFormat = "#,##0";
            this.enterNumberData1.PassChar = '\0';
            this.enterNumberData1.RelatedLabel = null;
            this.enterNumberData1.ReserveWord = "";
            this.enterNumberData1.SaveInField = "DefaultSvRoundingValue";
            this.enterNumberData1.Size = new System.Drawing.Size(302, 21);
            this.enterNumberData1.TabIndex = 26;
            this.enterNumberData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.enterNumberData1.TextEditorWidth = 296;
            this.enterNumberData1.Value = "";
            this.enterNumberData1.Word = "36672";
            // 
            // CmbPrice2
            // 
            this.CmbPrice2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice2.DroppedDown = false;
            this.CmbPrice2.Editable = false;
            this.CmbPrice2.FormatInfo = null;
            this.CmbPrice2.FormatString = "";
            this.CmbPrice2.FormattingEnabled = false;
            this.CmbPrice2.Id = "DefaultSvPriceType";
            this.CmbPrice2.IsNeeded = true;
            this.CmbPrice2.LabelAreaWidthTemplate = "Account Balance";
            this.CmbPrice2.LoadFromTable = "";
            this.CmbPrice2.Location = new System.Drawing.Point(492, 149);
            this.CmbPrice2.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPrice2.Name = "CmbPrice2";
            this.CmbPrice2.SaveInField = "DefaultSvPriceType";
            this.CmbPrice2.Size = new System.Drawing.Size(233, 21);
            this.CmbPrice2.Sorted = false;
            this.CmbPrice2.TabIndex = 27;
            this.CmbPrice2.TermValueMember = "";
            this.CmbPrice2.TextEditorWidth = 127;
            this.CmbPrice2.ValueText = "";
            this.CmbPrice2.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbPrice2.Word = "38084";
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.AlwaysSearch = false;
            this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhMainCost.AutoSave = true;
            this.SrhMainCost.AutoSetButtonLeft = true;
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.DefaultKey = "";
            this.SrhMainCost.Id = "CostCenter";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "A Very Long Title";
            this.SrhMainCost.Location = new System.Drawing.Point(222, 402);
            this.SrhMainCost.MaximumSize = new System.Drawing.Size(302, 21);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.OrderByColumn = "";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.ReturnFields = "ID";
            this.SrhMainCost.SaveInField = "CostCenterNO";
            this.SrhMainCost.SearchFor = SearchControlType.CostCenters;
            this.SrhMainCost.SearchIDField = "ID";
            this.SrhMainCost.SearchinFields = "ID";
            this.SrhMainCost.SearchSource = "Select 0 As RecordGuide,'1/10' As RecordCode,'Main Cost Center' As RecordName  U" +
                "nion All Select MyID As RecordGuide,CostCode As RecordCode,CostName As RecordNam" +
                "e From MyCostCenters";
            this.SrhMainCost.Size = new System.Drawing.Size(302, 21);
            this.SrhMainCost.TabIndex = 28;
            this.SrhMainCost.TextEditorWidth = 185;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.Word = "332690";
            // 
            // enterTextData3
            // 
            this.enterTextData3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData3.CaptionLenght = 18;
            this.enterTextData3.CaptionWidth = 125;
            this.enterTextData3.Id = "QtyDefaultReport";
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = true;
            this.enterTextData3.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterTextData3.Location = new System.Drawing.Point(223, 179);
            this.enterTextData3.MaximumSize = new System.Drawing.Size(301, 21);
            this.enterTextData3.MaxLength = 256;
            this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData3.MinLength = 0;
            this.enterTextData3.Name = "enterTextData3";
            this.enterTextData3.PassChar = '\0';
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.SaveInField = "DefaultQtyReportText";
            this.enterTextData3.Size = new System.Drawing.Size(301, 21);
            this.enterTextData3.TabIndex = 29;
            this.enterTextData3.TextEditorWidth = 184;
            this.enterTextData3.Value = "";
            this.enterTextData3.Word = "37118";
            // 
            // CmbBillTp
            // 
            this.CmbBillTp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBillTp.DroppedDown = false;
            this.CmbBillTp.Editable = false;
            this.CmbBillTp.FormatInfo = null;
            this.CmbBillTp.FormatString = "";
            this.CmbBillTp.FormattingEnabled = false;
            this.CmbBillTp.Id = "BillType";
            this.CmbBillTp.IsNeeded = true;
            this.CmbBillTp.LabelAreaWidthTemplate = "Account Balance";
            this.CmbBillTp.LoadFromTable = "";
            this.CmbBillTp.Location = new System.Drawing.Point(656, 87);
            this.CmbBillTp.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbBillTp.Name = "CmbBillTp";
            this.CmbBillTp.SaveInField = "BillType";
            this.CmbBillTp.Size = new System.Drawing.Size(233, 21);
            this.CmbBillTp.Sorted = false;
            this.CmbBillTp.TabIndex = 14;
            this.CmbBillTp.TermValueMember = "";
            this.CmbBillTp.TextEditorWidth = 127;
            this.CmbBillTp.ValueText = "";
            this.CmbBillTp.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbBillTp.Word = "1181474";
            // 
            // enterBySearch12
            // 
            this.enterBySearch12.AlwaysSearch = false;
            this.enterBySearch12.AutoSave = true;
            this.enterBySearch12.AutoSetButtonLeft = true;
            this.enterBySearch12.ClearOnNew = true;
            this.enterBySearch12.DefaultKey = "";
            this.enterBySearch12.Id = "AccountTransferTaxID";
            this.enterBySearch12.IsNeeded = false;
            this.enterBySearch12.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch12.Location = new System.Drawing.Point(565, 460);
            this.enterBySearch12.MaxLength = 256;
            this.enterBySearch12.Name = "enterBySearch12";
            this.enterBySearch12.OrderByColumn = "";
            this.enterBySearch12.RelatedLabel = null;
            this.enterBySearch12.ReturnFields = "ID";
            this.enterBySearch12.SaveInField = "AccountTransferNetTaxID";
            this.enterBySearch12.SearchFor = SearchControlType.Others;
            this.enterBySearch12.SearchIDField = "ID";
            this.enterBySearch12.SearchinFields = "ID";
            this.enterBySearch12.SearchSource = "Select Myid As RecordGuide,TaxID As RecordCode,TaxName As RecordName";
            this.enterBySearch12.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch12.TabIndex = 15;
            this.enterBySearch12.TextEditorWidth = 185;
            this.enterBySearch12.Value = "";
            this.enterBySearch12.Word = "61936";
            // 
            // SrhPrnt
            // 
            this.SrhPrnt.AlwaysSearch = false;
            this.SrhPrnt.AutoSave = true;
            this.SrhPrnt.AutoSetButtonLeft = true;
            this.SrhPrnt.ClearOnNew = true;
            this.SrhPrnt.DefaultKey = "";
            this.SrhPrnt.Id = "ReturnedParentBill";
            this.SrhPrnt.IsNeeded = false;
            this.SrhPrnt.LabelAreaWidthTemplate = "A Very Long Title";
            this.SrhPrnt.LabelText = "Parent Bill";
            this.SrhPrnt.Location = new System.Drawing.Point(565, 207);
            this.SrhPrnt.MaxLength = 256;
            this.SrhPrnt.Name = "SrhPrnt";
            this.SrhPrnt.OrderByColumn = "";
            this.SrhPrnt.RelatedLabel = null;
            this.SrhPrnt.ReturnFields = "Name";
            this.SrhPrnt.SaveInField = "ReturnedParentBill";
            this.SrhPrnt.SearchFor = SearchControlType.Others;
            this.SrhPrnt.SearchIDField = "ID";
            this.SrhPrnt.SearchinFields = "Name";
            this.SrhPrnt.SearchSource = "";
            this.SrhPrnt.Size = new System.Drawing.Size(302, 21);
            this.SrhPrnt.TabIndex = 30;
            this.SrhPrnt.TextEditorWidth = 185;
            this.SrhPrnt.Value = "";
            this.SrhPrnt.Word = "53182";
            // 
            // GrCntuInv
            // 
            this.GrCntuInv.BackColor = System.Drawing.Color.Transparent;
            this.GrCntuInv.Controls.Add(this.CmbCntuPrice);
            this.GrCntuInv.Controls.Add(this.SrhCntuStore);
            this.GrCntuInv.Controls.Add(this.SrhCntuCost);
            this.GrCntuInv.Enabled = false;
            this.GrCntuInv.Location = new System.Drawing.Point(223, 552);
            this.GrCntuInv.Name = "GrCntuInv";
            this.GrCntuInv.ReplasmentLabel = "";
            this.GrCntuInv.Size = new System.Drawing.Size(679, 76);
            this.GrCntuInv.TabIndex = 31;
            this.GrCntuInv.TabStop = false;
            this.GrCntuInv.Word = "";
            // 
            // CmbCntuPrice
            // 
            this.CmbCntuPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCntuPrice.DroppedDown = false;
            this.CmbCntuPrice.Editable = false;
            this.CmbCntuPrice.FormatInfo = null;
            this.CmbCntuPrice.FormatString = "";
            this.CmbCntuPrice.FormattingEnabled = false;
            this.CmbCntuPrice.Id = "CmbCntuPrice";
            this.CmbCntuPrice.IsNeeded = false;
            this.CmbCntuPrice.LabelAreaWidthTemplate = "Account Balance";
            this.CmbCntuPrice.LabelText = "Price Type";
            this.CmbCntuPrice.LoadFromTable = "";
            this.CmbCntuPrice.Location = new System.Drawing.Point(22, 16);
            this.CmbCntuPrice.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbCntuPrice.Name = "CmbCntuPrice";
            this.CmbCntuPrice.SaveInField = "CntuPrice";
            this.CmbCntuPrice.Size = new System.Drawing.Size(233, 21);
            this.CmbCntuPrice.Sorted = false;
            this.CmbCntuPrice.TabIndex = 24;
            this.CmbCntuPrice.TermValueMember = "";
            this.CmbCntuPrice.TextEditorWidth = 127;
            this.CmbCntuPrice.ValueText = "";
            this.CmbCntuPrice.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbCntuPrice.Word = "Price Type";
            // 
            // SrhCntuStore
            // 
            this.SrhCntuStore.AlwaysSearch = false;
            this.SrhCntuStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCntuStore.AutoSave = true;
            this.SrhCntuStore.AutoSetButtonLeft = false;
            this.SrhCntuStore.ClearOnNew = true;
            this.SrhCntuStore.DefaultKey = "";
            this.SrhCntuStore.Id = "SrhCntuStore";
            this.SrhCntuStore.IsNeeded = false;
            this.SrhCntuStore.LabelAreaWidthTemplate = "A Very Long Title";
            this.SrhCntuStore.LabelText = "Stores";
            this.SrhCntuStore.Location = new System.Drawing.Point(314, 44);
            this.SrhCntuStore.MaxLength = 256;
            this.SrhCntuStore.Name = "SrhCntuStore";
            this.SrhCntuStore.OrderByColumn = "";
            this.SrhCntuStore.RelatedLabel = null;
            this.SrhCntuStore.ReturnFields = "Name";
            this.SrhCntuStore.SaveInField = "CntuCostCenter";
            this.SrhCntuStore.SearchFor = SearchControlType.Accounts;
            this.SrhCntuStore.SearchIDField = "ID";
            this.SrhCntuStore.SearchinFields = "Name";
            this.SrhCntuStore.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.SrhCntuStore.Size = new System.Drawing.Size(302, 21);
            this.SrhCntuStore.TabIndex = 20;
            this.SrhCntuStore.TextEditorWidth = 185;
            this.SrhCntuStore.Value = "";
            this.SrhCntuStore.Word = "Stores";
            // 
            // SrhCntuCost
            // 
            this.SrhCntuCost.AlwaysSearch = false;
            this.SrhCntuCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCntuCost.AutoSave = true;
            this.SrhCntuCost.AutoSetButtonLeft = false;
            this.SrhCntuCost.ClearOnNew = true;
            this.SrhCntuCost.DefaultKey = "";
            this.SrhCntuCost.Id = "SrhCntuCost";
            this.SrhCntuCost.IsNeeded = false;
            this.SrhCntuCost.LabelAreaWidthTemplate = "A Very Long Title";
            this.SrhCntuCost.LabelText = "Cost Account";
            this.SrhCntuCost.Location = new System.Drawing.Point(314, 16);
            this.SrhCntuCost.MaxLength = 256;
            this.SrhCntuCost.Name = "SrhCntuCost";
            this.SrhCntuCost.OrderByColumn = "";
            this.SrhCntuCost.RelatedLabel = null;
            this.SrhCntuCost.ReturnFields = "Name";
            this.SrhCntuCost.SaveInField = "CntuCostAccount";
            this.SrhCntuCost.SearchFor = SearchControlType.Accounts;
            this.SrhCntuCost.SearchIDField = "ID";
            this.SrhCntuCost.SearchinFields = "Name";
            this.SrhCntuCost.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.SrhCntuCost.Size = new System.Drawing.Size(302, 21);
            this.SrhCntuCost.TabIndex = 19;
            this.SrhCntuCost.TextEditorWidth = 185;
            this.SrhCntuCost.Value = "";
            this.SrhCntuCost.Word = "Cost Account";
            // 
            // ChkContinuousInventory
            // 
            this.ChkContinuousInventory.CommandKey = "";
            this.ChkContinuousInventory.DefaultValue = false;
            this.ChkContinuousInventory.Id = "ChkContinuousInventory";
            this.ChkContinuousInventory.Location = new System.Drawing.Point(217, 537);
            this.ChkContinuousInventory.Name = "ChkContinuousInventory";
            this.ChkContinuousInventory.SaveInField = "IsCntuInv";
            this.ChkContinuousInventory.Size = new System.Drawing.Size(299, 22);
            this.ChkContinuousInventory.TabIndex = 32;
            this.ChkContinuousInventory.Text = "Work as Continuous Inventory";
            this.ChkContinuousInventory.Value = 0;
            this.ChkContinuousInventory.Word = "Work as Continuous Inventory";
            this.ChkContinuousInventory.CheckedChanged += new System.EventHandler(this.enterCheckBoxData1_CheckedChanged);
            // 
            // enterBySearch13
            // 
            this.enterBySearch13.AlwaysSearch = false;
            this.enterBySearch13.AutoSave = true;
            this.enterBySearch13.AutoSetButtonLeft = true;
            this.enterBySearch13.ClearOnNew = true;
            this.enterBySearch13.DefaultKey = "";
            this.enterBySearch13.Id = "AccountPayableID";
            this.enterBySearch13.IsNeeded = false;
            this.enterBySearch13.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch13.Location = new System.Drawing.Point(222, 460);
            this.enterBySearch13.MaxLength = 256;
            this.enterBySearch13.Name = "enterBySearch13";
            this.enterBySearch13.OrderByColumn = "ID";
            this.enterBySearch13.RelatedLabel = null;
            this.enterBySearch13.ReturnFields = "Name";
            this.enterBySearch13.SaveInField = "AccountPayableID";
            this.enterBySearch13.SearchFor = SearchControlType.Others;
            this.enterBySearch13.SearchIDField = "ID";
            this.enterBySearch13.SearchinFields = "Name";
            this.enterBySearch13.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch13.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch13.TabIndex = 15;
            this.enterBySearch13.TextEditorWidth = 185;
            this.enterBySearch13.Value = "";
            this.enterBySearch13.Word = "Account Text";
            // 
            // enterBySearch14
            // 
            this.enterBySearch14.AlwaysSearch = false;
            this.enterBySearch14.AutoSave = true;
            this.enterBySearch14.AutoSetButtonLeft = true;
            this.enterBySearch14.ClearOnNew = true;
            this.enterBySearch14.DefaultKey = "";
            this.enterBySearch14.Id = "AccountStoreID";
            this.enterBySearch14.IsNeeded = false;
            this.enterBySearch14.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch14.Location = new System.Drawing.Point(565, 486);
            this.enterBySearch14.MaxLength = 256;
            this.enterBySearch14.Name = "enterBySearch14";
            this.enterBySearch14.OrderByColumn = "ID";
            this.enterBySearch14.RelatedLabel = null;
            this.enterBySearch14.ReturnFields = "Name";
            this.enterBySearch14.SaveInField = "AccountStoreID";
            this.enterBySearch14.SearchFor = SearchControlType.Others;
            this.enterBySearch14.SearchIDField = "ID";
            this.enterBySearch14.SearchinFields = "Name";
            this.enterBySearch14.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch14.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch14.TabIndex = 15;
            this.enterBySearch14.TextEditorWidth = 185;
            this.enterBySearch14.Value = "";
            this.enterBySearch14.Word = "Account Text";
            // 
            // enterBySearch15
            // 
            this.enterBySearch15.AlwaysSearch = false;
            this.enterBySearch15.AutoSave = true;
            this.enterBySearch15.AutoSetButtonLeft = true;
            this.enterBySearch15.ClearOnNew = true;
            this.enterBySearch15.DefaultKey = "";
            this.enterBySearch15.Id = "AccountBuyCostID";
            this.enterBySearch15.IsNeeded = false;
            this.enterBySearch15.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch15.Location = new System.Drawing.Point(222, 486);
            this.enterBySearch15.MaxLength = 256;
            this.enterBySearch15.Name = "enterBySearch15";
            this.enterBySearch15.OrderByColumn = "ID";
            this.enterBySearch15.RelatedLabel = null;
            this.enterBySearch15.ReturnFields = "Name";
            this.enterBySearch15.SaveInField = "AccountBuyCostID";
            this.enterBySearch15.SearchFor = SearchControlType.Others;
            this.enterBySearch15.SearchIDField = "ID";
            this.enterBySearch15.SearchinFields = "Name";
            this.enterBySearch15.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch15.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch15.TabIndex = 15;
            this.enterBySearch15.TextEditorWidth = 185;
            this.enterBySearch15.Value = "";
            this.enterBySearch15.Word = "Account Text";
            // 
            // enterBySearch16
            // 
            this.enterBySearch16.AlwaysSearch = false;
            this.enterBySearch16.AutoSave = true;
            this.enterBySearch16.AutoSetButtonLeft = true;
            this.enterBySearch16.ClearOnNew = true;
            this.enterBySearch16.DefaultKey = "";
            this.enterBySearch16.Id = "AccountTaxComID";
            this.enterBySearch16.IsNeeded = false;
            this.enterBySearch16.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch16.Location = new System.Drawing.Point(565, 512);
            this.enterBySearch16.MaxLength = 256;
            this.enterBySearch16.Name = "enterBySearch16";
            this.enterBySearch16.OrderByColumn = "ID";
            this.enterBySearch16.RelatedLabel = null;
            this.enterBySearch16.ReturnFields = "Name";
            this.enterBySearch16.SaveInField = "AccountTaxComID";
            this.enterBySearch16.SearchFor = SearchControlType.Others;
            this.enterBySearch16.SearchIDField = "ID";
            this.enterBySearch16.SearchinFields = "Name";
            this.enterBySearch16.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch16.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch16.TabIndex = 15;
            this.enterBySearch16.TextEditorWidth = 185;
            this.enterBySearch16.Value = "";
            this.enterBySearch16.Word = "Account Text";
            // 
            // enterBySearch17
            // 
            this.enterBySearch17.AlwaysSearch = false;
            this.enterBySearch17.AutoSave = true;
            this.enterBySearch17.AutoSetButtonLeft = true;
            this.enterBySearch17.ClearOnNew = true;
            this.enterBySearch17.DefaultKey = "";
            this.enterBySearch17.Id = "AccountTaxComID";
            this.enterBySearch17.IsNeeded = false;
            this.enterBySearch17.LabelAreaWidthTemplate = "A Very Long Title";
            this.enterBySearch17.Location = new System.Drawing.Point(222, 512);
            this.enterBySearch17.MaxLength = 256;
            this.enterBySearch17.Name = "enterBySearch17";
            this.enterBySearch17.OrderByColumn = "ID";
            this.enterBySearch17.RelatedLabel = null;
            this.enterBySearch17.ReturnFields = "Name";
            this.enterBySearch17.SaveInField = "AccountDiscountID";
            this.enterBySearch17.SearchFor = SearchControlType.Others;
            this.enterBySearch17.SearchIDField = "ID";
            this.enterBySearch17.SearchinFields = "Name";
            this.enterBySearch17.SearchSource = "Select Myid As RecordGuide,AccountCode As RecordCode,AccountName As RecordName";
            this.enterBySearch17.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch17.TabIndex = 15;
            this.enterBySearch17.TextEditorWidth = 185;
            this.enterBySearch17.Value = "";
            this.enterBySearch17.Word = "Account Text";
            // 
            // CmbQtyCalculation
            // 
            this.CmbQtyCalculation.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbQtyCalculation.DroppedDown = false;
            this.CmbQtyCalculation.Editable = false;
            this.CmbQtyCalculation.FormatInfo = null;
            this.CmbQtyCalculation.FormatString = "";
            this.CmbQtyCalculation.FormattingEnabled = false;
            this.CmbQtyCalculation.Id = "QtyCaluclations";
            this.CmbQtyCalculation.IsNeeded = true;
            this.CmbQtyCalculation.LabelAreaWidthTemplate = "A Very Long Title";
            this.CmbQtyCalculation.LoadFromTable = "";
            this.CmbQtyCalculation.Location = new System.Drawing.Point(565, 179);
            this.CmbQtyCalculation.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbQtyCalculation.Name = "CmbQtyCalculation";
            this.CmbQtyCalculation.SaveInField = "QtyCaluclations";
            this.CmbQtyCalculation.Size = new System.Drawing.Size(302, 21);
            this.CmbQtyCalculation.Sorted = false;
            this.CmbQtyCalculation.TabIndex = 27;
            this.CmbQtyCalculation.TermValueMember = "";
            this.CmbQtyCalculation.TextEditorWidth = 196;
            this.CmbQtyCalculation.ValueText = "";
            this.CmbQtyCalculation.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbQtyCalculation.Word = "QtyCaluclations";
            // 
            // BillsManagment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 672);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MyDataSource = "Select *,Types.TranSide As ItemTranSide,Types.TranSide AS BillTrnSide From MyBill" +
                "s() As Types Where    BillCode<>0 And Types.bTypePRX = POSRecord ";
            this.MySecurityType = SecurityType.ByAllow;
            this.Name = "BillsManagment";
            this.Text = "BillsManagment";
            this.Word = "54894";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBillsTypes_FormClosed);
            this.Load += new System.EventHandler(this.FrmBillsTypes_Load);
            this.DataInsertSuccessfuly += new System.EventHandler(this.BillsManagment_DataInsertSuccessfuly);
            this.RecordShown += new System.EventHandler(this.BillsManagment_RecordShown);
            this.DataUpdatedSuccessfuly += new System.EventHandler(this.FrmBillsTypes_DataUpdatedSuccessfuly);
            this.DataRecordNew += new System.ComponentModel.CancelEventHandler(this.BillsManagment_DataRecordNew);
            this.FormLoaded += new System.EventHandler(this.BillsManagment_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).EndInit();
            this.obdavoUnderControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlSorted)).EndInit();
            this.GrCntuInv.ResumeLayout(false);
            this.GrCntuInv.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer component container; its only use in this class is in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Explorer.ObdavoUnderControl obdavoUnderControl1;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlFields;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData1;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData2;
        private Dalratra.Controls.EnterData.EnterComboData CmbSide;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch1;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch8;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch7;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch6;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch5;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch4;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch3;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch2;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlOptions;
        private Dalratra.Controls.EnterData.EnterComboData CmbPriceType;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch9;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch10;
        private Dalratra.Controls.EnterData.EnterComboData CmbDefPay;
        private Dalratra.Controls.Explorer.ObdavoUpDownCheckboxes PnlSorted;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch11;
        private Dalratra.Controls.EnterData.EnterNumberData enterNumberData1;
        private Dalratra.Controls.EnterData.EnterComboData CmbPrice2;
        private Dalratra.Controls.EnterData.EnterBySearch SrhMainCost;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData3;
        private Dalratra.Controls.EnterData.EnterComboData CmbBillTp;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch12;
        /// <summary>
        /// Parent-bill search. Its design-time SearchSource is empty, and ShowCurrentGroups fills
        /// it when a record is shown.
        /// </summary>
        private Dalratra.Controls.EnterData.EnterBySearch SrhPrnt;
        /// <summary>
        /// Holds the continuous-inventory controls and is enabled only while ChkContinuousInventory
        /// is checked.
        /// </summary>
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCntuInv;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkContinuousInventory;
        private Dalratra.Controls.EnterData.EnterBySearch SrhCntuStore;
        private Dalratra.Controls.EnterData.EnterBySearch SrhCntuCost;
        private Dalratra.Controls.EnterData.EnterComboData CmbCntuPrice;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch13;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch17;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch16;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch15;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch14;
        /// <summary>
        /// Quantity calculation combo, filled with values 0 to 2 in LoadCombo.
        /// </summary>
        private Dalratra.Controls.EnterData.EnterComboData CmbQtyCalculation;
    }
}
