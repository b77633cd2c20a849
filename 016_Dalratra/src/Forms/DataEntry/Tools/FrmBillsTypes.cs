/*
 * Runs the data-entry screen for bill-type records, limited by DataCondition to rows whose Type is
 * 2 to 9. The constructor builds the controls, fills the combo boxes with fixed items and lookup
 * rows, and subscribes to the base form's record events. Loading a record refreshes the group view
 * and extra data and resets the pending column values. A new record gets defaults and hides the
 * record-bound buttons. A successful insert saves the bill group and extra data, and an update
 * also saves column values. Closing the form reloads bill definitions and re-runs the API mission
 * checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Assets;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmBillsTypes : InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Holds the column values to be written for the current record. A fresh instance with
        /// BoolValue false replaces it on every record load, and it is saved together with
        /// CurrentGuide after an update.
        /// </summary>
        private BoolAnd5StringsInt ColsValues;
        /// <summary>
        /// Stays false during construction and becomes true only at the end of the panel and
        /// default setup in the form-loaded handler.
        /// </summary>
        private bool FormReady;
        private bool InFexPnlOptions;
        private Classes.yDataTable ExtrasTable;
        private Classes.yDataTable PointsTable;
        private Classes.yDataTable RtlExceptionsTable;
        /// <summary>
        /// Both start as null in the constructor; nothing in this class assigns them afterwards.
        /// </summary>
        private SpDetailsColCollection Fws;
        private SpDetailsColCollection PntFws;
        /// <summary>
        /// Starts false in the constructor; nothing here sets it to true.
        /// </summary>
        private bool NeedToResitPrices;

        private IContainer components;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxCardName;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel9;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel10;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData9;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl PnlFields;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkFields;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions2;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions3;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbSide;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbDefPay;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPriceType;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPrice2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel6;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel7;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData10;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel12;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData11;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel13;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData12;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel14;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel15;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData13;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData14;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel16;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel17;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData15;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData16;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCntuPrice;
        private Dalratra.Controls.ViewData.CompleteTree Gps;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton Btn;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpPrnt;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhPrnt;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData19;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData18;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData17;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel19;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData20;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData22;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData21;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbBarcodeType;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbUnit;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData23;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxDiscountCaption;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbTypeNumber;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtExtraValues;
        internal Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbBillTp;
        internal Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbBillMethod;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData24;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList xtrAnderControlList1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl2;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvRB;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle1;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel20;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData25;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel21;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData26;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu2;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu1;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbBillKind;
        internal Dalratra.Controls.Ribbon.ObdavoGroupBox GrBillType;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu3;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData27;
        internal Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbAttType;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPoints;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData28;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl3;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl6;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl7;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel22;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber4;
        private Dalratra.Controls.EnterData.EnterCheckBoxData xtrCheckBox1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel23;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber5;
        private Dalratra.Controls.EnterData.EnterCheckBoxData xtrCheckBox2;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData3;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl4;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel24;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel25;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData29;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel26;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData4;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData31;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkOfficialInvoice;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData6;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtRelationsExceptions;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData7;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbTaxMethod;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbRecipientPayType;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl5;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkContinuousInventory;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCntuInv;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel18;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCntuCost;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData30;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCntuStore;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel27;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData32;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel11;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel8;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData8;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData7;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkBooleanOption10;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkBooleanOption14;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbOrderBillStyle;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkOrderOption1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel28;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData33;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData34;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData9;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkTotalIncludeTax;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber6;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData35;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkRtlFields;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumeric NmbDefVarUnit;

        /// <summary>
        /// The fields are set before InitializeComponent. PrepareCombos has to run after it because
        /// it fills controls that the designer code creates.
        /// </summary>
        public FrmBillsTypes()
        {
            ColsValues = new BoolAnd5StringsInt();
            FormReady = false;
            InFexPnlOptions = false;
            Fws = null;
            PntFws = null;
            NeedToResitPrices = false;
            components = null;

            InitializeComponent();

            // Security
            SecurityType = global::Dalratra.SecurityType.ByAllow;
            SecurityCardName = "SaleBills";

            // Combos
            PrepareCombos();

            // Limits loaded records to Type values 2 through 9. For example, Type 2 and Type 9
            // load, while Type 1 and Type 10 are filtered out.
            DataCondition = "Type >= 2 AND Type < 10";

            // These handlers make up the record lifecycle: setup before load, then load or new,
            // then insert or update, and finally close.
            FormWillBeLoad += new EventHandler(OperationsTypes_FormWillBeLoad);
            DataRecordLoaded += new EventHandler(OperationsTypes_DataRecordLoaded);
            DataRecordNew += new EventHandler(OperationsTypes_DataRecordNew);
            DataUpdateSuccessfully += new EventHandler(OperationsTypes_DataUpdateSuccessfully);
            DataInsertedSuccessfully += new EventHandler(OperationsTypes_DataInsertedSuccessfully);
            FormClosed += new FormClosedEventHandler(OperationsTypes_FormClosed);

            // The chained assignment sets both the main and the tree ordering of the group tree to
            // the Abbreviation column.
            Gps.MainOrderBy = Gps.TreeOrderBy = "Abbreviation";
        }

        /// <summary>
        /// Each AddItem pairs a stored value with display text, so the stored value is what the
        /// record keeps and SelectedIndex is only a position in the list. The table-backed combos
        /// take the table name, the code column and the text column.
        /// </summary>
        private void PrepareCombos()
        {
            // Side uses -1 for both directions and 1 for acceptance. Index 0 selects -1 as the
            // default.
            CmbSide.AddItem(-1, "Both");
            CmbSide.AddItem(1, "Acceptance");
            CmbSide.SelectedIndex = 0;

            CmbDefPay.DisplayMemberIsTerm = true;
            CmbDefPay.LoadFromTable("TbTerms", "TermCode", "Term");

            CmbRecipientPayType.DisplayMemberIsTerm = true;
            CmbRecipientPayType.LoadFromTable("TbTerms", "TermCode", "Term");

            CmbPriceType.DisplayMemberIsTerm = true;
            CmbPriceType.LoadFromTable("TbPriceType", "TypeCode", "TypeValue");

            CmbPrice2.DisplayMemberIsTerm = true;
            CmbPrice2.LoadFromTable("TbPriceType", "TypeCode", "TypeValue");

            CmbCntuPrice.DisplayMemberIsTerm = true;
            // Forms derived from AssetsBillManagment fill this combo from TbCostPriceType. Every
            // other form uses TbPriceType, like the other two price combos.
            if (this is AssetsBillManagment)
				CmbCntuPrice.LoadFromTable("TbCostPriceType", "TypeCode", "TypeValue");
			else
                CmbCntuPrice.LoadFromTable("TbPriceType", "TypeCode", "TypeValue");

            // The default is set before the combo may be removed below, so it always takes the
            // database-wide unified cost price setting.
            CmbCntuPrice.DefaultValue = (int)DatabaseProperties.UnifiedCostPrice;
            // The combo is kept only when the setting equals BillByBill and BillByBill compares
            // below UnifiedCostIsDeactive; any other setting removes it. Asset forms keep it in
            // every case. Removing it from its parent only hides it from the layout, and the field
            // still refers to the control.
            if (DatabaseProperties.UnifiedCostPrice != UnifiedCostPrice.BillByBill ||
                (DatabaseProperties.UnifiedCostPrice >= UnifiedCostPrice.UnifiedCostIsDeactive))
            {
                if (!(this is AssetsBillManagment))
                    CmbCntuPrice.Parent.Controls.Remove(CmbCntuPrice);
            }

            // The values run from -1 to 4. SelectedIndex 3 picks the fourth item, value 2
            // (AssetReservation). A new record later picks index 4, value 3.
            CmbBillTp.AddItem(-1, "On/Off");
            CmbBillTp.AddItem(0, "No");
            CmbBillTp.AddItem(1, "Yes");
            CmbBillTp.AddItem(2, "AssetReservation");
            CmbBillTp.AddItem(3, "Sale&Assets");
            CmbBillTp.AddItem(4, "BillsOTypes");
            CmbBillTp.SelectedIndex = 3;

            // The null item goes first, so index 0 means no barcode type. The rows from
            // TbBarcodeTypes follow in Cde order, with Cde as the stored value.
            CmbBarcodeType.AddItem(null, ProgramLanguage.Term("No"));
            TBReader r = Classes.SpFun.GetTBReader("SELECT Cde, Description FROM TbBarcodeTypes ORDER BY Cde", DataAccessingType.MainLocalData);
            while (r.Read())
                CmbBarcodeType.AddItem(r["Cde"], r.GetString("Description"));
            CmbBarcodeType.SelectedIndex = 0;

            // Index 0 selects value 0. This combo is visible only when the database does not use
            // variable units, as set in the form-loaded handler.
            CmbUnit.AddItem(0, "No");
            CmbUnit.AddItem(1, "UnitFee");
            CmbUnit.AddItem(2, "UnitNotes");
            CmbUnit.AddItem(3, "UnitPrice");
            CmbUnit.SelectedIndex = 0;

            // The default is index 0, value 0 (Multi-Credit).
            CmbBillMethod.AddItem(0, "Multi-Credit");
            CmbBillMethod.AddItem(1, "Multi-Debit");
            CmbBillMethod.AddItem(2, "SingleDoubleEntry");
            CmbBillMethod.SelectedIndex = 0;

            // Value 0 comes first as the "No" choice. It is followed by the TbAdminDictionary rows
            // with Tp 5905, in Cde order.
            CmbBillKind.AddItem(0, "No");
            TBReader s = Classes.SpFun.GetTBReader("SELECT Cde, Description, DescriptionAr FROM TbAdminDictionary WHERE Tp=5905 ORDER BY Cde", DataAccessingType.MainLocalData);
            // The text columns are passed in order by language: DescriptionAr first when the
            // second language is active, Description first otherwise. The result goes through
            // CString before display.
            while (s.Read())
                CmbBillKind.AddItem(s["Cde"], Classes.SpFun.CString(ProgramLanguage.IsSecondLang ? s.IsNull("DescriptionAr", "Description") : s.IsNull("Description", "DescriptionAr")));
            CmbBillKind.SelectedIndex = 0;
            // Users can only pick an existing kind from the list, not type a new one.
            CmbBillKind.Editable = false;
        }

        /// <summary>
        /// Runs on every close, whether or not a record was saved, so bill definitions and API
        /// mission checks are refreshed from the database after any change here.
        /// </summary>
        private void OperationsTypes_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseOperations.LoadBills();
            DatabaseVoids.AutoCheckForAPIMissions(true);
            DatabaseValues.WaintingAPIMissions();
        }

        /// <summary>
        /// Fills a newly added group box with a Details01Control docked to fill it. The sender must
        /// be a DsnObdavoGroupBox, otherwise the cast throws before the control is added. PrepareMe
        /// runs before the button link and caption are set.
        /// </summary>
        private void MTp_TabAdded(Dalratra.Controls.Ribbon.ObdavoGroupBox sender)
        {
            Details01Control C = new Details01Control();
            C.PrepareMe();
            C.MyCr = ((Dalratra.Controls.Customize.DsnObdavoGroupBox)sender).MyButtom;
            C.TxName.Text = sender.Text;
            sender.Controls.Add(C);
            C.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// A new GUID gives every added toggle button a distinct Name, so two buttons never share
        /// one even when they show the same caption.
        /// </summary>
        private void MTp_NewTabAdded(Dalratra.Controls.Customize.SpToggleButton Cr)
        {
            Cr.Name = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// After an insert only the bill group and extra data are saved. Column values are saved
        /// only on update, under the record's CurrentGuide.
        /// </summary>
        private void OperationsTypes_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveBillGroup();
            SaveExtraData();
        }

        /// <summary>
        /// The bill group is saved first, then the column values collected in ColsValues, then the
        /// extra data.
        /// </summary>
        private void OperationsTypes_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveBillGroup();
            SaveColumndValues();
            SaveExtraData();
        }

        private void SaveColumndValues()
        {
            DataEntryMethods.SaveColumndValues(ColsValues, this.CurrentGuide);
        }

        /// <summary>
        /// Index 4 selects value 3 (Sale&amp;Assets) as the default for new records. The parent
        /// search is disabled, and the extra-values and points buttons stay hidden until a saved
        /// record is loaded.
        /// </summary>
        private void OperationsTypes_DataRecordNew(object sender, EventArgs e)
        {
            NewBillGroups();
            CmbBillTp.SelectedIndex = 4;
            SrhPrnt.Enabled = false;
            Btn.Visible = false;
            BtPoints.Visible = false;
        }

        /// <summary>
        /// ColsValues is replaced with a fresh instance on each record, so column values from the
        /// previous record are never saved under the new record's guide. The two buttons hidden for
        /// new records are shown again here.
        /// </summary>
        private void OperationsTypes_DataRecordLoaded(object sender, EventArgs e)
        {
            ShowCurrentGroups();
            ColsValues = new BoolAnd5StringsInt();
            ColsValues.BoolValue = false;
            Btn.Visible = true;
            BtPoints.Visible = true;
            
            LoadExtraData();
        }

        private void OperationsTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            LocalLoad();
        }

        /// <summary>
        /// Builds the TvRB grid columns before the form loads: a description search column over
        /// TbAdminDictionary for bill types, a RefundToInventory combo column 70 wide, and an
        /// AllowChangePrice check column 65 wide.
        /// </summary>
        private void LocalLoad()
        {
            TvRB.AddSearchColumn("TbAdminDictionary", "Description", true, ICardType.BillsTypes);
            // The combo choices are stored as strings: "3" for No, "2" for Acceptance and "4" for
            // Depreciation, with translated captions.
            List<TowStringsValue> L = new List<TowStringsValue>();
            L.Add(new TowStringsValue("3", Term("No")));
            L.Add(new TowStringsValue("2", Term("Acceptance")));
            L.Add(new TowStringsValue("4", Term("Depreciation")));
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(TvRB, "RefundToInventory", "", 70, L, false);
            TvRB.AddBoolean("AllowChangePrice", "").Width = 65;
        }

        /// <summary>
        /// Expands the first constants panel, loads the panels and sets the default currency before
        /// FormReady becomes true. The remaining steps then size the option list and choose the
        /// unit control.
        /// </summary>
        private void OperationsTypes_FormLoaded(object sender, EventArgs e)
        {
            TbConsts1.IsExpand = true;
            LoadPanels();
            xtrSearchData1.DefaultValue = DatabaseProperties.DefaultCurrency;
            FormReady = true;
            // Appends the translated note to the label's existing text in parentheses.
            obdavoLabel27.Text += " (" + Term("InNotesBox") + ")";

            ChkOptions.Columns[0].Width = 350;
            // Exactly one unit control is visible: the fixed unit combo unless the database uses
            // variable units, and the numeric default-unit box otherwise.
            CmbUnit.Visible = DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits;
            NmbDefVarUnit.Visible = !CmbUnit.Visible;
            NmbDefVarUnit.Minimum = 0;
            // The maximum comes from DecimalCount in TbSetting2 but is never below 3. For example,
            // a DecimalCount of 2 gives 3, and 5 gives 5.
            NmbDefVarUnit.Maximum = (int)SpFun.GetNumber("SELECT DecimalCount FROM TbSetting2", DataAccessingType.MainData);
            if (NmbDefVarUnit.Maximum < 3) NmbDefVarUnit.Maximum = 3;
            // Both the default and the current value start at 0, the minimum set above.
            NmbDefVarUnit.DefaultValue = 0;
            NmbDefVarUnit.Value = 0;
        }

        private void BtCmPlane_Click(object sender, EventArgs e)
        {
        }
    }
}
