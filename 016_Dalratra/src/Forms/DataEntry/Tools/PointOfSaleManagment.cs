/*
 * Provides a data-entry form, built on FormDataEntryXtra, for point-of-sale settings. The
 * constructor sets the security mode and data condition, registers a fixed saved value, hooks two
 * load events and adds three color pickers to TbConsts2. The FormWillBeLoad handler defines the
 * columns of the two grids. The FormLoaded handler fills the combos from a reader and from tables,
 * builds the window-form choices, loads the panel and fills a context menu. Choosing POS type 2 on
 * a record that has a guide shows a button, and that button opens POSRestaurantDesign for the
 * current record.
 */
using System;

using System.ComponentModel;

using System.Drawing;

using System.Windows.Forms;

using EvteRio.Windows.iGridLib;

using Dalratra.Classes;







using Dalratra.Forms.DataEntry.Warehouses.POSItems;


using Dalratra.Forms.InheritsXtra;

using Dalratra.Controls.Explorer;

using Dalratra.Controls.Ribbon;

using Dalratra.Controls.VSControls;

using Dalratra.Controls.CYDETOR;

using Dalratra.Controls.XtraControls;

using Dalratra.Controls.EnterData;

using Dalratra.Controls.EnterDataXtra;

using Dalratra.Controls.ViewData;

using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;



namespace Dalratra.Forms.DataEntry.Tools

{

    public partial class PointOfSaleManagment: FormDataEntryXtra

    {

        /// <summary>
        /// ClrCash, ClrNet and ClrType2 are assigned in PrepareColorButtons and placed on
        /// TbConsts2. Each one saves to the field named by its SaveInField string.
        /// </summary>
        private XtrDataColor ClrCash;



        private XtrDataColor ClrNet;



        private XtrDataColor ClrType2;

        private IContainer components = null;

        private XtrTabPanel TabMain;

        private XtrAnderControlList TbLst;

        private XtrAnderControl TbConsts1;

        private XtrDataCombo CmbBill;

        private XtrAnderControl TbConsts2;

        private ObdavoLabel obdavoLabel4;

        private XtrSearchData xtrSearchData3;

        private ObdavoLabel obdavoLabel9;

        private ObdavoLabel obdavoLabel10;

        private XtrSearchData xtrSearchData9;

        private XtrSearchData xtrSearchData10;

        private XtrAnderControl PnlFields;

        internal StyledCheckBoxes ChkFields;

        private XtrAnderControl TbOptions2;

        internal StyledCheckBoxes ChkOptions;

        private XtrAnderControl TbOptions1;

        private ObdavoLabel obdavoLabel13;

        private XtrSearchData xtrSearchData12;

        private ObdavoLabel obdavoLabel14;

        private ObdavoLabel obdavoLabel15;

        private XtrSearchData xtrSearchData13;

        private XtrSearchData xtrSearchData14;

        private ObdavoLabel obdavoLabel16;

        private ObdavoLabel obdavoLabel17;

        private XtrSearchData xtrSearchData15;

        private XtrSearchData xtrSearchData16;

        private XtrAnderControl TbOptions3;

        private XtrAnderControl TbOptions4;

        private CompleteTree Gps;

        private XtrDataText TxCardName;

        private XtrDataText xtrDataText1;

        private XtrDataCombo CmbPriceType;

        private XtrDataCombo CmbBill2;

        private ObdavoLabel obdavoLabel1;

        private ObdavoLabel obdavoLabel2;

        private XtrSearchData xtrSearchData2;

        private XtrDataCombo CmbWinForm;

        private ObdavoLabel obdavoLabel12;

        private XtrDataCombo CmbPostToBill;

        private XtrDataCombo CmbPOSType;

        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtDsRst;

        private ObdavoLabel obdavoLabel20;

        private XtrSearchData SrhPostPrnt;

        private ObdavoLabel obdavoLabel18;

        private XtrSearchData SrhPrnt;

        private ObdavoLabel obdavoLabel5;

        private XtrSearchData xtrSearchData1;

        private ObdavoLabel obdavoLabel6;

        private XtrSearchData xtrSearchData4;

        private ObdavoLabel obdavoLabel7;

        private XtrSearchData xtrSearchData5;

        private XtrDataText TxtFormat;

        private XtrAnderControl xtrAnderControl1;

        private XtrEnterDataGrid Grd;

        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;

        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;

        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;

        private XtrAnderControl xtrAnderControl2;

        private XtrFontOptions BtGroups;

        private XtrFontOptions BtItems;

        private ObdavoContexMenuStrip CntxGroupsAtt;

        private ObdavoToolStripItem MnAccessories;

        private ObdavoToolStripItem MnColor;

        private ObdavoToolStripItem MnSort;

        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEditPrintTypes;

        private XtrDataCombo CmbDefPay;

        private XtrSearchData xtrSearchData6;

        private XtrDataNumber xtrDataNumber1;

        private EnterCheckBoxData ChkDefAcc;

        private XtrDataCombo CmbPrice2;

        private XtrAnderControl xtrAnderControl3;

        private XtrAnderControlList BtLst;

        private XtrSearchData xtrSearchData25;

        private XtrSearchData xtrSearchData26;

        private XtrSearchData xtrSearchData11;

        private XtrSearchData xtrSearchData7;

        private XtrEnterDataGrid CrdGrd;

        /// <summary>
        /// Sets security and saving rules, wires the two load events and adds the color pickers.
        /// </summary>
        public PointOfSaleManagment()

        {

            InitializeComponent();

            // ByAllow is combined with SecurityCardName, set on the next line, by the base form's
            // security handling.
            SecurityType = SecurityType.ByAllow;

            SecurityCardName = StaticClasses.ExtraStrings.LookUpValue(40202);

            // Adds the constant number 3 under the name BillType to ObjectsToSave, the base form's
            // list of extra values saved with the record.
            ObjectsToSave.Add(new ObjectValue(ValueType.Number, "BillType", 3));

            DataCondition = StaticClasses.ExtraStrings.LookUpValue(1183482);

            // Both handlers are only attached here, so they run when the base form raises
            // FormWillBeLoad and FormLoaded.
            FormWillBeLoad += PointOfSaleManagmentSp_FormWillBeLoad;

            FormLoaded += PointOfSaleManagmentSp_FormLoaded;

            // Called after InitializeComponent because it adds controls to TbConsts2, which must
            // already be set.
            PrepareColorButtons();

        }



        /// <summary>
        /// Creates the three color pickers in code with a shared size of 266 by 24.
        /// </summary>
        private void PrepareColorButtons()

        {

            ClrCash = new XtrDataColor();

            ClrNet = new XtrDataColor();

            ClrType2 = new XtrDataColor();

            ClrCash.Size = ClrNet.Size = ClrType2.Size = new Size(266, 24);

            // The pickers are stacked at x = 10 and y = 250, 285 and 320. That is a 35-pixel step,
            // which leaves an 11-pixel gap below each 24-pixel-high control.
            ClrCash.Location = new Point(10, 250);

            ClrNet.Location = new Point(10, 285);

            ClrType2.Location = new Point(10, 320);

            ClrCash.SaveInField = StaticClasses.ExtraStrings.LookUpValue(1177590);

            ClrNet.SaveInField = StaticClasses.ExtraStrings.LookUpValue(1177560);

            ClrType2.SaveInField = StaticClasses.ExtraStrings.LookUpValue(1177626);

            ClrCash.Word = StaticClasses.ExtraStrings.LookUpValue(104830);

            ClrNet.Word = StaticClasses.ExtraStrings.LookUpValue(354586);

            ClrType2.Word = StaticClasses.ExtraStrings.LookUpValue(1177652);

            // Adding the pickers to TbConsts2 puts them on that tab; without this they are never
            // displayed.
            TbConsts2.Controls.Add(ClrCash);

            TbConsts2.Controls.Add(ClrNet);

            TbConsts2.Controls.Add(ClrType2);

        }



        /// <summary>
        /// Delegates all setup that needs the loaded form to LocalPrepare.
        /// </summary>
        private void PointOfSaleManagmentSp_FormLoaded(object sender, EventArgs e)

        {

            LocalPrepare();

        }



        /// <summary>
        /// Defines the grid columns. Grd gets one text column 125 wide and one number column 100
        /// wide with a default of 0.
        /// </summary>
        private void PointOfSaleManagmentSp_FormWillBeLoad(object sender, EventArgs e)

        {

            Grd.AddTextColumn(StaticClasses.ExtraStrings.LookUpValue(106910), StaticClasses.ExtraStrings.LookUpValue(106930), 125);

            Grd.AddNumber(StaticClasses.ExtraStrings.LookUpValue(322480), StaticClasses.ExtraStrings.LookUpValue(554), false, 100, "", "", null, StaticClasses.ExtraStrings.LookUpValue(103728), 0d, "");

            // CrdGrd gets a search column limited to ICardType.CreditCards.
            CrdGrd.AddSearchColumn(StaticClasses.ExtraStrings.LookUpValue(1127128), StaticClasses.ExtraStrings.LookUpValue(542938), true, ICardType.CreditCards);

            CrdGrd.KeysToSave.Add(new TowStringsValue(StaticClasses.ExtraStrings.LookUpValue(134202), StaticClasses.ExtraStrings.LookUpValue(1233744)));

            // Called after the key pair is added to KeysToSave, so the reset works on the updated
            // key list.
            CrdGrd.ResetExtraKeys();

        }



        /// <summary>
        /// Fills every combo and the panel after the form has loaded.
        /// </summary>
        private void LocalPrepare()

        {

            // Each reader row gives a value in column 0 and two texts in columns 1 and 2.
            // SpFun.IsSecondLanguage picks the text to display from those two.
            var s = SpFun.GetTBReader(StaticClasses.ExtraStrings.LookUpValue(1233754), DataAccessingType.Reader);

            // CmbPostToBill gets a null-valued entry before the rows. Its index 0 is therefore
            // that entry, while index 0 in CmbBill and CmbBill2 is the first row read.
            CmbPostToBill.AddItem(null, StaticClasses.ExtraStrings.LookUpValue(542));

            while (s.Read())

            {

                CmbBill.AddItem(s[0], SpFun.IsSecondLanguage(s[1], s[2]));

                CmbBill2.AddItem(s[0], SpFun.IsSecondLanguage(s[1], s[2]));

                CmbPostToBill.AddItem(s[0], SpFun.IsSecondLanguage(s[1], s[2]));

            }

            // DisplayMemberIsTerm is set before each LoadFromTable call so the loaded items use
            // that setting.
            CmbPriceType.DisplayMemberIsTerm = true;

            CmbPriceType.LoadFromTable(StaticClasses.ExtraStrings.LookUpValue(164774), StaticClasses.ExtraStrings.LookUpValue(23232), StaticClasses.ExtraStrings.LookUpValue(111078));

            CmbPrice2.DisplayMemberIsTerm = true;

            CmbPrice2.LoadFromTable(StaticClasses.ExtraStrings.LookUpValue(164774), StaticClasses.ExtraStrings.LookUpValue(23232), StaticClasses.ExtraStrings.LookUpValue(111078));

            // Both bill combos become read-only after filling.
            CmbBill.Editable = CmbBill2.Editable = false;

            // The stored value of each CmbWinForm item differs from its position. Items are
            // grouped under two base terms with suffixes, so the values appear in the order 0, 4,
            // 5, 9, 1, 2, 6, 7, 8, 10, 12 and a final 11. Code that reads the value must not use
            // SelectedIndex in its place.
            CmbWinForm.AddItem(0, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1179984)));

            CmbWinForm.AddItem(4, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1179984)) + StaticClasses.ExtraStrings.LookUpValue(118424));

            CmbWinForm.AddItem(5, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1179984)) + StaticClasses.ExtraStrings.LookUpValue(119032));

            CmbWinForm.AddItem(9, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1179984)) + StaticClasses.ExtraStrings.LookUpValue(330868));

            CmbWinForm.AddItem(1, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1180008)));

            CmbWinForm.AddItem(2, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1180008)) + StaticClasses.ExtraStrings.LookUpValue(118424));

            CmbWinForm.AddItem(6, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1180008)) + StaticClasses.ExtraStrings.LookUpValue(119032));

            CmbWinForm.AddItem(7, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1180008)) + StaticClasses.ExtraStrings.LookUpValue(330868));

            CmbWinForm.AddItem(8, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1180008)) + StaticClasses.ExtraStrings.LookUpValue(330876));

            CmbWinForm.AddItem(10, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1180008)) + StaticClasses.ExtraStrings.LookUpValue(330884));

            CmbWinForm.AddItem(12, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1180008)) + StaticClasses.ExtraStrings.LookUpValue(330892));

            CmbWinForm.AddItem(11, Translator.Term(StaticClasses.ExtraStrings.LookUpValue(1233916)));

            CmbDefPay.DisplayMemberIsTerm = true;

            CmbDefPay.LoadFromTable(StaticClasses.ExtraStrings.LookUpValue(1233940), StaticClasses.ExtraStrings.LookUpValue(23232), StaticClasses.ExtraStrings.LookUpValue(230492));

            CmbPOSType.DisplayMemberIsTerm = true;

            CmbPOSType.LoadFromTable(StaticClasses.ExtraStrings.LookUpValue(1233984), StaticClasses.ExtraStrings.LookUpValue(23232), StaticClasses.ExtraStrings.LookUpValue(1177892));

            // The handler is attached before the index assignments on the next statement, so
            // selecting index 0 in CmbPOSType can already run it.
            CmbPOSType.SelectedIndexChanged += CmbPOSType_SelectedIndexChanged;

            // The chained assignment runs right to left: CmbPostToBill, then CmbWinForm,
            // CmbPOSType, CmbBill2 and CmbBill are each set to index 0.
            CmbBill.SelectedIndex = CmbBill2.SelectedIndex = CmbPOSType.SelectedIndex = CmbWinForm.SelectedIndex = CmbPostToBill.SelectedIndex = 0;

            // DefaultValue is separate from the index 0 selection made above. Here it sets the
            // value 3 for price type and 1 for POS type.
            CmbPriceType.DefaultValue = 3;

            CmbPOSType.DefaultValue = 1;

            LoadPanel();

            // Each AddMnt call takes a pair of looked-up strings. These run before PrepareMe so
            // the context menu is built with all eight entries.
            AddMnt(StaticClasses.ExtraStrings.LookUpValue(23232), StaticClasses.ExtraStrings.LookUpValue(432196));

            AddMnt(StaticClasses.ExtraStrings.LookUpValue(109588), StaticClasses.ExtraStrings.LookUpValue(27508));

            AddMnt(StaticClasses.ExtraStrings.LookUpValue(99558), StaticClasses.ExtraStrings.LookUpValue(93380));

            AddMnt(StaticClasses.ExtraStrings.LookUpValue(94424), StaticClasses.ExtraStrings.LookUpValue(117524));

            AddMnt(StaticClasses.ExtraStrings.LookUpValue(94448), StaticClasses.ExtraStrings.LookUpValue(117776));

            AddMnt(StaticClasses.ExtraStrings.LookUpValue(94472), StaticClasses.ExtraStrings.LookUpValue(117642));

            AddMnt(StaticClasses.ExtraStrings.LookUpValue(94500), StaticClasses.ExtraStrings.LookUpValue(94500));

            AddMnt(StaticClasses.ExtraStrings.LookUpValue(94524), StaticClasses.ExtraStrings.LookUpValue(94524));

            CntxGroupsAtt.PrepareMe();

        }



        /// <summary>
        /// Shows BtDsRst only for a record that has a guide and has POS type value 2.
        /// </summary>
        private void CmbPOSType_SelectedIndexChanged(object sender, EventArgs e)

        {

            // The button is hidden first, so every early return leaves it hidden. For example, a
            // SelectedValue of 1 gives n = 1 and the button stays hidden, while 2 shows it.
            BtDsRst.Visible = false;

            // With no CurrentGuide there is no record to design for, so the button stays hidden
            // whatever type is selected.
            if (SpFun.NoText(CurrentGuide)) return;

            var n = (int)EnCoding.Val(CmbPOSType.SelectedValue);

            if (n != 2) return;

            BtDsRst.Visible = true;

        }



        /// <summary>
        /// Creates a new POSRestaurantDesign on each click. It passes this form, CurrentGuide and
        /// the card name text from TxCardName.
        /// </summary>
        private void BtDsRst_Click(object sender, EventArgs e)

        {

            var h = new POSRestaurantDesign();

            h.ShowMe(this, CurrentGuide, TxCardName.Text);

        }

    }

}
