/*
 * Edits operation-type records in a data-entry form and keeps a set of user-built tabs for each
 * record. The constructor fills the combos from user bills and lookup tables, then wires the
 * record events. A new record clears the tab strip. A loaded record clears it and rebuilds the
 * tabs from a query on CurrentGuide. A successful insert or update writes every tab back. Each tab
 * is a toggle button whose group box holds a Details01Control as its first child, and loading and
 * saving both reach that control by that position. Checkbox handlers keep one field choice checked
 * and make two option pairs mutually exclusive.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra;
using FastReport;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Service
{
    public class OperationsTypes : FormDataEntryXtra
    {
        /// <summary>
        /// Re-entrancy flag for PnlOptions_ItemChecked. Unchecking the partner option raises
        /// ItemChecked again, and this flag makes that nested call do nothing.
        /// </summary>
        bool InFexPnlOptions;
        private System.ComponentModel.IContainer components = null;
        private Controls.EnterDataXtra.XtrDataText TxCardName;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Controls.EnterDataXtra.XtrDataCombo CmbForm;
        private ObdavoLabel obdavoLabel1;
        /// <summary>
        /// Tab strip for the current record. Child 0 of its Controls survives LoadMainGrop, and
        /// every other child and button is rebuilt per record.
        /// </summary>
        private Controls.Customize.SpTabControl MTp;
        private Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts2;
        private ObdavoLabel obdavoLabel9;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData9;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl PnlFields;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkFields;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions2;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
        private Controls.EnterDataXtra.XtrDataCombo CmbOpType;
        private Controls.EnterDataXtra.XtrDataCombo CmbDefPay;
        private Controls.EnterDataXtra.XtrDataCombo CmbPriceType;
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
        /// <summary>
        /// Receives the same items, in the same order, as CmbOpType in PrepareCombos, so both lists
        /// share keys.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbItemBill;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private ObdavoLabel obdavoLabel12;
        private ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData11;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        /// <summary>
        /// The order matters. InitializeComponent must create the controls before PrepareCombos
        /// fills them. The MTp settings and handlers must be in place before any record event adds
        /// tabs.
        /// </summary>
        public OperationsTypes()
        {
            InitializeComponent();
            PrepareCombos();
            this.SecurityType = SecurityType.ByAllow;
            // Adds a fixed number value 7 under BillType to the values saved with each record.
            ObjectsToSave.Add(new ObjectValue(ValueType.Number, "BillType", 7));
            DataCondition = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339368);
            this.FormWillBeLoad += new System.EventHandler(this.OperationsTypes_FormWillBeLoad);
            this.DataRecordLoaded += new System.EventHandler(this.OperationsTypes_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.OperationsTypes_DataRecordNew);
            this.DataUpdateSuccessfully += new System.EventHandler(this.OperationsTypes_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.OperationsTypes_DataInsertedSuccessfully);
            MTp.InDesign = true;
            MTp.CancelSetleft = false;
            MTp.NewTabTerm = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1131228);
            MTp.NewTabAdded += new Dalratra.Controls.Customize.TabEventHandler(MTp_NewTabAdded);
            MTp.TabAdded += new Dalratra.Controls.Customize.GroupAddedEventHandler(MTp_TabAdded);
            FormClosed += new FormClosedEventHandler(OperationsTypes_FormClosed);
        }
        /// <summary>
        /// Fills the combos once, at construction. CmbForm gets one item with value 0, which is
        /// selected. CmbOpType and CmbItemBill get one item per row of the user bills that the
        /// InsertPosted permission allows.
        /// </summary>
        private void PrepareCombos()
        {
            CmbForm.AddItem(0, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339392));
            CmbForm.SelectedIndex = 0;
            TBReader reader = DatabaseValues.UserBills(PermissionsCommand.InsertPosted);
            string DsShow = "";
            while (reader.Read())
            {
                // Picks the display text by language, falling back to the other column when the
                // preferred one is empty. In the second language, column 100868 is used unless it
                // is empty, then 204040. Otherwise 204040 is used unless it is empty, then 100868.
                DsShow = ProgramLanguage.IsSecondLang ? (SpFun.NoText(reader.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100868))) ? reader.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204040)) : reader.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100868))) : (SpFun.NoText(reader.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204040))) ? reader.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100868)) : reader.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204040)));
                CmbOpType.AddItem(reader[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246)], DsShow, (Image)null);
                CmbItemBill.AddItem(reader[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246)], DsShow, (Image)null);
            }
            // With no permitted bills both combos stay empty, and setting SelectedIndex 0 would
            // fail, so selection happens only when rows exist.
            if (CmbOpType.Items.Count > 0)
            {
                CmbOpType.SelectedIndex = 0;
                CmbItemBill.SelectedIndex = 0;
            }

            // Both lookup combos load from a table and then preselect a fixed value: 1 for the
            // payment type and 3 for the price type.
            CmbDefPay.DisplayMemberIsTerm = true;
            CmbDefPay.LoadFromTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1233940), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230492));
            CmbDefPay.SetValue(1);

            CmbPriceType.DisplayMemberIsTerm = true;
            CmbPriceType.LoadFromTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111034), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111078));
            CmbPriceType.SetValue(3);
        }
        /// <summary>
        /// Calls DatabaseOperations.LoadServicesBills on close, so it runs after every insert or
        /// update made in this form.
        /// </summary>
        void OperationsTypes_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseOperations.LoadServicesBills();
        }
        /// <summary>
        /// Runs for each tab group added to MTp. It fills the group box with a new
        /// Details01Control, links it to the box's button through MyCr, and copies the box caption
        /// into TxName. LoadTabs casts the box's first child to Details01Control, so it depends on
        /// this handler adding that control.
        /// </summary>
        void MTp_TabAdded(Controls.Ribbon.ObdavoGroupBox sender)
        {
            Custumize.Tools.Details01Control dt07 = new Custumize.Tools.Details01Control();
            dt07.PrepareMe();
            dt07.MyCr = ((Dalratra.Controls.Customize.DsnObdavoGroupBox)sender).MyButtom;

            dt07.TxName.Text = sender.Text;
            sender.Controls.Add(dt07);
            dt07.Dock = DockStyle.Fill;

        }
        /// <summary>
        /// A new GUID becomes the button's Name. SaveTabs passes that Name to SaveBox as the row
        /// key and the QuickSave key, so each tab gets its own key.
        /// </summary>
        void MTp_NewTabAdded(Dalratra.Controls.Customize.SpToggleButton Cr)
        {
            Cr.Name = Guid.NewGuid().ToString();
        }
        /// <summary>
        /// Tabs are saved only after the base form reports a successful insert or update, never for
        /// a failed write.
        /// </summary>
        void OperationsTypes_DataInsertedSuccessfully(object sender, System.EventArgs e)
        {
            SaveTabs();
        }

        void OperationsTypes_DataUpdateSuccessfully(object sender, System.EventArgs e)
        {
            SaveTabs();
        }

        void OperationsTypes_DataRecordNew(object sender, System.EventArgs e)
        {
           LoadMainGrop();
        }
        /// <summary>
        /// Clearing comes before LoadTabs so that tabs from the previously shown record do not stay
        /// alongside the new ones.
        /// </summary>
        void OperationsTypes_DataRecordLoaded(object sender, System.EventArgs e)
        {
            LoadMainGrop();
            LoadTabs();
        }
        void OperationsTypes_FormWillBeLoad(object sender, System.EventArgs e)
        {
            
        }
        /// <summary>
        /// Wired in InitializeComponent through FormLoaded. The panel choices are added here, not
        /// in the constructor.
        /// </summary>
        private void OperationsTypes_FormLoaded(object sender, System.EventArgs e)
        {
            PnlFields.IsExpand = true;
            LoadPanels();
        }

        /// <summary>
        /// Removes from the end until one control and no buttons remain, then adds a fresh new-tab
        /// button. For example, with 4 children it removes indexes 3, 2 and 1, leaving child 0.
        /// </summary>
        void LoadMainGrop()
        {
            while (MTp.Controls.Count > 1)
                MTp.Controls.RemoveAt(MTp.Controls.Count - 1);
            while (MTp.GetButtons.Count > 0)
                MTp.GetButtons.RemoveAt(MTp.GetButtons.Count - 1);
            MTp.AddNewTapButton();
        }
        /// <summary>
        /// Passes a command built around CurrentGuide to DataFunctions.ExcuteThis, then writes one
        /// row per tab button. Buttons that are not SpToggleButton are skipped.
        /// </summary>
        void SaveTabs()
        {
            DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1131254) + CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1131330));
            foreach (Control Cr in MTp.GetButtons)
            {
                if (Cr is Controls.Customize.SpToggleButton)
                {
                    Control Cr1 = null;
                    // Cr1 stays null when the button has no MyControl or its box is empty. SaveBox
                    // then stores the default image text and skips QuickSave.
                    if (((Controls.Customize.SpToggleButton)Cr).MyControl != null && ((Controls.Customize.SpToggleButton)Cr).MyControl.Controls.Count > 0) 
                        Cr1 = ((Controls.Customize.SpToggleButton)Cr).MyControl.Controls[0];
                    SaveBox(Cr.Name, Cr.Text, Cr1 == null ? null : (Custumize.Tools.Details01Control)Cr1);
                }
            }
        }
        /// <summary>
        /// Writes one row from the tab key nKy, CurrentGuide, the caption and the image text. When
        /// a Details01Control is given and its DataChanged is set, its design is also quick-saved
        /// under nKy.
        /// </summary>
        void SaveBox(string nKy, string Txt, Custumize.Tools.Details01Control Cr)
        {

            string I = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(0);
            if (Cr != null && Cr.Pic1.Image != null) I = Dalratra.Classes.SpFun.ConvertImageToString(Cr.Pic1.Image, true);
            // Doubles single quotes in the caption before it is joined into the values text, so
            // Bob's becomes Bob''s. A null caption stays null.
            string SafeTxt = Txt == null ? Txt : Txt.Replace("'", "''");
            SpFun.InsertValues(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1131362), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1131378), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + nKy + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339460) + SafeTxt + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9982) + I);

            if (Cr != null && Cr.DataChanged) Custumize.Tools.CustomizeTools.QuickSave(new Classes.DesignMainValue(Name, 301, Cr.TxName.Text, Cr.CurrentControls), nKy);
        }

        /// <summary>
        /// Reads the saved tab rows for CurrentGuide and adds one MTp item per row, using the row's
        /// key column and text. It then loads the stored image into the tab's Details01Control
        /// through SpFun.CImage.
        /// </summary>
        void LoadTabs()
        {
            TBReader reader = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1131488) + CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1131330), DataAccessingType.SQLQuery);
            while (reader.Read())
            {
                Custumize.Tools.Details01Control Td = (Custumize.Tools.Details01Control)MTp.AddItem(reader.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246)), reader.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106910)), null).MyControl.Controls[0];
                Td.Pic1.SetImage(SpFun.CImage(reader[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99746)]));
            }
        }

        /// <summary>
        /// Adds the field choices, each with a key, a caption and whether it starts checked, then a
        /// group of choices in one AddChoices call. The ChkFields handler is attached partway
        /// through this list.
        /// </summary>
        void LoadPanels()
        {
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994), true);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), true);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456776), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(353906), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178656), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(353980), true);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392), true);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(431516), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354032), true);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109614), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92750), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(143568), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(139644), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(260426), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354452), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(747446), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354286), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(260488), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354512), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(747476), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354346), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20148), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119442), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(518068), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354396), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178716), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354586), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20594), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(254008), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119212), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119260), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1032750), false);
            ChkFields.AddChoices(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1178098));
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94424), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117524), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(457316), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354664), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(143568), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(139644), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1186150), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508), true);
            ChkFields.ItemChecked += new ItemCheckedEventHandler(MyView_ItemChecked);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834), true);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94014), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(418), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94060), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(442), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94106), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(466), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94152), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(490), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94198), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355102), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355102), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355158), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355158), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355214), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355214), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355270), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355270), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355326), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(355326), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(322088), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331636), false);
            ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(140004), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(140004), false);


            ChkOptions.ItemChecked += new ItemCheckedEventHandler(PnlOptions_ItemChecked);
        }


        /// <summary>
        /// Any check change in ChkFields checks again the item keyed like the first choice added in
        /// LoadPanels, so the user cannot leave that field unchecked.
        /// </summary>
        void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ChkFields.Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182)].Checked = true;
        }
        /// <summary>
        /// Keeps two pairs of options exclusive: checking one member of a pair unchecks the other.
        /// The partner is looked up by key.
        /// </summary>
        void PnlOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!InFexPnlOptions)
            {
                InFexPnlOptions = true;
                string ItemName = e.Item.Name;
                if (ItemName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1186186))
                {
                    if (e.Item.Checked) ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1178314)].Checked = false;
                }
                else if (ItemName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1178314))
                {
                    // Before unchecking the partner, this branch checks that the key exists in
                    // ChkOptions.Items.
                    if (e.Item.Checked) if (ChkOptions.Items.IndexOfKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1186186)) > -1) ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1186186)].Checked = false;
                }
                else if (ItemName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1186272))
                {
                    if (e.Item.Checked) ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1178392)].Checked = false;
                }
                else if (ItemName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1178392))
                {
                    if (e.Item.Checked) if (ChkOptions.Items.IndexOfKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1186272)) > -1) ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1186272)].Checked = false;
                }
                // Reset only after the partner change, so the nested ItemChecked it raised has
                // already returned.
                InFexPnlOptions = false;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. Each data control's SaveInField names the field it saves to. For
        /// example, TxCardName is required and unique in CardName, CmbOpType saves to
        /// OperationType, CmbItemBill to BillType, and ChkFields to ToolsSavedValue. TbOptions1 and
        /// TbOptions2 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationsTypes));
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.TxCardName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.CmbForm = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.MTp = new Dalratra.Controls.Customize.SpTabControl();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.CmbItemBill = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbPriceType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbDefPay = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbOpType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TbConsts2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel12 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData11 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel9 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData9 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.PnlFields = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbOptions1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.obdavoLabel13 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData12 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel14 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel15 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData13 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData14 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel16 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel17 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData15 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData16 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbOptions2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            this.TbConsts2.SuspendLayout();
            this.PnlFields.SuspendLayout();
            this.TbOptions1.SuspendLayout();
            this.TbOptions2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(688, 482);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(594, 482);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(500, 482);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(406, 482);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(312, 482);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(247, 481);
            // 
            // TxCardName
            // 
            this.TxCardName.ActivateAltAction = false;
            this.TxCardName.CharsList = "";
            this.TxCardName.ClearOnNew = true;
            this.TxCardName.Id = "TxCardName";
            this.TxCardName.IsNeeded = true;
            this.TxCardName.IsUnique = true;
            this.TxCardName.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.TxCardName.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93876);
            this.TxCardName.LabelTip = "";
            this.TxCardName.Location = new System.Drawing.Point(290, 36);
            this.TxCardName.MaxLength = 256;
            this.TxCardName.Name = "TxCardName";
            this.TxCardName.RelatedLabel = null;
            this.TxCardName.ReserveWord = "";
            this.TxCardName.SaveInField = "CardName";
            this.TxCardName.Size = new System.Drawing.Size(377, 21);
            this.TxCardName.TabIndex = 8;
            this.TxCardName.TextEditorWidth = 278;
            this.TxCardName.ValueEquation = "";
            this.TxCardName.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93876);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "xtrDataText1";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508);
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(290, 64);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "BillsComment";
            this.xtrDataText1.Size = new System.Drawing.Size(325, 21);
            this.xtrDataText1.TabIndex = 8;
            this.xtrDataText1.TextEditorWidth = 226;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508);
            // 
            // CmbForm
            // 
            this.CmbForm.ClearOnNew = false;
            this.CmbForm.DataValue = null;
            this.CmbForm.DefaultValue = null;
            this.CmbForm.DisplayMemberIsTerm = false;
            this.CmbForm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbForm.DroppedDown = false;
            this.CmbForm.Editable = false;
            this.CmbForm.FormatInfo = null;
            this.CmbForm.FormatString = "";
            this.CmbForm.FormattingEnabled = false;
            this.CmbForm.Id = "CmbForm";
            this.CmbForm.IsNeeded = false;
            this.CmbForm.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.CmbForm.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339702);
            this.CmbForm.Location = new System.Drawing.Point(290, 92);
            this.CmbForm.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339734);
            this.CmbForm.OrderField = "Name";
            this.CmbForm.ReserveWord = "";
            this.CmbForm.SaveInField = "FormName";
            this.CmbForm.SearchCondition = "";
            this.CmbForm.Size = new System.Drawing.Size(325, 21);
            this.CmbForm.Sorted = false;
            this.CmbForm.SourceStatement = "";
            this.CmbForm.TabIndex = 13;
            this.CmbForm.TextEditorWidth = 213;
            this.CmbForm.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbForm.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbForm.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339702);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.obdavoLabel1.Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(290, 115);
            this.obdavoLabel1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105316);
            this.obdavoLabel1.Size = new System.Drawing.Size(195, 22);
            this.obdavoLabel1.TabIndex = 14;
            this.obdavoLabel1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339828);
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339828);
            // 
            // MTp
            // 
            this.MTp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.MTp.Location = new System.Drawing.Point(290, 141);
            this.MTp.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1132014);
            this.MTp.Size = new System.Drawing.Size(488, 299);
            this.MTp.TabIndex = 15;
            this.MTp.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1132024);
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(234620))));
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155412);
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 512);
            this.TabMain.TabIndex = 34;
            this.TabMain.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.TbConsts2);
            this.TbLst.Controls.Add(this.PnlFields);
            this.TbLst.Controls.Add(this.TbOptions1);
            this.TbLst.Controls.Add(this.TbOptions2);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155430);
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 483);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155444);
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.CmbItemBill);
            this.TbConsts1.Controls.Add(this.CmbPriceType);
            this.TbConsts1.Controls.Add(this.CmbDefPay);
            this.TbConsts1.Controls.Add(this.CmbOpType);
            this.TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts1.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1132158))));
            this.TbConsts1.IsExpand = false;
            this.TbConsts1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(234650);
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(286, 26);
            this.TbConsts1.TabIndex = 0;
            this.TbConsts1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339868);
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339868);
            // 
            // CmbItemBill
            // 
            this.CmbItemBill.ClearOnNew = false;
            this.CmbItemBill.DataValue = null;
            this.CmbItemBill.DefaultValue = null;
            this.CmbItemBill.DisplayMemberIsTerm = false;
            this.CmbItemBill.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbItemBill.DroppedDown = false;
            this.CmbItemBill.Editable = false;
            this.CmbItemBill.FormatInfo = null;
            this.CmbItemBill.FormatString = "";
            this.CmbItemBill.FormattingEnabled = false;
            this.CmbItemBill.Id = "CmbItemBill";
            this.CmbItemBill.IsNeeded = false;
            this.CmbItemBill.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.CmbItemBill.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339972);
            this.CmbItemBill.Location = new System.Drawing.Point(9, 73);
            this.CmbItemBill.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1340008);
            this.CmbItemBill.OrderField = "Name";
            this.CmbItemBill.ReserveWord = "";
            this.CmbItemBill.SaveInField = "BillType";
            this.CmbItemBill.SearchCondition = "";
            this.CmbItemBill.Size = new System.Drawing.Size(260, 21);
            this.CmbItemBill.Sorted = false;
            this.CmbItemBill.SourceStatement = "";
            this.CmbItemBill.TabIndex = 63;
            this.CmbItemBill.TextEditorWidth = 148;
            this.CmbItemBill.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbItemBill.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbItemBill.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339972);
            // 
            // CmbPriceType
            // 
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
            this.CmbPriceType.Id = "CmbPriceType";
            this.CmbPriceType.IsNeeded = false;
            this.CmbPriceType.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.CmbPriceType.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111136);
            this.CmbPriceType.Location = new System.Drawing.Point(9, 147);
            this.CmbPriceType.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1181658);
            this.CmbPriceType.OrderField = "Name";
            this.CmbPriceType.ReserveWord = "";
            this.CmbPriceType.SaveInField = "PriceType";
            this.CmbPriceType.SearchCondition = "";
            this.CmbPriceType.Size = new System.Drawing.Size(260, 21);
            this.CmbPriceType.Sorted = false;
            this.CmbPriceType.SourceStatement = "";
            this.CmbPriceType.TabIndex = 13;
            this.CmbPriceType.TextEditorWidth = 148;
            this.CmbPriceType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPriceType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPriceType.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111136);
            // 
            // CmbDefPay
            // 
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
            this.CmbDefPay.Id = "CmbDefPay";
            this.CmbDefPay.IsNeeded = false;
            this.CmbDefPay.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.CmbDefPay.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1188460);
            this.CmbDefPay.Location = new System.Drawing.Point(9, 110);
            this.CmbDefPay.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1168784);
            this.CmbDefPay.OrderField = "Name";
            this.CmbDefPay.ReserveWord = "";
            this.CmbDefPay.SaveInField = "PaymentsType";
            this.CmbDefPay.SearchCondition = "";
            this.CmbDefPay.Size = new System.Drawing.Size(260, 21);
            this.CmbDefPay.Sorted = false;
            this.CmbDefPay.SourceStatement = "";
            this.CmbDefPay.TabIndex = 13;
            this.CmbDefPay.TextEditorWidth = 148;
            this.CmbDefPay.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbDefPay.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbDefPay.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1188460);
            // 
            // CmbOpType
            // 
            this.CmbOpType.ClearOnNew = false;
            this.CmbOpType.DataValue = null;
            this.CmbOpType.DefaultValue = null;
            this.CmbOpType.DisplayMemberIsTerm = false;
            this.CmbOpType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbOpType.DroppedDown = false;
            this.CmbOpType.Editable = false;
            this.CmbOpType.FormatInfo = null;
            this.CmbOpType.FormatString = "";
            this.CmbOpType.FormattingEnabled = false;
            this.CmbOpType.Id = "CmbOpType";
            this.CmbOpType.IsNeeded = false;
            this.CmbOpType.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.CmbOpType.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1340262);
            this.CmbOpType.Location = new System.Drawing.Point(9, 36);
            this.CmbOpType.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1340296);
            this.CmbOpType.OrderField = "Name";
            this.CmbOpType.ReserveWord = "";
            this.CmbOpType.SaveInField = "OperationType";
            this.CmbOpType.SearchCondition = "";
            this.CmbOpType.Size = new System.Drawing.Size(260, 21);
            this.CmbOpType.Sorted = false;
            this.CmbOpType.SourceStatement = "";
            this.CmbOpType.TabIndex = 13;
            this.CmbOpType.TextEditorWidth = 148;
            this.CmbOpType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbOpType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbOpType.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1340262);
            // 
            // TbConsts2
            // 
            this.TbConsts2.AllowMinimize = true;
            this.TbConsts2.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts2.CaptionHeight = 26;
            this.TbConsts2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts2.Controls.Add(this.obdavoLabel2);
            this.TbConsts2.Controls.Add(this.xtrSearchData1);
            this.TbConsts2.Controls.Add(this.obdavoLabel12);
            this.TbConsts2.Controls.Add(this.obdavoLabel3);
            this.TbConsts2.Controls.Add(this.xtrSearchData11);
            this.TbConsts2.Controls.Add(this.xtrSearchData2);
            this.TbConsts2.Controls.Add(this.obdavoLabel9);
            this.TbConsts2.Controls.Add(this.xtrSearchData9);
            this.TbConsts2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts2.Expand = true;
            this.TbConsts2.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.Image = ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1206482))));
            this.TbConsts2.IsExpand = true;
            this.TbConsts2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1206516);
            this.TbConsts2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts2.Size = new System.Drawing.Size(286, 379);
            this.TbConsts2.TabIndex = 0;
            this.TbConsts2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(319614);
            this.TbConsts2.ToolTipTextCloseIcon = null;
            this.TbConsts2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(319614);
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(10, 127);
            this.obdavoLabel2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105426);
            this.obdavoLabel2.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel2.TabIndex = 68;
            this.obdavoLabel2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109904);
            this.obdavoLabel2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109904);
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "xtrSearchData1";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(19, 144);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108660);
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1160766);
            this.xtrSearchData1.SearchAutoType = ICardType.Currency;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(223, 21);
            this.xtrSearchData1.TabIndex = 67;
            this.xtrSearchData1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData1.TextEditorWidth = 217;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "";
            // 
            // obdavoLabel12
            // 
            this.obdavoLabel12.Id = "obdavoLabel12";
            this.obdavoLabel12.Location = new System.Drawing.Point(10, 172);
            this.obdavoLabel12.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(196464);
            this.obdavoLabel12.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel12.TabIndex = 66;
            this.obdavoLabel12.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331450);
            this.obdavoLabel12.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331450);
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "obdavoLabel3";
            this.obdavoLabel3.Location = new System.Drawing.Point(10, 82);
            this.obdavoLabel3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(193066);
            this.obdavoLabel3.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel3.TabIndex = 65;
            this.obdavoLabel3.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331546);
            this.obdavoLabel3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331546);
            // 
            // xtrSearchData11
            // 
            this.xtrSearchData11.ClearOnNew = true;
            this.xtrSearchData11.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData11.DefaultValue = "";
            this.xtrSearchData11.Id = "xtrSearchData11";
            this.xtrSearchData11.IsNeeded = false;
            this.xtrSearchData11.IsUnique = false;
            this.xtrSearchData11.LabelAreaWidthTemplate = "";
            this.xtrSearchData11.LabelTip = "";
            this.xtrSearchData11.Location = new System.Drawing.Point(19, 189);
            this.xtrSearchData11.MaxLength = 256;
            this.xtrSearchData11.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1157214);
            this.xtrSearchData11.RelatedLabel = null;
            this.xtrSearchData11.SaveInField = "FStoreID";
            this.xtrSearchData11.SearchAutoType = ICardType.Stores;
            this.xtrSearchData11.SearchCondition = "";
            this.xtrSearchData11.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData11.Size = new System.Drawing.Size(223, 21);
            this.xtrSearchData11.TabIndex = 63;
            this.xtrSearchData11.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData11.TextEditorWidth = 217;
            this.xtrSearchData11.Value = "";
            this.xtrSearchData11.ValueEquation = "";
            this.xtrSearchData11.Word = "";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "xtrSearchData2";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(19, 99);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1060908);
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1156220);
            this.xtrSearchData2.SearchAutoType = ICardType.Stores;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(223, 21);
            this.xtrSearchData2.TabIndex = 64;
            this.xtrSearchData2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData2.TextEditorWidth = 217;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "";
            // 
            // obdavoLabel9
            // 
            this.obdavoLabel9.Id = "obdavoLabel9";
            this.obdavoLabel9.Location = new System.Drawing.Point(10, 32);
            this.obdavoLabel9.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(199146);
            this.obdavoLabel9.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel9.TabIndex = 53;
            this.obdavoLabel9.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331180);
            this.obdavoLabel9.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331180);
            // 
            // xtrSearchData9
            // 
            this.xtrSearchData9.ClearOnNew = true;
            this.xtrSearchData9.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData9.DefaultValue = "";
            this.xtrSearchData9.Id = "xtrSearchData9";
            this.xtrSearchData9.IsNeeded = false;
            this.xtrSearchData9.IsUnique = false;
            this.xtrSearchData9.LabelAreaWidthTemplate = "";
            this.xtrSearchData9.LabelTip = "";
            this.xtrSearchData9.Location = new System.Drawing.Point(19, 49);
            this.xtrSearchData9.MaxLength = 256;
            this.xtrSearchData9.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1115472);
            this.xtrSearchData9.RelatedLabel = null;
            this.xtrSearchData9.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1158830);
            this.xtrSearchData9.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData9.SearchCondition = "";
            this.xtrSearchData9.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData9.Size = new System.Drawing.Size(223, 21);
            this.xtrSearchData9.TabIndex = 49;
            this.xtrSearchData9.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData9.TextEditorWidth = 217;
            this.xtrSearchData9.Value = "";
            this.xtrSearchData9.ValueEquation = "";
            this.xtrSearchData9.Word = "";
            // 
            // PnlFields
            // 
            this.PnlFields.AllowMinimize = true;
            this.PnlFields.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.CaptionHeight = 26;
            this.PnlFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlFields.Controls.Add(this.ChkFields);
            this.PnlFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PnlFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlFields.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlFields.Image = ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1195610))));
            this.PnlFields.IsExpand = false;
            this.PnlFields.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1163898);
            this.PnlFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlFields.Size = new System.Drawing.Size(286, 26);
            this.PnlFields.TabIndex = 1;
            this.PnlFields.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104052);
            this.PnlFields.ToolTipTextCloseIcon = null;
            this.PnlFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlFields.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlFields.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104052);
            // 
            // ChkFields
            // 
            this.ChkFields.CheckBoxes = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkFields.LineAfter = -1;
            this.ChkFields.LineBefore = -1;
            this.ChkFields.Location = new System.Drawing.Point(1, 26);
            this.ChkFields.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(395312);
            this.ChkFields.RightToLeftLayout = true;
            this.ChkFields.SaveInField = "ToolsSavedValue";
            this.ChkFields.ShowItemToolTips = true;
            this.ChkFields.Size = new System.Drawing.Size(284, 353);
            this.ChkFields.TabIndex = 35;
            this.ChkFields.UseCompatibleStateImageBehavior = false;
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions1
            // 
            this.TbOptions1.AllowMinimize = true;
            this.TbOptions1.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.CaptionHeight = 26;
            this.TbOptions1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions1.Controls.Add(this.obdavoLabel13);
            this.TbOptions1.Controls.Add(this.xtrSearchData12);
            this.TbOptions1.Controls.Add(this.obdavoLabel14);
            this.TbOptions1.Controls.Add(this.obdavoLabel15);
            this.TbOptions1.Controls.Add(this.xtrSearchData13);
            this.TbOptions1.Controls.Add(this.xtrSearchData14);
            this.TbOptions1.Controls.Add(this.obdavoLabel16);
            this.TbOptions1.Controls.Add(this.obdavoLabel17);
            this.TbOptions1.Controls.Add(this.xtrSearchData15);
            this.TbOptions1.Controls.Add(this.xtrSearchData16);
            this.TbOptions1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions1.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.Image = ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297060))));
            this.TbOptions1.IsExpand = false;
            this.TbOptions1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297096);
            this.TbOptions1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions1.Size = new System.Drawing.Size(286, 26);
            this.TbOptions1.TabIndex = 2;
            this.TbOptions1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(412338);
            this.TbOptions1.ToolTipTextCloseIcon = null;
            this.TbOptions1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions1.Visible = false;
            this.TbOptions1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(412338);
            // 
            // obdavoLabel13
            // 
            this.obdavoLabel13.Id = "obdavoLabel13";
            this.obdavoLabel13.Location = new System.Drawing.Point(8, 195);
            this.obdavoLabel13.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(196574);
            this.obdavoLabel13.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel13.TabIndex = 71;
            this.obdavoLabel13.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94198);
            this.obdavoLabel13.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94198);
            // 
            // xtrSearchData12
            // 
            this.xtrSearchData12.ClearOnNew = true;
            this.xtrSearchData12.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData12.DefaultValue = "";
            this.xtrSearchData12.Id = "xtrSearchData12";
            this.xtrSearchData12.IsNeeded = false;
            this.xtrSearchData12.IsUnique = false;
            this.xtrSearchData12.LabelAreaWidthTemplate = "";
            this.xtrSearchData12.LabelTip = "";
            this.xtrSearchData12.Location = new System.Drawing.Point(17, 212);
            this.xtrSearchData12.MaxLength = 256;
            this.xtrSearchData12.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1157104);
            this.xtrSearchData12.RelatedLabel = null;
            this.xtrSearchData12.SaveInField = "ItemField13";
            this.xtrSearchData12.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData12.SearchCondition = "";
            this.xtrSearchData12.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData12.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData12.TabIndex = 70;
            this.xtrSearchData12.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData12.TextEditorWidth = 217;
            this.xtrSearchData12.Value = "";
            this.xtrSearchData12.ValueEquation = "";
            this.xtrSearchData12.Word = "";
            // 
            // obdavoLabel14
            // 
            this.obdavoLabel14.Id = "obdavoLabel14";
            this.obdavoLabel14.Location = new System.Drawing.Point(9, 115);
            this.obdavoLabel14.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(199730);
            this.obdavoLabel14.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel14.TabIndex = 69;
            this.obdavoLabel14.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94106);
            this.obdavoLabel14.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94106);
            // 
            // obdavoLabel15
            // 
            this.obdavoLabel15.Id = "obdavoLabel15";
            this.obdavoLabel15.Location = new System.Drawing.Point(9, 155);
            this.obdavoLabel15.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184216);
            this.obdavoLabel15.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel15.TabIndex = 68;
            this.obdavoLabel15.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94152);
            this.obdavoLabel15.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94152);
            // 
            // xtrSearchData13
            // 
            this.xtrSearchData13.ClearOnNew = true;
            this.xtrSearchData13.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData13.DefaultValue = "";
            this.xtrSearchData13.Id = "xtrSearchData13";
            this.xtrSearchData13.IsNeeded = false;
            this.xtrSearchData13.IsUnique = false;
            this.xtrSearchData13.LabelAreaWidthTemplate = "";
            this.xtrSearchData13.LabelTip = "";
            this.xtrSearchData13.Location = new System.Drawing.Point(18, 132);
            this.xtrSearchData13.MaxLength = 256;
            this.xtrSearchData13.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1156962);
            this.xtrSearchData13.RelatedLabel = null;
            this.xtrSearchData13.SaveInField = "ItemField11";
            this.xtrSearchData13.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData13.SearchCondition = "";
            this.xtrSearchData13.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData13.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData13.TabIndex = 66;
            this.xtrSearchData13.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData13.TextEditorWidth = 217;
            this.xtrSearchData13.Value = "";
            this.xtrSearchData13.ValueEquation = "";
            this.xtrSearchData13.Word = "";
            // 
            // xtrSearchData14
            // 
            this.xtrSearchData14.ClearOnNew = true;
            this.xtrSearchData14.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData14.DefaultValue = "";
            this.xtrSearchData14.Id = "xtrSearchData14";
            this.xtrSearchData14.IsNeeded = false;
            this.xtrSearchData14.IsUnique = false;
            this.xtrSearchData14.LabelAreaWidthTemplate = "";
            this.xtrSearchData14.LabelTip = "";
            this.xtrSearchData14.Location = new System.Drawing.Point(18, 172);
            this.xtrSearchData14.MaxLength = 256;
            this.xtrSearchData14.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1161878);
            this.xtrSearchData14.RelatedLabel = null;
            this.xtrSearchData14.SaveInField = "ItemField12";
            this.xtrSearchData14.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData14.SearchCondition = "";
            this.xtrSearchData14.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData14.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData14.TabIndex = 67;
            this.xtrSearchData14.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData14.TextEditorWidth = 217;
            this.xtrSearchData14.Value = "";
            this.xtrSearchData14.ValueEquation = "";
            this.xtrSearchData14.Word = "";
            // 
            // obdavoLabel16
            // 
            this.obdavoLabel16.Id = "obdavoLabel16";
            this.obdavoLabel16.Location = new System.Drawing.Point(9, 35);
            this.obdavoLabel16.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184082);
            this.obdavoLabel16.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel16.TabIndex = 65;
            this.obdavoLabel16.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94014);
            this.obdavoLabel16.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94014);
            // 
            // obdavoLabel17
            // 
            this.obdavoLabel17.Id = "obdavoLabel17";
            this.obdavoLabel17.Location = new System.Drawing.Point(9, 75);
            this.obdavoLabel17.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(183936);
            this.obdavoLabel17.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel17.TabIndex = 64;
            this.obdavoLabel17.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94060);
            this.obdavoLabel17.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94060);
            // 
            // xtrSearchData15
            // 
            this.xtrSearchData15.ClearOnNew = true;
            this.xtrSearchData15.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData15.DefaultValue = "";
            this.xtrSearchData15.Id = "xtrSearchData15";
            this.xtrSearchData15.IsNeeded = false;
            this.xtrSearchData15.IsUnique = false;
            this.xtrSearchData15.LabelAreaWidthTemplate = "";
            this.xtrSearchData15.LabelTip = "";
            this.xtrSearchData15.Location = new System.Drawing.Point(18, 52);
            this.xtrSearchData15.MaxLength = 256;
            this.xtrSearchData15.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1162020);
            this.xtrSearchData15.RelatedLabel = null;
            this.xtrSearchData15.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394);
            this.xtrSearchData15.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData15.SearchCondition = "";
            this.xtrSearchData15.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData15.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData15.TabIndex = 62;
            this.xtrSearchData15.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData15.TextEditorWidth = 217;
            this.xtrSearchData15.Value = "";
            this.xtrSearchData15.ValueEquation = "";
            this.xtrSearchData15.Word = "";
            // 
            // xtrSearchData16
            // 
            this.xtrSearchData16.ClearOnNew = true;
            this.xtrSearchData16.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData16.DefaultValue = "";
            this.xtrSearchData16.Id = "xtrSearchData16";
            this.xtrSearchData16.IsNeeded = false;
            this.xtrSearchData16.IsUnique = false;
            this.xtrSearchData16.LabelAreaWidthTemplate = "";
            this.xtrSearchData16.LabelTip = "";
            this.xtrSearchData16.Location = new System.Drawing.Point(18, 92);
            this.xtrSearchData16.MaxLength = 256;
            this.xtrSearchData16.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1162164);
            this.xtrSearchData16.RelatedLabel = null;
            this.xtrSearchData16.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(418);
            this.xtrSearchData16.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData16.SearchCondition = "";
            this.xtrSearchData16.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData16.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData16.TabIndex = 63;
            this.xtrSearchData16.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData16.TextEditorWidth = 217;
            this.xtrSearchData16.Value = "";
            this.xtrSearchData16.ValueEquation = "";
            this.xtrSearchData16.Word = "";
            // 
            // TbOptions2
            // 
            this.TbOptions2.AllowMinimize = true;
            this.TbOptions2.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.CaptionHeight = 26;
            this.TbOptions2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions2.Controls.Add(this.ChkOptions);
            this.TbOptions2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions2.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.Image = ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1132648))));
            this.TbOptions2.IsExpand = false;
            this.TbOptions2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(240094);
            this.TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions2.Size = new System.Drawing.Size(286, 26);
            this.TbOptions2.TabIndex = 3;
            this.TbOptions2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1269084);
            this.TbOptions2.ToolTipTextCloseIcon = null;
            this.TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions2.Visible = false;
            this.TbOptions2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1269084);
            // 
            // ChkOptions
            // 
            this.ChkOptions.CheckBoxes = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkOptions.LineAfter = -1;
            this.ChkOptions.LineBefore = -1;
            this.ChkOptions.Location = new System.Drawing.Point(1, 26);
            this.ChkOptions.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(235236);
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.ShowItemToolTips = true;
            this.ChkOptions.Size = new System.Drawing.Size(284, 353);
            this.ChkOptions.TabIndex = 36;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // OperationsTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 512);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.MTp);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.TxCardName);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.CmbForm);
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1341686);
            this.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1132738);
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1341720);
            this.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1341720);
            this.FormLoaded += new System.EventHandler(this.OperationsTypes_FormLoaded);
            this.Controls.SetChildIndex(this.CmbForm, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.TxCardName, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.MTp, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            this.TbConsts2.ResumeLayout(false);
            this.TbConsts2.PerformLayout();
            this.PnlFields.ResumeLayout(false);
            this.TbOptions1.ResumeLayout(false);
            this.TbOptions1.PerformLayout();
            this.TbOptions2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
