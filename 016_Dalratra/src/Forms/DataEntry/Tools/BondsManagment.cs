/*
 * A data-entry form edits one record at a time, identified by CurrentGuide, through the events
 * raised by its FormDataEntryXtra base class. The handlers are wired at the end of
 * InitializeComponent. When the form loads, LoadPanels fills two keyed checkbox lists and several
 * combos. Changing the card mode then rebuilds the mode-dependent list items and calls
 * CheckTowCurrencies to add or remove one option. Loading or starting a record resets the shared
 * ColsValues field, and a successful insert or update writes the Gps tree, ColsValues and a
 * follow-up statement for CurrentGuide. Closing the form always reloads the bonds through
 * DatabaseOperations.LoadBonds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Tools.RelatedForms;
using Dalratra.Controls.CYDETOR;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.ViewData;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using System.Drawing;
using StringProtection;
namespace Dalratra.Forms.DataEntry.Tools
{
    /// <summary>
    /// Every persisted value flows through the base class: controls with a SaveInField map to
    /// fields of the SaveInTable set in InitializeComponent, and the handlers below only add work
    /// around its load, new, update and insert steps.
    /// </summary>
    public class BondsManagment : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// This holds the column layout accepted from FrmEditCols and is written out after each
        /// successful update or insert.
        /// </summary>
        private BoolAnd5StringsInt ColsValues = new BoolAnd5StringsInt();
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private XtrTabPanel TabMain;
        private XtrAnderControlList TbLst;
        private XtrAnderControl TbConsts1;
        private XtrAnderControl PnlFields;
        /// <summary>
        /// Its items are keyed by name, and the card-mode handler removes and re-adds a set of
        /// them, so the set of keys present depends on the selected mode.
        /// </summary>
        internal StyledCheckBoxes ChkFields;
        private XtrAnderControl TbOptions2;
        /// <summary>
        /// Keys in this list are looked up by name at run time; CheckTowCurrencies adds or removes
        /// one entry, so a key can be absent, and that method checks the indexer result for null
        /// before reading Checked.
        /// </summary>
        internal StyledCheckBoxes ChkOptions;
        private XtrAnderControl TbOptions1;
        private XtrAnderControl TbOptions3;
        /// <summary>
        /// Checkbox tree whose state is loaded and saved per CurrentGuide through LoadData and
        /// SaveData.
        /// </summary>
        private CompleteTree Gps;
        private XtrDataText xtrDataText1;
        private XtrDataNumber NmbTypeNumber;
        private XtrSearchData xtrSearchData1;
        private ObdavoLabel obdavoLabel1;
        private XtrDataText xtrDataText3;
        private XtrSearchData SrhCurrency;
        private ObdavoLabel obdavoLabel3;
        private XtrSearchData xtrSearchData2;
        private ObdavoLabel obdavoLabel2;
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
        private XtrButton Btn;
        /// <summary>
        /// Its SelectedIndex (0 to 4, matching the values added in LoadPanels) controls the
        /// visibility of CmbDefPay and CmbEntryMode and which extra items the field list holds.
        /// </summary>
        private XtrDataCombo CmbCardMode;
        private ObdavoLabel LpPrnt;
        private XtrSearchData SrhPrnt;
        private XtrDataCombo CmbDefPay;
        private XtrSearchData xtrSearchData4;
        private ObdavoLabel obdavoLabel5;
        private XtrSearchData xtrSearchData3;
        private ObdavoLabel obdavoLabel4;
        private XtrAnderControl xtrAnderControl1;
        /// <summary>
        /// Hidden in the designer; its columns and saved key are added in
        /// BondsManagment_FormWillBeLoad, not in InitializeComponent.
        /// </summary>
        private XtrEnterDataGrid TvSecurityLevels;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrSearchData xtrSearchData5;
        private ObdavoLabel obdavoLabel6;
        private XtrDataCombo CmbEntryMode;
        private ObdavoLabel obdavoLabel7;
        private XtrSearchData xtrSearchData6;
        internal XtrDataCombo CmbAttType;
        private ObdavoLabel obdavoLabel8;
        private XtrSearchData xtrSearchData7;
        /// <summary>
        /// InitializeComponent has to run first, because the lines after it use Gps and the base
        /// KeysToSave.
        /// </summary>
        public BondsManagment()
        {
            InitializeComponent();
            // The chained assignment gives MainOrderBy and TreeOrderBy the same value.
            Gps.MainOrderBy = Gps.TreeOrderBy = StringTable.Get(99558);
            this.SecurityType = SecurityType.ByAllow;
            // Assigning through the indexer adds the key or replaces an existing value for it.
            KeysToSave[StringTable.Get(518228)] = StringTable.Get(744);
            Gps.TableName = DatabaseValues.GroupOperations.GetViewName(BasicTablesGuides.BondsCategories);
        }
        /// <summary>
        /// Runs from FormLoaded, after InitializeComponent has wired
        /// CmbCardMode.SelectedIndexChanged, so the combo assignments near the end can already
        /// reach CmbCardMode_SelectedIndexChanged.
        /// </summary>
        private void LoadPanels()
        {
            ChkFields.AddChoice(StringTable.Get(102662), StringTable.Get(101622), true);
            ChkFields.AddChoice(StringTable.Get(102714), StringTable.Get(101648), true);
            ChkFields.AddChoice(StringTable.Get(102634), StringTable.Get(101270), true);
            ChkFields.AddChoice(StringTable.Get(99302), StringTable.Get(99302), true);
            ChkFields.AddChoice(StringTable.Get(1004302), StringTable.Get(1073770));
            ChkFields.AddChoice(StringTable.Get(1073670), StringTable.Get(1073642));
            ChkFields.AddChoice(StringTable.Get(1085308), StringTable.Get(1085280));
            ChkFields.AddChoice(StringTable.Get(1085436), StringTable.Get(1085408));
            ChkFields.AddChoice(StringTable.Get(1004264), StringTable.Get(353432));
            ChkFields.AddChoice(StringTable.Get(1070404), StringTable.Get(353518));
            ChkFields.AddChoice(StringTable.Get(1070442), StringTable.Get(353604));
            ChkFields.AddChoice(StringTable.Get(1070480), StringTable.Get(353690));
            ChkFields.AddChoice(StringTable.Get(1191060), StringTable.Get(573456));
            ChkFields.AddChoice(StringTable.Get(1191098), StringTable.Get(573540));
            ChkFields.AddChoice(StringTable.Get(1191136), StringTable.Get(573624));
            ChkFields.AddChoice(StringTable.Get(1191174), StringTable.Get(573708));
            ChkFields.AddChoice(StringTable.Get(102764), StringTable.Get(103600));
            ChkFields.AddChoice(StringTable.Get(101636), StringTable.Get(101636));
            ChkFields.AddChoice(StringTable.Get(101622), StringTable.Get(352762));
            ChkFields.AddChoice(StringTable.Get(101648), StringTable.Get(352806));
            ChkFields.AddChoice(StringTable.Get(304), StringTable.Get(93834));

            ChkFields.AddChoice(StringTable.Get(1070518), StringTable.Get(352910));
            ChkFields.AddChoice(StringTable.Get(1070600), StringTable.Get(352980));
            ChkFields.AddChoice(StringTable.Get(1070682), StringTable.Get(331412));
            ChkFields.AddChoice(StringTable.Get(1070728), StringTable.Get(1070760));
            ChkFields.AddChoice(StringTable.Get(322206), StringTable.Get(542938));
            ChkFields.AddChoice(StringTable.Get(103092), StringTable.Get(330908));

            ChkFields.AddChoice(StringTable.Get(328), StringTable.Get(328));
            ChkFields.AddChoice(StringTable.Get(346), StringTable.Get(346));

            ChkFields.AddChoice(StringTable.Get(217712), StringTable.Get(93792));
            ChkFields.AddChoice(StringTable.Get(322088), StringTable.Get(331636));

            ChkFields.AddChoice(StringTable.Get(394), StringTable.Get(353094));
            ChkFields.AddChoice(StringTable.Get(418), StringTable.Get(353144));
            ChkFields.AddChoice(StringTable.Get(442), StringTable.Get(353194));
            ChkFields.AddChoice(StringTable.Get(466), StringTable.Get(353244));
            ChkFields.AddChoice(StringTable.Get(490), StringTable.Get(353294));
            ChkFields.AddChoice(StringTable.Get(1047840), StringTable.Get(1047876));
            // If the structure entry is not a FieldInfoCollection, the cast yields null and no
            // extra field items are added.
            var Fields = DatabaseProperties.Structure[38] as FieldInfoCollection;
            // Each field gets its own name as key and a prefixed display text, so a field name
            // that duplicates an earlier key here would produce a second item with that key.
            if (Fields != null) foreach (TableFieldInfo Fil in Fields) ChkFields.AddChoice(Fil.Name, StringTable.Get(353798) + Fil.Name, false);
            ChkOptions.AddChoice(StringTable.Get(1179260), StringTable.Get(1202152));
            ChkOptions.AddChoice(StringTable.Get(1151428), StringTable.Get(1151468));
            ChkOptions.AddChoice(StringTable.Get(1071056), StringTable.Get(1151514));
            ChkOptions.AddChoice(StringTable.Get(1186514), StringTable.Get(1191442));
            ChkOptions.AddChoice(StringTable.Get(1191502), StringTable.Get(1191526));
            ChkOptions.AddChoice(StringTable.Get(1191590), StringTable.Get(1191620));
            ChkOptions.AddChoice(StringTable.Get(1166392), StringTable.Get(1166448));
            ChkOptions.AddChoice(StringTable.Get(1186536), StringTable.Get(1186590));
            ChkOptions.AddChoice(StringTable.Get(1166626), StringTable.Get(1166658), true);
            ChkOptions.AddChoice(StringTable.Get(1166732), StringTable.Get(1166766), true);
            ChkOptions.AddChoice(StringTable.Get(1202202), StringTable.Get(1202236), true);
            ChkOptions.AddChoice(StringTable.Get(1166844), StringTable.Get(1166870), true);
            ChkOptions.AddChoice(StringTable.Get(1166936), StringTable.Get(1166964), true);
            ChkOptions.AddChoice(StringTable.Get(1202330), StringTable.Get(1202358), true);
            ChkOptions.AddChoice(StringTable.Get(1167034), StringTable.Get(1167058), true);
            ChkOptions.AddChoice(StringTable.Get(1167122), StringTable.Get(1167148), true);
            ChkOptions.AddChoice(StringTable.Get(1202444), StringTable.Get(1202470), true);
            ChkOptions.AddChoice(StringTable.Get(1167216), StringTable.Get(1167248), true);
            ChkOptions.AddChoice(StringTable.Get(1167320), StringTable.Get(1167354), true);
            ChkOptions.AddChoice(StringTable.Get(1202554), StringTable.Get(1202588), true);
            ChkOptions.AddChoice(StringTable.Get(1202680), StringTable.Get(1202702), true);
            ChkOptions.AddChoice(StringTable.Get(1202764), StringTable.Get(1202788), true);
            ChkOptions.AddChoice(StringTable.Get(1202854), StringTable.Get(1202878), true);
            ChkOptions.AddChoice(StringTable.Get(1191662), StringTable.Get(1191704));

            ChkOptions.AddChoice(StringTable.Get(1071098), StringTable.Get(1178350));
            ChkOptions.AddChoice(StringTable.Get(1071130), StringTable.Get(1178430));

            ChkOptions.AddChoice(StringTable.Get(1179160), StringTable.Get(1202960));
            ChkOptions.AddChoice(StringTable.Get(1179346), StringTable.Get(1203002));

            ChkOptions.AddChoice(StringTable.Get(1069854), StringTable.Get(1167430));
            ChkOptions.AddChoice(StringTable.Get(1203060), StringTable.Get(1203094), true);
            ChkOptions.AddChoice(StringTable.Get(1126400), StringTable.Get(1203166));
            ChkOptions.AddChoice(StringTable.Get(1203210), StringTable.Get(1203254));

            // The handlers compare SelectedIndex with 1 to 4, so these items must stay in value
            // order for index and value to agree.
            CmbCardMode.AddItem(0, Translator.Term(StringTable.Get(32664)));
            CmbCardMode.AddItem(1, Translator.Term(StringTable.Get(52126)));
            CmbCardMode.AddItem(2, Translator.Term(StringTable.Get(1166600)));
            CmbCardMode.AddItem(3, Translator.Term(StringTable.Get(1191752)));
            CmbCardMode.AddItem(4, Translator.Term(StringTable.Get(1191816)));

            // These three items are not passed through Translator.Term, unlike the card-mode and
            // payment items.
            CmbEntryMode.AddItem(0, StringTable.Get(542));
            CmbEntryMode.AddItem(1, StringTable.Get(155382));
            CmbEntryMode.AddItem(2, StringTable.Get(1203300));
            CmbEntryMode.SelectedIndex = 0;
            CmbDefPay.AddItem(0, Translator.Term(StringTable.Get(1004164)));
            CmbDefPay.AddItem(1, Translator.Term(StringTable.Get(1004180)));

            // Setting SelectedIndex can raise SelectedIndexChanged, whose handler reads ChkOptions
            // by key. For that reason this line stays after ChkOptions has been filled.
            CmbCardMode.SelectedIndex = CmbDefPay.SelectedIndex = 0;

            SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;
            // Subscribing after the items are added keeps the loading above from reaching
            // MyView_ItemChecked.
            ChkOptions.ItemChecked += MyView_ItemChecked;
            // Each supported file type is stored under its FileType cast to int, and only entries
            // with NeedTranslate get a translated caption.
            foreach (spSupportedFile Fil in ExternalValues.FileTools.SupportedFiles) CmbAttType.AddItem((int)Fil.FileType, Fil.NeedTranslate ? ProgramLanguage.Term(Fil.FileTerm) : Fil.FileTerm);
            CmbAttType.DefaultValue = 0;
        }
        /// <summary>
        /// Reacts to any check change in ChkOptions. The visibility update runs even while a record
        /// is being shown, but the option rebuild is skipped then.
        /// </summary>
        private void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // For example, with card mode 2 and this option unchecked, CmbDefPay is shown;
            // checking the option hides it.
            if (e.Item.Name == StringTable.Get(1191590)) CmbDefPay.Visible = CmbCardMode.SelectedIndex == 2 && !ChkOptions[StringTable.Get(1191590)].Checked;
            // InShowData is true while the base class fills the controls from a record. Returning
            // here keeps that fill from adding or removing options mid-load.
            if (InShowData) return;
            // The comparison uses the lowercased item name, so the item whose name matches this
            // key never triggers the rebuild.
            if (e.Item.Name.ToLowerInvariant() != StringTable.Get(1191846)) CheckTowCurrencies();
        }
        /// <summary>
        /// Clears every mode-dependent item, then adds the items for the new mode. Switching modes
        /// in any order therefore leaves only the current mode's items and never duplicates a key.
        /// </summary>
        private void CmbCardMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmbDefPay.Visible = CmbCardMode.SelectedIndex == 2 && !ChkOptions[StringTable.Get(1191590)].Checked;
            CmbEntryMode.Visible = CmbCardMode.SelectedIndex == 1 && !ChkOptions[StringTable.Get(1191590)].Checked;
            // Each RemoveByKey is guarded by IndexOfKey, so a key that the current mode never
            // added is simply skipped.
            if (ChkOptions.Items.IndexOfKey(StringTable.Get(1155642)) > -1) ChkOptions.Items.RemoveByKey(StringTable.Get(1155642));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(4752)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(4752));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(480852)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(480852));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(102560)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(102560));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(102584)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(102584));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(1191878)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(1191878));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(1191900)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(1191900));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(1004058)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(1004058));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(1191922)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(1191922));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(1191946)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(1191946));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(1191970)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(1191970));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(1191994)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(1191994));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(1192018)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(1192018));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(483952)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(483952));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(1179128)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(1179128));
            if (ChkFields.Items.IndexOfKey(StringTable.Get(257218)) > -1) ChkFields.Items.RemoveByKey(StringTable.Get(257218));
            // Mode 3 adds the largest set, with the first group checked and the rest unchecked. It
            // also adds one option to ChkOptions, which the removal block above takes out again on
            // the next mode change.
            if (CmbCardMode.SelectedIndex == 3)
            {
                ChkFields.AddChoice(StringTable.Get(102560), StringTable.Get(24022), true);
                ChkFields.AddChoice(StringTable.Get(257218), StringTable.Get(24082), true);
                // This key is not in the removal list and LoadPanels already adds it, so the guard
                // keeps a second item with the same key from being added.
                if (ChkFields.Items.IndexOfKey(StringTable.Get(217712)) < 0) ChkFields.AddChoice(StringTable.Get(217712), StringTable.Get(93792), true);
                ChkFields.AddChoice(StringTable.Get(4752), StringTable.Get(4752), true);
                ChkFields.AddChoice(StringTable.Get(102584), StringTable.Get(492212), true);
                ChkFields.AddChoice(StringTable.Get(1004058), StringTable.Get(1192044), false);
                ChkFields.AddChoice(StringTable.Get(1191878), StringTable.Get(1192074), false);
                ChkFields.AddChoice(StringTable.Get(1191900), StringTable.Get(1192102), false);
                ChkFields.AddChoice(StringTable.Get(1191922), StringTable.Get(1192130), false);
                ChkFields.AddChoice(StringTable.Get(1191946), StringTable.Get(1192158), false);
                ChkFields.AddChoice(StringTable.Get(1191970), StringTable.Get(1192186), false);
                ChkFields.AddChoice(StringTable.Get(1191994), StringTable.Get(1192214), false);
                ChkFields.AddChoice(StringTable.Get(1192018), StringTable.Get(1192242), false);
                ChkFields.AddChoice(StringTable.Get(483952), StringTable.Get(1192272), false);
                ChkOptions.AddChoice(StringTable.Get(1155642), StringTable.Get(1192298), false);
            }
            else if (CmbCardMode.SelectedIndex == 4)
            {
                ChkFields.AddChoice(StringTable.Get(102584), StringTable.Get(492212), true);
            }
            // Runs last so the option that depends on mode 2 matches the mode just selected.
            CheckTowCurrencies();
        }
        /// <summary>
        /// Keeps one ChkOptions item present only while card mode is 2 and a specific option exists
        /// and is checked; in every other case it removes the item if it is there.
        /// </summary>
        private void CheckTowCurrencies()
        {
            if (CmbCardMode.SelectedIndex == 2 && ChkOptions[StringTable.Get(1191590)] != null && ChkOptions[StringTable.Get(1191590)].Checked)
            {
                // For the initial state of a newly added item, a guide longer than five characters
                // reads a boolean scalar from a query built with CurrentGuide. A shorter guide
                // gives true without querying.
                if (ChkOptions.Items.IndexOfKey(StringTable.Get(1179128)) < 0) ChkOptions.AddChoice(StringTable.Get(1179128), StringTable.Get(1192326), CurrentGuide.Length > 5 ? SpFun.GetBoolean(StringTable.Get(1192356) + CurrentGuide + StringTable.Get(12), DataAccessingType.Scalar) : true);
            } else if (ChkOptions.Items.IndexOfKey(StringTable.Get(1179128)) > -1)
            {
                ChkOptions.Items.RemoveByKey(StringTable.Get(1179128));
            }
        }
        /// <summary>
        /// TbConsts1 is collapsed in the designer and is expanded here after the lists are filled.
        /// </summary>
        private void FrmBondsTypesSP_FormLoaded(object sender, EventArgs e)
        {
            LoadPanels();
            TbConsts1.IsExpand = true;
        }
        /// <summary>
        /// When the dialog result's BoolValue is false, ColsValues keeps its previous layout.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            var Res = new FrmEditCols().ShowMe(ICardType.NormalBonds, CurrentGuide);
            if (Res.BoolValue) ColsValues = Res;
        }
        /// <summary>
        /// Resetting ColsValues here means a layout picked before a different record was loaded is
        /// not saved against this one.
        /// </summary>
        private void FrmBondsTypesSP_DataRecordLoaded(object sender, EventArgs e)
        {
            ColsValues = new BoolAnd5StringsInt();
            Gps.LoadData(CurrentGuide);
        }
        /// <summary>
        /// The order is tree state, then column values, then a statement built from CurrentGuide.
        /// </summary>
        private void FrmBondsTypesSP_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            Gps.SaveData(CurrentGuide);
            DataEntryMethods.SaveColumndValues(ColsValues, CurrentGuide);
            DataFunctions.ExcuteThis(StringTable.Get(1190964) + CurrentGuide + StringTable.Get(12));
        }
        /// <summary>
        /// The tree links and column values are saved after an insert, as on the update path, then
        /// the follow-up statement runs.
        /// </summary>
        private void FrmBondsTypesSP_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            Gps.SaveData(CurrentGuide);
            DataEntryMethods.SaveColumndValues(ColsValues, CurrentGuide);
            DataFunctions.ExcuteThis(StringTable.Get(1190964) + CurrentGuide + StringTable.Get(12));
        }
        /// <summary>
        /// Unchecks every node of Gps, with InCheck set for the duration and cleared afterwards.
        /// </summary>
        private void NewBillGroups()
        {
            Gps.InCheck = true;
            for (int f = 0; f < Gps.Nodes.Count; f++)
                NewBillGroups(Gps.Nodes[f]);
            Gps.InCheck = false;
        }
        /// <summary>
        /// Depth-first: the node is unchecked before its children, and every level of the subtree
        /// is visited.
        /// </summary>
        private void NewBillGroups(TreeNode Nd)
        {
            Nd.Checked = false;
            for (int h = 0; h < Nd.Nodes.Count; h++)
                NewBillGroups(Nd.Nodes[h]);
        }
        /// <summary>
        /// Runs one statement for CurrentGuide, then one per checked node, then rebuilds through
        /// BuildNewBillsQry. Only nodes checked at the moment of the call are written.
        /// </summary>
        private void SaveBillGroup()
        {
            DataFunctions.ExcuteThis(StringTable.Get(1185722) + CurrentGuide + StringTable.Get(12));
            for (int f = 0; f < Gps.Nodes.Count; f++)
                SaveBillGroup(Gps.Nodes[f]);
            DatabaseVoids.BuildNewBillsQry(CurrentGuide);
        }
        private void SaveBillGroup(TreeNode Nd)
        {
            // Children are visited whether or not this node is checked, so a checked child under
            // an unchecked parent is still written.
            if (Nd.Checked) DataFunctions.ExcuteThis(StringTable.Get(1185906) + Nd.Name + StringTable.Get(10032) + CurrentGuide + StringTable.Get(9166));
            for (int h = 0; h < Nd.Nodes.Count; h++)
                SaveBillGroup(Nd.Nodes[h]);
        }
        /// <summary>
        /// Reads the rows for CurrentGuide once and filters them in memory for each node instead of
        /// querying per node. It then enables SrhPrnt and fills it from a scalar query.
        /// </summary>
        private void ShowCurrentGroups()
        {
            Gps.InCheck = true;
            var Dt = SpFun.GetTable(StringTable.Get(1185798) + CurrentGuide + StringTable.Get(12));
            var Dv = new DataView(Dt);
            for (int f = 0; f < Gps.Nodes.Count; f++)
                ShowCurrentGroups(Gps.Nodes[f], Dt, Dv);
            Gps.InCheck = false;
            SrhPrnt.Enabled = true;
            SrhPrnt.Value = SpFun.GetString(StringTable.Get(1179702) + CurrentGuide + StringTable.Get(12), DataAccessingType.Scalar);
        }
        private void ShowCurrentGroups(TreeNode Nd, DataTable Dt, DataView Dv)
        {
            // The shared DataView gets a fresh RowFilter for each node before it is read, so the
            // filter left by a sibling or parent does not carry over.
            Dv.RowFilter = StringTable.Get(1185878) + Nd.Name + StringTable.Get(12);
            // ToTable copies only the filtered rows. For example, two matching rows give a count
            // of 2, so the node is checked, and zero rows unchecks it.
            Nd.Checked = Dv.ToTable().Rows.Count > 0;
            for (int h = 0; h < Nd.Nodes.Count; h++)
                ShowCurrentGroups(Nd.Nodes[h], Dt, Dv);
        }
        /// <summary>
        /// A new record starts with an empty column layout and with no node of Gps checked.
        /// </summary>
        private void FrmBondsTypesSP_DataRecordNew(object sender, EventArgs e)
        {
            ColsValues = new BoolAnd5StringsInt();
            NewBillGroups();
        }
        /// <summary>
        /// Runs on every close, whether or not anything was saved.
        /// </summary>
        private void BondsManagment_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseOperations.LoadBonds();
        }
        private void BondsManagment_BeforeDataSave(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Cancels the update when AdministrationsPropertis.ChangeAllowed rejects the change, given
        /// the card-mode field and its current value.
        /// </summary>
        private void BondsManagment_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            if (!AdministrationsPropertis.ChangeAllowed(AdministrationsType.BondsManagment, CurrentGuide, CmbCardMode.SaveInField, CmbCardMode.Value))
            {
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Runs before loading: a text column of width 120 and a color column of width 100 are
        /// added, and ResetExtraKeys follows the KeysToSave addition.
        /// </summary>
        private void BondsManagment_FormWillBeLoad(object sender, EventArgs e)
        {
            TvSecurityLevels.AddTextColumn(StringTable.Get(106910), StringTable.Get(27508), 120, true);
            XtrGridTools.AddColorCol(TvSecurityLevels, StringTable.Get(404734), StringTable.Get(404734), 100);
            TvSecurityLevels.KeysToSave.Add(new TowStringsValue(StringTable.Get(134202), StringTable.Get(237488)));
            TvSecurityLevels.ResetExtraKeys();
        }
        /// <summary>
        /// Disposes the designer container only when disposing is true, then always calls the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and lays out all controls. Its last section subscribes the form's lifecycle
        /// handlers, and layout is suspended during setup and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TabMain = new XtrTabPanel();
            TbLst = new XtrAnderControlList();
            TbConsts1 = new XtrAnderControl();
            obdavoLabel8 = new ObdavoLabel();
            xtrSearchData7 = new XtrSearchData();
            obdavoLabel7 = new ObdavoLabel();
            xtrSearchData6 = new XtrSearchData();
            xtrSearchData4 = new XtrSearchData();
            obdavoLabel5 = new ObdavoLabel();
            xtrSearchData3 = new XtrSearchData();
            obdavoLabel4 = new ObdavoLabel();
            SrhCurrency = new XtrSearchData();
            obdavoLabel3 = new ObdavoLabel();
            xtrSearchData2 = new XtrSearchData();
            obdavoLabel2 = new ObdavoLabel();
            xtrSearchData5 = new XtrSearchData();
            obdavoLabel6 = new ObdavoLabel();
            PnlFields = new XtrAnderControl();
            ChkFields = new StyledCheckBoxes();
            TbOptions2 = new XtrAnderControl();
            ChkOptions = new StyledCheckBoxes();
            TbOptions1 = new XtrAnderControl();
            LpPrnt = new ObdavoLabel();
            SrhPrnt = new XtrSearchData();
            obdavoLabel13 = new ObdavoLabel();
            xtrSearchData12 = new XtrSearchData();
            obdavoLabel14 = new ObdavoLabel();
            obdavoLabel15 = new ObdavoLabel();
            xtrSearchData13 = new XtrSearchData();
            xtrSearchData14 = new XtrSearchData();
            obdavoLabel16 = new ObdavoLabel();
            obdavoLabel17 = new ObdavoLabel();
            xtrSearchData15 = new XtrSearchData();
            xtrSearchData16 = new XtrSearchData();
            TbOptions3 = new XtrAnderControl();
            Gps = new CompleteTree();
            xtrAnderControl1 = new XtrAnderControl();
            TvSecurityLevels = new XtrEnterDataGrid();
            xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle();
            xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle();
            xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle();
            xtrSearchData1 = new XtrSearchData();
            obdavoLabel1 = new ObdavoLabel();
            xtrDataText1 = new XtrDataText();
            NmbTypeNumber = new XtrDataNumber();
            xtrDataText3 = new XtrDataText();
            Btn = new XtrButton();
            CmbCardMode = new XtrDataCombo();
            CmbDefPay = new XtrDataCombo();
            CmbEntryMode = new XtrDataCombo();
            CmbAttType = new XtrDataCombo();
            ((ISupportInitialize)Errp).BeginInit();
            TabMain.SuspendLayout();
            TbLst.SuspendLayout();
            TbConsts1.SuspendLayout();
            PnlFields.SuspendLayout();
            TbOptions2.SuspendLayout();
            TbOptions1.SuspendLayout();
            TbOptions3.SuspendLayout();
            xtrAnderControl1.SuspendLayout();
            ((ISupportInitialize)TvSecurityLevels).BeginInit();
            this.SuspendLayout();
            // 
            // base buttons
            // 
            BtnClose.Location = new System.Drawing.Point(668, 481);
            BtnDelete.Location = new System.Drawing.Point(574, 481);
            BtnUpdate.Location = new System.Drawing.Point(480, 481);
            BtnNew.Location = new System.Drawing.Point(386, 481);
            BtnInsert.Location = new System.Drawing.Point(292, 481);
            BtnPrint.Location = new System.Drawing.Point(191, 479);
            // 
            // TabMain
            // 
            TabMain.AllowMinimize = false;
            TabMain.AssociatedSplitter = null;
            TabMain.AutoSetDock = false;
            TabMain.BackColor = System.Drawing.Color.Transparent;
            TabMain.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TabMain.CaptionHeight = 27;
            TabMain.ChangeOnIconClick = false;
            TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TabMain.Controls.Add(TbLst);
            TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TabMain.Dock = System.Windows.Forms.DockStyle.Left;
            TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            TabMain.Image = null;
            TabMain.IsExpand = true;
            TabMain.Location = new System.Drawing.Point(0, 0);
            TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            TabMain.Name = StringTable.Get(155412);
            TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TabMain.ShowExpandIcon = true;
            TabMain.ShowXPanderPanelProfessionalStyle = true;
            TabMain.Size = new System.Drawing.Size(286, 511);
            TabMain.TabIndex = 35;
            TabMain.Text = StringTable.Get(51102);
            TabMain.ToolTipTextCloseIcon = null;
            TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            TabMain.ToolTipTextExpandIconPanelExpanded = null;
            TabMain.Word = StringTable.Get(51102);
            // 
            // TbLst
            // 
            TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TbLst.Controls.Add(TbConsts1);
            TbLst.Controls.Add(PnlFields);
            TbLst.Controls.Add(TbOptions2);
            TbLst.Controls.Add(TbOptions1);
            TbLst.Controls.Add(TbOptions3);
            TbLst.Controls.Add(xtrAnderControl1);
            TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            TbLst.GradientBackground = System.Drawing.Color.Empty;
            TbLst.Location = new System.Drawing.Point(0, 28);
            TbLst.Name = StringTable.Get(155430);
            TbLst.PanelColors = null;
            TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TbLst.ShowExpandIcon = true;
            TbLst.Size = new System.Drawing.Size(286, 482);
            TbLst.TabIndex = 0;
            TbLst.Text = StringTable.Get(155444);
            // 
            // TbConsts1
            // 
            TbConsts1.AllowMinimize = true;
            TbConsts1.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TbConsts1.CaptionHeight = 26;
            TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TbConsts1.Controls.Add(obdavoLabel8);
            TbConsts1.Controls.Add(xtrSearchData7);
            TbConsts1.Controls.Add(obdavoLabel7);
            TbConsts1.Controls.Add(xtrSearchData6);
            TbConsts1.Controls.Add(xtrSearchData4);
            TbConsts1.Controls.Add(obdavoLabel5);
            TbConsts1.Controls.Add(xtrSearchData3);
            TbConsts1.Controls.Add(obdavoLabel4);
            TbConsts1.Controls.Add(SrhCurrency);
            TbConsts1.Controls.Add(obdavoLabel3);
            TbConsts1.Controls.Add(xtrSearchData2);
            TbConsts1.Controls.Add(obdavoLabel2);
            TbConsts1.Controls.Add(xtrSearchData5);
            TbConsts1.Controls.Add(obdavoLabel6);
            TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbConsts1.Font = new System.Drawing.Font(StringTable.Get(44896), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            TbConsts1.Image = null;
            TbConsts1.IsExpand = false;
            TbConsts1.Name = StringTable.Get(234650);
            TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TbConsts1.Size = new System.Drawing.Size(286, 26);
            TbConsts1.TabIndex = 0;
            TbConsts1.Text = StringTable.Get(67434);
            TbConsts1.ToolTipTextCloseIcon = null;
            TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            TbConsts1.Word = StringTable.Get(67434);
            // 
            // obdavoLabel8
            // 
            obdavoLabel8.Id = StringTable.Get(1203344);
            obdavoLabel8.Location = new System.Drawing.Point(8, 298);
            obdavoLabel8.Name = StringTable.Get(199512);
            obdavoLabel8.Size = new System.Drawing.Size(232, 15);
            obdavoLabel8.TabIndex = 42;
            obdavoLabel8.Text = StringTable.Get(331072);
            obdavoLabel8.Word = StringTable.Get(331072);
            // 
            // xtrSearchData7
            // 
            xtrSearchData7.ClearOnNew = true;
            xtrSearchData7.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData7.DefaultValue = "";
            xtrSearchData7.Id = StringTable.Get(1203420);
            xtrSearchData7.IsNeeded = false;
            xtrSearchData7.IsUnique = false;
            xtrSearchData7.LabelAreaWidthTemplate = "";
            xtrSearchData7.LabelTip = "";
            xtrSearchData7.Location = new System.Drawing.Point(30, 315);
            xtrSearchData7.MaxLength = 256;
            xtrSearchData7.Name = StringTable.Get(1108782);
            xtrSearchData7.RelatedLabel = null;
            xtrSearchData7.SaveInField = StringTable.Get(1203496);
            xtrSearchData7.SearchAutoType = ICardType.NormalAccounts;
            xtrSearchData7.SearchCondition = "";
            xtrSearchData7.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData7.Size = new System.Drawing.Size(213, 21);
            xtrSearchData7.TabIndex = 43;
            xtrSearchData7.Text = StringTable.Get(3296);
            xtrSearchData7.TextEditorWidth = 207;
            xtrSearchData7.Value = "";
            xtrSearchData7.ValueEquation = "";
            xtrSearchData7.Word = "";
            // 
            // obdavoLabel7
            // 
            obdavoLabel7.Id = StringTable.Get(1203520);
            obdavoLabel7.Location = new System.Drawing.Point(8, 253);
            obdavoLabel7.Name = StringTable.Get(199898);
            obdavoLabel7.Size = new System.Drawing.Size(232, 15);
            obdavoLabel7.TabIndex = 42;
            obdavoLabel7.Text = StringTable.Get(331130);
            obdavoLabel7.Word = StringTable.Get(331130);
            // 
            // xtrSearchData6
            // 
            xtrSearchData6.ClearOnNew = true;
            xtrSearchData6.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData6.DefaultValue = "";
            xtrSearchData6.Id = StringTable.Get(1203596);
            xtrSearchData6.IsNeeded = false;
            xtrSearchData6.IsUnique = false;
            xtrSearchData6.LabelAreaWidthTemplate = "";
            xtrSearchData6.LabelTip = "";
            xtrSearchData6.Location = new System.Drawing.Point(30, 270);
            xtrSearchData6.MaxLength = 256;
            xtrSearchData6.Name = StringTable.Get(1077848);
            xtrSearchData6.RelatedLabel = null;
            xtrSearchData6.SaveInField = StringTable.Get(1187910);
            xtrSearchData6.SearchAutoType = ICardType.NormalAccounts;
            xtrSearchData6.SearchCondition = "";
            xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData6.Size = new System.Drawing.Size(213, 21);
            xtrSearchData6.TabIndex = 43;
            xtrSearchData6.Text = StringTable.Get(3296);
            xtrSearchData6.TextEditorWidth = 207;
            xtrSearchData6.Value = "";
            xtrSearchData6.ValueEquation = "";
            xtrSearchData6.Word = "";
            // 
            // xtrSearchData4
            // 
            xtrSearchData4.ClearOnNew = true;
            xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData4.DefaultValue = "";
            xtrSearchData4.Id = StringTable.Get(1203672);
            xtrSearchData4.IsNeeded = false;
            xtrSearchData4.IsUnique = false;
            xtrSearchData4.LabelAreaWidthTemplate = "";
            xtrSearchData4.LabelTip = "";
            xtrSearchData4.Location = new System.Drawing.Point(30, 181);
            xtrSearchData4.MaxLength = 256;
            xtrSearchData4.Name = StringTable.Get(1077548);
            xtrSearchData4.RelatedLabel = null;
            xtrSearchData4.SaveInField = StringTable.Get(103306);
            xtrSearchData4.SearchAutoType = ICardType.Branches;
            xtrSearchData4.SearchCondition = "";
            xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData4.Size = new System.Drawing.Size(213, 21);
            xtrSearchData4.TabIndex = 7;
            xtrSearchData4.Text = StringTable.Get(3296);
            xtrSearchData4.TextEditorWidth = 207;
            xtrSearchData4.Value = "";
            xtrSearchData4.ValueEquation = "";
            xtrSearchData4.Word = "";
            // 
            // obdavoLabel5
            // 
            obdavoLabel5.Id = StringTable.Get(1203748);
            obdavoLabel5.Location = new System.Drawing.Point(8, 165);
            obdavoLabel5.Name = StringTable.Get(195106);
            obdavoLabel5.Size = new System.Drawing.Size(82, 13);
            obdavoLabel5.TabIndex = 6;
            obdavoLabel5.Text = StringTable.Get(110014);
            obdavoLabel5.Word = StringTable.Get(110014);
            // 
            // xtrSearchData3
            // 
            xtrSearchData3.ClearOnNew = true;
            xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData3.DefaultValue = "";
            xtrSearchData3.Id = StringTable.Get(1203824);
            xtrSearchData3.IsNeeded = false;
            xtrSearchData3.IsUnique = false;
            xtrSearchData3.LabelAreaWidthTemplate = "";
            xtrSearchData3.LabelTip = "";
            xtrSearchData3.Location = new System.Drawing.Point(30, 137);
            xtrSearchData3.MaxLength = 256;
            xtrSearchData3.Name = StringTable.Get(1060800);
            xtrSearchData3.RelatedLabel = null;
            xtrSearchData3.SaveInField = StringTable.Get(103274);
            xtrSearchData3.SearchAutoType = ICardType.Projects;
            xtrSearchData3.SearchCondition = "";
            xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData3.Size = new System.Drawing.Size(213, 21);
            xtrSearchData3.TabIndex = 7;
            xtrSearchData3.Text = StringTable.Get(3296);
            xtrSearchData3.TextEditorWidth = 207;
            xtrSearchData3.Value = "";
            xtrSearchData3.ValueEquation = "";
            xtrSearchData3.Word = "";
            // 
            // obdavoLabel4
            // 
            obdavoLabel4.Id = StringTable.Get(1203900);
            obdavoLabel4.Location = new System.Drawing.Point(8, 121);
            obdavoLabel4.Name = StringTable.Get(192850);
            obdavoLabel4.Size = new System.Drawing.Size(82, 13);
            obdavoLabel4.TabIndex = 6;
            obdavoLabel4.Text = StringTable.Get(109980);
            obdavoLabel4.Word = StringTable.Get(109980);
            // 
            // SrhCurrency
            // 
            SrhCurrency.ClearOnNew = true;
            SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCurrency.DefaultValue = "";
            SrhCurrency.Id = StringTable.Get(1203976);
            SrhCurrency.IsNeeded = false;
            SrhCurrency.IsUnique = false;
            SrhCurrency.LabelAreaWidthTemplate = "";
            SrhCurrency.LabelTip = "";
            SrhCurrency.Location = new System.Drawing.Point(30, 93);
            SrhCurrency.MaxLength = 256;
            SrhCurrency.Name = StringTable.Get(395224);
            SrhCurrency.RelatedLabel = null;
            SrhCurrency.SaveInField = StringTable.Get(103202);
            SrhCurrency.SearchAutoType = ICardType.Currency;
            SrhCurrency.SearchCondition = "";
            SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhCurrency.Size = new System.Drawing.Size(213, 21);
            SrhCurrency.TabIndex = 5;
            SrhCurrency.Text = StringTable.Get(3296);
            SrhCurrency.TextEditorWidth = 207;
            SrhCurrency.Value = "";
            SrhCurrency.ValueEquation = "";
            SrhCurrency.Word = "";
            // 
            // obdavoLabel3
            // 
            obdavoLabel3.Id = StringTable.Get(1204052);
            obdavoLabel3.Location = new System.Drawing.Point(8, 77);
            obdavoLabel3.Name = StringTable.Get(193066);
            obdavoLabel3.Size = new System.Drawing.Size(82, 13);
            obdavoLabel3.TabIndex = 4;
            obdavoLabel3.Text = StringTable.Get(109904);
            obdavoLabel3.Word = StringTable.Get(109904);
            // 
            // xtrSearchData2
            // 
            xtrSearchData2.ClearOnNew = true;
            xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData2.DefaultValue = "";
            xtrSearchData2.Id = StringTable.Get(1204128);
            xtrSearchData2.IsNeeded = false;
            xtrSearchData2.IsUnique = false;
            xtrSearchData2.LabelAreaWidthTemplate = "";
            xtrSearchData2.LabelTip = "";
            xtrSearchData2.Location = new System.Drawing.Point(30, 49);
            xtrSearchData2.MaxLength = 256;
            xtrSearchData2.Name = StringTable.Get(1060908);
            xtrSearchData2.RelatedLabel = null;
            xtrSearchData2.SaveInField = StringTable.Get(103236);
            xtrSearchData2.SearchAutoType = ICardType.CostCenters;
            xtrSearchData2.SearchCondition = "";
            xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData2.Size = new System.Drawing.Size(213, 21);
            xtrSearchData2.TabIndex = 3;
            xtrSearchData2.Text = StringTable.Get(3296);
            xtrSearchData2.TextEditorWidth = 207;
            xtrSearchData2.Value = "";
            xtrSearchData2.ValueEquation = "";
            xtrSearchData2.Word = "";
            // 
            // obdavoLabel2
            // 
            obdavoLabel2.Id = StringTable.Get(1204204);
            obdavoLabel2.Location = new System.Drawing.Point(8, 33);
            obdavoLabel2.Name = StringTable.Get(105426);
            obdavoLabel2.Size = new System.Drawing.Size(96, 13);
            obdavoLabel2.TabIndex = 2;
            obdavoLabel2.Text = StringTable.Get(331450);
            obdavoLabel2.Word = StringTable.Get(331450);
            // 
            // xtrSearchData5
            // 
            xtrSearchData5.ClearOnNew = true;
            xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData5.DefaultValue = "";
            xtrSearchData5.Id = StringTable.Get(1204280);
            xtrSearchData5.IsNeeded = false;
            xtrSearchData5.IsUnique = false;
            xtrSearchData5.LabelAreaWidthTemplate = "";
            xtrSearchData5.LabelTip = "";
            xtrSearchData5.Location = new System.Drawing.Point(30, 225);
            xtrSearchData5.MaxLength = 256;
            xtrSearchData5.Name = StringTable.Get(1077698);
            xtrSearchData5.RelatedLabel = null;
            xtrSearchData5.SaveInField = StringTable.Get(1083172);
            xtrSearchData5.SearchAutoType = ICardType.NormalAccounts;
            xtrSearchData5.SearchCondition = "";
            xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData5.Size = new System.Drawing.Size(213, 21);
            xtrSearchData5.TabIndex = 1;
            xtrSearchData5.Text = StringTable.Get(3296);
            xtrSearchData5.TextEditorWidth = 207;
            xtrSearchData5.Value = "";
            xtrSearchData5.ValueEquation = "";
            xtrSearchData5.Word = "";
            // 
            // obdavoLabel6
            // 
            obdavoLabel6.Id = StringTable.Get(1204356);
            obdavoLabel6.Location = new System.Drawing.Point(8, 209);
            obdavoLabel6.Name = StringTable.Get(198470);
            obdavoLabel6.Size = new System.Drawing.Size(91, 13);
            obdavoLabel6.TabIndex = 0;
            obdavoLabel6.Text = StringTable.Get(331412);
            obdavoLabel6.Word = StringTable.Get(331412);
            // 
            // PnlFields
            // 
            PnlFields.AllowMinimize = true;
            PnlFields.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            PnlFields.CaptionHeight = 26;
            PnlFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            PnlFields.Controls.Add(ChkFields);
            PnlFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            PnlFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            PnlFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            PnlFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            PnlFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            PnlFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            PnlFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            PnlFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            PnlFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            PnlFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            PnlFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            PnlFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            PnlFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            PnlFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            PnlFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            PnlFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            PnlFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            PnlFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            PnlFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            PnlFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            PnlFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            PnlFields.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            PnlFields.ForeColor = System.Drawing.SystemColors.ControlText;
            PnlFields.Image = null;
            PnlFields.IsExpand = false;
            PnlFields.Name = StringTable.Get(1163898);
            PnlFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            PnlFields.Size = new System.Drawing.Size(286, 26);
            PnlFields.TabIndex = 1;
            PnlFields.Text = StringTable.Get(104052);
            PnlFields.ToolTipTextCloseIcon = null;
            PnlFields.ToolTipTextExpandIconPanelCollapsed = null;
            PnlFields.ToolTipTextExpandIconPanelExpanded = null;
            PnlFields.Word = StringTable.Get(104052);
            // 
            // ChkFields
            // 
            ChkFields.CheckBoxes = true;
            ChkFields.DefaultValue = new string[0];
            ChkFields.Dock = System.Windows.Forms.DockStyle.Fill;
            ChkFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            ChkFields.LineAfter = -1;
            ChkFields.LineBefore = -1;
            ChkFields.Location = new System.Drawing.Point(1, 26);
            ChkFields.Name = StringTable.Get(395312);
            ChkFields.RightToLeftLayout = true;
            ChkFields.SaveInField = StringTable.Get(104052);
            ChkFields.ShowItemToolTips = true;
            ChkFields.Size = new System.Drawing.Size(284, 276);
            ChkFields.TabIndex = 0;
            ChkFields.UseCompatibleStateImageBehavior = false;
            ChkFields.Value = "";
            ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions2
            // 
            TbOptions2.AllowMinimize = true;
            TbOptions2.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TbOptions2.CaptionHeight = 26;
            TbOptions2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TbOptions2.Controls.Add(ChkOptions);
            TbOptions2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbOptions2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TbOptions2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbOptions2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbOptions2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbOptions2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbOptions2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbOptions2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TbOptions2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbOptions2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TbOptions2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbOptions2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbOptions2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            TbOptions2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TbOptions2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbOptions2.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            TbOptions2.Image = null;
            TbOptions2.IsExpand = false;
            TbOptions2.Name = StringTable.Get(240094);
            TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TbOptions2.Size = new System.Drawing.Size(286, 26);
            TbOptions2.TabIndex = 2;
            TbOptions2.Text = StringTable.Get(155510);
            TbOptions2.ToolTipTextCloseIcon = null;
            TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            TbOptions2.Word = StringTable.Get(155510);
            // 
            // ChkOptions
            // 
            ChkOptions.CheckBoxes = true;
            ChkOptions.DefaultValue = new string[0];
            ChkOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            ChkOptions.LineAfter = -1;
            ChkOptions.LineBefore = -1;
            ChkOptions.Location = new System.Drawing.Point(1, 26);
            ChkOptions.Name = StringTable.Get(235236);
            ChkOptions.RightToLeftLayout = true;
            ChkOptions.SaveInField = "";
            ChkOptions.ShowItemToolTips = true;
            ChkOptions.Size = new System.Drawing.Size(284, 276);
            ChkOptions.TabIndex = 36;
            ChkOptions.UseCompatibleStateImageBehavior = false;
            ChkOptions.Value = "";
            ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions1
            // 
            TbOptions1.AllowMinimize = true;
            TbOptions1.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TbOptions1.CaptionHeight = 26;
            TbOptions1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TbOptions1.Controls.Add(LpPrnt);
            TbOptions1.Controls.Add(SrhPrnt);
            TbOptions1.Controls.Add(obdavoLabel13);
            TbOptions1.Controls.Add(xtrSearchData12);
            TbOptions1.Controls.Add(obdavoLabel14);
            TbOptions1.Controls.Add(obdavoLabel15);
            TbOptions1.Controls.Add(xtrSearchData13);
            TbOptions1.Controls.Add(xtrSearchData14);
            TbOptions1.Controls.Add(obdavoLabel16);
            TbOptions1.Controls.Add(obdavoLabel17);
            TbOptions1.Controls.Add(xtrSearchData15);
            TbOptions1.Controls.Add(xtrSearchData16);
            TbOptions1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbOptions1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TbOptions1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbOptions1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbOptions1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbOptions1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbOptions1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbOptions1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TbOptions1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbOptions1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TbOptions1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbOptions1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbOptions1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            TbOptions1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TbOptions1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbOptions1.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TbOptions1.ForeColor = System.Drawing.SystemColors.ControlText;
            TbOptions1.Image = null;
            TbOptions1.IsExpand = false;
            TbOptions1.Name = StringTable.Get(297096);
            TbOptions1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TbOptions1.Size = new System.Drawing.Size(286, 26);
            TbOptions1.TabIndex = 3;
            TbOptions1.Text = StringTable.Get(412338);
            TbOptions1.ToolTipTextCloseIcon = null;
            TbOptions1.ToolTipTextExpandIconPanelCollapsed = null;
            TbOptions1.ToolTipTextExpandIconPanelExpanded = null;
            TbOptions1.Word = StringTable.Get(412338);
            // 
            // LpPrnt
            // 
            LpPrnt.Id = StringTable.Get(1204432);
            LpPrnt.Location = new System.Drawing.Point(9, 262);
            LpPrnt.Name = StringTable.Get(1204508);
            LpPrnt.Size = new System.Drawing.Size(232, 15);
            LpPrnt.TabIndex = 20;
            LpPrnt.Text = StringTable.Get(1132498);
            LpPrnt.Word = StringTable.Get(1132498);
            // 
            // SrhPrnt
            // 
            SrhPrnt.ClearOnNew = true;
            SrhPrnt.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhPrnt.DefaultValue = "";
            SrhPrnt.Enabled = false;
            SrhPrnt.Id = StringTable.Get(1204524);
            SrhPrnt.IsNeeded = false;
            SrhPrnt.IsUnique = false;
            SrhPrnt.LabelAreaWidthTemplate = "";
            SrhPrnt.LabelTip = "";
            SrhPrnt.Location = new System.Drawing.Point(18, 279);
            SrhPrnt.MaxLength = 256;
            SrhPrnt.Name = StringTable.Get(1131996);
            SrhPrnt.RelatedLabel = null;
            SrhPrnt.SaveInField = StringTable.Get(1071162);
            SrhPrnt.SearchAutoType = ICardType.Templates;
            SrhPrnt.SearchCondition = "";
            SrhPrnt.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhPrnt.Size = new System.Drawing.Size(223, 22);
            SrhPrnt.TabIndex = 21;
            SrhPrnt.Text = StringTable.Get(3296);
            SrhPrnt.TextEditorWidth = 217;
            SrhPrnt.Value = "";
            SrhPrnt.ValueEquation = "";
            SrhPrnt.Word = "";
            // 
            // obdavoLabel13
            // 
            obdavoLabel13.Id = StringTable.Get(1204600);
            obdavoLabel13.Location = new System.Drawing.Point(8, 199);
            obdavoLabel13.Name = StringTable.Get(196574);
            obdavoLabel13.Size = new System.Drawing.Size(232, 15);
            obdavoLabel13.TabIndex = 18;
            obdavoLabel13.Text = StringTable.Get(1204676);
            obdavoLabel13.Word = StringTable.Get(1204676);
            // 
            // xtrSearchData12
            // 
            xtrSearchData12.ClearOnNew = true;
            xtrSearchData12.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData12.DefaultValue = "";
            xtrSearchData12.Id = StringTable.Get(1204710);
            xtrSearchData12.IsNeeded = false;
            xtrSearchData12.IsUnique = false;
            xtrSearchData12.LabelAreaWidthTemplate = "";
            xtrSearchData12.LabelTip = "";
            xtrSearchData12.Location = new System.Drawing.Point(17, 216);
            xtrSearchData12.MaxLength = 256;
            xtrSearchData12.Name = StringTable.Get(1157104);
            xtrSearchData12.RelatedLabel = null;
            xtrSearchData12.SaveInField = StringTable.Get(490);
            xtrSearchData12.SearchAutoType = ICardType.CategoriesTypes;
            xtrSearchData12.SearchCondition = "";
            xtrSearchData12.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData12.Size = new System.Drawing.Size(223, 22);
            xtrSearchData12.TabIndex = 19;
            xtrSearchData12.Text = StringTable.Get(3296);
            xtrSearchData12.TextEditorWidth = 217;
            xtrSearchData12.Value = "";
            xtrSearchData12.ValueEquation = "";
            xtrSearchData12.Word = "";
            // 
            // obdavoLabel14
            // 
            obdavoLabel14.Id = StringTable.Get(1204786);
            obdavoLabel14.Location = new System.Drawing.Point(9, 117);
            obdavoLabel14.Name = StringTable.Get(199730);
            obdavoLabel14.Size = new System.Drawing.Size(232, 15);
            obdavoLabel14.TabIndex = 14;
            obdavoLabel14.Text = StringTable.Get(1204862);
            obdavoLabel14.Word = StringTable.Get(1204862);
            // 
            // obdavoLabel15
            // 
            obdavoLabel15.Id = StringTable.Get(1204896);
            obdavoLabel15.Location = new System.Drawing.Point(9, 158);
            obdavoLabel15.Name = StringTable.Get(184216);
            obdavoLabel15.Size = new System.Drawing.Size(232, 15);
            obdavoLabel15.TabIndex = 16;
            obdavoLabel15.Text = StringTable.Get(1204972);
            obdavoLabel15.Word = StringTable.Get(1204972);
            // 
            // xtrSearchData13
            // 
            xtrSearchData13.ClearOnNew = true;
            xtrSearchData13.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData13.DefaultValue = "";
            xtrSearchData13.Id = StringTable.Get(1205006);
            xtrSearchData13.IsNeeded = false;
            xtrSearchData13.IsUnique = false;
            xtrSearchData13.LabelAreaWidthTemplate = "";
            xtrSearchData13.LabelTip = "";
            xtrSearchData13.Location = new System.Drawing.Point(18, 134);
            xtrSearchData13.MaxLength = 256;
            xtrSearchData13.Name = StringTable.Get(1156962);
            xtrSearchData13.RelatedLabel = null;
            xtrSearchData13.SaveInField = StringTable.Get(442);
            xtrSearchData13.SearchAutoType = ICardType.CategoriesTypes;
            xtrSearchData13.SearchCondition = "";
            xtrSearchData13.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData13.Size = new System.Drawing.Size(223, 22);
            xtrSearchData13.TabIndex = 15;
            xtrSearchData13.Text = StringTable.Get(3296);
            xtrSearchData13.TextEditorWidth = 217;
            xtrSearchData13.Value = "";
            xtrSearchData13.ValueEquation = "";
            xtrSearchData13.Word = "";
            // 
            // xtrSearchData14
            // 
            xtrSearchData14.ClearOnNew = true;
            xtrSearchData14.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData14.DefaultValue = "";
            xtrSearchData14.Id = StringTable.Get(1205082);
            xtrSearchData14.IsNeeded = false;
            xtrSearchData14.IsUnique = false;
            xtrSearchData14.LabelAreaWidthTemplate = "";
            xtrSearchData14.LabelTip = "";
            xtrSearchData14.Location = new System.Drawing.Point(18, 175);
            xtrSearchData14.MaxLength = 256;
            xtrSearchData14.Name = StringTable.Get(1161878);
            xtrSearchData14.RelatedLabel = null;
            xtrSearchData14.SaveInField = StringTable.Get(466);
            xtrSearchData14.SearchAutoType = ICardType.CategoriesTypes;
            xtrSearchData14.SearchCondition = "";
            xtrSearchData14.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData14.Size = new System.Drawing.Size(223, 22);
            xtrSearchData14.TabIndex = 17;
            xtrSearchData14.Text = StringTable.Get(3296);
            xtrSearchData14.TextEditorWidth = 217;
            xtrSearchData14.Value = "";
            xtrSearchData14.ValueEquation = "";
            xtrSearchData14.Word = "";
            // 
            // obdavoLabel16
            // 
            obdavoLabel16.Id = StringTable.Get(1205158);
            obdavoLabel16.Location = new System.Drawing.Point(9, 35);
            obdavoLabel16.Name = StringTable.Get(184082);
            obdavoLabel16.Size = new System.Drawing.Size(232, 15);
            obdavoLabel16.TabIndex = 10;
            obdavoLabel16.Text = StringTable.Get(1205234);
            obdavoLabel16.Word = StringTable.Get(1205234);
            // 
            // obdavoLabel17
            // 
            obdavoLabel17.Id = StringTable.Get(1205268);
            obdavoLabel17.Location = new System.Drawing.Point(9, 76);
            obdavoLabel17.Name = StringTable.Get(183936);
            obdavoLabel17.Size = new System.Drawing.Size(232, 15);
            obdavoLabel17.TabIndex = 12;
            obdavoLabel17.Text = StringTable.Get(1205344);
            obdavoLabel17.Word = StringTable.Get(1205344);
            // 
            // xtrSearchData15
            // 
            xtrSearchData15.ClearOnNew = true;
            xtrSearchData15.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData15.DefaultValue = "";
            xtrSearchData15.Id = StringTable.Get(1205378);
            xtrSearchData15.IsNeeded = false;
            xtrSearchData15.IsUnique = false;
            xtrSearchData15.LabelAreaWidthTemplate = "";
            xtrSearchData15.LabelTip = "";
            xtrSearchData15.Location = new System.Drawing.Point(18, 52);
            xtrSearchData15.MaxLength = 256;
            xtrSearchData15.Name = StringTable.Get(1162020);
            xtrSearchData15.RelatedLabel = null;
            xtrSearchData15.SaveInField = StringTable.Get(394);
            xtrSearchData15.SearchAutoType = ICardType.CategoriesTypes;
            xtrSearchData15.SearchCondition = "";
            xtrSearchData15.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData15.Size = new System.Drawing.Size(223, 22);
            xtrSearchData15.TabIndex = 11;
            xtrSearchData15.Text = StringTable.Get(3296);
            xtrSearchData15.TextEditorWidth = 217;
            xtrSearchData15.Value = "";
            xtrSearchData15.ValueEquation = "";
            xtrSearchData15.Word = "";
            // 
            // xtrSearchData16
            // 
            xtrSearchData16.ClearOnNew = true;
            xtrSearchData16.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData16.DefaultValue = "";
            xtrSearchData16.Id = StringTable.Get(1205454);
            xtrSearchData16.IsNeeded = false;
            xtrSearchData16.IsUnique = false;
            xtrSearchData16.LabelAreaWidthTemplate = "";
            xtrSearchData16.LabelTip = "";
            xtrSearchData16.Location = new System.Drawing.Point(18, 93);
            xtrSearchData16.MaxLength = 256;
            xtrSearchData16.Name = StringTable.Get(1162164);
            xtrSearchData16.RelatedLabel = null;
            xtrSearchData16.SaveInField = StringTable.Get(418);
            xtrSearchData16.SearchAutoType = ICardType.CategoriesTypes;
            xtrSearchData16.SearchCondition = "";
            xtrSearchData16.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData16.Size = new System.Drawing.Size(223, 22);
            xtrSearchData16.TabIndex = 13;
            xtrSearchData16.Text = StringTable.Get(3296);
            xtrSearchData16.TextEditorWidth = 217;
            xtrSearchData16.Value = "";
            xtrSearchData16.ValueEquation = "";
            xtrSearchData16.Word = "";
            // 
            // TbOptions3
            // 
            TbOptions3.AllowMinimize = true;
            TbOptions3.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TbOptions3.CaptionHeight = 26;
            TbOptions3.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TbOptions3.Controls.Add(Gps);
            TbOptions3.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbOptions3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TbOptions3.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbOptions3.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbOptions3.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbOptions3.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbOptions3.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbOptions3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TbOptions3.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbOptions3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TbOptions3.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions3.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions3.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions3.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions3.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbOptions3.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbOptions3.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            TbOptions3.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TbOptions3.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbOptions3.Expand = true;
            TbOptions3.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TbOptions3.ForeColor = System.Drawing.SystemColors.ControlText;
            TbOptions3.Image = null;
            TbOptions3.IsExpand = true;
            TbOptions3.Name = StringTable.Get(1163958);
            TbOptions3.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TbOptions3.Size = new System.Drawing.Size(286, 352);
            TbOptions3.TabIndex = 3;
            TbOptions3.Text = StringTable.Get(1190994);
            TbOptions3.ToolTipTextCloseIcon = null;
            TbOptions3.ToolTipTextExpandIconPanelCollapsed = null;
            TbOptions3.ToolTipTextExpandIconPanelExpanded = null;
            TbOptions3.Word = StringTable.Get(1190994);
            // 
            // Gps
            // 
            Gps.AutoCheck = true;
            Gps.AutoFillData = true;
            Gps.CardGuide = StringTable.Get(1246);
            Gps.CheckBoxes = true;
            Gps.DefaultChecked = true;
            Gps.Dock = System.Windows.Forms.DockStyle.Fill;
            Gps.FullAutoLoad = false;
            Gps.GrupBy = "";
            Gps.ImageIndex = 0;
            Gps.Location = new System.Drawing.Point(1, 26);
            Gps.MainField = StringTable.Get(109766);
            Gps.Name = StringTable.Get(1163018);
            Gps.OrderColumn = StringTable.Get(99558);
            Gps.SaveCardField = StringTable.Get(102634);
            Gps.SaveInTable = StringTable.Get(1191044);
            Gps.SaveMainField = StringTable.Get(106864);
            Gps.SaveMainGroupField = "";
            Gps.SelectedImageIndex = 0;
            Gps.Size = new System.Drawing.Size(284, 326);
            Gps.SlaveCardGuide = "";
            Gps.SlaveMainField = "";
            Gps.SlaveSaveCardField = "";
            Gps.SlaveSaveInTable = "";
            Gps.SlaveSaveMainField = "";
            Gps.Slavetable = "";
            Gps.SlaveTextField1 = "";
            Gps.SlaveTextField2 = "";
            Gps.TabIndex = 0;
            Gps.TextField1 = StringTable.Get(99558);
            Gps.TextField2 = StringTable.Get(109792);
            // 
            // xtrAnderControl1
            // 
            xtrAnderControl1.AllowMinimize = true;
            xtrAnderControl1.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            xtrAnderControl1.CaptionHeight = 26;
            xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            xtrAnderControl1.Controls.Add(TvSecurityLevels);
            xtrAnderControl1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            xtrAnderControl1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            xtrAnderControl1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            xtrAnderControl1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            xtrAnderControl1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            xtrAnderControl1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            xtrAnderControl1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            xtrAnderControl1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            xtrAnderControl1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            xtrAnderControl1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            xtrAnderControl1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            xtrAnderControl1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            xtrAnderControl1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            xtrAnderControl1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            xtrAnderControl1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            xtrAnderControl1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            xtrAnderControl1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            xtrAnderControl1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            xtrAnderControl1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            xtrAnderControl1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            xtrAnderControl1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            xtrAnderControl1.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            xtrAnderControl1.Image = null;
            xtrAnderControl1.IsExpand = false;
            xtrAnderControl1.Name = StringTable.Get(235200);
            xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            xtrAnderControl1.Size = new System.Drawing.Size(286, 26);
            xtrAnderControl1.TabIndex = 4;
            xtrAnderControl1.Text = StringTable.Get(1205530);
            xtrAnderControl1.ToolTipTextCloseIcon = null;
            xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            xtrAnderControl1.Word = StringTable.Get(1205530);
            // 
            // TvSecurityLevels
            // 
            TvSecurityLevels.AfectRowSaveEvent = false;
            TvSecurityLevels.AllowAddRows = true;
            TvSecurityLevels.AllowDeleteRows = true;
            TvSecurityLevels.AllowRemoveSeparateCol = true;
            TvSecurityLevels.AllowUserToSortData = true;
            TvSecurityLevels.AutoLoadData = true;
            TvSecurityLevels.AutoRecalculate = true;
            TvSecurityLevels.AutoSaveData = true;
            TvSecurityLevels.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TvSecurityLevels.BackColorOddRows = System.Drawing.Color.White;
            TvSecurityLevels.BorderStyle = (iGBorderStyle)2;
            TvSecurityLevels.ClearOnNew = true;
            TvSecurityLevels.Color_CurrentCell = System.Drawing.Color.Empty;
            TvSecurityLevels.Color_HoverCell = System.Drawing.Color.Empty;
            TvSecurityLevels.CurrencyField = "";
            TvSecurityLevels.CustomShowSource = "";
            TvSecurityLevels.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            TvSecurityLevels.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            TvSecurityLevels.Dock = System.Windows.Forms.DockStyle.Fill;
            TvSecurityLevels.EndEditByArrows = true;
            TvSecurityLevels.Header.Height = 21;
            TvSecurityLevels.IsNeeded = false;
            TvSecurityLevels.Location = new System.Drawing.Point(1, 26);
            TvSecurityLevels.MainField = StringTable.Get(120222);
            TvSecurityLevels.MinRowsCount = 25;
            TvSecurityLevels.Name = StringTable.Get(1164048);
            TvSecurityLevels.NeedToSetChange = true;
            TvSecurityLevels.ProcessEnter = false;
            TvSecurityLevels.ProcessTab = false;
            TvSecurityLevels.RecordGuideField = "";
            TvSecurityLevels.RowSelectionInCellMode = (iGRowSelectionInCellModeTypes)2;
            TvSecurityLevels.SaveinTable = StringTable.Get(1164084);
            TvSecurityLevels.ShowControlsInAllCells = false;
            TvSecurityLevels.ShowNumbers = true;
            TvSecurityLevels.ShowUnifyWidthMenu = true;
            TvSecurityLevels.Size = new System.Drawing.Size(284, 326);
            TvSecurityLevels.TabIndex = 0;
            TvSecurityLevels.UniqueRowKey = false;
            TvSecurityLevels.UseProgramStyle = true;
            TvSecurityLevels.Visible = false;
            TvSecurityLevels.WindowKey = "";
            TvSecurityLevels.Word = "";
            // 
            // xtrSearchData1
            // 
            xtrSearchData1.ClearOnNew = true;
            xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData1.DefaultValue = "";
            xtrSearchData1.Id = StringTable.Get(1205584);
            xtrSearchData1.IsNeeded = false;
            xtrSearchData1.IsUnique = false;
            xtrSearchData1.LabelAreaWidthTemplate = "";
            xtrSearchData1.LabelTip = "";
            xtrSearchData1.Location = new System.Drawing.Point(314, 165);
            xtrSearchData1.MaxLength = 256;
            xtrSearchData1.Name = StringTable.Get(108660);
            xtrSearchData1.RelatedLabel = null;
            xtrSearchData1.SaveInField = StringTable.Get(100038);
            xtrSearchData1.SearchAutoType = ICardType.NormalAccounts;
            xtrSearchData1.SearchCondition = "";
            xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData1.Size = new System.Drawing.Size(213, 21);
            xtrSearchData1.TabIndex = 1;
            xtrSearchData1.Text = StringTable.Get(3296);
            xtrSearchData1.TextEditorWidth = 207;
            xtrSearchData1.Value = "";
            xtrSearchData1.ValueEquation = "";
            xtrSearchData1.Word = "";
            // 
            // obdavoLabel1
            // 
            obdavoLabel1.Id = StringTable.Get(1205660);
            obdavoLabel1.Location = new System.Drawing.Point(292, 149);
            obdavoLabel1.Name = StringTable.Get(105316);
            obdavoLabel1.Size = new System.Drawing.Size(77, 13);
            obdavoLabel1.TabIndex = 0;
            obdavoLabel1.Text = StringTable.Get(99978);
            obdavoLabel1.Word = StringTable.Get(99978);
            // 
            // xtrDataText1
            // 
            xtrDataText1.ActivateAltAction = false;
            xtrDataText1.CharsList = "";
            xtrDataText1.ClearOnNew = true;
            xtrDataText1.Id = StringTable.Get(1205736);
            xtrDataText1.IsNeeded = true;
            xtrDataText1.IsUnique = true;
            xtrDataText1.LabelAreaWidthTemplate = StringTable.Get(1083282);
            xtrDataText1.LabelText = StringTable.Get(301110);
            xtrDataText1.LabelTip = "";
            xtrDataText1.Location = new System.Drawing.Point(292, 40);
            xtrDataText1.MaxLength = 256;
            xtrDataText1.Name = StringTable.Get(100398);
            xtrDataText1.RelatedLabel = null;
            xtrDataText1.ReserveWord = "";
            xtrDataText1.SaveInField = StringTable.Get(177858);
            xtrDataText1.Size = new System.Drawing.Size(320, 21);
            xtrDataText1.TabIndex = 36;
            xtrDataText1.TextEditorWidth = 215;
            xtrDataText1.ValueEquation = "";
            xtrDataText1.Word = StringTable.Get(301110);
            // 
            // NmbTypeNumber
            // 
            NmbTypeNumber.ActivateAltAction = false;
            NmbTypeNumber.AllowNegative = true;
            NmbTypeNumber.AllowPart = true;
            NmbTypeNumber.AutoNumber = true;
            NmbTypeNumber.CharsList = "";
            NmbTypeNumber.ClearOnNew = true;
            NmbTypeNumber.DefaultValue = 0D;
            NmbTypeNumber.ExtraKeysCondition = null;
            NmbTypeNumber.FormatCostom = StringTable.Get(103728);
            NmbTypeNumber.FormatType = IFormatetype.Custom;
            NmbTypeNumber.Id = StringTable.Get(1205812);
            NmbTypeNumber.IsNeeded = true;
            NmbTypeNumber.IsUnique = true;
            NmbTypeNumber.LabelAreaWidthTemplate = StringTable.Get(1083282);
            NmbTypeNumber.LabelText = StringTable.Get(92668);
            NmbTypeNumber.LabelTip = "";
            NmbTypeNumber.Location = new System.Drawing.Point(292, 10);
            NmbTypeNumber.MaxLength = 256;
            NmbTypeNumber.Name = StringTable.Get(1205888);
            NmbTypeNumber.RelatedLabel = null;
            NmbTypeNumber.ReserveWord = "";
            NmbTypeNumber.SaveInField = StringTable.Get(106886);
            NmbTypeNumber.ShortcutsEnabled = false;
            NmbTypeNumber.Size = new System.Drawing.Size(242, 21);
            NmbTypeNumber.TabIndex = 37;
            NmbTypeNumber.TextEditorWidth = 137;
            NmbTypeNumber.UseGroupStartNumber = false;
            NmbTypeNumber.Value = 0D;
            NmbTypeNumber.ValueEquation = "";
            NmbTypeNumber.Word = StringTable.Get(92668);
            // 
            // xtrDataText3
            // 
            xtrDataText3.ActivateAltAction = false;
            xtrDataText3.CharsList = "";
            xtrDataText3.ClearOnNew = true;
            xtrDataText3.Id = StringTable.Get(1205918);
            xtrDataText3.IsNeeded = false;
            xtrDataText3.IsUnique = true;
            xtrDataText3.LabelAreaWidthTemplate = StringTable.Get(1083282);
            xtrDataText3.LabelText = StringTable.Get(1168088);
            xtrDataText3.LabelTip = "";
            xtrDataText3.Location = new System.Drawing.Point(292, 70);
            xtrDataText3.MaxLength = 256;
            xtrDataText3.Name = StringTable.Get(100666);
            xtrDataText3.RelatedLabel = null;
            xtrDataText3.ReserveWord = "";
            xtrDataText3.SaveInField = StringTable.Get(249078);
            xtrDataText3.Size = new System.Drawing.Size(320, 21);
            xtrDataText3.TabIndex = 39;
            xtrDataText3.TextEditorWidth = 215;
            xtrDataText3.ValueEquation = "";
            xtrDataText3.Word = StringTable.Get(1168088);
            // 
            // Btn
            // 
            Btn.Id = StringTable.Get(1205994);
            Btn.Location = new System.Drawing.Point(301, 194);
            Btn.MyCommand = FormCommand.None;
            Btn.Name = StringTable.Get(207732);
            Btn.PauseEvent = false;
            Btn.Size = new System.Drawing.Size(267, 23);
            Btn.TabIndex = 41;
            Btn.Text = StringTable.Get(349540);
            Btn.Word = StringTable.Get(349540);
            Btn.Click += Btn_Click;
            // 
            // CmbCardMode
            // 
            CmbCardMode.CharsList = "";
            CmbCardMode.ClearOnNew = false;
            CmbCardMode.DataValue = null;
            CmbCardMode.DefaultValue = null;
            CmbCardMode.DisplayMemberIsTerm = false;
            CmbCardMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbCardMode.DroppedDown = false;
            CmbCardMode.Editable = false;
            CmbCardMode.FormatInfo = null;
            CmbCardMode.FormatString = "";
            CmbCardMode.FormattingEnabled = false;
            CmbCardMode.Id = StringTable.Get(1206070);
            CmbCardMode.IsNeeded = false;
            CmbCardMode.LabelAreaWidthTemplate = StringTable.Get(1083282);
            CmbCardMode.LabelText = StringTable.Get(1193120);
            CmbCardMode.Location = new System.Drawing.Point(292, 100);
            CmbCardMode.Name = StringTable.Get(1193094);
            CmbCardMode.OrderField = StringTable.Get(23232);
            CmbCardMode.ReserveWord = "";
            CmbCardMode.SaveInField = StringTable.Get(21732);
            CmbCardMode.SearchCondition = "";
            CmbCardMode.Size = new System.Drawing.Size(260, 21);
            CmbCardMode.Sorted = false;
            CmbCardMode.SourceStatement = "";
            CmbCardMode.TabIndex = 40;
            CmbCardMode.TextEditorWidth = 148;
            CmbCardMode.ValueMemberType = XtrValueMemberType.Number;
            CmbCardMode.ValueType = XtrComboValueType.ValueMember;
            CmbCardMode.Word = StringTable.Get(1193120);
            CmbCardMode.SelectedIndexChanged += CmbCardMode_SelectedIndexChanged;
            // 
            // CmbDefPay
            // 
            CmbDefPay.CharsList = "";
            CmbDefPay.ClearOnNew = false;
            CmbDefPay.DataValue = null;
            CmbDefPay.DefaultValue = null;
            CmbDefPay.DisplayMemberIsTerm = false;
            CmbDefPay.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbDefPay.DroppedDown = false;
            CmbDefPay.Editable = false;
            CmbDefPay.FormatInfo = null;
            CmbDefPay.FormatString = "";
            CmbDefPay.FormattingEnabled = false;
            CmbDefPay.Id = StringTable.Get(1206146);
            CmbDefPay.IsNeeded = false;
            CmbDefPay.LabelAreaWidthTemplate = StringTable.Get(105584);
            CmbDefPay.LabelText = StringTable.Get(1168806);
            CmbDefPay.Location = new System.Drawing.Point(561, 100);
            CmbDefPay.Name = StringTable.Get(1168784);
            CmbDefPay.OrderField = StringTable.Get(23232);
            CmbDefPay.ReserveWord = "";
            CmbDefPay.SaveInField = StringTable.Get(1151970);
            CmbDefPay.SearchCondition = "";
            CmbDefPay.Size = new System.Drawing.Size(193, 21);
            CmbDefPay.Sorted = false;
            CmbDefPay.SourceStatement = "";
            CmbDefPay.TabIndex = 40;
            CmbDefPay.TextEditorWidth = 111;
            CmbDefPay.ValueMemberType = XtrValueMemberType.Number;
            CmbDefPay.ValueType = XtrComboValueType.ValueMember;
            CmbDefPay.Word = StringTable.Get(1168806);
            // 
            // CmbEntryMode
            // 
            CmbEntryMode.CharsList = "";
            CmbEntryMode.ClearOnNew = false;
            CmbEntryMode.DataValue = null;
            CmbEntryMode.DefaultValue = null;
            CmbEntryMode.DisplayMemberIsTerm = false;
            CmbEntryMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbEntryMode.DroppedDown = false;
            CmbEntryMode.Editable = false;
            CmbEntryMode.FormatInfo = null;
            CmbEntryMode.FormatString = "";
            CmbEntryMode.FormattingEnabled = false;
            CmbEntryMode.Id = StringTable.Get(1206222);
            CmbEntryMode.IsNeeded = false;
            CmbEntryMode.LabelAreaWidthTemplate = StringTable.Get(105584);
            CmbEntryMode.LabelText = StringTable.Get(119292);
            CmbEntryMode.Location = new System.Drawing.Point(561, 100);
            CmbEntryMode.Name = StringTable.Get(1206298);
            CmbEntryMode.OrderField = StringTable.Get(23232);
            CmbEntryMode.ReserveWord = "";
            CmbEntryMode.SaveInField = StringTable.Get(1206326);
            CmbEntryMode.SearchCondition = "";
            CmbEntryMode.Size = new System.Drawing.Size(193, 21);
            CmbEntryMode.Sorted = false;
            CmbEntryMode.SourceStatement = "";
            CmbEntryMode.TabIndex = 40;
            CmbEntryMode.TextEditorWidth = 111;
            CmbEntryMode.ValueMemberType = XtrValueMemberType.Number;
            CmbEntryMode.ValueType = XtrComboValueType.ValueMember;
            CmbEntryMode.Word = StringTable.Get(119292);
            // 
            // CmbAttType
            // 
            CmbAttType.CharsList = "";
            CmbAttType.ClearOnNew = false;
            CmbAttType.DataValue = null;
            CmbAttType.DefaultValue = null;
            CmbAttType.DisplayMemberIsTerm = false;
            CmbAttType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbAttType.DroppedDown = false;
            CmbAttType.Editable = false;
            CmbAttType.FormatInfo = null;
            CmbAttType.FormatString = "";
            CmbAttType.FormattingEnabled = false;
            CmbAttType.Id = StringTable.Get(1206348);
            CmbAttType.IsNeeded = false;
            CmbAttType.LabelAreaWidthTemplate = StringTable.Get(105584);
            CmbAttType.LabelText = StringTable.Get(1206424);
            CmbAttType.Location = new System.Drawing.Point(561, 130);
            CmbAttType.Name = StringTable.Get(1206458);
            CmbAttType.OrderField = StringTable.Get(23232);
            CmbAttType.ReserveWord = "";
            CmbAttType.SaveInField = StringTable.Get(1071198);
            CmbAttType.SearchCondition = "";
            CmbAttType.Size = new System.Drawing.Size(193, 21);
            CmbAttType.Sorted = false;
            CmbAttType.SourceStatement = "";
            CmbAttType.TabIndex = 42;
            CmbAttType.TextEditorWidth = 88;
            CmbAttType.ValueMemberType = XtrValueMemberType.Number;
            CmbAttType.ValueType = XtrComboValueType.ValueMember;
            CmbAttType.Word = StringTable.Get(1206424);
            // 
            // BondsManagment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(764, 511);
            this.Controls.Add(CmbAttType);
            this.Controls.Add(Btn);
            this.Controls.Add(CmbEntryMode);
            this.Controls.Add(CmbDefPay);
            this.Controls.Add(CmbCardMode);
            this.Controls.Add(xtrDataText3);
            this.Controls.Add(xtrSearchData1);
            this.Controls.Add(NmbTypeNumber);
            this.Controls.Add(xtrDataText1);
            this.Controls.Add(TabMain);
            this.Controls.Add(obdavoLabel1);
            this.Name = StringTable.Get(52516);
            SaveInTable = StringTable.Get(310196);
            this.Text = StringTable.Get(52638);
            Word = StringTable.Get(52638);
            BeforeDataUpdate += BondsManagment_BeforeDataUpdate;
            BeforeDataSave += BondsManagment_BeforeDataSave;
            DataUpdateSuccessfully += FrmBondsTypesSP_DataUpdateSuccessfully;
            DataInsertedSuccessfully += FrmBondsTypesSP_DataInsertedSuccessfully;
            DataRecordLoaded += FrmBondsTypesSP_DataRecordLoaded;
            DataRecordNew += FrmBondsTypesSP_DataRecordNew;
            FormLoaded += FrmBondsTypesSP_FormLoaded;
            FormWillBeLoad += BondsManagment_FormWillBeLoad;
            FormClosed += BondsManagment_FormClosed;
            this.Controls.SetChildIndex(BtnPrint, 0);
            this.Controls.SetChildIndex(BtnClose, 0);
            this.Controls.SetChildIndex(BtnDelete, 0);
            this.Controls.SetChildIndex(BtnUpdate, 0);
            this.Controls.SetChildIndex(BtnNew, 0);
            this.Controls.SetChildIndex(BtnInsert, 0);
            this.Controls.SetChildIndex(obdavoLabel1, 0);
            this.Controls.SetChildIndex(TabMain, 0);
            this.Controls.SetChildIndex(xtrDataText1, 0);
            this.Controls.SetChildIndex(NmbTypeNumber, 0);
            this.Controls.SetChildIndex(xtrSearchData1, 0);
            this.Controls.SetChildIndex(xtrDataText3, 0);
            this.Controls.SetChildIndex(CmbCardMode, 0);
            this.Controls.SetChildIndex(CmbDefPay, 0);
            this.Controls.SetChildIndex(CmbEntryMode, 0);
            this.Controls.SetChildIndex(Btn, 0);
            this.Controls.SetChildIndex(CmbAttType, 0);
            ((ISupportInitialize)Errp).EndInit();
            TabMain.ResumeLayout(false);
            TbLst.ResumeLayout(false);
            TbConsts1.ResumeLayout(false);
            TbConsts1.PerformLayout();
            PnlFields.ResumeLayout(false);
            TbOptions2.ResumeLayout(false);
            TbOptions1.ResumeLayout(false);
            TbOptions1.PerformLayout();
            TbOptions3.ResumeLayout(false);
            xtrAnderControl1.ResumeLayout(false);
            ((ISupportInitialize)TvSecurityLevels).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
