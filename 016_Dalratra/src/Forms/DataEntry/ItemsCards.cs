/*
 * Runs the item card data-entry form. It fills the item type, product type and price type combos,
 * and it sets a minimum security level on each price field for users outside the admin group.
 * Depending on the database's unit usage, it shows either the auto-save variable-units grid or the
 * classic units grid. While the user edits, it derives second- and third-unit prices from base
 * prices through the unit conversion factors. The shared lcCange flag blocks re-entry into the
 * price handlers, and those handlers do nothing while InShowData is true. Third-unit inputs stay
 * disabled until unit 2 has a name and a positive factor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using static Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry
{
    public partial class ItemsCards : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        bool Unt2Active = false;
        bool Unt3Active = false;
        /// <summary>
        /// Re-entry guard shared by the four price TextChanged handlers. Each handler sets it
        /// before writing derived prices and clears it afterwards, so a write that raises another
        /// of these handlers returns at once.
        /// </summary>
        bool lcCange = false;

        /// <summary>
        /// Designer-owned container for components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton toggleButton1;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton toggleButton2;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton toggleButton3;
        private Elegant.Ui.Separator separator4;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrGeneral;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrPrices;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrUnits;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLatinName;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxItemName;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxCode;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhGroup;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbItemType;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData5;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData4;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxBarcode2;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbUnt2;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxBarcode;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbUnit;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber TxFactor3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxBarcode3;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbUnt3;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber TxFactor2;
        /// <summary>
        /// Price inputs come in triples: the plain name is the base unit, and the suffixes 2 and 3
        /// are the second and third units. Both the TextChanged handlers and the security
        /// assignments in LocalPrepare treat them as Tagp/Tagp2/Tagp3, Twp/Twp2/Twp3, and so on.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tagp;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tsc2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tep2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Twp2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tagp2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tsc;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tep;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Twp;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tsc3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tep3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Twp3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tagp3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData12;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData13;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData11;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData10;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData9;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber enterNumberData15;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber enterNumberData16;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbTax;
        private Elegant.Ui.Label label1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrPic;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Elegant.Ui.Separator separator6;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrProductType;
        private Dalratra.Controls.Ribbon.ObdavoPanel obdavoPanel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvGr;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbProductType;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tprc63;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tprc62;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tprc6;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tprc53;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tprc52;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tprc5;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.Ribbon.ObdavoButton BtCalc;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox CmbPrice;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxStatementName;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbLstPr3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbLstPr2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbLstPr1;
        private Dalratra.Controls.EnterDataXtra.XtrDataColor xtrDataColor1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData xtrCheckBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDWeight;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDWidth;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDHieght;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDLength;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDWeight3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDWidth3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDHieght3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDLength3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDWeight2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDWidth2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDHieght2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDLength2;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDDefaultExpiryDate;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton toggleButton4;
        private Elegant.Ui.Separator separator7;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCustomPrices;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid GvXP;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber13;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber14;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel5;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber15;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber16;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber17;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber18;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDQty3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDQty2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDQty;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkNotActive;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkNotTaxable;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkNotDiscountable;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tprc73;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tprc72;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Tprc7;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton3;
        private Elegant.Ui.Separator separator8;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrAddOns;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvAddons;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton4;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrVariableUnits;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvVariableUnits;
        private Elegant.Ui.Separator separator9;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEditUnits;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItemCardCategory2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItemCardCategory1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton5;
        private Elegant.Ui.Separator separator10;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrQuantityLimits;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton1;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvQL;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber4;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel6;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvAtt;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle1;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel7;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData7;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel8;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData8;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData9;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItemCardCategory5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItemCardCategory4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItemCardCategory3;
        private Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid TvAutoSaveVariableUnits;
        private Dalratra.Controls.Ribbon.ObdavoButton BtEditAllVU;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton6;
        private Elegant.Ui.Separator separator11;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCustomCats;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvCustomCats;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhDefaultCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData TxAcc;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbLastP;

        public ItemsCards()
        {
            // The designer must create the controls before the following lines use them.
            InitializeComponent();
            BtnPrint.DefaultSmallImage = ProgramResource.LargPrint;
            // Hooks the auto-save grid's row events here, so they apply in every unit-usage mode,
            // even though LocalPrepare hides that grid outside variable units.
            TvAutoSaveVariableUnits.RowLoaded += TvAutoSaveVariableUnits_RowLoaded;
            TvAutoSaveVariableUnits.RowWillBeSaved += TvAutoSaveVariableUnits_RowWillBeSaved;
            // Moves the image input into the picture group, whatever parent the designer gave it.
            GrPic.Controls.Add(enterImageData1);
        }
        private void TvAutoSaveVariableUnits_RowLoaded(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
        {
            // Locks the unit id of a loaded row when VariableUnitUsed returns true for that row's
            // key, and leaves it editable otherwise. The check runs once for each row as it loads.
            sender.Cells[e.RowIndex, Items.IDUnit].ReadOnly = VariableUnitUsed(e.RowKey) ? iGBool.True : iGBool.False;
        }
        private void ItemsCards_Load(object sender, EventArgs e)
        {
            // The focus handler is attached when the form loads rather than in the constructor.
            TxStatementName.GotFocus += TxStatementName_GotFocus;
        }

        private void TxStatementName_GotFocus(object sender, EventArgs e)
        {
            // Fills the statement name from the item name only when the field is empty. For
            // example, an item named "Tea 500g" gives an empty statement name the value "Tea 500g"
            // on focus, while any existing text is kept.
            if (TxStatementName.Text.Length < 1)
                TxStatementName.Text = TxItemName.Text;
        }

        private void LocalPrepare()
        {
            #region  *  ItemType Table  *
            // Item type values are bytes: 1 for goods and 0 for service. The display text goes
            // through Translator, so the stored value does not depend on the UI language.
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add(Items.SaleIndex, typeof(byte));
            dtbl.Columns.Add(Items.COMMENT, typeof(string));
            dtbl.Rows.Add(new object[] { 1, Translator.Term("Goods") });
            dtbl.Rows.Add(new object[] { 0, Translator.Term("Service") });
            CmbItemType.DisplayMember = Items.COMMENT;
            CmbItemType.ValueMember = Items.SaleIndex;
            // Display and value members are set before the DataSource, so the combo binds with the
            // right columns.
            CmbItemType.DataSource = dtbl;
            #endregion
            #region  *  ProductType Table  *
            DataTable dtbl2 = new DataTable();
            // Columns.Add with only a name creates a string column, so the product type values 0
            // to 3 are stored and returned as the strings "0" to "3", not as numbers.
            dtbl2.Columns.Add("Val");
            dtbl2.Columns.Add(Items.COMMENT);
            dtbl2.Rows.Add(new object[] { 0, Translator.Term("Neither Tobacco Product Nor Plain Paper") });
            dtbl2.Rows.Add(new object[] { 1, Translator.Term("Tobacco Product") });
            dtbl2.Rows.Add(new object[] { 2, Translator.Term("Not Tobacco Product But Electronic Cigarette") });
            dtbl2.Rows.Add(new object[] { 3, Translator.Term("Not Tobacco Product But Plain Paper") });
            CmbProductType.DisplayMember = Items.COMMENT;
            CmbProductType.ValueMember = "Val";
            CmbProductType.DataSource = dtbl2;
            #endregion
            #region  *  Price Using  *
            // The price type list comes from a stored procedure. A COMMENT column is added and
            // filled with the translated TypeComment of each row, so the combo shows localized
            // names and returns PriceIndex.
            DataTable dtbl3 = SpFun.GetTable(SpName.PriceTypeList, DataAccessingType.ExecuteOnly);
            dtbl3.Columns.Add(Items.COMMENT, typeof(string));
            foreach (DataRow dr in dtbl3.Rows)
                dr[Items.COMMENT] = Translator.Term(dr["TypeComment"].ToString());
            CmbPrice.DisplayMember = Items.COMMENT;
            CmbPrice.ValueMember = "PriceIndex";
            CmbPrice.DataSource = dtbl3;
            try
            {
                // Selects the eighth entry of the list. If that assignment throws, for instance
                // when the procedure returns fewer than eight rows, the empty catch keeps the
                // selection that binding left.
                CmbPrice.SelectedIndex = 7;
            }
            catch
            {
            }
            #endregion
            // Only users outside the admin group get these limits. Admins keep the designer's
            // MinSecurity values. Each chained assignment gives all three units of a price type
            // the same level, read from DatabaseValues for that price type.
            if (!Statics.IsAdminGroup)
                Tagp.MinSecurity = Tagp2.MinSecurity = Tagp3.MinSecurity = DatabaseValues.SecurityLevelForPrice(PriceType.AgentPrice);

            if (!Statics.IsAdminGroup)
                Twp.MinSecurity = Twp2.MinSecurity = Twp3.MinSecurity = DatabaseValues.SecurityLevelForPrice(PriceType.WholePrice);

            if (!Statics.IsAdminGroup)
                Tep.MinSecurity = Tep2.MinSecurity = Tep3.MinSecurity = DatabaseValues.SecurityLevelForPrice(PriceType.EndUserPrice);

            if (!Statics.IsAdminGroup)
                Tprc5.MinSecurity = Tprc52.MinSecurity = Tprc53.MinSecurity = DatabaseValues.SecurityLevelForPrice(PriceType.Price5);

            if (!Statics.IsAdminGroup)
                Tprc6.MinSecurity = Tprc62.MinSecurity = Tprc63.MinSecurity = DatabaseValues.SecurityLevelForPrice(PriceType.Price6);

            if (!Statics.IsAdminGroup)
                Tprc7.MinSecurity = Tprc72.MinSecurity = Tprc73.MinSecurity = DatabaseValues.SecurityLevelForPrice(PriceType.Price7);

            if (!Statics.IsAdminGroup)
                Tsc.MinSecurity = Tsc2.MinSecurity = Tsc3.MinSecurity = DatabaseValues.SecurityLevelForPrice(PriceType.StanderCost);

            // Last purchase price fields follow the same rule, keyed to
            // PriceType.LastPurchasePrice.
            if (!Statics.IsAdminGroup)
                NmbLstPr1.MinSecurity = NmbLstPr2.MinSecurity = NmbLstPr3.MinSecurity = DatabaseValues.SecurityLevelForPrice(PriceType.LastPurchasePrice);

            GvXP.LoadStyle();
            TvGr.LoadStyle();
            // The group search starts from a temporary guid supplied by SpFun.
            SrhGroup.DefaultValue = SpFun.GetTempGuid();
            // Barcode uniqueness is turned off on all three barcode fields only when the database
            // property is false. Otherwise the designer's IsUnique setting stays.
            if (!DatabaseProperties.GeneralProperties.GetBoolean("RepeatedBarcodeProhibited"))
                TxBarcode.IsUnique = TxBarcode2.IsUnique = TxBarcode3.IsUnique = false;
            // With variable units, the auto-save grid replaces the classic grid. Its edit handlers
            // are wired only in this branch. The second and third unit toggles are hidden,
            // toggleButton2 is collapsed to zero height, and the z-order of the remaining toggles
            // and separators is raised in the listed order. Any other mode shows the classic grid
            // and makes the auto-save grid read-only.
            switch (DatabaseProperties.UnitUsage)
            {
                case yUnitUsage.VariableUnits:
                    {
                        TvAutoSaveVariableUnits.Visible = true;
                        TvVariableUnits.Visible = false;
                        TvAutoSaveVariableUnits.ReadOnly = false;
                        TvAutoSaveVariableUnits.AfterCellValueChanged += TvAutoSaveVariableUnits_AfterCellValueChanged1;
                        TvAutoSaveVariableUnits.CurCellChanged += TvAutoSaveVariableUnits_CurCellChanged;
                        toggleButton2.Height = 0;
                        toggleButton2.Visible = false;
                        obdavoToggleButton4.BringToFront();
                        separator9.BringToFront();
                        toggleButton1.BringToFront();
                        separator5.BringToFront();
                        toggleButton3.Visible = false;
                    }
                    break;
                default:
                    TvAutoSaveVariableUnits.Visible = false;
                    TvVariableUnits.Visible = true;
                    TvAutoSaveVariableUnits.ReadOnly = true;
                    break;
            }
            // Applies the general conditions for item cards to the first and second category
            // searches, using indices 1 and 2.
            ControlsAdjustment.ResitGeneralConditions(SrhItemCardCategory1, ICardType.Items, 1);
            ControlsAdjustment.ResitGeneralConditions(SrhItemCardCategory2, ICardType.Items, 2);
        }

        private void TvAutoSaveVariableUnits_AfterCellValueChanged1(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            // Every later step reads CurCell, so nothing runs without a current cell.
            if (TvAutoSaveVariableUnits.CurCell == null)
                return;
            // Marks the edited row as changed. The flag follows the current cell's row, not
            // e.RowIndex.
            TvAutoSaveVariableUnits[Items.IsChanged, TvAutoSaveVariableUnits.CurCell.RowIndex] = true;
            // Row 0 is the base unit. Any edit there forces its unit id to 1 and its level to 2.
            // If the row has no key yet, it is saved at once so that it gets one.
            if (TvAutoSaveVariableUnits.CurCell.RowIndex == 0)
            {
                TvAutoSaveVariableUnits[Items.IDUnit, 0] = 1;
                TvAutoSaveVariableUnits.Rows[0].Level = 2;
                if (SpFun.NoText(TvAutoSaveVariableUnits.Rows[0].Key))
                    TvAutoSaveVariableUnits.SaveRow(0);
            }
            // An empty xtrSearchData9 takes row 0's key. On the first edit of row 0, this relies
            // on the save just above having produced that key.
            if (xtrSearchData9.IsEmpty)
                xtrSearchData9.Value = TvAutoSaveVariableUnits.Rows[0].Key;
            // The column key is lower-cased with the invariant culture before the switch, so the
            // IsDefault case matches only if Items.IsDefault is itself lower-case.
            string ColumnsKey = sender.Cols[e.ColIndex].Key.ToLowerInvariant();
            switch (ColumnsKey)
            {
                case Items.IsDefault:
                    // Makes the default flag exclusive. Checking it on one row clears it on every
                    // other row. For example, with rows 0 to 2, checking row 1 sets rows 0 and 2
                    // to false. Unchecking a row does not move the default to another row.
                    if (SpFun.CBoolean(sender[e.ColIndex, e.RowIndex]))
                        for (int i = 0; i < sender.Rows.Count; i++)
                            if (i != e.RowIndex)
                                sender[e.ColIndex, i] = false;
                    break;
                default:
                    break;
            }
        }

        private void TvAutoSaveVariableUnits_CurCellChanged(object sender, EventArgs e)
        {
            // Without a current cell there is no row to adjust.
            if (TvAutoSaveVariableUnits.CurCell == null)
                return;
            // Rows after row 0 stay read-only while row 0 has no unit id. Once row 0 has one, they
            // become editable.
            if (TvAutoSaveVariableUnits.CurCell.RowIndex > 0)
                TvAutoSaveVariableUnits.Rows[TvAutoSaveVariableUnits.CurCell.RowIndex].CellStyle.ReadOnly = SpFun.NoText(TvAutoSaveVariableUnits[Items.IDUnit, 0]) ? iGBool.True : iGBool.False;
            // Row 0's unit id cell is made editable again on every current-cell change. This
            // overrides any lock that the RowLoaded handler set for row 0 when VariableUnitUsed
            // returned true.
            if (TvAutoSaveVariableUnits.Cells[0, Items.IDUnit].ReadOnly != iGBool.False)
                TvAutoSaveVariableUnits.Cells[0, Items.IDUnit].ReadOnly = iGBool.False;
        }

        private void TvVariableUnits_AfterCellValueChanged(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {

        }

        private void Tagp_TextChanged(object sender, EventArgs e)
        {
            // Does nothing while another price handler holds lcCange or while InShowData is true.
            if (lcCange || InShowData) return;
            lcCange = true;
            // A derived price is written only for a unit whose factor is positive. For example,
            // Tagp 2.5 with factor2 12 gives Tagp2 = 30, and a factor3 of 0 leaves Tagp3
            // untouched.
            if (TxFactor2.Value > 0)
                Tagp2.Value = Tagp.Value * TxFactor2.Value;
            if (TxFactor3.Value > 0)
                Tagp3.Value = Tagp.Value * TxFactor3.Value;
            lcCange = false;
        }

        private void Twp_TextChanged(object sender, EventArgs e)
        {
            // Same derivation for the Twp price triple. Example: Twp 4 with factor2 6 and factor3
            // 24 gives Twp2 = 24 and Twp3 = 96.
            if (lcCange || InShowData) return;
            lcCange = true;
            if (TxFactor2.Value > 0)
                Twp2.Value = Twp.Value * TxFactor2.Value;
            if (TxFactor3.Value > 0)
                Twp3.Value = Twp.Value * TxFactor3.Value;
            lcCange = false;
        }

        private void Tep_TextChanged(object sender, EventArgs e)
        {
            // Same guard and factor rule for the Tep triple. Each factor is read at the moment of
            // the change, so changing a factor later does not recompute prices that were already
            // derived.
            if (lcCange || InShowData) return;
            lcCange = true;
            if (TxFactor2.Value > 0)
                Tep2.Value = Tep.Value * TxFactor2.Value;
            if (TxFactor3.Value > 0)
                Tep3.Value = Tep.Value * TxFactor3.Value;
            lcCange = false;
        }

        private void Tsc_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the Tsc triple. The results depend only on the base value, so typing
            // in Tsc2 or Tsc3 directly does not change Tsc.
            if (lcCange || InShowData) return;
            lcCange = true;
            if (TxFactor2.Value > 0)
                Tsc2.Value = Tsc.Value * TxFactor2.Value;
            if (TxFactor3.Value > 0)
                Tsc3.Value = Tsc.Value * TxFactor3.Value;
            lcCange = false;
        }

        private void PrepareUnit3()
        {
            // Unit 3 is enabled only when unit 2's trimmed text is non-empty and factor2 is above
            // zero. For example, text "Box" with factor 0 keeps unit 3 disabled.
            bool Activ = CmbUnt2.Text.Trim().Length > 0 && TxFactor2.Value > 0;
            CmbUnt3.Enabled = Activ;
            TxBarcode3.Enabled = Activ;
            TxFactor3.Enabled = Activ;
            Rdu3.Enabled = Activ;
            // This test uses the untrimmed length, so a unit-2 text of only spaces makes unit 2
            // required here even though it did not enable unit 3 above. The IsNeeded settings
            // repeat CheckUnit2.
            bool status = CmbUnt2.Text.Length > 0 || TxFactor2.Value > 0 || TxBarcode2.Text.Length > 0 || Rdu2.Checked;
            CmbUnt2.IsNeeded = status;
            TxFactor2.IsNeeded = status;
        }

        private void CheckUnit2()
        {
            // Any one of the four unit-2 inputs makes both the unit name and the factor required.
            // A barcode typed alone, for example, requires a unit and a factor. When all four are
            // empty, neither is required.
            bool status = CmbUnt2.Text.Length > 0 || TxFactor2.Value > 0 || TxBarcode2.Text.Length > 0 || Rdu2.Checked;
            CmbUnt2.IsNeeded = status;
            TxFactor2.IsNeeded = status;
        }

        private void CheckUnit3()
        {
            // Same requirement rule for unit 3, using its own name, factor, barcode and radio
            // button.
            bool status = CmbUnt3.Text.Length > 0 || TxFactor3.Value > 0 || TxBarcode3.Text.Length > 0 || Rdu3.Checked;
            CmbUnt3.IsNeeded = status;
            TxFactor3.IsNeeded = status;
        }

        private void CmbUnt2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a unit-2 entry recomputes both unit 3's enablement and unit 2's required
            // state.
            PrepareUnit3();
        }
    }
}
