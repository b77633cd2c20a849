/*
 * Edits course records for this form's table: a start date, a lesson count, the checked weekdays
 * and start and end times, with two read-only grids below, one for learners and one for teachers.
 * SetEndDate walks the calendar from the start date to fill in the end date, and
 * CheckForDoublicate counts existing lessons that clash in time, weekday, date range and hall
 * before an insert or update goes ahead. Grid context menus open related forms through
 * DatabaseVoids.RunCommand, and some of these are kept in LoadedForm. While LoadedForm is set, a
 * one-second timer and clicks on this form move focus back to it, closing this form is cancelled,
 * and closing it refreshes the learner grid. BtLessons.DefaultSmallImage also works as a flag: it
 * is non-null when lesson rows exist for the current course, and BeforeDataUpdate reads it.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Dalratra.Forms;
using Dalratra.Forms.Reports;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.Reports.SP.Education;
using EvteRio.Windows.iGridLib;
using StringAndInt = Dalratra.StringAndInt;
using RowEventArgs = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

#endregion

namespace Dalratra.Forms.DataEntry.SP.Education
{
    public partial class FmCources : FormDataEntryXtra
    {
        #region Variable
        /// <summary>
        /// Collection for per-form keys; FmWdthCources_Click reads its "AgentID" key and falls back
        /// to the learner's own account when that key is empty.
        /// </summary>
        private DataPropertiesCollection MyProperties;

        /// <summary>
        /// Fires every second so that an open child form in LoadedForm keeps getting focus back.
        /// </summary>
        private System.Windows.Forms.Timer TmrLstFrm;
        /// <summary>
        /// Bond form opened from the learner grid when its runtime type is SingleBond; set back to
        /// null when that form closes.
        /// </summary>
        private SingleBond NstFrm;
        /// <summary>
        /// Bond form opened from the learner grid when its runtime type is FrmBond; set back to
        /// null when that form closes.
        /// </summary>
        private FrmBond LstFrm;
        /// <summary>
        /// The child form currently tied to this course. While it is non-null, this form refuses to
        /// close and keeps passing focus to it.
        /// </summary>
        private Form LoadedForm;
        /// <summary>
        /// Set when the user changes the start date of a loaded record, so BeforeDataUpdate can
        /// offer to delete lessons that were laid out for the old dates.
        /// </summary>
        bool DtChanged;

        #endregion

        #region Programin Control

        public FmCources()
        {
            //Timer
            TmrLstFrm = null;
            DtChanged = false;
            InitializeComponent();

            //setting
            MyProperties = new DataPropertiesCollection();

            SecurityCardName = "Education_Cource";
            // Sets the foreign key the base class saves with the record, read from the
            // register-number default.
            KeysToSave[DataBaseCommand.StForigenKey] = DatabaseDefaultValues.RegisterStNumberKey;

            // Learner-grid menu item that opens the tabulated ledger for the selected learner's
            // AgentGuid.
            TvSt.AddMenuItem("درج سند قبض", Translator.Term("درج سند قبض")).Click 
                += new EventHandler(FmCourcesStCard_Click);

            // Opens the newest bond and fills it in for the selected learner.
            TvSt.AddMenuItem("درج فرم قبض", ProgramLanguage.Term("درج فرم قبض")).Click 
                += new EventHandler(FmCourcesW_Click);

            // Opens the learner registration form with this course and the selected learner as
            // defaults.
            TvSt.AddMenuItem("درج / ویرایش اطلاعات فراگیر", Translator.Term("درج / ویرایش اطلاعات فراگیر")).Click 
                += new EventHandler(FmAddStCources_Click);

            // Opens the attendance record: the existing one if the row has a regnum, or a new one
            // otherwise.
            TvSt.AddMenuItem("درج فرم حضور و غیاب", Translator.Term("درج فرم حضور و غیاب")).Click 
                += new EventHandler(FmWdthCources_Click);

            // Teacher-grid item that opens the course receipt form for this course.
            TvT.AddMenuItem( "درج / ویرایش فرم حساب مدرس" ,Translator.Term("درج / ویرایش فرم حساب مدرس")).Click 
                += new EventHandler(FmSetCources_Click);

            // Works only when the current learner cell is in the AgentGuid column.
            TvSt.AddMenuItem("نمایش حساب فراگیران", Translator.Term("نمایش حساب فراگیران")).Click 
                += new EventHandler(BtLadger_Click);

            TvSt.AddMenuItem("درج نمره فراگیران", Translator.Term("درج نمره فراگیران")).Click 
                += new EventHandler(FmCources_Marks_Click);

            // Adds a search filter on the in-preparation column. The third argument is true here
            // and false for the next one.
            AddConditionOnSearch("Where[" + ChkInPrepare.Name + "]=1", "در حال آماده سازی"
                , true);

            AddConditionOnSearch("Where[" + ChkInPrepare.Name + "]=0", "دوره های جاری"
                , false);

            // The insert check is attached here, but the update check is attached only in
            // FmCources_FormLoaded.
            BeforeDataInsert += new CancelEventHandler(FmCources_BeforeDataInsert);

            // The timer is created after InitializeComponent, so the handler runs only once the
            // form exists. It starts at once and runs for the whole life of the form.
            TmrLstFrm = new Timer();
            TmrLstFrm.Interval = 1000;
            TmrLstFrm.Tick += new EventHandler(TmrLstFrm_Tick);
            TmrLstFrm.Start();
        }

        private void TmrLstFrm_Tick(object sender, EventArgs e)
        {
            // Select brings focus back to the child form each second, so the user keeps working in
            // it until it closes.
            if (LoadedForm != null) LoadedForm.Select();
        }

        /// <summary>
        /// Runs before a new record is inserted. The insert is cancelled when no weekday is
        /// checked, or when another course's lessons clash. An empty guide is passed so that no
        /// record is left out of the clash query.
        /// </summary>
        private void FmCources_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(!AllowSave())
            {
                e.Cancel = true;
                return;
            }
            if (CheckForDoublicate(""))
            {
                e.Cancel = true;
                // The tip is shown on the end-time editor because the clash is worked out from the
                // start and end times.
                ShowTip(TmFTime, "تداخل با زمان کلاس دیگر");
            }
        }

        /// <summary>
        /// Opens the bond with the largest DateNum from the bonds table and sets it up for the
        /// selected learner. It does nothing unless the course guide has at least 5 characters, a
        /// learner cell is current, and that row's AgentGuid aux value is non-empty.
        /// </summary>
        private void FmCourcesW_Click(object sender, EventArgs e)
        {
            if (CurrentGuide.Length < 5) return;
            if (TvSt.CurCell == null) return;

            if (!SpFun.NoText(TvSt.Cells[TvSt.CurCell.RowIndex, "AgentGuid"].AuxValue))
            {
                string MyStat = SpFun.GetString("Select Guide "
                    + " From " + DataBaseTable.Bonds
                    + " Order By DateNum Desc"
                    ,DataAccessingType.Dynamic);

                // RunCommand returns the opened form as a plain Form. The switch below treats it
                // by its runtime type name, so any other form type is left unwired and is not
                // stored in LoadedForm.
                Form MyFrom = (Form)DatabaseVoids.RunCommand(ICardType.NormalBonds, MyStat);

                if (MyFrom == null) return;

                string MyString = MyFrom.GetType().Name;

                switch (MyFrom.GetType().Name)
                {
                    case "FrmBond":
                        LstFrm = (FrmBond)MyFrom;
                        LoadedForm = LstFrm;
                        LstFrm.DataRecordNew += new EventHandler(
                            LstFrm_DataRecordNew);
                        LstFrm.FormClosed += new FormClosedEventHandler(
                            LstFrm_FormClosed);
                        break;

                    case "SingleBond":
                        NstFrm = (SingleBond)MyFrom;
                        LoadedForm = NstFrm;
                        // Sets the learner as the default agent and makes both value fields
                        // optional, so the bond can be saved before any amount is entered.
                        NstFrm.SrhAgent.DefaultValue = SpFun.CString(
                        TvSt["AgentGuid", TvSt.CurCell.RowIndex]);
                        NstFrm.NmbRateValue.IsNeeded =
                        NstFrm.NmbValue.IsNeeded = false;
                        NstFrm.DataRecordNew += new EventHandler(
                            NstFrm_DataRecordNew);
                        NstFrm.FormClosed += new FormClosedEventHandler(
                            NstFrm_FormClosed);
                        break;

                }
            }
        }

        /// <summary>
        /// Clearing LoadedForm here lets this form close again and stops the timer from refocusing
        /// the form that was closed.
        /// </summary>
        private void NstFrm_FormClosed(object sender,
            System.Windows.Forms.FormClosedEventArgs e)
        {
            NstFrm = null;
            LoadedForm = null;
        }

        /// <summary>
        /// When the SingleBond starts a new record, it takes the learner's agent account and uses
        /// this course's SrhMethod value for both cost-center fields. It then puts focus on the
        /// amount field.
        /// </summary>
        private void NstFrm_DataRecordNew(object sender, EventArgs e)
        {
            // Reads TvSt.CurCell again here, so the learner is whichever row is current when the
            // new record starts, not when the bond was opened.
            NstFrm.SrhAccount.Value = DatabaseValues.AgentAccount(
                SpFun.CString(TvSt.Cells[TvSt.CurCell.RowIndex, "AgentGuid"].AuxValue));
            NstFrm.SrhContraCostCenter.Value = NstFrm.SrhCostCenter.Value = SrhMethod.Value;

            NstFrm.NmbValue.Select();
        }

        private void LstFrm_FormClosed(object sender,
            System.Windows.Forms.FormClosedEventArgs e)
        {
            LstFrm = null;
            LoadedForm = null;
        }

        /// <summary>
        /// For FrmBond, the learner's account goes into the first grid row and the cost center
        /// comes from SrhMethod.
        /// </summary>
        private void LstFrm_DataRecordNew(object sender, EventArgs e)
        {
            AddRcptByGrid(LstFrm.EGrd);
            LstFrm.SrhCostCenter.Value = SrhMethod.Value;
        }

        private void FmCources_Click(object sender, EventArgs e)
        {
            if (LoadedForm != null) LoadedForm.Select();
        } 

        /// <summary>
        /// Writes the agent account of the current learner row into row 0 of the "AccountGuid"
        /// column of the given grid. TvSt.CurCell must be non-null here.
        /// </summary>
        private void AddRcptByGrid(XtrEnterDataGrid FGv)
        {
            string MyGuide = SpFun.CString(TvSt.CurCell.Row.Tag);
            FGv["AccountGuid",0] = DatabaseValues.AgentAccount(
                SpFun.CString(TvSt.Cells[TvSt.CurCell.RowIndex, "AgentGuid"].AuxValue));
        }

        private void AddRcotByNormal()
        {
        }

        /// <summary>
        /// Opens the marks form and loads it for this course, with CurrentGuide as the fourth
        /// LoadData argument. The guard here is looser than in the other handlers: it asks for at
        /// least 3 characters in the guide.
        /// </summary>
        private void FmCources_Marks_Click(object sender, EventArgs e)
        {
            if (CurrentGuide.Length < 3) return;
            if (TvSt.CurCell == null) return;

            string MyGuide = SpFun.CString(TvSt["AgentGuid",
                 TvSt.CurCell.RowIndex]);

            FrmEnterMarks MyST = (FrmEnterMarks)(DatabaseVoids.RunCommand(
                "Exec [" + DataBaseCommand.EducationMarksLedgers + "]"));

            if (MyST != null)
            {
                MyST.LoadData("", "", "", CurrentGuide);
            }
        }

        /// <summary>
        /// Needs a course guide of at least 5 characters and a current learner cell.
        /// </summary>
        private void FmWdthCources_Click(object sender, EventArgs e)
        {
            if (CurrentGuide.Length < 5 || TvSt.CurCell == null) return;

            // The row Tag holds the row's regnum, set in TvSt_RowLoaded. A non-empty Tag means the
            // attendance record already exists and is opened by that key.
            if (!SpFun.NoText(TvSt.CurCell.Row.Tag))
            {
                DatabaseVoids.RunCommand("Exec" 
                    + " [" + DataBaseCommand.EducationAttendances + "]"
                    , 0, SpFun.CString(TvSt.CurCell.Row.Tag),"");
            }
            else
            {
                // With no regnum, a new attendance form is opened. This only happens when the
                // row's AgentGuid value has more than one character.
                string AccGuide = SpFun.CString(TvSt["AgentGuid", TvSt.CurCell.RowIndex]);
                if (AccGuide.Length > 1)
                {
                    WithdrawalBond MyWithD = (WithdrawalBond)DatabaseVoids.RunCommand(
                        "Exec" + " [" + DataBaseCommand.EducationAttendances + "]");
                    if (MyWithD == null) return;

                    // Tracking this form blocks closing until it closes. Its FormClosing handler
                    // refreshes the learner grid.
                    LoadedForm = MyWithD;
                    MyWithD.SrhCostCenter.DefaultValue = SrhMethod.Value;
                    MyWithD.FormClosing += new
                        FormClosingEventHandler(Frm_FormClosing);
                    MyWithD.FormClosed += new FormClosedEventHandler(Frm_FormClosed);

                    MyWithD.SrhCource.DefaultValue = CurrentGuide;
                    MyWithD.SrhAgent.DefaultValue = AccGuide;

                    // Uses the stored "AgentID" key as the contra account when it has text.
                    // Otherwise it uses the learner's own agent account.
                    if(SpFun.NoText(MyProperties.GetKey("AgentID")))
                        MyWithD.SrhContraAccount.DefaultValue = DatabaseValues.AgentAccount(AccGuide);
                    else
                        MyWithD.SrhContraAccount.DefaultValue = MyProperties.GetKey("AgentID");
                    // The account is looked up in SetCourceLedgers by this course's cost center.
                    // SqlText doubles any quotes in the value.
                    MyWithD.SrhAccount.DefaultValue = SpFun.GetString("Select AccountGuid "
                        + " From " + DataBaseTable.SetCourceLedgers
                        + " Where CostCenterGuide='" + SqlText(SrhMethod.Value) + "'", DataAccessingType.Static);

                    // The guard above makes the guide at least 5 characters long, so in this path
                    // the course field always ends up read-only.
                    MyWithD.SrhCource.ReadOnly = CurrentGuide.Length > 2;
                }
            }
        }

        private void BtLadger_Click(object sender, EventArgs e)
        {
            if (TvSt.CurCell == null) return;
            if (SpFun.CString(TvSt.CurCell.ColKey) == "AgentGuid")
            {
                // Reads the AgentGuid cell value, maps it to the agent's account, and opens that
                // account in the tabulated ledger.
                string MyAccGuide = SpFun.CString(TvSt[TvSt.CurCell.ColIndex, TvSt.CurCell.RowIndex]);
                if (SpFun.NoText(MyAccGuide)) return;
                MyAccGuide = DatabaseValues.AgentAccount(MyAccGuide);
                DatabaseVoids.RunCommand("Exec" + " [" + DataBaseCommand.TabulatedLedgers + "]"
                    , 0, MyAccGuide,"");
            }
        }

        private bool CheckBeforeClose()
        {
            if (LoadedForm != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the course receipt form for the teacher side, with this course and its cost center
        /// as defaults. The receipt account is looked up only when SrhMethod has a value.
        /// </summary>
        private void FmSetCources_Click(object sender, EventArgs e)
        {
            if (CurrentGuide.Length < 5) return;

            FrmCourseRecipt MyRcpt = (FrmCourseRecipt)DatabaseVoids.RunCommand(
                "Exec" + " [" + DataBaseCommand.EducationSetCources + "]");
            if (MyRcpt == null) return;

            MyRcpt.SrhCostCenter.DefaultValue = SrhMethod.Value;

            if(SrhMethod.Value.Length > 0)
                MyRcpt.SrhAccount.DefaultValue = SpFun.GetString("Select AccountGuid "
                    + " From " + DataBaseTable.SetCourceLedgers
                    + " Where CostCenterGuide='" + SqlText(SrhMethod.Value) + "'", DataAccessingType.Static);

            // Tracking this form blocks closing until it closes. Its FormClosing handler refreshes
            // the learner grid.
            LoadedForm = MyRcpt;
            MyRcpt.FormClosing += new FormClosingEventHandler(
                Frm_FormClosing);
            MyRcpt.FormClosed += new FormClosedEventHandler(Frm_FormClosed);

            MyRcpt.SrhCource.DefaultValue = CurrentGuide;
            MyRcpt.SrhCource.ReadOnly = CurrentGuide.Length > 2;
        }

        /// <summary>
        /// Opens the learner registration form. When RunCommand returns null, a message is shown
        /// instead.
        /// </summary>
        private void FmAddStCources_Click(object sender, EventArgs e)
        {
            if (TvSt.CurCell == null || CurrentGuide.Length < 5) return;

            FrmWantCource MyCources = (FrmWantCource)DatabaseVoids.RunCommand(
                    "Exec" + " [" + DataBaseCommand.EducationStRegisterLedger + "]");

            if (MyCources == null)
            {
                SpFun.MsgBox("لطفا ابتدا محل اجرای آموزشی راتعریف نمائید");
                return;
            }

            LoadedForm = MyCources;
            MyCources.SrhCostCenter.DefaultValue = SrhMethod.Value;
            MyCources.SrhAgent.DefaultValue = SpFun.CString(TvSt["AgentGuid", TvSt.CurCell.RowIndex]);
            MyCources.FormClosing += new FormClosingEventHandler(
                Frm_FormClosing);
            MyCources.FormClosed += new FormClosedEventHandler(Frm_FormClosed);

            MyCources.SrhCource.DefaultValue = CurrentGuide;
            MyCources.SrhCource.ReadOnly = CurrentGuide.Length > 2;
        }

        /// <summary>
        /// Shared closed handler for child forms tracked in LoadedForm. It lets this form close
        /// again.
        /// </summary>
        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadedForm = null;

        }

        /// <summary>
        /// Reloads the learner grid for the current course, so rows the child form added or changed
        /// show up before it closes.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            XtrGridTools.ShowGridData(TvSt, CurrentGuide);
        }

        /// <summary>
        /// Same ledger view as BtLadger_Click, but it reads the AgentGuid aux value of the current
        /// row, whichever column is selected.
        /// </summary>
        private void FmCourcesStCard_Click(object sender, EventArgs e)
        {
            if (TvSt.CurCell == null) return;

            if (!SpFun.NoText( TvSt.Cells[TvSt.CurCell.RowIndex, "AgentGuid"].AuxValue))
            {
                DatabaseVoids.RunCommand("Exec" + " [" + DataBaseCommand.TabulatedLedgers + "]"
                        , 0, 
                        SpFun.CString( TvSt.Cells[TvSt.CurCell.RowIndex, "AgentGuid"].AuxValue),"");
            }
        }

        /// <summary>
        /// These handlers are attached after the form has loaded, so the value changes made while
        /// the form loads do not trigger SetEndDate or the date-change flag.
        /// </summary>
        private void FmCources_FormLoaded(object sender, EventArgs e)
        {
            SrhMethod.ValueChanged += new EventHandler(SrhMethod_ValueChanged);
            EDFDate.ValueChanged += new EventHandler(EDFDate_ValueChanged);
            // Replaces every "0" character in the learner grid's show statement with "11",
            // wherever it occurs.
            TvSt.ShowStatement = TvSt.ShowStatement.Replace("0", "11");
            BeforeDataUpdate += new CancelEventHandler(FmCources_BeforeDataUpdate);
        }

        /// <summary>
        /// Runs before an update. It checks the weekdays, then checks clashes while leaving out
        /// this record's own guide. After that it handles a changed start date on a course that
        /// already has lessons.
        /// </summary>
        private void FmCources_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            if(!AllowSave())
            {
                e.Cancel = true;
                return;
            }
            if (CheckForDoublicate(CurrentGuide))
            {
                e.Cancel = true;
                ShowTip(TmFTime, "تداخل با زمان کلاس دیگر");
                return;
            }
            // A non-null image means lesson rows exist; see FmCources_DataRecordLoaded.
            if (BtLessons.DefaultSmallImage != null)
            {
                // If the start date was changed and lessons exist, this save is always cancelled.
                // When the user agrees, the lessons are deleted and the image and flag are
                // cleared, so the next save attempt goes through.
                if (DtChanged)
                {
                    if (SpFun.BooleanMessege("تاریخ هایی که برای روزها مشخص شده اند تغییر داده شده است" + Environment.NewLine
                        + "آیا مایل به حذف هستید"))
                    {
                        DataFunctions.ExcuteThis("Exec" + " [" + DataBaseCommand.EducatiohDeleteLessonsBeforDateChange + "]"
                            + " '" + SqlText(CurrentGuide) + "'");
                        BtLessons.DefaultSmallImage = null;
                        DtChanged = false;
                    }
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Choosing a course method sets the lesson count from that method and recomputes the end
        /// date. This is skipped while a record is being shown or a new one is being prepared, so
        /// loaded values are not overwritten.
        /// </summary>
        private void SrhMethod_ValueChanged(object sender, EventArgs e)
        {
            if (!InSetNewRecord && !InShowData && SrhMethod.Value.Length > 0)
            {
                NmbLsnsCount.Value = Dalratra.Classes.Education.MethodLesons(SrhMethod.Value);
                SetEndDate();
            }
        }

        /// <summary>
        /// Both buttons act on an existing course guide, so they stay hidden until a record is
        /// loaded.
        /// </summary>
        private void FmCources_DataRecordNewA(object sender, EventArgs e)
        {
            BtViewAttendance.Visible = BtLessons.Visible = false;
        }

        /// <summary>
        /// The end date is recomputed whenever no record is being shown. The change flag is set
        /// only for edits the user makes, not for values set while a new record is prepared.
        /// </summary>
        private void EDFDate_ValueChanged(object sender, EventArgs e)
        {
            if (!InShowData) SetEndDate();
            if (!InShowData && !InSetNewRecord) DtChanged = true;
        }

        #endregion

        #region Form Loadings

        private void FmCources_FormWillBeLoad(object sender, EventArgs e)
        {
            LoadGrids();
        }

        /// <summary>
        /// Shared by all seven weekday check boxes; a change in the schedule moves the end date.
        /// </summary>
        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            if (!InShowData) SetEndDate();
        }

        /// <summary>
        /// Builds the columns of both grids. Lookup-only columns pull name, phones, balances and
        /// birth date from the agent card through "AgentGuid". The hidden "regnum" column feeds the
        /// row Tag in TvSt_RowLoaded.
        /// </summary>
        private void PrepareStudents()
        {
            TvSt.AddSearchOnlyCol("FullName", "AgentGuid", "FullName", "FullName",
                ICardType.AgentsCards, 100, "").CellStyle.ReadOnly = iGBool.False;
            TvSt.AddSearchColumn("AgentGuid", "فراگیر", true,
                ICardType.AgentsCards);
            TvSt.AddSearchOnlyCol("TMobile1", "AgentGuid", "TMobile1", "TMobile1",
                ICardType.AgentsCards, 125, "").CellStyle.ReadOnly = iGBool.False;
            TvSt.AddSearchOnlyCol("THomePhone1", "AgentGuid", "THomePhone1",
                "THomePhone1", ICardType.AgentsCards, 125, "").CellStyle.ReadOnly = iGBool.False;
            TvSt.AddSearchOnlyCol("TotalDebtorCurrency", "AgentGuid", "TotalDebtorCurrency",
                "TotalDebtorCurrency", ICardType.AgentsCards, 125, "").CellStyle.ReadOnly = iGBool.False;
            TvSt.AddSearchOnlyCol("TotalCreditorCurrency", "AgentGuid", "TotalCreditorCurrency",
                "TotalCreditorCurrency", ICardType.AgentsCards, 125, "").CellStyle.ReadOnly = iGBool.False;
            TvSt.AddNumberView("TotalDebtor", "TotalDebtor", 100, "مبلغ حساب حسابگر",""
                , DatabaseProperties.ValuesFormat,"");
            TvSt.AddNumberView("TotalCreditor", "TotalCreditor", 100, "مبلغ حساب بستانکار","" 
                ,DatabaseProperties.ValuesFormat,"");
            TvSt.AddNumberView("Debtors", "Debtors", 100, "Debtors", ""
                , DatabaseProperties.ValuesFormat,"", null, false, true);
            // The birth date comes from the agent's DateNum and is shown with the program's short
            // date format.
            iGCol MyG = TvSt.AddSearchOnlyCol("BrthDate", "AgentGuid", "DateNum",
                "DateNum", ICardType.AgentsCards, 125, "");
            MyG.CellStyle.ReadOnly = iGBool.False;
            MyG.CellStyle.FormatString = "{0:" + DatabaseProperties.ShortDateFormat + "}";

            TvSt.AddTextColumn("regnum").CellStyle.ReadOnly = iGBool.False;

            TvSt.AddMenuItem( Translator.Term("نمایش نوبت ثبت نامی فراگیر")
                ,Translator.Term("نمایش نوبت ثبت نامی فراگیر")).Click +=
                new EventHandler(FrmShowReservation_Click);

            TvT.AddSearchOnlyCol("FullName", "AgentGuid", "FullName", "FullName",
                ICardType.AgentsCards, 100, "").CellStyle.ReadOnly = iGBool.False;
            TvT.AddSearchColumn("AgentGuid", "مدرس" , true, ICardType.AgentsCards);
            TvT.AddSearchColumn("ColOne", "محل خدمت", false, ICardType.CostCenters);
            TvT.AddSearchOnlyCol("TMobile1", "AgentGuid", "TMobile1", "TMobile1",
                ICardType.AgentsCards, 125, "").CellStyle.ReadOnly = iGBool.False;
            TvT.AddSearchOnlyCol("THomePhone1", "AgentGuid", "THomePhone1",
                "THomePhone1", ICardType.AgentsCards, 125, "").CellStyle.ReadOnly = iGBool.False;

            TvT.AddTextColumn("regnum").CellStyle.ReadOnly = iGBool.False;

            TvT.AddMenuItem( Translator.Term("نمایش شرایح مدرس تکمیل / ویرایش شرایح")
                ,Translator.Term("نمایش شرایح مدرس تکمیل / ویرایش شرایح")).Click +=
                new EventHandler(FmTeacherCources_Click);

            // Every teacher row is saved with an extra HasFactor value of 0.
            TvT.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number,
                "HasFactor", 0));
        }

        /// <summary>
        /// Opens the course receipt record keyed by the current teacher row's RowKey, when that key
        /// has more than 5 characters.
        /// </summary>
        private void FmTeacherCources_Click(object sender, EventArgs e)
        {
            if (TvT.CurCell == null) return;

            string MyGuide = SpFun.CString(TvT.CurCell.RowKey);
            if (MyGuide.Length > 5)
            {
                DatabaseVoids.RunCommand("Exec" + " [" + DataBaseCommand.EducationSetCources + "]"
                    , 0, MyGuide,"");
            }
        }

        /// <summary>
        /// Opens the registration record keyed by the current learner row's RowKey, when that key
        /// has more than 5 characters.
        /// </summary>
        private void FrmShowReservation_Click(object sender, EventArgs e)
        {
            if (TvSt.CurCell == null) return;

            string MyGuide = SpFun.CString(TvSt.CurCell.RowKey);
            if (MyGuide.Length > 5)
            {
                DatabaseVoids.RunCommand("Exec" + " [" + DataBaseCommand.EducationStRegisterLedger + "]"
                    , 0, MyGuide,"");
            }
        }

        #endregion

        #region Grids Functions

        private void LoadGrids()
        {
            PrepareStudents();
        }

        /// <summary>
        /// Once a record is loaded, the course guide exists, so both buttons are shown and the
        /// date-change flag is reset. The lesson count for this guide sets the BtLessons image,
        /// which later acts as the lessons-exist flag.
        /// </summary>
        private void FmCources_DataRecordLoaded(object sender, EventArgs e)
        {
            BtViewAttendance.Visible = BtLessons.Visible = true;
            DtChanged = false;
            if (SpFun.GetNumber("Select COUNT(*) From [" +
                DatabaseProperties.AdmDatabase + "].[" + DataBaseTable.EducationLessons
                + "] Where CostCenterGuide = '" + SqlText(CurrentGuide) + "'", DataAccessingType.Static) > 0)
            {
                BtLessons.DefaultSmallImage = ProgramResource.OldCalender;
            }
            else
                BtLessons.DefaultSmallImage = null;
        }

        #endregion

        /// <summary>
        /// Opens the lesson customizer. When it closes, the lessons-exist image is worked out
        /// again, because lessons may have been added or removed.
        /// </summary>
        private void BtLessons_Click(object sender, EventArgs e)
        {
            FrmCustomizeLessons Frmf = new FrmCustomizeLessons();
            Frmf.FormClosing += new FormClosingEventHandler(FrmL_FormClosing);
            Frmf.ShowMe(this);
        }

        private void FrmL_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SpFun.GetNumber("Select COUNT(*) From [" +
                DatabaseProperties.AdmDatabase + "].[" + DataBaseTable.EducationLessons
                + "] Where CostCenterGuide = '" + SqlText(CurrentGuide) + "'", DataAccessingType.Static) > 0)
            {
                BtLessons.DefaultSmallImage = ProgramResource.OldCalender;
            }
            else
                BtLessons.DefaultSmallImage = null;
        }

        private void BtViewAttendance_Click(object sender, EventArgs e)
        {
            new FrmCourseAttendanceView().ShowMe(CurrentGuide, this);
        }

        /// <summary>
        /// The end date follows the lesson count, except while a record is being shown.
        /// </summary>
        private void NmbLsnsCount_ValueChanged(object sender, EventArgs e)
        {
            if (!InShowData) SetEndDate();
        }

        /// <summary>
        /// Counts checked weekdays from 0 to 7; SetEndDate uses it only as a guard.
        /// </summary>
        private int SelectedDaysCount()
        {
            int MyNum = 0;
            if (Chk1.Checked) MyNum++;
            if (Chk2.Checked) MyNum++;
            if (Chk3.Checked) MyNum++;
            if (Chk4.Checked) MyNum++;
            if (Chk5.Checked) MyNum++;
            if (Chk6.Checked) MyNum++;
            if (Chk0.Checked) MyNum++;
            return MyNum;
        }

        /// <summary>
        /// Walks forward one day at a time from the start date and counts down one lesson on each
        /// checked weekday, until the count reaches zero. The end date is the last day that was
        /// counted. Chk0 through Chk6 match DayOfWeek values 0 (Sunday) through 6 (Saturday). For
        /// example, with 3 lessons, Chk1 and Chk3 checked and a Monday start, the days counted are
        /// Monday, Wednesday and the next Monday, so the end is the start plus 7 days.
        /// </summary>
        private void SetEndDate()
        {
            // The cast drops any fraction. A count of zero leaves the end date as it is.
            int MyGly = (int)NmbLsnsCount.Value;

            if (MyGly == 0) return;

            int MaxDys = SelectedDaysCount();
            // Without this guard no day would ever count down, and the loop below would never end.
            if (MaxDys == 0) return;

            DateTime MyStrt = EDFDate.Value;
            DateTime MyEnd = EDFDate.Value;

            while (MyGly > 0)
            {
                // MyEnd is set before the day is tested, so when the loop exits it holds the day
                // that took the count to zero.
                MyEnd = MyStrt;
                switch ((int)MyStrt.DayOfWeek)
                {
                    case 0:
                        if (Chk0.Checked) MyGly--;
                        break;
                    case 1:
                        if (Chk1.Checked) MyGly--;
                        break;
                    case 2:
                        if (Chk2.Checked) MyGly--;
                        break;
                    case 3:
                        if (Chk3.Checked) MyGly--;
                        break;
                    case 4:
                        if (Chk4.Checked) MyGly--;
                        break;
                    case 5:
                        if (Chk5.Checked) MyGly--;
                        break;
                    case 6:
                        if (Chk6.Checked) MyGly--;
                        break;
                }
                MyStrt = MyStrt.AddDays(1);
            }
            EDTDate.Value = MyEnd;
        }

        /// <summary>
        /// Copies each loaded row's regnum into its Tag. Rows with a regnum are shaded light gray
        /// in every column except the first, which marks learners who already have a registration
        /// number.
        /// </summary>
        private void TvSt_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {
            TvSt.Rows[e.RowIndex].Tag = TvSt.CurrentDataTable.Rows[e.RowIndex]["regnum"];
            if (!SpFun.NoText( TvSt.Rows[e.RowIndex].Tag))
            {
                for (int i = 1; i < TvSt.Cols.Count; i++)
                {
                    TvSt.Rows[e.RowIndex].Cells[i].BackColor = Color.LightGray;
                }
            }
        }

        /// <summary>
        /// A course must run on at least one weekday. Otherwise a tip is shown on the day group and
        /// the save is refused.
        /// </summary>
        private bool AllowSave()
        {
            if (!Chk0.Checked && !Chk1.Checked && !Chk2.Checked
                && !Chk3.Checked && !Chk4.Checked && !Chk5.Checked && !Chk6.Checked)
            {
                ShowTip(obdavoGroupBox1, "حداقل یک روز را مشخص کنید");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. Null becomes an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true when lessons in the admin database overlap the form's schedule. ForGd names
        /// a course to leave out of the count. Both time editors must hold values, because their
        /// Hour, Minute and Second are read.
        /// </summary>
        private bool CheckForDoublicate(string ForGd)
        {
            string Condition = "";
            // Pairs each day's save field with its check value. The checked ones become the column
            // tests of the weekday filter.
            StringAndInt[] MyDays = {
                new StringAndInt(Chk0.SaveInField, Chk0.Value),
                new StringAndInt(Chk1.SaveInField, Chk1.Value),
                new StringAndInt(Chk2.SaveInField, Chk2.Value),
                new StringAndInt(Chk3.SaveInField, Chk3.Value),
                new StringAndInt(Chk4.SaveInField, Chk4.Value),
                new StringAndInt(Chk5.SaveInField, Chk5.Value),
                new StringAndInt(Chk6.SaveInField, Chk6.Value)};

            foreach (StringAndInt MyDay in MyDays)
            {
                if (MyDay.Value > 0)
                {
                    // Builds "A=1 OR B=1 ..." from the checked days. With no day checked, the
                    // filter stays empty and no weekday restriction is added.
                    if (Condition.Length > 1) Condition += " OR ";
                    Condition = Condition + MyDay.Txt + "=1 ";
                }
            }
            if (!SpFun.NoText(Condition)) Condition = " AND (" + Condition + ")";

            double MyTime1Sec = Math.Round(xtrDataTime1.DateValue, 5) - ((int)xtrDataTime1.DateValue);
            double MyTime2Sec = Math.Round(TmFTime.DateValue, 5) - ((int)TmFTime.DateValue);

            double MyTotalTime = MyTime2Sec + MyTime1Sec;
            
            // Two intervals overlap when the existing lesson starts before this end time, and ends
            // (BeforTime plus DurationTime) after this start time. The lesson's DateNum or LastDay
            // must also fall within this course's start and end date values, with the weekday
            // filter placed inside each date branch.
            string MyStat = string.Concat(new object[] {
                "SELECT COUNT(*)   FROM [" + DatabaseProperties.AdmDatabase + "].[" + DataBaseTable.EducationLessons
                + @"] Where 
                (Cast('", TmFTime.Value.Value.Hour, ":", TmFTime.Value.Value.Minute, ":", TmFTime.Value.Value.Second,
                @"' as time) > Cast([BeforTime] as time)
                And Cast('", xtrDataTime1.Value.Value.Hour, ":", xtrDataTime1.Value.Value.Minute, ":", xtrDataTime1.Value.Value.Second,
                @"' as time) < Cast(DATEADD(SS, DATEDIFF(SS, 0, [DurationTime]), [BeforTime]) as time))
                AND 
                (([DateNum] Between ", EDFDate.DateValue.ToString(), " And ", EDTDate.DateValue.ToString(), Condition,
                @")
                OR
                ([LastDay] Between ", EDFDate.DateValue.ToString(), " And ", EDTDate.DateValue.ToString(), Condition,
                "))" });
            // Guides of 8 characters or fewer are treated as empty. An insert passes "", so no
            // course is left out.
            if (ForGd.Length > 8) MyStat += @" And CostCenterGuide<>'" + SqlText(ForGd) + "' ";

            // The clash is limited to the same hall only when a hall is chosen; otherwise lessons
            // in every hall count.
            if (SrhHall.Value.Length > 8) MyStat += @" And [HallGuide]='" + SqlText(SrhHall.Value) + "' ";

            if (SpFun.GetNumber(MyStat, DataAccessingType.Static) > 0) return true;

            return false;
        }

        /// <summary>
        /// Keeps this form open while a tracked child form is still open.
        /// </summary>
        private void FmCources_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = LoadedForm != null;
        }

        private void FmCources_MouseClick(object sender, MouseEventArgs e)
        {
            if (LoadedForm != null) LoadedForm.Select();
        }
    }
}
