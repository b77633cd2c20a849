/*
 * An attendance entry screen: a header with date, number, project, branch and category fields is
 * saved to a header table, and a grid holds one row per employee with check-in and check-out
 * times, shift type, categories and optional detail entries. ShowMe(Tp) reads the card-ordering
 * record, builds the grid columns through PrepareGrid and takes the per-screen flags that the rest
 * of the code reads from MyOrd. The re-query button fills the grid in one of two ways: step by
 * step through a progress form in full-attendance mode, or in one pass from signed fingerprint
 * data. Grid events keep dependent columns in step and mark hand-edited rows, so a re-query can
 * keep them. Each row's detail entries travel as a yDataTable in the AuxValue of its "str_gambr"
 * cell; they are filled on load or from the details dialog and written out when the row is saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry.HR.HRRelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class GeneralAttendance : FormDataEntryXtra
    {
        /// <summary>
        /// Reader positioned on the card-ordering record by ShowMe. PrepareGrid, the re-query code
        /// and the save checks read flags from it, so ShowMe must have run before any of them.
        /// </summary>
        TBReader MyOrd;

        /// <summary>
        /// The check-in and check-out columns are kept here because the date handlers rewrite their
        /// Tag. Both are assigned in PrepareGrid, so date changes rely on the grid having been
        /// built.
        /// </summary>
        EvteRio.Windows.iGridLib.iGCol DtInCl;
        EvteRio.Windows.iGridLib.iGCol DtOutCl;

        /// <summary>
        /// Shift search field, created only by ShowPermanence. While it is null, GetShiftID,
        /// LocalShiftID and GetSaveShiftID all treat the shift as not chosen.
        /// </summary>
        XtrSearchData SrhPermanence;
        /// <summary>
        /// Fingerprint devices loaded at form load. Btn_Click finds its device by the Name of the
        /// clicked menu button.
        /// </summary>
        DvicesCollection LcDvs;
        /// <summary>
        /// Makes PreparePopUp create and attach the popup menu only once.
        /// </summary>
        bool FrstLoadPopup = true;
        /// <summary>
        /// Taken from str_depends in ShowMe. When true, a re-query keeps rows flagged
        /// "manual_edit*" and skips cards that are already in the grid.
        /// </summary>
        bool KeepManuallyEdit = false;
        /// <summary>
        /// Set when the screen has a yrd_ent_pro_cols row. It lets SetSrhCl put a date condition on
        /// the card column.
        /// </summary>
        bool WithDate = false;
        /// <summary>
        /// Comma-separated list of quoted group values built in PrepareGrid. For groups G1 and G2
        /// it becomes 'G1','G2'. It is given to the card column and to the fingerprint query.
        /// </summary>
        string AgCndt = "";
        string LocalGroup = "";
        /// <summary>
        /// Search value read from str_field_basic and passed to the card search column. Btn_Click
        /// prefixes it with "&lt;&gt;" when it is not empty.
        /// </summary>
        string AgSrh = "";
        /// <summary>
        /// Stays false until the form is shown, so SetSrhCl ignores date changes made while the
        /// form is still being set up.
        /// </summary>
        bool IsReady = false;
        private List<string> AgentsGroups = null;
        /// <summary>
        /// Employee list read by LoadForFullType. PFrm_CurrentStepChanged advances it by one row
        /// per progress step.
        /// </summary>
        private TBReader EmTb = null;
        /// <summary>
        /// Grid row being filled by the current progress step. It is reset to -1 so that the first
        /// step writes row 0.
        /// </summary>
        private int CurRow = -1;
        /// <summary>
        /// Taken from bln_filter. When true, editing a check-in or check-out time looks up a
        /// matching shift for the row.
        /// </summary>
        private bool SetShiftByLog = false;

        /// <summary>
        /// Hooks the Shown and commit-edit events and adds a grid menu item that opens the daily
        /// attendance screen for the current row's card.
        /// </summary>
        public GeneralAttendance()
        {
            InitializeComponent();
            Shown += GeneralAttendance_Shown;
            Tv.AfterCommitEdit += Tv_AfterCommitEdit;
            Tv.AddMenuItem("%imp_fprnt%", Term("#paste_fingerprint#")).Click += GeneralAttendance_Click1;
        }

        /// <summary>
        /// Runs the daily attendance command. If the returned object is an RpEmployeeAttendance,
        /// the current row's card number is put into its employee search. Nothing happens when
        /// there is no current cell or the card is empty.
        /// </summary>
        private void GeneralAttendance_Click1(object sender, EventArgs e)
        {
            if ((Tv.CurCell == null)) return;
            string value = SpFun.CString(Tv["nmb_permanence_card", Tv.CurCell.RowIndex]);
            if (SpFun.NoText(value)) return;
            object OSCreen = DatabaseVoids.RunCommand("%c/hr_daily_att%");
            if (OSCreen is RpEmployeeAttendance)
            {
                RpEmployeeAttendance VI = (RpEmployeeAttendance)OSCreen;
                VI.SrhEmployee.Value = value;
            }
        }

        /// <summary>
        /// Flags row Rw as hand-edited. A negative row index is ignored, and edits in the
        /// permanence_types column never set the flag.
        /// </summary>
        private void SetManuallyEdit(int Rw, int Fw)
        {
            if (Rw < 0) return;
            switch (Tv.Cols[Fw].Key.ToLowerInvariant())
            {
                case "permanence_types":
                    return;
            }

            // ClearAutoData keeps rows by this flag, and Tv_CurCellChanged uses it to lock the
            // absent-reason cell.
            Tv["manual_edit*", Rw] = true;
        }

        private void Tv_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
            // Every committed cell edit passes through here, so any typed value marks its row.
            SetManuallyEdit(e.RowIndex, e.ColIndex);
        }

        /// <summary>
        /// Returns the shift value without quotes, or "" when there is no shift field. The result
        /// goes to GetAttendanceFromSignedFingers as a plain value.
        /// </summary>
        private string GetShiftID()
        {
            string S_r = "";
            if (SrhPermanence != null) return SrhPermanence.Value;

            return "";
        }

        /// <summary>
        /// Adds the shift search field 5 pixels below NmbBondNumber and moves the grid and three
        /// search fields down by 30. The grid also shrinks by 30 so its bottom edge stays in place.
        /// Calling this before ShowMe lets ShowMe apply the screen's stored default shift.
        /// </summary>
        public void ShowPermanence()
        {
            SrhPermanence = new XtrSearchData();
            SrhPermanence.Size = new Size(300, 21);
            SrhPermanence.Location = new Point(NmbBondNumber.Left, NmbBondNumber.Top + NmbBondNumber.Height + 5);
            SrhPermanence.SearchAutoType = ICardType.HRPermanenceCards;
            SrhPermanence.SearchCondition = "1=1";
            SrhPermanence.Word = "%permanence_type%";
            SrhPermanence.LabelAreaWidthTemplate = "%attendance_policy%";
            SrhPermanence.SaveInField = "permanence_types";
            Controls.Add(SrhPermanence);
            Tv.Top += 30;
            Tv.Height -= 30;
            xtrSearchData3.Top += 30;
            xtrSearchData5.Top += 30;
            xtrSearchData6.Top += 30;
            
        }

        private string LocalShiftID()
        {
            // Returns the shift as a quoted SQL literal, or "" when there is no shift field or it
            // holds no text.
            if ((SrhPermanence != null) && !SpFun.NoText(SrhPermanence.Value)) return "'" + SqlText(SrhPermanence.Value) + "'"; else return "";
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals: a'b becomes a''b, and null becomes "".
        /// </summary>
        private static string SqlText(string Vl)
        {
            return Vl == null ? "" : Vl.Replace("'", "''");
        }

        /// <summary>
        /// Adds one popup entry per fingerprint device, named by the device guide so Btn_Click can
        /// find the device again. It then adds one entry per import type row, named "-" plus its
        /// guide, and these are handled by GeneralAttendance_Click.
        /// </summary>
        private void LoadLocalFingerPrints()
        {
            LcDvs = new DvicesCollection(DeviceType.FingerPrint);
            if (LcDvs.Items.Count > 0)
            {
                foreach (DeviceInfo DI in LcDvs.Items)
                {
                    AddMenuButton(DI.DeviceGuide, DI.DeviceTypeName).Click += Btn_Click;
                }
            }

            TBReader TNx = SpFun.GetTBReader("SELECT '-'+guide nm,'%auto_attendance%'+cap_type cp FROM gnr_cap_type Where IsXml=1", DataAccessingType.Document);
            while (TNx.Read())
            {
                AddMenuButton(TNx.GetString(0), TNx.GetString(1)).Click += GeneralAttendance_Click;
            }
        }

        /// <summary>
        /// The first call makes BtFlds visible and gives it a new popup, so the button stays hidden
        /// until an entry is added. Later calls return the same popup.
        /// </summary>
        private Elegant.Ui.PopupMenu PreparePopUp()
        {
            Elegant.Ui.PopupMenu PPM;
            if (FrstLoadPopup)
            {
                BtFlds.Visible = true;
                PPM = new Elegant.Ui.PopupMenu();
                BtFlds.Popup = PPM;
                BtFlds.Text = ProgramLanguage.Term("%others%");
                FrstLoadPopup = false;
            }
            else
                PPM = (Elegant.Ui.PopupMenu)BtFlds.Popup;

            return PPM;
        }

        private void GeneralAttendance_Click(object sender, EventArgs e)
        {
            // Passes the clicked entry's Name and Text to ImportLogFromType.
            HRStaticsTools.ImportLogFromType(((Control)sender).Name, true, ((Control)sender).Text);
        }

        private Elegant.Ui.Button AddMenuButton(string BtName, string Txt)
        {
            Elegant.Ui.PopupMenu PPM = PreparePopUp();
            Elegant.Ui.Button Btn = new Elegant.Ui.Button();
            Btn.Text = Txt;
            Btn.Name = BtName;
            PPM.Items.Add(Btn);
            return Btn;
        }

        /// <summary>
        /// Fills the grid from a device log for the day in eDate, starting at row 0. The first
        /// record for a system key opens a new row with its check-in time. Every later record for
        /// that key overwrites the check-out time, so the last one stays. For records at 08:00,
        /// 12:00 and 17:00 for key 7, row 0 gets in 08:00 and out 17:00.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            string scrEm = AgSrh;
            if (!SpFun.NoText(scrEm)) scrEm = "<>" + scrEm;
            DeviceInfo DI = LcDvs[((Control)sender).Name];
            TBReader RC = DI.Tools.FingerGetAttLog();
            int LcCr = -1;
            int Rw = -1;
            StringAndDoubleCollection STDC = new StringAndDoubleCollection();
            // A null log ends the handler before anything is read.
            if (RC == null) return;
            while (RC.Read())
            {
                if (RC.GetDate("tr_date").Date == eDate.Value.Date)
                {
                    // STDC maps each system key to its grid row. A result below zero is treated as
                    // a key not seen yet.
                    Rw = (int)STDC[RC.GetString("nmb_system_key")];
                    if (Rw < 0)
                    {
                        LcCr += 1;
                        Rw = LcCr;
                        Tv["dt_in_att", Rw] = RC.GetDate("tr_date");
                        STDC[RC.GetString("nmb_system_key")] = Rw;
                    }
                    else
                    {
                        Tv["dt_out_att", Rw] = RC.GetDate("tr_date");
                    }

                    Tv["nmb_permanence_card", Rw] = SpFun.GetString("select '5mlgj6iju54lu64sek1'+nmb_name from gnr_agents where ocd_agnets=" + DI.Info01 + "5mlgj6iju54lu64sek" + RC.GetString("nmb_system_key").Replace("'", "''") + "'" + scrEm, DataAccessingType.Graphic);
                    // When the card lookup returns no text, the row gets a message naming the
                    // unknown system key in str_nt_known.
                    if (SpFun.NoText(Tv["nmb_permanence_card", Rw]))
                        Tv["str_nt_known", Rw] = Term("%attendance%") + " " + RC.GetString("nmb_system_key") + " " + Term("%unexist%");
                }
            }
        }

        /// <summary>
        /// Sets IsReady first so SetSrhCl can now act. The save hooks run CheckAfterSave only in
        /// full-attendance mode.
        /// </summary>
        private void GeneralAttendance_Shown(object sender, EventArgs e)
        {
            IsReady = true;
            if (HRStaticsTools.FullAttendanceOptions)
            {
                DataInsertedSuccessfully += GeneralAttendance_DataInsertedSuccessfully;
                DataUpdateSuccessfully += GeneralAttendance_DataUpdateSuccessfully;
            }

            SetSrhCl();
        }

        private void GeneralAttendance_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            CheckAfterSave();
        }

        private void GeneralAttendance_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            CheckAfterSave();
        }

        /// <summary>
        /// After an insert or update, runs the attendance check for the saved record's
        /// CurrentGuide.
        /// </summary>
        private void CheckAfterSave()
        {
            if (!(HRStaticsTools.FullAttendanceOptions)) return;
            HRStaticsTools.CheckAfterSaveAttendance(CurrentGuide);
        }

        /// <summary>
        /// Order matters here. The ordering record is read first, then the key and form Name are
        /// set to Tp, then PrepareGrid runs while MyOrd sits on the record. After that come the
        /// title, the base ShowMe, and the default shift and flags. When no record is found, no
        /// grid columns are built and the flags keep their initial values.
        /// </summary>
        public void ShowMe(string Tp)
        {
            MyOrd = SpFun.GetTBReader("select * from gnr_card_ordering where ocd_card_ordering='" + SqlText(Tp) + "'", DataAccessingType.Document);
            KeysToSave["ocd_card_ordering"] = Name = Tp;
            if (MyOrd.Read())
            {
                PrepareGrid();
                // In the second language the title uses str_arb_words, falling back to str_wordkey
                // when that field is empty.
                this.Text = (ProgramLanguage.IsSecondLang ? (SpFun.NoText(MyOrd["str_arb_words"]) ? MyOrd.GetString("str_wordkey") : MyOrd.GetString("str_arb_words")) : MyOrd.GetString("str_wordkey"));
                SecurityCardName = "fil_operation_management";
                ShowMe();

                if (SrhPermanence != null) SrhPermanence.DefaultValue = SpFun.GetString("select str_control_data from yrd_ent_pro_cols where guide_screen='" + SqlText(Name) + "'", DataAccessingType.Document);
                SetShiftByLog = MyOrd.GetBoolean("bln_filter");
                KeepManuallyEdit = MyOrd.GetBoolean("str_depends");
            }
        }

        /// <summary>
        /// Builds every grid column from the ordering record and screen settings, then hides the
        /// columns the screen does not list.
        /// </summary>
        private void PrepareGrid()
        {
            System.Data.SqlClient.SqlDataReader SCdr = SpFun.GetReader("select str_field_basic from yrd_ent_pro_cols where guide_screen='" + KeysToSave["ocd_card_ordering"] + "'");
            if (SCdr.Read())
            {
                WithDate = true;
                AgSrh = SpFun.CString(SCdr[0]);
            }

            // The reader is closed before the next queries run.
            SCdr.Close();

            // Card column filtered by AgSrh. Its information Tag is read, changed and assigned
            // back, the same pattern this form uses for every column setting.
            EvteRio.Windows.iGridLib.iGCol COl = Tv.AddSearchColumn("nmb_permanence_card", "%bond_code%", true, ICardType.AgentsCards, 200, "", null, "", AgSrh, "");
            XtrColInformations CI = (XtrColInformations)COl.Tag;
            CI.CardType2 = ICardType.Employees;
            COl.Tag = CI;
            TBReader TA = SpFun.GetTBReader("select str_arb_words words from yrd_ent_pro_cols where guide_screen='" + KeysToSave["ocd_card_ordering"] + "'", DataAccessingType.Graphic);
            // Collects group values into AgCndt; LocalGroup ends up holding the last value read.
            while (TA.Read())
            {
                if (AgCndt.Length > 0) AgCndt += ",";
                LocalGroup = TA.GetString("cls_agnet_group");
                AgCndt = AgCndt + "'" + TA.GetString("cls_agnet_group") + "'";
            }

            if (AgCndt.Length > 0)
            {
                XtrColInformations CI2 = (XtrColInformations)COl.Tag;
                CI2.StringParametr4 = AgCndt;
                COl.Tag = CI2;
            }

            DtInCl = XtrGridTools.AddTimeDate(Tv, "dt_in_att", "%check_in%", 150);
            DtOutCl = XtrGridTools.AddTimeDate(Tv, "dt_out_att", "%check_out%", 150);
            // When ShowOperationDate is off, BoolParametr1 is cleared on both time columns.
            if (!HRStaticsTools.ShowOperationDate)
            {
                XtrColInformations CI2 = (XtrColInformations)DtInCl.Tag;
                CI2.BoolParametr1 = false;
                DtInCl.Tag = CI2;
                CI2 = (XtrColInformations)DtOutCl.Tag;
                CI2.BoolParametr1 = false;
                DtOutCl.Tag = CI2;
            }

            XtrGridTools.AddTimeDate(Tv, "dt_transform_to_in_shift", "hdt_transform_to_in_shift", 150);
            XtrGridTools.AddTimeDate(Tv, "dt_transform_to_out_shift", "hdt_transform_to_out_shift", 150);
            Tv.AddBoolean("chk_addition_reward", "chk_addition_reward");
            Tv.AddBoolean("manual_edit*", "manual_edit*");
            // bln_edit_times makes the check-in and check-out cells editable.
            if (MyOrd.GetBoolean("bln_edit_times"))
            {
                DtInCl.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
                DtOutCl.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            }

            // Detail column: the ellipsis opens the details dialog, and text editing is off. Its
            // value is the number of detail rows, and the rows themselves sit in AuxValue.
            EvteRio.Windows.iGridLib.iGCol Pgambar = Tv.Cols.Add("str_gambr", Dalratra.Classes.ProgramLanguage.Term("%filing_number% %hard_copy%"), 200);
            Pgambar.CellStyle.TypeFlags = EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton | EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEdit;
            Tv.AddSearchColumn("nmb_project", "%project_id%", false, ICardType.CostCenters);
            Tv.AddSearchColumn("str_project", "str_project", false, ICardType.Projects);
            Tv.AddSearchColumn("str_branch", "str_branch", false, ICardType.Branches);
            // Each category column is limited to one ocd_category when the ordering record sets
            // one; otherwise it is unfiltered.
            Tv.AddSearchColumn("cls_01", "%permanence_sell_section1%", false, ICardType.Category, 125, "", null, "", "", (SpFun.NoText(MyOrd["cls_01"]) ? "" : "ocd_category='" + MyOrd.GetString("cls_01") + "'"));
            Tv.AddSearchColumn("cls_02", "%permanence_sell_section2%", false, ICardType.Category, 125, "", null, "", "", (SpFun.NoText(MyOrd["cls_02"]) ? "" : "ocd_category='" + MyOrd.GetString("cls_02") + "'"));
            Tv.AddSearchColumn("cls_03", "%permanence_sell_section3%", false, ICardType.Category, 125, "", null, "", "", (SpFun.NoText(MyOrd["cls_03"]) ? "" : "ocd_category='" + MyOrd.GetString("cls_03") + "'"));
            Tv.AddSearchColumn("cls_04", "%permanence_sell_section4%", false, ICardType.Category, 125, "", null, "", "", (SpFun.NoText(MyOrd["cls_04"]) ? "" : "ocd_category='" + MyOrd.GetString("cls_04") + "'"));
            Tv.AddSearchColumn("cls_05", "%permanence_sell_section5%", false, ICardType.Category, 125, "", null, "", "", (SpFun.NoText(MyOrd["cls_05"]) ? "" : "ocd_category='" + MyOrd.GetString("cls_05") + "'"));
            Tv.AddSearchColumn("cls_06", "%permanence_sell_section6%", false, ICardType.Category, 125, "", null, "", "", (SpFun.NoText(MyOrd["cls_06"]) ? "" : "ocd_category='" + MyOrd.GetString("cls_06") + "'"));
            Tv.AddSearchColumn("cls_07", "%permanence_sell_section7%", false, ICardType.Category, 125, "", null, "", "", (SpFun.NoText(MyOrd["cls_07"]) ? "" : "ocd_category='" + MyOrd.GetString("cls_07") + "'"));
            Tv.AddTextColumn("permanence_from", "%text_from%", 150);
            Tv.AddTextColumn("province_from", "%district_from%", 150);
            Tv.AddTextColumn("barmoh_from", "%barmoh_from%", 150);
            Tv.AddTextColumn("kotal_no", "%teme_number%", 150);
            Tv.AddTextColumn("ser_no", "%ser_number%", 150);
            Tv.AddSearchColumn("permanence_types", "%permanence_type%", false, ICardType.HRPermanenceCards);
            // These columns exist only in full-attendance mode. ocd_absent starts editable and is
            // then locked per row by Tv_CurCellChanged.
            if (HRStaticsTools.FullAttendanceOptions)
            {
                Tv.AddComo("permanence_num", "%att_type%", 120, HRStaticsTools.GeneralAttendanceTypes);
                Tv.AddTime("str_extra_permanence", "%extra_permanence%");
                Tv.AddTime("str_extra_shifts", "%shifts exceed%");
                Tv.AddTime("str_late_shifts", "%comming_late%");
                Tv.AddTime("str_early_shifts", "%early_leaving%");
                Tv.AddTime("str_absent_shifts", "%absence_time%");
                COl = Tv.AddSearchColumn("ocd_absent", "%absent_reason_to_dock%", false, ICardType.AllAdministrationCards);
                COl.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            }

            // Applies the same category filters to header search fields 1 to 5.
            if (!SpFun.NoText(MyOrd["cls_01"])) SrhCategory01.SearchCondition = "ocd_category='" + MyOrd.GetString("cls_01") + "'";
            if (!SpFun.NoText(MyOrd["cls_02"])) SrhCategory02.SearchCondition = "ocd_category='" + MyOrd.GetString("cls_02") + "'";
            if (!SpFun.NoText(MyOrd["cls_03"])) SrhCategory03.SearchCondition = "ocd_category='" + MyOrd.GetString("cls_03") + "'";
            if (!SpFun.NoText(MyOrd["cls_04"])) SrhCategory04.SearchCondition = "ocd_category='" + MyOrd.GetString("cls_04") + "'";
            if (!SpFun.NoText(MyOrd["cls_05"])) SrhCategory05.SearchCondition = "ocd_category='" + MyOrd.GetString("cls_05") + "'";
            Tv.AddNumber("val_days", "%val_day%", false, "", "", Dalratra.StaticValues.DatabaseProperties.ValuesFormat);
            Tv.AddTextColumn("str_nt_known");
            Tv.AddBoolean("*", "*").Visible = false;
            // Every column except index 0 and SearchGuide is visible only if its key appears in
            // str_other_columns. This also covers columns added by the custom value builder, which
            // runs first. With "dt_in_att,dt_out_att", only those two and the first column show.
            string[] L2D = MyOrd["str_other_columns"].ToString().Split(',');
            Dalratra.Controls.ControlsLibraries.AddGridCustomValueBuilder(KeysToSave["ocd_card_ordering"], Tv);
            foreach (EvteRio.Windows.iGridLib.iGCol GCl in Tv.Cols)
            {
                if ((GCl.Index > 0 && GCl.Key != "SearchGuide"))
                    GCl.Visible = SpFun.InRange(GCl.Key, L2D);
            }
        }

        /// <summary>
        /// Writes one value into the row's detail table, creating the table if the cell has none. A
        /// new detail row is started when the table is empty or the field is nmb_system_key.
        /// Otherwise the value goes into the last row. Calling it with dt_st_comming and then
        /// dt_p_comming on an empty cell leaves one row holding both, and a cell value of 1.
        /// </summary>
        private void SetDetailsValue(string inFd, int inRw, object Vl)
        {
            yDataTable DtTbl = null;
            if (Tv.Cells[inRw, "str_gambr"].AuxValue is yDataTable)
                DtTbl = (yDataTable)Tv.Cells[inRw, "str_gambr"].AuxValue;
            else
                DtTbl = new yDataTable();

            if (DtTbl.Count < 1)
                DtTbl.AddRow();
            else
            {
                if (inFd.ToLowerInvariant() == "nmb_system_key")
                {
                    DtTbl.AddRow();
                }
            }

            DtTbl[DtTbl.Count - 1, inFd] = Vl;
            Tv.Cells[inRw, "str_gambr"].Value = DtTbl.Count;
            Tv.Cells[inRw, "str_gambr"].AuxValue = DtTbl;
        }

        private void GeneralAttendance_FormLoaded(object sender, EventArgs e)
        {
            // Builds the device and import popup entries once the form has loaded.
            LoadLocalFingerPrints();
        }

        private void eDate_ValueChanged(object sender, EventArgs e)
        {
            // Only when eDate.DateValue exceeds 10 is the new date copied into both time columns
            // as their reference date. SetSrhCl runs either way.
            if (eDate.DateValue > 10)
            {
                XtrColInformations CI = (XtrColInformations)DtInCl.Tag;
                CI.DateValue1 = eDate.Value;
                DtInCl.Tag = CI;
                CI = (XtrColInformations)DtOutCl.Tag;
                CI.DateValue1 = eDate.Value;
                DtOutCl.Tag = CI;
            }

            SetSrhCl();
        }

        /// <summary>
        /// Does nothing before the form is shown. With WithDate set, it replaces the card column's
        /// StringParametr4, which held the group list from PrepareGrid, with a date condition built
        /// from DateValue. For DateValue 45000 the text is "date_to_leave&lt;=45000and45001".
        /// </summary>
        private void SetSrhCl()
        {
            if (!IsReady) return;
            XtrColInformations CI = (XtrColInformations)DtInCl.Tag;
            if (WithDate)
            {
                CI = (XtrColInformations)Tv.Cols["nmb_permanence_card"].Tag;
                CI.StringParametr4 = "date_to_leave<=" + Convert.ToString(eDate.DateValue) + "and" + Convert.ToString(eDate.DateValue + 1);
                Tv.Cols["nmb_permanence_card"].Tag = CI;
            }
        }

        /// <summary>
        /// Returns the row offset for new data. Without KeepManuallyEdit, the record is cleared and
        /// 0 is returned. Otherwise rows without the manual flag are removed, except the last row.
        /// For rows [auto A, manual B, auto C, last D], A and C are removed, leaving [B, D], and 1
        /// is returned. With one row or none, it returns -1.
        /// </summary>
        private int ClearAutoData()
        {
            if (!(KeepManuallyEdit))
            {
                Tv.NewRecord();
                return 0;
            }

            int Lrw = 0;
            while (Lrw < Tv.Rows.Count - 1)
            {
                while (Lrw < Tv.Rows.Count - 1 && !(SpFun.CBoolean(Tv["manual_edit*", Lrw])))
                    Tv.Rows.RemoveAt(Lrw);
                Lrw += 1;
            }

            return Lrw - 1;
        }

        /// <summary>
        /// Clears the grid and reads the employee list for the date, stopping if there is none. The
        /// progress form then raises one step per employee, and PFrm_CurrentStepChanged fills one
        /// row each time, using EmTb and CurRow as shared state.
        /// </summary>
        private void LoadForFullType()
        {
            Tv.NewRecord();
            EmTb = SpFun.GetTBReader("Select dbo.getHRATTENDANCE(0," + eDate.DateValue.ToString() + ",'" + this.Name + "',8," + eDate.DateValue.ToString("yyyyMMdd") + ")", DataAccessingType.Graphic);
            if (EmTb == null) return;
            if (EmTb.Count == 0) return;
            CurRow = -1;
            var PFrm = new InheritsXtra.ProgressForm();
            PFrm.CurrentStepChanged += PFrm_CurrentStepChanged;
            PFrm.StartProgress("%please_wait%", EmTb.Count);
        }

        /// <summary>
        /// Returns a quoted shift literal for the SQL calls. A shift field takes priority, giving
        /// "" when it is empty. Without the field and with bln_filter off, the current employee's
        /// work-day class is used. Otherwise it returns "".
        /// </summary>
        private string GetSaveShiftID()
        {
            var S_r = "";
            if (SrhPermanence != null)
            {
                if (SrhPermanence.IsEmpty) return ""; else return "'" + SqlText(SrhPermanence.Value) + "'";
            }
            else if (!(MyOrd.GetBoolean("bln_filter")))
            {
                if (!SpFun.NoText(EmTb["cls_of_agnet_work_day"])) return "'" + SqlText(EmTb.GetString("cls_of_agnet_work_day")) + "'";
            }

            return S_r;
        }

        /// <summary>
        /// Type -1 colors the row salmon, cntrl light green, and slry or ctng hot pink. Any other
        /// type leaves the row as it is. Coloring starts at column 1, so the first column keeps its
        /// color.
        /// </summary>
        private void ColorRow(int Rw, int Tp)
        {
            Color BlgCll = Color.Empty;
            switch (Tp)
            {
                case -1:
                    BlgCll = Color.Salmon;
                    break;
                case (int)CustomAttendanceTypes.cntrl:
                    BlgCll = Color.LightGreen;
                    break;
                case (int)CustomAttendanceTypes.slry:
                case (int)CustomAttendanceTypes.ctng:
                    BlgCll = Color.HotPink;
                    break;
            }

            if (BlgCll == Color.Empty) return;
            for (var i = 1; i <= Tv.Cols.Count - 1; i++)
            {
                Tv.Cells[Rw, i].BackColor = BlgCll;
            }
        }

        /// <summary>
        /// Quoted CurrentGuide for SQL, or "" when there is no current record.
        /// </summary>
        private string GetCurGuide()
        {
            string GCr = "";
            if (!SpFun.NoText(CurrentGuide))
                GCr = "'" + SqlText(CurrentGuide) + "'";
            return GCr;
        }

        /// <summary>
        /// Handles one employee per step and returns when EmTb has no more rows. CurRow advances
        /// even when the query returns nothing, so that employee's row stays empty. Each result
        /// row's transf value picks where its data goes: shift type, row color, check-in,
        /// check-out, detail entries, or a named column.
        /// </summary>
        private void PFrm_CurrentStepChanged(object sender, EventArgs e)
        {
            if (!(EmTb.Read())) return;
            CurRow += 1;
            TBReader ZD = SpFun.GetTBReader("select * from dbo.gtHRAttendance(" + eDate.DateValue.ToString("yyyyMMdd") + ",'" + SqlText(EmTb.GetString("nmb_card")) + "'," + GetSaveShiftID() + ",'" + SqlText(this.Name) + "'," + GetCurGuide() + ")", DataAccessingType.Graphic);
            if (ZD.Count > 0)
            {
                Tv["nmb_permanence_card", CurRow] = EmTb["nmb_card"];
                while (ZD.Read())
                {
                    switch (ZD.GetInt("transf"))
                    {
                        case (int)CustomAttendanceTypes.slrs:
                            // The shift type is written only when bln_filter is set or tp equals
                            // 1.
                            if (MyOrd.GetBoolean("bln_filter") || ZD.GetInt("tp") == 1)
                            {
                                Tv["permanence_types", CurRow] = ZD["cls_permanence_types"];
                            }
                            break;
                        case (int)CustomAttendanceTypes.cntrls:
                            ColorRow(CurRow, ZD.GetInt("tp"));
                            break;
                        case (int)CustomAttendanceTypes.atn:
                            Tv["dt_in_att", CurRow] = ZD["atndt"];
                            break;
                        case (int)CustomAttendanceTypes.atns:
                            Tv["dt_out_att", CurRow] = SpFun.GetObject("select dbo.gtTimeNParentAttendance(" + eDate.DateValue.ToString("yyyyMMdd") + ",'" + SqlText(EmTb.GetString("nmb_card")) + "'," + GetSaveShiftID() + ",'" + SqlText(this.Name) + "'," + GetCurGuide() + ",'" + ZD.GetString("transf"), DataAccessingType.Graphic);
                            break;
                        case (int)CustomAttendanceTypes.st:
                            SetDetailsValue("dt_st_comming", CurRow, ZD["atndt"]);
                            break;
                        case (int)CustomAttendanceTypes.pt:
                            SetDetailsValue("dt_p_comming", CurRow, ZD["atndt"]);
                            break;
                        case (int)CustomAttendanceTypes.ipsul:
                            SetDetailsValue("dt_st_comming", CurRow, ZD["atndt"]);
                            break;
                        case (int)CustomAttendanceTypes.ipap:
                            SetDetailsValue("dt_p_comming", CurRow, ZD["atndt"]);
                            break;

                        case (int)CustomAttendanceTypes.cal:
                            // For cal, str_field names the grid column that receives the value.
                            Tv[ZD.GetString("str_field"), CurRow] = ZD["cls_permanence_types"];
                            break;
                    }
                }
            }
        }

        private void xtrButton1_Click(object sender, EventArgs e)
        {
            // Full-attendance mode loads through the progress form. Otherwise the grid is filled
            // at once from signed fingerprints, and nothing happens when std_type has no value.
            if (HRStaticsTools.FullAttendanceOptions)
            {
                LoadForFullType();
            }
            else
            {
                List<string> CLst = new List<string>();
                string Snmb = DatabaseProperties.GeneralProperties.GetText("std_type");
                if (SpFun.NoText(Snmb)) return;
                bool HALID = Snmb.ToLowerInvariant() == "dbl_num";
                TBReader STD = HRStaticsTools.GetAttendanceFromSignedFingers(GetShiftID(), Snmb, (int)eDate.DateValue, AgCndt, SetShiftByLog, this.Name);
                // The grid grows when the results plus the offset from ClearAutoData do not fit,
                // and then the row numbers are redrawn.
                int Lrw = ClearAutoData();
                if (Tv.Rows.Count < STD.Count + Lrw)
                {
                    Tv.Rows.Count = STD.Count + Lrw;
                    Tv.SetRowsNumbers();
                }

                while (STD.Read())
                {
                    // With KeepManuallyEdit, the cards already in the grid are gathered once in
                    // lower case. Any result whose card is already present, or was seen earlier in
                    // the results, is skipped.
                    if ((KeepManuallyEdit))
                    {
                        string k = "";
                        if (CLst.Count == 0)
                        {
                            for (var i = 0; i <= Tv.Rows.Count - 1; i++)
                            {
                                k = SpFun.CString(Tv["nmb_permanence_card", i]);
                                if (!SpFun.NoText(k)) CLst.Add(k.ToLowerInvariant());
                            }
                        }

                        k = STD.GetString("nmb_permanence_card").ToLowerInvariant();
                        if (!(CLst.IndexOf(k) < 0))
                        {
                            continue;
                        }
                        else
                        {
                            CLst.Add(k);
                        }
                    }

                    // Results go to CurrentRowIndex plus the offset, so skipped results leave
                    // their rows empty.
                    Tv["nmb_permanence_card", STD.CurrentRowIndex + Lrw] = STD["nmb_permanence_card"];
                    Tv["dt_in_att", STD.CurrentRowIndex + Lrw] = STD["dt_in_att"];
                    Tv["dt_out_att", STD.CurrentRowIndex + Lrw] = STD["dt_out_att"];
                    Tv["permanence_types", STD.CurrentRowIndex + Lrw] = STD["cls_permanence_types"];
                    if (SpFun.NoText(Tv["nmb_permanence_card", STD.CurrentRowIndex + Lrw])) Tv["str_nt_known", STD.CurrentRowIndex + Lrw] = Term("%attendance%") + " " + STD.GetString("nmb_permanence_card") + " " + Term("%unexist%");
                    // Raising the card-changed event makes Tv_AfterCellValueChanged fill in the
                    // project and day-based shift type.
                    Tv.SetAfterCellValueChanged(STD.CurrentRowIndex + Lrw, "nmb_permanence_card");
                }

                string LSq = Dalratra.Classes.DatabaseValues.AgentsGroupCondition(LocalGroup, "cls_agnet_group");
                if (!SpFun.NoText(LSq)) LSq = " And " + LSq;
                STD = null;
            }
        }

        /// <summary>
        /// For each detail row, builds a column list that starts with ocd_card_ordering and a value
        /// list that starts with the quoted row key. The card and system-key columns and empty
        /// values are left out. Dates are combined with eDate, turned into a date number and
        /// increased by 0.00001. Text is quoted and escaped. Each row is then inserted with
        /// InsertValues(116, ...).
        /// </summary>
        private void Tv_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            if (Tv.Cells[e.RowIndex, "str_gambr"].AuxValue is yDataTable)
            {
                yDataTable DtTbl = (yDataTable)Tv.Cells[e.RowIndex, "str_gambr"].AuxValue;

                for (var i = 0; i <= DtTbl.Rows.Count - 1; i++)
                {
                    string vl = "ocd_card_ordering";
                    string kl = "'" + e.RowKey + "'";
                    foreach (yDataColumn DC in DtTbl.Cols)
                    {
                        switch (DC.Name.ToLowerInvariant())
                        {
                            case "nmb_permanence_card":
                            case "nmb_system_key":
                                continue;
                        }

                        if (!(SpFun.NoText(DC[i])))
                        {
                            if (DC[i] is DateTime)
                            {
                                vl += "," + DC.Name;
                                kl += "," + (SpFun.GetDateValue(SpFun.CDate(eDate.Value, DC[i]).Value) + 0.00001);
                            }
                            else
                            {
                                vl += "," + DC.Name;
                                kl += ",'" + SqlText(SpFun.CString(DC[i])) + "'";
                            }
                        }
                    }

                    if (vl.Length > 0)
                    {
                        SpFun.InsertValues(116, vl, kl);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the saved detail rows for the row key into the str_gambr cell. When there are
        /// none, the cell is left unchanged.
        /// </summary>
        private void Tv_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {
            yDataTable DtTbl = new yDataTable(SpFun.GetTable("SELECT * from upr_tbl_attendance_details WHEREupr_str_guid=" + e.RowKey + "", DataAccessingType.Graphic));
            if (DtTbl.Count > 0)
            {
                Tv.Cells[e.RowIndex, "str_gambr"].Value = DtTbl.Rows.Count;
                Tv.Cells[e.RowIndex, "str_gambr"].AuxValue = DtTbl;
            }
        }

        private void Tv_EllipsisButtonClick(object sender, EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventArgs e)
        {
            // The ellipsis and F3 both go through CallCellDetails.
            CallCellDetails(e.ColIndex, e.RowIndex);
        }

        /// <summary>
        /// Only the str_gambr column opens the details dialog, and only when the card cell's
        /// AuxValue has text. The dialog returns the edited table; the cell shows its row count, or
        /// null when it is empty. SetManuallyEdit runs for any column, so F3 marks the row as
        /// hand-edited.
        /// </summary>
        private void CallCellDetails(int ColIx, int RowIx)
        {
            if (Tv.Cols[ColIx].Key == "str_gambr")
            {
                string UDc = SpFun.CString(Tv.Cells[RowIx, "nmb_permanence_card"].AuxValue);
                if (!SpFun.NoText(UDc))
                {
                    yDataTable DtTbl = new yDataTable();
                    if (Tv.Cells[RowIx, "str_gambr"].AuxValue is yDataTable) DtTbl = (yDataTable)Tv.Cells[RowIx, "str_gambr"].AuxValue;
                    DtTbl = new RelatedLeavesAndEntrances().ShowMe(DtTbl, UDc, (int)eDate.DateValue);
                    if (DtTbl.Rows.Count > 0)
                        Tv.Cells[RowIx, "str_gambr"].Value = DtTbl.Rows.Count;
                    else
                        Tv.Cells[RowIx, "str_gambr"].Value = null;
                    Tv.Cells[RowIx, "str_gambr"].AuxValue = DtTbl;
                }
            }

            SetManuallyEdit(RowIx, ColIx);
        }

        private void GeneralAttendance_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// When remove_previous_leaves is set, a matching count above zero cancels the insert and
        /// shows a message. The update check works the same way.
        /// </summary>
        private void GeneralAttendance_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MyOrd.GetBoolean("remove_previous_leaves"))
            {
                e.Cancel = SpFun.GetNumber("select count(*) from tbl_attendance_details where str_guid is null And nmb_permanence_card='" + KeysToSave["ocd_card_ordering"] + "' andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,Convert(int,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,dt_in_att)" + eDate.DateValue.ToString(), DataAccessingType.Graphic) > 0;
                if (e.Cancel) SpFun.MsgBox("%attendance_of_emp_from_to");
            }
        }

        private void GeneralAttendance_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MyOrd.GetBoolean("remove_previous_leaves"))
            {
                e.Cancel = SpFun.GetNumber("select count(*) from tbl_attendance_details where str_guid is null And nmb_permanence_card='" + KeysToSave["ocd_card_ordering"] + "' andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,Convert(int,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,dt_in_att) andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,Convert(int,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,date_to_leave)<>" + CurrentGuide + "5mlgj6iju54lu64sek" + eDate.DateValue.ToString(), DataAccessingType.Graphic) > 0;
                if (e.Cancel) SpFun.MsgBox("%attendance_of_emp_from_to");
            }
        }

        /// <summary>
        /// Before a check-in cell changes, the column's reference date is reset to eDate.
        /// </summary>
        private void Tv_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {
            string F_l = Tv.Cols[e.ColIndex].Key;
            switch (F_l.ToLowerInvariant())
            {
                case "dt_in_att":
                    XtrColInformations CI = (XtrColInformations)Tv.Cols[e.ColIndex].Tag;
                    CI.DateValue1 = eDate.Value;
                    Tv.Cols[e.ColIndex].Tag = CI;
                    break;
            }
        }

        /// <summary>
        /// A card change copies the agent's project when it is not empty. It then asks for the
        /// shift type for the weekday, where DayOfWeek plus 1 gives Sunday 1 through Saturday 7, so
        /// Monday is 2.
        /// </summary>
        private void Tv_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            switch (Tv.Cols[e.ColIndex].Key.ToLowerInvariant())
            {
                case "nmb_permanence_card":
                    string cIdn = SpFun.CString(Tv["nmb_permanence_card", e.RowIndex]);
                    if (!SpFun.NoText(cIdn))
                    {
                        TBReader TbCd = SpFun.GetTBReader("select nmb_project,cls_transactiontype,cls_category_01,cls_category_02,cls_category_03,cls_category_04,cls_category_05 from gnr_agents where nmb_permanence_card='" + cIdn.Replace("'", "''") + "'", DataAccessingType.Graphic);
                        if (TbCd.Read())
                        {
                            if (!SpFun.NoText(TbCd["nmb_project"])) Tv["nmb_project", e.RowIndex] = TbCd["nmb_project"];
                        }

                        cIdn = SpFun.GetString(HRStaticsTools.GetCustomAttTypeByDay(cIdn, (int)eDate.Value.DayOfWeek + 1), DataAccessingType.Graphic);
                        if (!SpFun.NoText(cIdn)) Tv["permanence_types", e.RowIndex] = cIdn;
                    }

                    break;

                case "dt_in_att":
                case "dt_out_att":
                    // With SetShiftByLog on, the in and out times become date numbers (0 when a
                    // cell is not a DateTime). A non-empty shift found for them replaces
                    // permanence_types.
                    if (SetShiftByLog)
                    {
                        double AboxTime = 0;
                        double BboxTime = 0;
                        if (Tv["dt_in_att", e.RowIndex] is DateTime) AboxTime = SpFun.GetDateValue(Convert.ToDateTime(Tv["dt_in_att", e.RowIndex]));
                        if (Tv["dt_out_att", e.RowIndex] is DateTime) BboxTime = SpFun.GetDateValue(Convert.ToDateTime(Tv["dt_out_att", e.RowIndex]));
                        cIdn = SpFun.GetString("select cls_shift_language from tbl_shifts where ocd_shift_day = (select andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,Convert(varchar,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,andnotBlock,cls_agentscol_basic,cls_of_shifts_work_day) from tbl_special_shifts where " + AboxTime + "," + BboxTime + ",'" + this.Name + "')", DataAccessingType.Graphic);
                        if (!SpFun.NoText(cIdn)) Tv["permanence_types", e.RowIndex] = cIdn;
                    }

                    break;
            }
        }

        private void Tv_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Tv.CurCell == null)) return;
            switch (e.KeyCode)
            {
                // F3 opens the details for the current cell.
                case (Keys.F3):
                    CallCellDetails(Tv.CurCell.ColIndex, Tv.CurCell.RowIndex);
                    break;
            }
        }

        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            if ((Tv.CurCell == null)) return;
            // ocd_absent exists only in full-attendance mode. On the current row it is locked
            // whenever that row is flagged as hand-edited.
            if (Tv.Cols.KeyExists("ocd_absent")) Tv.Cells[Tv.CurCell.RowIndex, "ocd_absent"].ReadOnly = (SpFun.CBoolean(Tv["manual_edit*", Tv.CurCell.RowIndex]) ? EvteRio.Windows.iGridLib.iGBool.True : EvteRio.Windows.iGridLib.iGBool.False);
        }
    }
}
