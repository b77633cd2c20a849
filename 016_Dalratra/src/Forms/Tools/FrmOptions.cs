/*
 * Runs an options dialog that edits program-wide settings across many grouped panels, such as
 * formats, general, messages, devices, fields, monitoring, extra fields, constants and taxes.
 * Pressing OK first runs CheckBeforeSave, which checks and completes the financial-year dates and
 * can switch one option on when another is on. Only when that check passes does it save every
 * control under the "Settings" table name, call DatabaseProperties.ClearProperties and
 * SaveAllData, refresh API missions and close. SaveConstsValues pushes the offline switches and
 * folders, the constants grid and the tax method into shared static settings. AddOLDOption keeps
 * earlier option values in a collection keyed by option ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes.Database;
using Dalratra.Controls.VSControls;
using Elegant.Ui;
using Dalratra.Classes;
using static Dalratra.Classes.Statics;

namespace Dalratra.Forms.Tools
{
    public partial class FrmOptions : Dalratra.Controls.Forms.XtrForm
    {
        private List<TowStringsAndInt> DesignedFormsList;
        /// <summary>
        /// Table name handed to Voids.SaveAllControls when OK is pressed. It is initialised to
        /// "Settings" here and set to the same value again in the constructor.
        /// </summary>
        private string TblName = "Settings";
        /// <summary>
        /// Stays null until the first AddOLDOption call creates it. Keys are option IDs, so storing
        /// the same ID twice keeps only the later value.
        /// </summary>
        private StringAndObjectCollection OldOptions;
        Dalratra.Controls.EnterDataXtra.RelatedClasses.GridMultiSearchQuickClass ConstsTvTools;
        private bool InChange;
        /// <summary>
        /// Created in the constructor before InitializeComponent runs, so the field already holds
        /// an instance by the time any designer-wired handler could use it.
        /// </summary>
        private Dalratra.Classes.Devices.SerialInfo CustomerDisplayAdv;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoRibbonTabPage ribbonTabPage1;
        private Dalratra.Controls.Ribbon.ObdavoRibbonGroup ribbonGroup1;
        private Dalratra.Controls.ForProgram.ObdavoCancelButton BtCancel;
        private Dalratra.Controls.ForProgram.ObdavoOKButton BtOK;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrAccounts;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar Nvg;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbFormats;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrFormats;
        private Dalratra.Controls.EnterData.EnterNumberData TxVFrmt;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbMiscellaneous;
        private Dalratra.Controls.EnterData.EnterNumberData TxQFrmt;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrGeneral;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbGeneral;
        private Elegant.Ui.Separator separator4;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbMessages;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrMessages;
        private Dalratra.Controls.EnterData.EnterTextData TxFileName;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChlNotLock;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterData.EnterTextData TxBalanceLeft;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid mTv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDCloseDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDStartDate;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcBL;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcBS;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcTD;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcTL;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcTS;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcPD;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcPL;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcPS;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcQD;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcQL;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDcQS;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CRDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CNDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbDateType;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDLockDate;
        private Dalratra.Controls.EnterData.EnterNumberData TxRFrmt;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrLock;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric NmbDays;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkLocDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbLang0;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCardPic;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPrintigsPic;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxImagesLoc;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSetImagesLocation;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbFingerField;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbDevices;
        private Elegant.Ui.Separator separator6;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrDeviceManager;
        private Dalratra.Controls.EnterData.EnterComboData CmbCustomerInterfacePort;
        private Dalratra.Controls.EnterData.EnterComboData CmbCashBoxPort;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid GvDvc;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle1;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbFields;
        private Elegant.Ui.Separator separator7;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrFields;
        private Dalratra.Controls.VSControls.StyledIconTreeView Fv;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkCollectRealValues;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtUpdateLoc;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxDefUpdateFolder;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle2;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle2;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle2;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkAutoUpdate;
        private Elegant.Ui.Button BtDvAdv;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkHeaderOnFPage;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbMonitoring;
        private Elegant.Ui.Separator separator8;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrMonitoring;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrLevel;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdMHigh;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdMMedium;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdMLow;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel6;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkMSaveInOtherDatabase;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdMVeryHigh;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel7;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel9;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel8;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel10;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkAutoSearchOnOpenning;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxtRplcWTab;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel12;
        private Dalratra.Controls.VSControls.StyledIconTreeView FvS;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel13;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkLoadEquationsFields;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkUseEnterAsTab;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel14;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdVLow;
        private Dalratra.Controls.Explorer.StyledCheckBoxes ChkMs;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel15;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtLcCtmz;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLocCtmz;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtExtraFields;
        private Elegant.Ui.Separator separator9;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrExtraFields;
        private Dalratra.Controls.ElnoRa.SpTabPagesControl spTabPagesControl1;
        private Dalratra.Controls.ElnoRa.SpTabPage tabPage1;
        private Dalratra.Controls.ElnoRa.SpTabPage tabPage2;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvBondsExtraFields;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle3;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle3;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle3;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvBillExtraFields;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid2DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid2DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid2RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAddBillField;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAddBondField;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhTrade;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel16;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBalance;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel17;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric NmbSearchRecords;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel18;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvLExption;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle4;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle4;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle4;
        /// <summary>
        /// The only control field declared public, so code outside this form can reach this button
        /// directly.
        /// </summary>
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtOpenCash;
        private Dalratra.Controls.Ribbon.ObdavoButton obdavoButton1;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkMessagesAreSame;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtConsts;
        private Elegant.Ui.Separator separator10;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrConsts;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvConsts;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkFinanceIsYear;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvDefFindType;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel21;
        private Dalratra.Controls.EnterData.EnterTextData TxCompactBarcodeLeft;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel23;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDCxBL;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel22;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xDCxBS;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNumEnd;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNumStart;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkUseFormats;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxVF;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxRF;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxQF;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpFR;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpFQ;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpFV;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkOfflineForSave;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkOfflineForRead;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtLcOfflineForSave;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLcOfflineForSave;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtLcOfflineForRead;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLcOfflineForRead;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkSortResults;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel11;
        private Dalratra.Controls.Explorer.StyledCheckBoxes ChkOfflineOptions;
        private Dalratra.Controls.Ribbon.ObdavoButton BtPreviousYears;
        private Dalratra.Controls.Ribbon.ObdavoButton BtGuidesFields;
        private Dalratra.Controls.Ribbon.ObdavoButton BtPrices;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtFileInfo;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxtDongleIP;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCostPrice;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdVNone;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkRelateToBill;
        private Dalratra.Controls.Ribbon.ObdavoButton obdavoButton2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtTaxes;
        private Elegant.Ui.Separator separator11;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrTax;
        private Dalratra.Controls.Ribbon.ObdavoButton BtTaxMethods;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSetTax;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbTax;
        private Dalratra.Controls.Ribbon.ObdavoButton BtTaxPeriods;
        private Dalratra.Controls.Ribbon.ObdavoButton BtTaxFields;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkClassicDesktop;
        private Dalratra.Controls.Ribbon.ObdavoButton BtMessagesCategories;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkSencMode;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkShowColor;
        private Dalratra.Controls.EnterData.EnterNumberData NmbImageSize;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCardImageSave;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkManagePathFromServer;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric NmbDesktopRefreshTime;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkAskEveryTime;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkStopTriggers;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkDongleIPIspublic;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSetExportLocation;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxExportLoc;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbProductsUnitsUsage;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtExecuteForUnit;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhTaxBlockCard;

        /// <summary>
        /// Field values are set before InitializeComponent, while the mTv settings come after it,
        /// because the grid field is assigned by InitializeComponent and is null before that call.
        /// </summary>
        public FrmOptions()
        {
            DesignedFormsList = null;
            TblName = "Settings";
            OldOptions = null;
            InChange = false;
            CustomerDisplayAdv = new Dalratra.Classes.Devices.SerialInfo();
            InitializeComponent();
            // The grid's minimum row count follows the number of program messages. For example, 12
            // messages give at least 12 rows, so the grid can show one row per message even when
            // it holds no data.
            mTv.MinRowsCount = ProgramsMessages.Count;
            // Turns editing off for the messages grid once its row count is set.
            mTv.EditableMode = false;
        }

        /// <summary>
        /// Runs the save steps in a fixed order. Validation comes first, then the control values
        /// are written, then properties are cleared, then the remaining data is saved, then API
        /// missions are handled, and the form closes last.
        /// </summary>
        private void BtOK_Click(object sender, EventArgs e)
        {
            // If validation fails, nothing is saved and the dialog stays open, so the user can
            // correct the dates that were marked.
            if (!CheckBeforeSave()) return;
            // Passes the whole form and TblName to Voids.SaveAllControls, so every control the
            // helper handles is stored under the "Settings" name in one call.
            Classes.Voids.SaveAllControls(this, TblName);
            // Called after the control values are written and before SaveAllData, so whatever
            // SaveAllData reads from DatabaseProperties comes after the clear.
            DatabaseProperties.ClearProperties();
            SaveAllData();
            // The two API mission calls run only after all settings are saved, so they work with
            // the newly stored values. The second call is passed true.
            Classes.DatabaseValues.WaintingAPIMissions();
            Classes.DatabaseVoids.AutoCheckForAPIMissions(true);
            // Closing is the last step and is reached only on the success path. Cancel or a failed
            // check leaves the saves above unexecuted.
            Close();
        }

        /// <summary>
        /// Returns false in exactly one case: the financial-year option is checked and neither date
        /// is set. In every other case it returns true, possibly after filling in a missing date or
        /// switching KREM on.
        /// </summary>
        private bool CheckBeforeSave()
        {
            // The date rules apply only when the financial period is set to a year. With the box
            // unchecked, both dates are saved exactly as entered.
            if (ChkFinanceIsYear.Checked)
            {
                // A DateValue below 100 is treated here as no usable date. When both fields are
                // below that, both are flagged with ShowError and saving is refused, because
                // neither date could be used to derive the other.
                if (eDStartDate.DateValue < 100 && eDCloseDate.DateValue < 100)
                {
                    ShowError(eDCloseDate);
                    ShowError(eDStartDate);
                    return false;
                }
                // When only the close date is zero, it is set to one year after the start minus
                // one day. For example, a start of 1 April gives a close of 31 March in the
                // following year. When only the start is zero, it becomes one year before the
                // close plus one day, which is the same example in reverse. If both dates are
                // non-zero, the else-if leaves them unchanged.
                if (eDCloseDate.DateValue == 0) eDCloseDate.Value = eDStartDate.Value.AddYears(1).AddDays(-1);
                else if (eDStartDate.DateValue == 0) eDStartDate.Value = eDCloseDate.Value.AddYears(-1).AddDays(1);
            }
            // The indexer may return null for the FVOL option, so it is checked before Checked is
            // read. Whenever FVOL is on, KREM is forced on before the controls are saved. KREM is
            // never switched off here.
            if (ChkMs["FVOL"] != null && ChkMs["FVOL"].Checked) ChkMs["KREM"].Checked = true;
            return true;
        }

        /// <summary>
        /// Stores Vlu under OpID and creates the collection on first use. Assigning through the
        /// indexer replaces any earlier value for the same ID instead of adding a second entry.
        /// </summary>
        private void AddOLDOption(string OpID, object Vlu)
        {
            if (OldOptions == null) OldOptions = new StringAndObjectCollection();
            OldOptions[OpID] = Vlu;
        }

        /// <summary>
        /// Copies the values now shown in the dialog into shared static settings, namely
        /// OfflineStaticTools, DatabaseProperties.GeneralProperties and
        /// DatabaseProperties.TaxMethod. After this call, code that reads them sees these values.
        /// </summary>
        private void SaveConstsValues()
        {
            // The offline read and save switches, together with their folder texts, are copied as
            // four independent assignments. A folder text is stored even when its switch is off.
            Classes.Database.OfflineStaticTools.EnableForRead = ChkOfflineForRead.Checked;
            Classes.Database.OfflineStaticTools.LocationForRead = TxLcOfflineForRead.Text;
            Classes.Database.OfflineStaticTools.EnableForSave = ChkOfflineForSave.Checked;
            Classes.Database.OfflineStaticTools.LocationForSave = TxLcOfflineForSave.Text;
            // Each constant row is stored under its own row key with its value cell (the search column) as text, in
            // row order. An empty grid stores no constants.
            for (int i = 0; i < TvConsts.Rows.Count; i++)
                DatabaseProperties.GeneralProperties.SetKey(TvConsts.Rows[i].Key, SpFun.CString(TvConsts["GZEIDmtLkv7EVqin80n", i]));
            // The combo value is converted to an int with SpFun.CInt and then cast to yTaxMethod.
            // The cast does not check the number, so whatever integer the combo holds becomes the
            // stored tax method.
            DatabaseProperties.TaxMethod = (yTaxMethod)SpFun.CInt(CmbTax.Value);
        }
    }
}
