/*
 * A data-entry form for a time-card calculation record, saved to the HRTimeCard table. It splits
 * its inputs into three toggle-selected pages: general settings, rules and shift settings. The
 * constructor runs LoadRules, which creates ten rule grids in code, five in spRules and five in
 * spPeriods. LocalLoad runs on FormWillBeLoad and gives those grids, the designer grids TvEA, TvLA
 * and TvR, and both combos their columns, type codes and items. It must run after LoadRules. After
 * that, CmbCalcType_SelectedIndexChanged and the checkbox handlers control which pages, grids and
 * inputs are visible or enabled. Inserts and updates end with a call to
 * HRStaticsTools.CheckTimeCard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using EvteRio.Windows.iGridLib;
using Dalratra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterData;
using VelviVan;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class HRTimeCard : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {

         private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private XtrDataCombo CmbCalcType;
       
        /// <summary>
        /// These ten grids start null and are created by LoadRules through LoadRuleTV. The TvT*
        /// five sit in spRules and the other five in spPeriods. They are null until the constructor
        /// has run LoadRules.
        /// </summary>
        private XtrEnterDataGrid TvTEES = null;
        private XtrEnterDataGrid TvTLLS = null;
        private XtrEnterDataGrid TvTLED = null;
        private XtrEnterDataGrid TvTELD = null;
        private XtrEnterDataGrid TvTHUV = null;
        private XtrEnterDataGrid TvEES = null;
        private XtrEnterDataGrid TvLLS = null;
        private XtrEnterDataGrid TvLED = null;
        private XtrEnterDataGrid TvELD = null;
        private XtrEnterDataGrid TvHUV = null;


        private ObdavoNavigationBar obdavoNavigationBar1;
        private ObdavoToggleButton TgbGeneral;
        private Elegant.Ui.Separator separator1;
        private ObdavoToggleButton TgbShifts;
        private Elegant.Ui.Separator separator4;
        private ObdavoGroupBox GrGeneral;
        private ObdavoGroupBox GrShifts;
        /// <summary>
        /// Cache filled on first read of AfterLoadCOntrols.
        /// </summary>
        private Control[] _afterLoadCOntrols = null;
        private int RPBH = 0;
        private int RPSH = 0;
        private int RTBH = 0;
        private int RTSH = 0;
        private XtrDataTime eTTimeIn;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrDataTime xtrDataTime1;
        private ObdavoToggleButton TgbRules;
        private Elegant.Ui.Separator separator2;
        private ObdavoGroupBox GrRules;
        private XtrDataNumeric NmbQty;
        private ObdavoLabel obdavoLabel6;
        private ObdavoLabel obdavoLabel5;
        /// <summary>
        /// Designer-created grid for rest periods, set up by LoadRestGrid rather than LoadGrid.
        /// </summary>
        private XtrEnterDataGrid TvR;
        private ObdavoGroupBox GrRestTime;
        private ObdavoGroupBox GrConsts;
        private ObdavoSplitContainer obdavoSplitContainer5;
        private XtrEnterDataGrid TvEA;
        private ObdavoLabel obdavoLabel7;
        private XtrEnterDataGrid TvLA;
        private ObdavoLabel obdavoLabel8;
        private XtrDataCombo CmbTimeTerm;
        private EnterCheckBoxData ChkCnt;
        private EnterCheckBoxData enterCheckBoxData1;
        private EnterCheckBoxData ChkAdjByTimes;
        private EnterCheckBoxData enterCheckBoxData2;
        private EnterCheckBoxData enterCheckBoxData3;
        private EnterCheckBoxData ChkOutOfRange;
        private EnterCheckBoxData ChkFixedValue;
        /// <summary>
        /// Host for the TvEES, TvLLS, TvLED, TvELD and TvHUV panels; shown through GrRules.
        /// </summary>
        private spMultiPanels spPeriods;
        private ObdavoGroupBox GrRulesTimes;
        /// <summary>
        /// Host for the TvT* panels; shown through GrRulesTimes when ChkAdjByTimes is checked.
        /// </summary>
        private spMultiPanels spRules;
        private EnterCheckBoxData ChkIgnogeFingerPrints;
        private XtrDataNumeric xtrDataNumeric2;
        private XtrDataNumeric xtrDataNumeric1;

        
        public HRTimeCard()
        {
            InitializeComponent();
            // Adds a fixed key/value pair that is saved with every record. Both the key and the
            // value pass through Translator.
            KeysToSave[Translator.Translate("SCode")] = Translator.Translate("01");

            this.SecurityType = global::Dalratra.SecurityType.ByLevel;
            SecurityCardName = Translator.Translate("حساب تایم شیت حضور و تردد");
            // The dynamic grids must exist before FormWillBeLoad, because LocalLoad, ShowRule and
            // ShowRule's callers dereference them without checking.
            LoadRules();
        }

        public void ShowRule(HrRuleType Tp)
        {
            // Resets the ten dynamic grids. Their host panels stay visible only for All, and the
            // loop below re-shows the pairs that Tp asks for.
            foreach (Control Cr in new Control[] { TvTEES, TvTLLS, TvTLED, TvTELD, TvTHUV, TvEES, TvLLS, TvLED, TvELD, TvHUV })
                Cr.Parent.Visible = Tp == HrRuleType.All;

            // The loop treats Tp as a sum of the listed members. It walks the list in order and,
            // for each member whose value fits in the remainder TpX, shows that member's pair of
            // panels and subtracts its value.
            int TpX = (int)Tp;
            HrRuleType[] Lsts = new HrRuleType[] { HrRuleType.All, 
                HrRuleType.TimeAbsence, 
                HrRuleType.EarlyLeave, 
                HrRuleType.EarlyEntrance, 
                HrRuleType.LateLeave, 
                HrRuleType.LateEntrance };

            foreach (HrRuleType l in Lsts)
                if (TpX >= (int)l)
                {
                    switch (l)
                    {

                        // Reached when the remainder is at least All's value. It returns at once
                        // and leaves the visibility from the first loop as it is.
                        case HrRuleType.All:
                            return;
                        case HrRuleType.TimeAbsence:
                            TvTHUV.Parent.Visible = true;
                            TvHUV.Parent.Visible = true;
                            break;
                        case HrRuleType.EarlyLeave:
                            TvTELD.Parent.Visible = true;
                            TvELD.Parent.Visible = true;
                            break;
                        case HrRuleType.EarlyEntrance:
                            TvTEES.Parent.Visible = true;
                            TvEES.Parent.Visible = true;
                            break;
                        case HrRuleType.LateLeave:
                            TvTLLS.Parent.Visible = true;
                            TvLLS.Parent.Visible = true;
                            break;
                        case HrRuleType.LateEntrance:
                            TvTLED.Parent.Visible = true;
                            TvLED.Parent.Visible = true;
                            break;
                    }


                    // Removing the matched value keeps it from satisfying the later, smaller
                    // checks, so each member that was combined into Tp shows its panels only once.
                    TpX -= (int)l;
                   
                }
        }

        /// <summary>
        /// Creates one rule grid inside panel Pl and returns it through rTv, which assigns the
        /// caller's field directly. Its settings match those of the designer grids TvEA, TvLA and
        /// TvR, including the shared default cell and header styles. Columns and save keys are
        /// added later by LoadGrid.
        /// </summary>
        private void LoadRuleTV(out XtrEnterDataGrid rTv, spPanel Pl, string tName)
        {
            rTv = new XtrEnterDataGrid();
            Pl.Controls.Add(rTv);
            rTv.Size = new Size(600, 90);
            rTv.Dock = DockStyle.Fill;
            rTv.AfectRowSaveEvent = false;
            rTv.AllowAddRows = true;
            rTv.AllowDeleteRows = true;
            rTv.AllowRemoveSeparateCol = true;
            rTv.AllowUserToSortData = true;
            rTv.AutoLoadData = true;
            rTv.AutoRecalculate = true;
            rTv.AutoSaveData = true;
            rTv.BackColorEvenRows = Color.LemonChiffon;
            rTv.BackColorOddRows = Color.White;
            rTv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.HeaderThick;
            rTv.ClearOnNew = true;
            rTv.Color_CurrentCell = Color.Empty;
            rTv.Color_HoverCell = Color.Empty;
            rTv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            rTv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            rTv.EndEditByArrows = true;
            rTv.Header.Height = 20;
            rTv.IsNeeded = false;
            rTv.MainField = "RowText";
            rTv.MinRowsCount = 0;
            rTv.Name = tName;
            rTv.NeedToSetChange = true;
            rTv.ProcessEnter = false;
            rTv.ProcessTab = false;
            rTv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.Auto;
            rTv.SaveinTable = "";
            rTv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultipleSelectionFreeFormCell;
            rTv.ShowControlsInAllCells = false;
            rTv.ShowNumbers = true;
          
            rTv.UniqueRowKey = false;
            rTv.UseProgramStyle = true;
            // The grid is docked Fill and the label docked Top. Bringing the grid to the front of
            // the z-order lets the label take its strip first and the grid fill what remains.
            rTv.BringToFront();

        }

        /// <summary>
        /// Adds a caption docked at the top of the panel. It must be added before the grid so the
        /// grid can fill the space beneath it.
        /// </summary>
        private void AddLabel(string Wrd, spPanel Pl)
        {
           ObdavoLabel Lbl = new ObdavoLabel();
          Lbl.Word = Wrd;
            Lbl.Size = new Size(600, 18);
            
            Pl.Controls.Add(Lbl);
            Lbl.Dock = DockStyle.Top;
            Lbl.TextAlignment = ContentAlignment.BottomLeft;
          
        }

        /// <summary>
        /// Builds the same five captions twice, each with its own grid. Each AddPanel call creates
        /// a new panel for one caption and grid pair, and the field names passed to LoadRuleTV
        /// match the grid names.
        /// </summary>
        private void LoadRules()
        {


            
            spPanel Pl = spRules.AddPanel();
            AddLabel("تأخير ورود", Pl);
            LoadRuleTV(out TvTEES, Pl, "TvTEES");



            Pl = spRules.AddPanel();
           AddLabel( "تأخير خروج", Pl);
            LoadRuleTV(out TvTLLS, Pl, "TvTLLS");


            Pl = spRules.AddPanel();
            AddLabel("اضافه کاری ورود", Pl);
            LoadRuleTV(out TvTLED, Pl, "TvTLED");

            Pl = spRules.AddPanel();
            AddLabel("اضافه کاری خروج", Pl);
            LoadRuleTV(out TvTELD, Pl, "TvTELD");

            Pl = spRules.AddPanel();
          AddLabel(   "غیبت ساعتی", Pl);
            LoadRuleTV(out TvTHUV, Pl, "TvTHUV");



            Pl = spPeriods.AddPanel();
            AddLabel("تأخير ورود", Pl);
           LoadRuleTV(out TvEES, Pl, "TvEES");


            Pl = spPeriods.AddPanel();
            AddLabel("تأخير خروج", Pl);
            LoadRuleTV(out TvLLS, Pl, "TvLLS");


            Pl = spPeriods.AddPanel();
             AddLabel( "اضافه کاری ورود", Pl);
            LoadRuleTV(out TvLED, Pl, "TvLED");

            Pl = spPeriods.AddPanel();
            AddLabel("اضافه کاری خروج", Pl);
            LoadRuleTV(out TvELD, Pl, "TvELD");

            Pl = spPeriods.AddPanel();
            AddLabel("غیبت ساعتی", Pl);
            LoadRuleTV(out TvHUV, Pl, "TvHUV");
        }

        private void HRTimeCard_FormLoaded(object sender, EventArgs e)
        {
            // Runs after loading, so the combo can only be changed by picking from its list.
            CmbCalcType.Editable = false;
        }

        private void LoadRestGrid()
        {
            // Rest rows are saved with type value 1, and the query below loads only that type for
            // the current guideValue.
            TvR.KeysToSave.Add(new TowStringsValue(TvC_Type, "1"));
            TvR.ExtraOnShowStatement = " SELECT * FROM HRTimeCardRules where RecID = " + guideValue + " AND " + TvC_Type + " = 1";

            // Start and end columns for the rest periods. Unlike the rule grids, these pass true
            // in the fifth argument and false in the last.
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddTime(TvR, HrTv_FromTime, "Start rest time", 125, true, "", false);

            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddTime(TvR, HrTv_ToTime, "End rest time", 125, true, "", false);

        }

        private void HRTimeCard_FormWillBeLoad(object sender, EventArgs e)
        {
            LocalLoad();
        }

        private void LocalLoad()
        {
            // The item values are 1 to 3, but the SelectedIndexChanged handler switches on the
            // index 0 to 2. Own calculation is index 0, group calculation 1 and no calculation 2.
            CmbCalcType.AddItem(1, "OWN CALCULATION");
            CmbCalcType.AddItem(2, "GROUP CALCULATION");
            CmbCalcType.AddItem(3, "NO CALCULATION");
            CmbCalcType.SelectedIndex = 0;
            // Each grid gets a distinct type code from 1 to 12. LoadGrid uses the code to tag
            // saved rows, filter loaded rows and choose the columns.
            LoadGrid(TvEES, 1);
            LoadGrid(TvLLS, 2);
            LoadGrid(TvLED, 3);
            LoadGrid(TvELD, 4);
            LoadGrid(TvEA, 5);
            LoadGrid(TvLA, 6);
            LoadGrid(TvHUV, 7);
            LoadGrid(TvTEES, 8);
            LoadGrid(TvTLLS, 9);
            LoadGrid(TvTLED, 10);
            LoadGrid(TvTELD, 11);
            LoadGrid(TvTHUV, 12);

            LoadRestGrid();
            // The term items take values 0 to 2, matching their index. The combo is saved in
            // QtyTerm.
            CmbTimeTerm.AddItem(0, Dalratra.Classes.ProgramLanguage.Term("PER DAY"), null);
            CmbTimeTerm.AddItem(1, Dalratra.Classes.ProgramLanguage.Term("PER MONTH"), null);
            CmbTimeTerm.AddItem(2, Dalratra.Classes.ProgramLanguage.Term("PER YEAR"), null);
            CmbTimeTerm.SelectedIndex = 0;
            CmbTimeTerm.Editable = false;
        }

       

        private void CmbCalcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Restores every rule panel and the TvEA/TvLA split before each case, so settings left
            // by an earlier choice do not carry over.
            ShowRule(HrRuleType.All);
            obdavoSplitContainer5.Visible = TgbRules.Visible = true;

            // Index 2 has no calculation, so it hides the general page and its toggle and switches
            // to the shift page.
            if (CmbCalcType.SelectedIndex == 2)
            {

                this.TgbShifts.Pressed = true;
                this.separator1.Visible = this.TgbGeneral.Visible = this.GrGeneral.Visible = false;
            }
            else
            {
                separator1.Visible = TgbGeneral.Visible = GrGeneral.Visible = true;
                TgbGeneral.Pressed = true;
                GrConsts.Visible = true;
                // InShowData is checked so that loading a record does not overwrite the stored
                // quantity with 0.
                if (!InShowData)
                    NmbQty.Value = 0;
                
                
                switch (CmbCalcType.SelectedIndex)
                {
                    // Own calculation: the user can toggle ChkCnt, and the quantity is capped at
                    // 31, the same as the designer default.
                    case 0:
                        ChkCnt.Enabled = true;
                        if (!InShowData)
                            ChkCnt.Checked = false;
                        ChkCnt.Text = ProgramLanguage.Term("ADDITION MINUTE");

                        NmbQty.Maximum = 31;
                        break;

                    case 1:

                        // Group calculation forces ChkCnt on. Through ChkCnt_CheckedChanged this
                        // enables NmbQty and CmbTimeTerm. The quantity cap rises to 744, the
                        // TvEA/TvLA split is hidden, and only the EarlyLeave and LateLeave rule
                        // panels are shown.
                        ChkCnt.Enabled = false;
                        ChkCnt.Checked = true;
                        ChkCnt.Text = ProgramLanguage.Term("ALLOWABLE MINUTE");
                        NmbQty.Maximum = 744;
                        obdavoSplitContainer5.Visible = false;
                        ShowRule(HrRuleType.EarlyLeave | HrRuleType.LateLeave);
                        break;
                }
            }
        }

        private void EspExSalary_SplitterMoved(object sender, SplitterEventArgs e)
        {


        }

        /// <summary>
        /// Configures one rule grid for type Tp. Each saved row gets TvC_Type = Tp, and the show
        /// query reads the rows from HRTimeCardRules that have the current guideValue and that
        /// type. Example: Tp 9 (TvTLLS) loads rows where the type column is 9.
        /// </summary>
        private void LoadGrid(XtrEnterDataGrid Tv, int Tp)
        {
            Tv.KeysToSave.Add(new TowStringsValue(TvC_Type, Tp.ToString()));
            Tv.ExtraOnShowStatement = " SELECT * FROM HRTimeCardRules where RecID = " + guideValue + " AND " + TvC_Type + " = " + Tp;

            // Codes 5 and 6 (TvEA and TvLA) get a numeric CalcType column. Codes 8 to 12 (the TvT*
            // grids) get from/to time columns with true as the last argument. Codes 1 to 4 and 7
            // get from/to time columns with false.
            if (Tp > 4 && Tp < 7)
                Tv.AddNumber("CalcType", "MinM", true, "", "", "01");
            else if (Tp >= 8 && Tp <= 12)
            {

                Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddTime(Tv, HrTv_FromTime, "From Time", 125, false, "", true);

                Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddTime(Tv, HrTv_ToTime, "To Time", 125, false, "", true);
            }
            else
            {

                Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddTime(Tv, HrTv_FromTime, "برای مدت", 125, false, "", false);

                Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddTime(Tv, HrTv_ToTime, "To Time", 125, false, "", false);

            }


            // Every rule grid gets the ConstQty value column and two combo columns. The choice
            // lists are built on each call, so the grids do not share list instances.
            Tv.AddNumber("ConstQty", "Value", false, "", "", global::Dalratra.DatabaseProperties.ValuesFormat);

            List<TowStringsValue> Lst = new List<TowStringsValue>();
            Lst.Add(new TowStringsValue("TRUE", "TRUE"));
            Lst.Add(new TowStringsValue("CHL1", "CHL1"));
            Lst.Add(new TowStringsValue("CHL2", "CHL2"));
            Lst.Add(new TowStringsValue("CHL3", "CHL3"));
            Lst.Add(new TowStringsValue("CHL4", "CHL4"));

          

            List<TowStringsValue> Lst2 = new List<TowStringsValue>();
            Lst2.Add(new TowStringsValue("00", "BY_DATA"));
            Lst2.Add(new TowStringsValue("01", "1 MINUTE"));
            Lst2.Add(new TowStringsValue("05", "5 MINUTES"));
            Lst2.Add(new TowStringsValue("10", "10 MINUTES"));

      

            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(Tv, TvC_RoundType, "round", 125, Lst2, true);
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(Tv, TvC_IfAsFixed, "Adjust times as fixed time", 125, Lst, true);
         
           
            // Each rule grid shows at least 25 rows. This replaces the 0 set by LoadRuleTV or by
            // the designer.
            Tv.MinRowsCount = 25;
        }

        /// <summary>
        /// Holds the controls whose fields are filled through DataEntryMethods.ShowRecord after a
        /// record loads. The list is built on first use and then reused; it holds only GrShifts.
        /// </summary>
        private Control[] AfterLoadCOntrols
        {
            get 
            {
                if (_afterLoadCOntrols == null)
                {
                    List<Control> lst = new List<Control>();
                    lst.Add(GrShifts);
                    

                    
                    
                    _afterLoadCOntrols = lst.ToArray();
                }

                return _afterLoadCOntrols;            
            }
        }

        private void HRTimeCard_DataRecordLoaded(object sender, EventArgs e)
        {
            // Skips the load when there is no reader or the reader has no current row (index below
            // 0).
            if (MyReader == null)
                return ;

            if (MyReader.CurrentRowIndex < 0)
                return;

             foreach (Control Cr in AfterLoadCOntrols)
                DataEntryMethods.ShowRecord(Cr, this, MyReader);

            // These four checkboxes are read directly as booleans from their SaveInField columns.
            // This comes after ShowRecord, so these values are the ones that remain.
            foreach (EnterCheckBoxData Chk in new EnterCheckBoxData[] { ChkFixedValue, enterCheckBoxData1, ChkAdjByTimes, ChkOutOfRange })
                Chk.Checked = MyReader.GetBoolean(Chk.SaveInField);


        }

        private void ChkCnt_CheckedChanged(object sender, EventArgs e)
        {
            // ChkCnt controls the quantity and term inputs. When it is unchecked, both are
            // disabled.
            this.CmbTimeTerm.Enabled= NmbQty.Enabled= ChkCnt.Checked;
        }

        /// <summary>
        /// Shared by ChkOutOfRange and ChkAdjByTimes, but only ChkAdjByTimes.Checked decides the
        /// result. It points the rules toggle, and its text, at GrRulesTimes (the spRules grids) or
        /// back at GrRules (the spPeriods grids).
        /// </summary>
        private void enterCheckBoxData2_CheckedChanged(object sender, EventArgs e)
        {

            if (ChkAdjByTimes.Checked)
            {
                TgbRules.MyGroupBox = GrRulesTimes;
                TgbRules.Text = GrRulesTimes.Text;
            }
            else
            {
                TgbRules.MyGroupBox = GrRules;
                TgbRules.Text = GrRules.Text;
            }
        }

        private void GrRulesTimes_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void TgbRules_PressedChanged(object sender, EventArgs e)
        {

        }

        private void HRTimeCard_Click(object sender, EventArgs e)
        {

        }

        private void HRTimeCard_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // Runs the time-card check for the saved record. The insert handler below does the
            // same.
            HRStaticsTools.CheckTimeCard(CurrentGuide);
        
        }
        
        private void HRTimeCard_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            HRStaticsTools.CheckTimeCard(CurrentGuide);
        
        }

        private void enterCheckBoxData1_CheckedChanged(object sender, EventArgs e)
        {
            // ChkAdjByTimes is shown only while the checkbox saved in AdjustTimes is checked. That
            // checkbox defaults to true.
            ChkAdjByTimes.Visible = enterCheckBoxData1.Checked;
        }

        #region Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called whether or not disposing is true, so the base form's own cleanup always runs.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HRTimeCard));
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.CmbCalcType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.TgbShifts = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrShifts = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataNumeric2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.xtrDataNumeric1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.ChkIgnogeFingerPrints = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkFixedValue = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData3 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.GrRestTime = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvR = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.obdavoLabel6 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrDataTime1 = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            this.eTTimeIn = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            this.ChkOutOfRange = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkAdjByTimes = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.separator4 = new Elegant.Ui.Separator();
            this.TgbRules = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrRules = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.spPeriods = new Dalratra.Controls.ElnoRa.spMultiPanels();
            this.separator2 = new Elegant.Ui.Separator();
            this.TgbGeneral = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.GrConsts = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.ChkCnt = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.CmbTimeTerm = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.obdavoSplitContainer5 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.TvEA = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoLabel7 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TvLA = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoLabel8 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbQty = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.separator1 = new Elegant.Ui.Separator();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.GrRulesTimes = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.spRules = new Dalratra.Controls.ElnoRa.spMultiPanels();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrShifts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtrDataNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtrDataNumeric1)).BeginInit();
            this.GrRestTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvR)).BeginInit();
            this.GrRules.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            this.GrConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer5)).BeginInit();
            this.obdavoSplitContainer5.Panel1.SuspendLayout();
            this.obdavoSplitContainer5.Panel2.SuspendLayout();
            this.obdavoSplitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvEA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvLA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbQty)).BeginInit();
            this.GrRulesTimes.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(638, 563);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(544, 563);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(450, 563);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(356, 563);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(262, 563);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(640, 533);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "xictrl000199";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "";
            this.xtrDataText1.LabelText = "شماره رکورد";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xictrl000021";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "RecID";
            this.xtrDataText1.Size = new System.Drawing.Size(338, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 233;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "شماره رکورد";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "xictrl000200";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = "";
            this.xtrDataText2.LabelText = "شماره";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(10, 42);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xictrl000022";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "SerNo";
            this.xtrDataText2.Size = new System.Drawing.Size(295, 21);
            this.xtrDataText2.TabIndex = 5;
            this.xtrDataText2.TextEditorWidth = 190;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "شماره";
            // 
            // CmbCalcType
            // 
            this.CmbCalcType.CharsList = "";
            this.CmbCalcType.ClearOnNew = false;
            this.CmbCalcType.DataValue = null;
            this.CmbCalcType.DefaultValue = null;
            this.CmbCalcType.DisplayMemberIsTerm = false;
            this.CmbCalcType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCalcType.DroppedDown = false;
            this.CmbCalcType.Editable = false;
            this.CmbCalcType.FormatInfo = null;
            this.CmbCalcType.FormatString = "";
            this.CmbCalcType.FormattingEnabled = false;
            this.CmbCalcType.Id = "xictrl000204";
            this.CmbCalcType.IsNeeded = false;
            this.CmbCalcType.LabelAreaWidthTemplate = "نحوه حساب";
            this.CmbCalcType.LabelText = "حساب";
            this.CmbCalcType.Location = new System.Drawing.Point(353, 42);
            this.CmbCalcType.Name = "xictrl000215";
            this.CmbCalcType.OrderField = "";
            this.CmbCalcType.ReserveWord = "";
            this.CmbCalcType.SaveInField = "CalcType";
            this.CmbCalcType.SearchCondition = "";
            this.CmbCalcType.Size = new System.Drawing.Size(232, 21);
            this.CmbCalcType.Sorted = false;
            this.CmbCalcType.SourceStatement = "";
            this.CmbCalcType.TabIndex = 6;
            this.CmbCalcType.TextEditorWidth = 153;
            this.CmbCalcType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbCalcType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCalcType.Word = "حساب";
            this.CmbCalcType.SelectedIndexChanged += new System.EventHandler(this.CmbCalcType_SelectedIndexChanged);
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.TgbShifts);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Controls.Add(this.TgbRules);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.TgbGeneral);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Id = "icontrol000407";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(9, 73);
            this.obdavoNavigationBar1.Name = "planetsNavigationBar";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(104, 226);
            this.obdavoNavigationBar1.TabIndex = 13;
            this.obdavoNavigationBar1.Text = "planetsNavigationBar";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // TgbShifts
            // 
            this.TgbShifts.Id = "xictrl000122";
            this.TgbShifts.Location = new System.Drawing.Point(2, 2);
            this.TgbShifts.MyGroupBox = this.GrShifts;
            this.TgbShifts.Name = "TgbShifts";
            this.TgbShifts.RadioGroupName = "GSJysRals";
            this.TgbShifts.Size = new System.Drawing.Size(100, 28);
            this.TgbShifts.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("001composition - easily create and manage design variations thanks to design prop" +
                        "erties and states.bmp", ((System.Drawing.Image)(resources.GetObject("icontrol000407.SmallImages"))))});
            this.TgbShifts.TabIndex = 1;
            this.TgbShifts.Text = "تنظیمات شیفت";
            this.TgbShifts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TgbShifts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TgbShifts.Word = "تنظیمات شیفت";
            // 
            // GrShifts
            // 
            this.GrShifts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrShifts.BackColor = System.Drawing.Color.Transparent;
            this.GrShifts.Controls.Add(this.xtrDataNumeric2);
            this.GrShifts.Controls.Add(this.xtrDataNumeric1);
            this.GrShifts.Controls.Add(this.ChkIgnogeFingerPrints);
            this.GrShifts.Controls.Add(this.ChkFixedValue);
            this.GrShifts.Controls.Add(this.enterCheckBoxData3);
            this.GrShifts.Controls.Add(this.enterCheckBoxData2);
            this.GrShifts.Controls.Add(this.GrRestTime);
            this.GrShifts.Controls.Add(this.obdavoLabel6);
            this.GrShifts.Controls.Add(this.obdavoLabel5);
            this.GrShifts.Controls.Add(this.xtrDataTime1);
            this.GrShifts.Controls.Add(this.eTTimeIn);
            this.GrShifts.Controls.Add(this.ChkOutOfRange);
            this.GrShifts.Controls.Add(this.ChkAdjByTimes);
            this.GrShifts.Controls.Add(this.enterCheckBoxData1);
            this.GrShifts.Location = new System.Drawing.Point(117, 66);
            this.GrShifts.Name = "GrShifts";
            this.GrShifts.RelatedControl = this.TgbShifts;
            this.GrShifts.ReplasmentLabel = "";
            this.GrShifts.Size = new System.Drawing.Size(611, 491);
            this.GrShifts.TabIndex = 15;
            this.GrShifts.TabStop = false;
            this.GrShifts.Text = "تنظیمات شیفت";
            this.GrShifts.Visible = false;
            this.GrShifts.Word = "تنظیمات شیفت";
            // 
            // xtrDataNumeric2
            // 
            this.xtrDataNumeric2.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xtrDataNumeric2.DecimalPlaces = 2;
            this.xtrDataNumeric2.DefaultValue = 1;
            this.xtrDataNumeric2.EditorImage = null;
            this.xtrDataNumeric2.Id = "icontrol000829";
            this.xtrDataNumeric2.LabelAreaWidthTemplate = "حداقل زمان در شیفت (دقیقه)";
            this.xtrDataNumeric2.LabelText = "حداقل زمان در شیفت (دقیقه)";
            this.xtrDataNumeric2.Location = new System.Drawing.Point(413, 50);
            this.xtrDataNumeric2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.xtrDataNumeric2.Name = "icontrol000830";
            this.xtrDataNumeric2.SaveInField = "MinTimeOnShift";
            this.xtrDataNumeric2.Size = new System.Drawing.Size(192, 21);
            this.xtrDataNumeric2.TabIndex = 68;
            this.xtrDataNumeric2.TextEditorWidth = 124;
            this.xtrDataNumeric2.Word = "حداقل زمان در شیفت (دقیقه)";
            // 
            // xtrDataNumeric1
            // 
            this.xtrDataNumeric1.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xtrDataNumeric1.DecimalPlaces = 2;
            this.xtrDataNumeric1.DefaultValue = 1;
            this.xtrDataNumeric1.EditorImage = null;
            this.xtrDataNumeric1.Id = "icontrol000832";
            this.xtrDataNumeric1.LabelAreaWidthTemplate = "حداقل زمان در شیفت (دقیقه)";
            this.xtrDataNumeric1.LabelText = "حداقل زمان در شیفت (دقیقه)";
            this.xtrDataNumeric1.Location = new System.Drawing.Point(413, 18);
            this.xtrDataNumeric1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.xtrDataNumeric1.Name = "xictrl000194";
            this.xtrDataNumeric1.SaveInField = "MinTimeInShift";
            this.xtrDataNumeric1.Size = new System.Drawing.Size(192, 21);
            this.xtrDataNumeric1.TabIndex = 68;
            this.xtrDataNumeric1.TextEditorWidth = 124;
            this.xtrDataNumeric1.Word = "حداقل زمان در شیفت (دقیقه)";
            // 
            // ChkIgnogeFingerPrints
            // 
            this.ChkIgnogeFingerPrints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkIgnogeFingerPrints.CommandKey = "";
            this.ChkIgnogeFingerPrints.DefaultValue = false;
            this.ChkIgnogeFingerPrints.Id = "icontrol000830";
            this.ChkIgnogeFingerPrints.Location = new System.Drawing.Point(17, 364);
            this.ChkIgnogeFingerPrints.Name = "xictrl000196";
            this.ChkIgnogeFingerPrints.SaveInField = "IgnoreFingerPrints";
            this.ChkIgnogeFingerPrints.Size = new System.Drawing.Size(580, 19);
            this.ChkIgnogeFingerPrints.TabIndex = 67;
            this.ChkIgnogeFingerPrints.Text = "عدم محاسبه بر اساس اثر انگشت";
            this.ChkIgnogeFingerPrints.Value = 0;
            this.ChkIgnogeFingerPrints.Word = "عدم محاسبه بر اساس اثر انگشت";
            // 
            // ChkFixedValue
            // 
            this.ChkFixedValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkFixedValue.CommandKey = "";
            this.ChkFixedValue.DefaultValue = false;
            this.ChkFixedValue.Id = "icontrol000840";
            this.ChkFixedValue.Location = new System.Drawing.Point(17, 334);
            this.ChkFixedValue.Name = "xictrl000197";
            this.ChkFixedValue.SaveInField = "FixedValue";
            this.ChkFixedValue.Size = new System.Drawing.Size(216, 19);
            this.ChkFixedValue.TabIndex = 67;
            this.ChkFixedValue.Text = "مقدار ثبت شده فیکس باشد";
            this.ChkFixedValue.Value = 0;
            this.ChkFixedValue.Word = "مقدار ثبت شده فیکس باشد";
            // 
            // enterCheckBoxData3
            // 
            this.enterCheckBoxData3.CommandKey = "";
            this.enterCheckBoxData3.DefaultValue = false;
            this.enterCheckBoxData3.Id = "icontrol000834";
            this.enterCheckBoxData3.Location = new System.Drawing.Point(192, 50);
            this.enterCheckBoxData3.Name = "xictrl000199";
            this.enterCheckBoxData3.SaveInField = "ApplyOutOfRange";
            this.enterCheckBoxData3.Size = new System.Drawing.Size(220, 24);
            this.enterCheckBoxData3.TabIndex = 66;
            this.enterCheckBoxData3.Text = "این تنظیم را اعمال کن";
            this.enterCheckBoxData3.Value = 0;
            this.enterCheckBoxData3.Word = "این تنظیم را اعمال کن";
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "icontrol000836";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(192, 18);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "ApplyMinTime";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(220, 24);
            this.enterCheckBoxData2.TabIndex = 65;
            this.enterCheckBoxData2.Text = "این تنظیم را اعمال کن";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "این تنظیم را اعمال کن";
            // 
            // GrRestTime
            // 
            this.GrRestTime.BackColor = System.Drawing.Color.Transparent;
            this.GrRestTime.Controls.Add(this.TvR);
            this.GrRestTime.Location = new System.Drawing.Point(6, 83);
            this.GrRestTime.Name = "GrRestTime";
            this.GrRestTime.RelatedControl = null;
            this.GrRestTime.ReplasmentLabel = "";
            this.GrRestTime.Size = new System.Drawing.Size(599, 149);
            this.GrRestTime.TabIndex = 64;
            this.GrRestTime.TabStop = false;
            this.GrRestTime.Text = "زمان استراحت";
            this.GrRestTime.Word = "زمان استراحت";
            // 
            // TvR
            // 
            this.TvR.AfectRowSaveEvent = false;
            this.TvR.AllowAddRows = true;
            this.TvR.AllowDeleteRows = true;
            this.TvR.AllowRemoveSeparateCol = true;
            this.TvR.AllowUserToSortData = true;
            this.TvR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvR.AutoLoadData = true;
            this.TvR.AutoRecalculate = true;
            this.TvR.AutoSaveData = true;
            this.TvR.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvR.BackColorOddRows = System.Drawing.Color.White;
            this.TvR.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.HeaderThick;
            this.TvR.ClearOnNew = true;
            this.TvR.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvR.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvR.CurrencyField = "";
            this.TvR.CustomShowSource = "";
            this.TvR.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvR.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvR.EndEditByArrows = true;
            this.TvR.Header.Height = 20;
            this.TvR.IsNeeded = false;
            this.TvR.Location = new System.Drawing.Point(6, 20);
            this.TvR.MainField = "RowText";
            this.TvR.MinRowsCount = 0;
            this.TvR.Name = "TvR";
            this.TvR.NeedToSetChange = true;
            this.TvR.ProcessEnter = false;
            this.TvR.ProcessTab = false;
            this.TvR.RecordGuideField = "";
            this.TvR.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.Auto;
            this.TvR.SaveinTable = "";
            this.TvR.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultipleSelectionFreeFormCell;
            this.TvR.ShowControlsInAllCells = false;
            this.TvR.ShowNumbers = true;
            this.TvR.ShowUnifyWidthMenu = true;
            this.TvR.Size = new System.Drawing.Size(587, 122);
            this.TvR.TabIndex = 62;
            this.TvR.UniqueRowKey = false;
            this.TvR.UseProgramStyle = true;
            this.TvR.WindowKey = "";
            this.TvR.Word = "جدول استراحت";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.Id = "icontrol000831";
            this.obdavoLabel6.Location = new System.Drawing.Point(9, 50);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(70, 24);
            this.obdavoLabel6.TabIndex = 61;
            this.obdavoLabel6.Text = "پایان:";
            this.obdavoLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel6.Word = "پایان:";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Id = "icontrol000827";
            this.obdavoLabel5.Location = new System.Drawing.Point(9, 18);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(70, 24);
            this.obdavoLabel5.TabIndex = 60;
            this.obdavoLabel5.Text = "شروع:";
            this.obdavoLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel5.Word = "شروع:";
            // 
            // xtrDataTime1
            // 
            this.xtrDataTime1.AllowNull = true;
            this.xtrDataTime1.DateValue = 2.31481510399416E-06;
            this.xtrDataTime1.Font = new System.Drawing.Font("IranNastaliq", 10F);
            this.xtrDataTime1.Id = "icontrol000835";
            this.xtrDataTime1.IsNeeded = false;
            this.xtrDataTime1.LabelAreaWidthTemplate = "";
            this.xtrDataTime1.LabelText = "";
            this.xtrDataTime1.Location = new System.Drawing.Point(82, 50);
            this.xtrDataTime1.MyLabel = null;
            this.xtrDataTime1.Name = "xictrl000200";
            this.xtrDataTime1.RelatedDateValue = null;
            this.xtrDataTime1.SaveInField = "MaxResTime";
            this.xtrDataTime1.Size = new System.Drawing.Size(100, 24);
            this.xtrDataTime1.TabIndex = 1;
            this.xtrDataTime1.TextEditorWidth = 94;
            this.xtrDataTime1.Value = null;
            this.xtrDataTime1.ValueEquation = "";
            this.xtrDataTime1.ValueNumber = 0D;
            this.xtrDataTime1.View12Hours = true;
            this.xtrDataTime1.ViewSeconds = true;
            this.xtrDataTime1.Word = "";
            // 
            // eTTimeIn
            // 
            this.eTTimeIn.AllowNull = true;
            this.eTTimeIn.DateValue = 2.31481510399416E-06;
            this.eTTimeIn.Font = new System.Drawing.Font("IranNastaliq", 10F);
            this.eTTimeIn.Id = "icontrol000828";
            this.eTTimeIn.IsNeeded = false;
            this.eTTimeIn.LabelAreaWidthTemplate = "";
            this.eTTimeIn.LabelText = "";
            this.eTTimeIn.Location = new System.Drawing.Point(82, 18);
            this.eTTimeIn.MyLabel = null;
            this.eTTimeIn.Name = "xictrl000199";
            this.eTTimeIn.RelatedDateValue = null;
            this.eTTimeIn.SaveInField = "MinResTime";
            this.eTTimeIn.Size = new System.Drawing.Size(100, 24);
            this.eTTimeIn.TabIndex = 1;
            this.eTTimeIn.TextEditorWidth = 94;
            this.eTTimeIn.Value = null;
            this.eTTimeIn.ValueEquation = "";
            this.eTTimeIn.ValueNumber = 0D;
            this.eTTimeIn.View12Hours = true;
            this.eTTimeIn.ViewSeconds = true;
            this.eTTimeIn.Word = "";
            // 
            // ChkOutOfRange
            // 
            this.ChkOutOfRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkOutOfRange.CommandKey = "";
            this.ChkOutOfRange.DefaultValue = false;
            this.ChkOutOfRange.Id = "icontrol000841";
            this.ChkOutOfRange.Location = new System.Drawing.Point(17, 301);
            this.ChkOutOfRange.Name = "xictrl000195";
            this.ChkOutOfRange.SaveInField = "OutOfRangeUnis";
            this.ChkOutOfRange.Size = new System.Drawing.Size(216, 19);
            this.ChkOutOfRange.TabIndex = 51;
            this.ChkOutOfRange.Text = "خارج از بازه ساعتی";
            this.ChkOutOfRange.Value = 0;
            this.ChkOutOfRange.Word = "خارج از بازه ساعتی";
            this.ChkOutOfRange.CheckedChanged += new System.EventHandler(this.enterCheckBoxData2_CheckedChanged);
            // 
            // ChkAdjByTimes
            // 
            this.ChkAdjByTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkAdjByTimes.CommandKey = "";
            this.ChkAdjByTimes.DefaultValue = false;
            this.ChkAdjByTimes.Id = "icontrol000842";
            this.ChkAdjByTimes.Location = new System.Drawing.Point(17, 268);
            this.ChkAdjByTimes.Name = "xictrl000194";
            this.ChkAdjByTimes.SaveInField = "AdjuctByTimes";
            this.ChkAdjByTimes.Size = new System.Drawing.Size(216, 19);
            this.ChkAdjByTimes.TabIndex = 51;
            this.ChkAdjByTimes.Text = "تنظیم اوقات براساس :";
            this.ChkAdjByTimes.Value = 0;
            this.ChkAdjByTimes.Word = "تنظیم اوقات براساس :";
            this.ChkAdjByTimes.CheckedChanged += new System.EventHandler(this.enterCheckBoxData2_CheckedChanged);
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = true;
            this.enterCheckBoxData1.Id = "icontrol000844";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(17, 235);
            this.enterCheckBoxData1.Name = "icontrol000801";
            this.enterCheckBoxData1.SaveInField = "AdjustTimes";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(216, 19);
            this.enterCheckBoxData1.TabIndex = 51;
            this.enterCheckBoxData1.Text = "تنظیمات زمان شیفت ثبت شده تغییر کند";
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = "تنظیمات زمان شیفت ثبت شده تغییر کند";
            this.enterCheckBoxData1.CheckedChanged += new System.EventHandler(this.enterCheckBoxData1_CheckedChanged);
            // 
            // separator4
            // 
            this.separator4.Id = "icontrol000441";
            this.separator4.Location = new System.Drawing.Point(2, 32);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(100, 5);
            this.separator4.TabIndex = 7;
            // 
            // TgbRules
            // 
            this.TgbRules.Id = "xictrl000154";
            this.TgbRules.Location = new System.Drawing.Point(2, 39);
            this.TgbRules.MyGroupBox = this.GrRules;
            this.TgbRules.Name = "TgbRules";
            this.TgbRules.RadioGroupName = "GSJysRals";
            this.TgbRules.Size = new System.Drawing.Size(100, 28);
            this.TgbRules.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("001composition - easily create and manage design variations thanks to design prop" +
                        "erties and states.bmp", ((System.Drawing.Image)(resources.GetObject("icontrol000447.SmallImages"))))});
            this.TgbRules.TabIndex = 8;
            this.TgbRules.Text = "قوانین محاسبه";
            this.TgbRules.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TgbRules.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TgbRules.Word = "قوانین محاسبه";
            this.TgbRules.PressedChanged += new System.EventHandler(this.TgbRules_PressedChanged);
            // 
            // GrRules
            // 
            this.GrRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrRules.BackColor = System.Drawing.Color.Transparent;
            this.GrRules.Controls.Add(this.spPeriods);
            this.GrRules.Location = new System.Drawing.Point(117, 66);
            this.GrRules.Name = "GrRules";
            this.GrRules.RelatedControl = this.TgbRules;
            this.GrRules.ReplasmentLabel = "";
            this.GrRules.Size = new System.Drawing.Size(611, 491);
            this.GrRules.TabIndex = 15;
            this.GrRules.TabStop = false;
            this.GrRules.Text = "قوانین محاسبه";
            this.GrRules.Visible = false;
            this.GrRules.Word = "قوانین محاسبه";
            // 
            // spPeriods
            // 
            this.spPeriods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spPeriods.Location = new System.Drawing.Point(3, 17);
            this.spPeriods.Name = "spPeriods";
            this.spPeriods.Size = new System.Drawing.Size(605, 471);
            this.spPeriods.TabIndex = 8;
            this.spPeriods.Text = "spMultiPanels1";
            // 
            // separator2
            // 
            this.separator2.Id = "icontrol000450";
            this.separator2.Location = new System.Drawing.Point(2, 69);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(100, 5);
            this.separator2.TabIndex = 9;
            // 
            // TgbGeneral
            // 
            this.TgbGeneral.Id = "icontrol000451";
            this.TgbGeneral.Location = new System.Drawing.Point(2, 76);
            this.TgbGeneral.MyGroupBox = this.GrGeneral;
            this.TgbGeneral.Name = "TgbGeneral";
            this.TgbGeneral.Pressed = true;
            this.TgbGeneral.RadioGroupName = "GSJysRals";
            this.TgbGeneral.Size = new System.Drawing.Size(100, 28);
            this.TgbGeneral.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("001composition - easily create and manage design variations thanks to design prop" +
                        "erties and states.bmp", ((System.Drawing.Image)(resources.GetObject("icontrol000454.SmallImages"))))});
            this.TgbGeneral.TabIndex = 5;
            this.TgbGeneral.Text = "تعریف تایم شیت";
            this.TgbGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TgbGeneral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TgbGeneral.Word = "تعریف تایم شیت";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrGeneral.BackColor = System.Drawing.Color.Transparent;
            this.GrGeneral.Controls.Add(this.GrConsts);
            this.GrGeneral.Location = new System.Drawing.Point(117, 66);
            this.GrGeneral.Name = "GrGeneral";
            this.GrGeneral.RelatedControl = this.TgbGeneral;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new System.Drawing.Size(611, 491);
            this.GrGeneral.TabIndex = 14;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Text = "تعریف تایم شیت";
            this.GrGeneral.Word = "تعریف تایم شیت";
            // 
            // GrConsts
            // 
            this.GrConsts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrConsts.BackColor = System.Drawing.Color.Transparent;
            this.GrConsts.Controls.Add(this.ChkCnt);
            this.GrConsts.Controls.Add(this.CmbTimeTerm);
            this.GrConsts.Controls.Add(this.obdavoSplitContainer5);
            this.GrConsts.Controls.Add(this.NmbQty);
            this.GrConsts.Location = new System.Drawing.Point(9, 18);
            this.GrConsts.Name = "GrConsts";
            this.GrConsts.RelatedControl = null;
            this.GrConsts.ReplasmentLabel = "";
            this.GrConsts.Size = new System.Drawing.Size(591, 464);
            this.GrConsts.TabIndex = 15;
            this.GrConsts.TabStop = false;
            this.GrConsts.Text = "تنظیمات پایه";
            this.GrConsts.Word = "تنظیمات پایه";
            // 
            // ChkCnt
            // 
            this.ChkCnt.CommandKey = "";
            this.ChkCnt.DefaultValue = false;
            this.ChkCnt.Id = "icontrol000456";
            this.ChkCnt.Location = new System.Drawing.Point(13, 19);
            this.ChkCnt.Name = "icontrol000402";
            this.ChkCnt.SaveInField = "ConstTime";
            this.ChkCnt.Size = new System.Drawing.Size(137, 19);
            this.ChkCnt.TabIndex = 50;
            this.ChkCnt.Text = "محاسبه دقیقه اضافه کاری";
            this.ChkCnt.Value = 0;
            this.ChkCnt.Word = "محاسبه دقیقه اضافه کاری";
            this.ChkCnt.CheckedChanged += new System.EventHandler(this.ChkCnt_CheckedChanged);
            // 
            // CmbTimeTerm
            // 
            this.CmbTimeTerm.CharsList = "";
            this.CmbTimeTerm.ClearOnNew = false;
            this.CmbTimeTerm.DataValue = null;
            this.CmbTimeTerm.DefaultValue = null;
            this.CmbTimeTerm.DisplayMemberIsTerm = false;
            this.CmbTimeTerm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbTimeTerm.DroppedDown = false;
            this.CmbTimeTerm.Editable = false;
            this.CmbTimeTerm.FormatInfo = null;
            this.CmbTimeTerm.FormatString = "";
            this.CmbTimeTerm.FormattingEnabled = false;
            this.CmbTimeTerm.Id = "icontrol000841";
            this.CmbTimeTerm.IsNeeded = false;
            this.CmbTimeTerm.LabelAreaWidthTemplate = "برای مدت";
            this.CmbTimeTerm.LabelText = "برای مدت";
            this.CmbTimeTerm.Location = new System.Drawing.Point(250, 17);
            this.CmbTimeTerm.Name = "icontrol000852";
            this.CmbTimeTerm.OrderField = "";
            this.CmbTimeTerm.ReserveWord = "";
            this.CmbTimeTerm.SaveInField = "QtyTerm";
            this.CmbTimeTerm.SearchCondition = "";
            this.CmbTimeTerm.Size = new System.Drawing.Size(245, 21);
            this.CmbTimeTerm.Sorted = false;
            this.CmbTimeTerm.SourceStatement = "";
            this.CmbTimeTerm.TabIndex = 7;
            this.CmbTimeTerm.TextEditorWidth = 146;
            this.CmbTimeTerm.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbTimeTerm.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbTimeTerm.Word = "برای مدت";
            // 
            // obdavoSplitContainer5
            // 
            this.obdavoSplitContainer5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer5.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer5.Location = new System.Drawing.Point(6, 45);
            this.obdavoSplitContainer5.Name = "obdavoSplitContainer5";
            this.obdavoSplitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer5.Panel1
            // 
            this.obdavoSplitContainer5.Panel1.Controls.Add(this.TvEA);
            this.obdavoSplitContainer5.Panel1.Controls.Add(this.obdavoLabel7);
            this.obdavoSplitContainer5.Panel1Word = "";
            // 
            // obdavoSplitContainer5.Panel2
            // 
            this.obdavoSplitContainer5.Panel2.Controls.Add(this.TvLA);
            this.obdavoSplitContainer5.Panel2.Controls.Add(this.obdavoLabel8);
            this.obdavoSplitContainer5.Panel2Word = "";
            this.obdavoSplitContainer5.Size = new System.Drawing.Size(579, 413);
            this.obdavoSplitContainer5.SplitterDistance = 204;
            this.obdavoSplitContainer5.TabIndex = 2;
            // 
            // TvEA
            // 
            this.TvEA.AfectRowSaveEvent = false;
            this.TvEA.AllowAddRows = true;
            this.TvEA.AllowDeleteRows = true;
            this.TvEA.AllowRemoveSeparateCol = true;
            this.TvEA.AllowUserToSortData = true;
            this.TvEA.AutoLoadData = true;
            this.TvEA.AutoRecalculate = true;
            this.TvEA.AutoSaveData = true;
            this.TvEA.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvEA.BackColorOddRows = System.Drawing.Color.White;
            this.TvEA.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.HeaderThick;
            this.TvEA.ClearOnNew = true;
            this.TvEA.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvEA.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvEA.CurrencyField = "";
            this.TvEA.CustomShowSource = "";
            this.TvEA.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvEA.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvEA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvEA.EndEditByArrows = true;
            this.TvEA.Header.Height = 20;
            this.TvEA.IsNeeded = false;
            this.TvEA.Location = new System.Drawing.Point(0, 13);
            this.TvEA.MainField = "RowText";
            this.TvEA.MinRowsCount = 0;
            this.TvEA.Name = "TvR";
            this.TvEA.NeedToSetChange = true;
            this.TvEA.ProcessEnter = false;
            this.TvEA.ProcessTab = false;
            this.TvEA.RecordGuideField = "";
            this.TvEA.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.Auto;
            this.TvEA.SaveinTable = "";
            this.TvEA.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultipleSelectionFreeFormCell;
            this.TvEA.ShowControlsInAllCells = false;
            this.TvEA.ShowNumbers = true;
            this.TvEA.ShowUnifyWidthMenu = true;
            this.TvEA.Size = new System.Drawing.Size(579, 191);
            this.TvEA.TabIndex = 3;
            this.TvEA.UniqueRowKey = false;
            this.TvEA.UseProgramStyle = true;
            this.TvEA.WindowKey = "";
            this.TvEA.Word = "";
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel7.Id = "icontrol000792";
            this.obdavoLabel7.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(579, 13);
            this.obdavoLabel7.TabIndex = 4;
            this.obdavoLabel7.Text = "اضافه کار";
            this.obdavoLabel7.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.obdavoLabel7.Word = "اضافه کار";
            // 
            // TvLA
            // 
            this.TvLA.AfectRowSaveEvent = false;
            this.TvLA.AllowAddRows = true;
            this.TvLA.AllowDeleteRows = true;
            this.TvLA.AllowRemoveSeparateCol = true;
            this.TvLA.AllowUserToSortData = true;
            this.TvLA.AutoLoadData = true;
            this.TvLA.AutoRecalculate = true;
            this.TvLA.AutoSaveData = true;
            this.TvLA.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvLA.BackColorOddRows = System.Drawing.Color.White;
            this.TvLA.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.HeaderThick;
            this.TvLA.ClearOnNew = true;
            this.TvLA.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvLA.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvLA.CurrencyField = "";
            this.TvLA.CustomShowSource = "";
            this.TvLA.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvLA.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvLA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvLA.EndEditByArrows = true;
            this.TvLA.Header.Height = 20;
            this.TvLA.IsNeeded = false;
            this.TvLA.Location = new System.Drawing.Point(0, 13);
            this.TvLA.MainField = "RowText";
            this.TvLA.MinRowsCount = 0;
            this.TvLA.Name = "TvR";
            this.TvLA.NeedToSetChange = true;
            this.TvLA.ProcessEnter = false;
            this.TvLA.ProcessTab = false;
            this.TvLA.RecordGuideField = "";
            this.TvLA.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.Auto;
            this.TvLA.SaveinTable = "";
            this.TvLA.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultipleSelectionFreeFormCell;
            this.TvLA.ShowControlsInAllCells = false;
            this.TvLA.ShowNumbers = true;
            this.TvLA.ShowUnifyWidthMenu = true;
            this.TvLA.Size = new System.Drawing.Size(579, 192);
            this.TvLA.TabIndex = 3;
            this.TvLA.UniqueRowKey = false;
            this.TvLA.UseProgramStyle = true;
            this.TvLA.WindowKey = "";
            this.TvLA.Word = "";
            // 
            // obdavoLabel8
            // 
            this.obdavoLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel8.Id = "icontrol000875";
            this.obdavoLabel8.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel8.Name = "obdavoLabel8";
            this.obdavoLabel8.Size = new System.Drawing.Size(579, 13);
            this.obdavoLabel8.TabIndex = 4;
            this.obdavoLabel8.Text = "اضافه کار";
            this.obdavoLabel8.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.obdavoLabel8.Word = "اضافه کار";
            // 
            // NmbQty
            // 
            this.NmbQty.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbQty.DecimalPlaces = 2;
            this.NmbQty.DefaultValue = 1;
            this.NmbQty.EditorImage = null;
            this.NmbQty.Id = "icontrol000846";
            this.NmbQty.LabelAreaWidthTemplate = "";
            this.NmbQty.Location = new System.Drawing.Point(156, 17);
            this.NmbQty.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.NmbQty.Name = "xictrl000183";
            this.NmbQty.SaveInField = "ConstQty";
            this.NmbQty.Size = new System.Drawing.Size(87, 21);
            this.NmbQty.TabIndex = 0;
            this.NmbQty.TextEditorWidth = 64;
            this.NmbQty.Word = "";
            // 
            // separator1
            // 
            this.separator1.Id = "icontrol000456";
            this.separator1.Location = new System.Drawing.Point(2, 106);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(100, 5);
            this.separator1.TabIndex = 6;
            // 
            // GrRulesTimes
            // 
            this.GrRulesTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrRulesTimes.BackColor = System.Drawing.Color.Transparent;
            this.GrRulesTimes.Controls.Add(this.spRules);
            this.GrRulesTimes.Location = new System.Drawing.Point(117, 66);
            this.GrRulesTimes.Name = "GrRulesTimes";
            this.GrRulesTimes.RelatedControl = null;
            this.GrRulesTimes.ReplasmentLabel = "";
            this.GrRulesTimes.Size = new System.Drawing.Size(611, 491);
            this.GrRulesTimes.TabIndex = 52;
            this.GrRulesTimes.TabStop = false;
            this.GrRulesTimes.Text = "قوانین جزئی تر محاسبه";
            this.GrRulesTimes.Visible = false;
            this.GrRulesTimes.Word = "قوانین جزئی تر محاسبه";
            this.GrRulesTimes.VisibleChanged += new System.EventHandler(this.GrRulesTimes_VisibleChanged);
            // 
            // spRules
            // 
            this.spRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spRules.Location = new System.Drawing.Point(3, 17);
            this.spRules.Name = "spRules";
            this.spRules.Size = new System.Drawing.Size(605, 471);
            this.spRules.TabIndex = 0;
            this.spRules.Text = "spMultiPanels1";
            // 
            // HRTimeCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 593);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.CmbCalcType);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.GrShifts);
            this.Controls.Add(this.GrRulesTimes);
            this.Controls.Add(this.GrRules);
            this.Controls.Add(this.GrGeneral);
            this.Name = "HRTimeCard";
            this.SaveInTable = "HRTimeCard";
            this.Text = "حساب تایم شیت حضور و تردد";
            this.Word = "حساب تایم شیت حضور و تردد";
            this.DataUpdateSuccessfully += new System.EventHandler(this.HRTimeCard_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.HRTimeCard_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.HRTimeCard_DataRecordLoaded);
            this.FormLoaded += new System.EventHandler(this.HRTimeCard_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.HRTimeCard_FormWillBeLoad);
            this.Click += new System.EventHandler(this.HRTimeCard_Click);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.GrRules, 0);
            this.Controls.SetChildIndex(this.GrRulesTimes, 0);
            this.Controls.SetChildIndex(this.GrShifts, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.CmbCalcType, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrShifts.ResumeLayout(false);
            this.GrShifts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtrDataNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtrDataNumeric1)).EndInit();
            this.GrRestTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvR)).EndInit();
            this.GrRules.ResumeLayout(false);
            this.GrGeneral.ResumeLayout(false);
            this.GrConsts.ResumeLayout(false);
            this.GrConsts.PerformLayout();
            this.obdavoSplitContainer5.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer5.Panel1.PerformLayout();
            this.obdavoSplitContainer5.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer5.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer5)).EndInit();
            this.obdavoSplitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvEA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvLA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbQty)).EndInit();
            this.GrRulesTimes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

    }

}
