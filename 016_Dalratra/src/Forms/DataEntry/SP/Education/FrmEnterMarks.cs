/*
 * Loads, edits and saves mark rows in a grid, filtered by four search boxes: student, teacher,
 * course and cost center (labelled as method). FormWillBeLoad builds the grid columns, and
 * FormLoaded then limits teacher searches and stamps each edited row with the current time.
 * LoadData joins every search value longer than one character into an AND filter and shows the
 * matching rows. If no rows match and a course is chosen, it fills the grid with the students
 * returned by the course query instead. Once the public LoadData has run, every search change
 * reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Xtra.Enums;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    public partial class FrmEnterMarks : Dalratra.Forms.InheritsXtra.FrmAutoSaveGrid
    {

        /// <summary>
        /// Cached column names, built on first use by the properties below; a value shorter than
        /// two characters counts as not yet built.
        /// </summary>
        string _stndtCol = "";
        string _tchrCol = "";
        string _crsCol = "";
        string _mthCol = "";
        /// <summary>
        /// Stops LoadData(string, ...) from running again while it sets the search values, which
        /// raise ValueChanged events that lead back to it through CheckCourceTools.
        /// </summary>
        bool InLoad = false;
        /// <summary>
        /// Set after the first public load, so the shared Srh_ValueChanged handler is attached to
        /// each search box only once.
        /// </summary>
        bool Loaded = false;

        public FrmEnterMarks()
        {
            InitializeComponent();

            Tv.SaveRecordID = true;
            Tv.RecordGuideField = CardsInfoClass.Fields.Table3GuideFromCard;
            CurrentGuide = CardsInfoClass.Cards.EnterAdvnceCard;
        }

        private void FrmEnterMarks_FormLoaded(object sender, EventArgs e)
        {
            // Teacher search only offers cards whose security field equals the value returned by
            // this query; the grid's teacher column at 237 uses the same condition.
            SrhTeacher.SearchCondition = CardsInfoClass.Generals.SecurityField + "=" + SpFun.GetString(CardsInfoClass.Cards.AImployStaff, DataAccessingType.SafeMode) + CardsInfoClass.Generals.SpaceWord;
            Tv.AfterCellValueChanged += new Controls.EnterDataXtra.RelatedClasses.CellEventHandler(Tv_ValueChanged);
        }

        private void Tv_ValueChanged(Controls.EnterDataXtra.XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            // Any edited cell writes the current time into its row's date column, so the date
            // reflects the last edit.
            Tv[CardsInfoClass.Columns.BIEnterDate, e.RowIndex] = DateTime.Now;
        }

        private void FrmEnterMarks_FormWillBeLoad(object sender, EventArgs e)
        {
            // Each search column is linked to its search box at the top of the form, so the box's
            // value can act as the column's filter.
            Tv.AddSearchColumn(CardsInfoClass.Columns.BICode, TextDefaults.Student, true, ICardType.AgentsCards, 200, "", SrhStudent);

            Tv.AddNumber(CardsInfoClass.Columns.Mark1, TextDefaults.M1, false, "", "", DatabaseProperties.ValuesFormat);
            Tv.AddNumber(CardsInfoClass.Columns.Mark2, TextDefaults.M2, false, "", "", DatabaseProperties.ValuesFormat);
            Tv.AddNumber(CardsInfoClass.Columns.Mark3, TextDefaults.M3, false, "", "", DatabaseProperties.ValuesFormat);
            Tv.AddNumber(CardsInfoClass.Columns.Mark4, TextDefaults.M4, false, "", "", DatabaseProperties.ValuesFormat);

            Tv.AddSearchColumn(CardsInfoClass.Columns.CAccreditationCode, TextDefaults.TeachInstructor, false, ICardType.AgentsCards, 110, "", SrhTeacher, "", "", CardsInfoClass.Generals.SecurityField + "=" + SpFun.GetString(CardsInfoClass.Cards.AImployStaff, DataAccessingType.SafeMode) + CardsInfoClass.Generals.SpaceWord);
            Tv.AddSearchColumn(CardsInfoClass.Columns.CCostCenterGuid, TextDefaults.Method, true, ICardType.CostCenters, 150, "", SrhCostCenter);
            Tv.AddSearchColumn(CardsInfoClass.Columns.CReasonGuid, TextDefaults.Course, true, ICardType.ArchiveCostCards, 110, "", SrhCource, "", "", CardsInfoClass.Generals.ArchiveReasonCondition);
            
            Tv.AddDateColumn(CardsInfoClass.Columns.BIEnterDate, TextDefaults.Date, 100, true, DatabaseProperties.ShortDateFormat);
            Tv.AddTextColumn(CardsInfoClass.Columns.CTextMemo);
        }

        string StudentCol
        {
            get
            {
                // Built from SaveInTable as a prefix, so this must not be read before
                // InitializeComponent has set SaveInTable.
                if (_stndtCol.Length < 2) _stndtCol = SaveInTable + TextDefaults.ColumnName;
                return _stndtCol;
            }
        }

        string TeacherCol
        {
            get
            {
                if (_tchrCol.Length < 2) _tchrCol = SaveInTable + TextDefaults.Teacher;
                return _tchrCol;
            }
        }

        string CourseCol
        {
            get
            {
                if (_crsCol.Length < 2) _crsCol = SaveInTable + TextDefaults.Course2;
                return _crsCol;
            }
        }

        string MethodCol
        {
            get
            {
                if (_mthCol.Length < 2) _mthCol = SaveInTable + TextDefaults.MethodCol;
                return _mthCol;
            }
        }

        static string SqlValue(string value)
        {
            // Doubles each single quote so a value cannot end a quoted SQL literal; null becomes
            // an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        public void LoadData(string Stndt, string Tchr, string Mth, string Crse)
        {
            if (InLoad) return;
            InLoad = true;
            SrhStudent.Value = Stndt;
            SrhTeacher.Value = Tchr;
            SrhCource.Value = Crse;
            SrhCostCenter.Value = Mth;
            LoadData();
            // Handlers are attached only after the values above are set, so that first assignment
            // does not trigger a reload of its own.
            if (!Loaded)
            {
                Loaded = true;
                SrhCostCenter.ValueChanged += new EventHandler(Srh_ValueChanged);
                SrhCource.ValueChanged += new EventHandler(Srh_ValueChanged);
                SrhStudent.ValueChanged += new EventHandler(Srh_ValueChanged);
                SrhTeacher.ValueChanged += new EventHandler(Srh_ValueChanged);
            }
            InLoad = false;
        }

        void Srh_ValueChanged(object sender, EventArgs e)
        {
            // The grid unlocks only when a student, course or cost center is chosen; a teacher
            // value alone leaves it read-only.
            Tv.ReadOnly = SpFun.NoText(SrhCostCenter.Value) && SpFun.NoText(SrhCource.Value) && SpFun.NoText(SrhStudent.Value);
            LoadData();
        }

        bool StudentAdded(string GD)
        {
            // Linear scan comparing each row's student code with GD.
            for (int c = 0; c < Tv.Rows.Count; c++)
            {
                if (SpFun.IsEqualString(Tv[CardsInfoClass.Columns.BICode, c], GD)) return true;
            }
            return false;
        }

        private void LoadData()
        {
            // Runs the data-updating statement before the grid is read back.
            DataFunctions.ExcuteThis(TextDefaults.DataUpdating);

            String Condition = "";
            // Values of length 0 or 1 add no condition; for example, a student value of "7" is
            // ignored.
            if (SrhStudent.Value.Length > 1) Condition = " AND " + StudentCol + "=" + SqlValue(SrhStudent.Value) + CardsInfoClass.Generals.SpaceWord;
            if (SrhTeacher.Value.Length > 1) Condition = Condition + " AND " + TeacherCol + "=" + SqlValue(SrhTeacher.Value) + CardsInfoClass.Generals.SpaceWord;
            if (SrhCource.Value.Length > 1) Condition = Condition + " AND " + CourseCol + "=" + SqlValue(SrhCource.Value) + CardsInfoClass.Generals.SpaceWord;
            if (SrhCostCenter.Value.Length > 1) Condition = Condition + " AND " + DatabaseValues.CostCenterCondition(SrhCostCenter.Value, MethodCol);

            // The grid's own select statement, with BCard1Guid removed, is followed by the filters
            // and then the ordering.
            DataTable Dr = SpFun.GetTable(Tv.ShowStatement.Replace(TextDefaults.BCard1Guid, "") + Condition + TextDefaults.Order1, DataAccessingType.NormalMode);
            // Clears the grid first, so rows from an earlier filter never remain.
            Tv.NewRecord();
            if (Dr.Rows.Count > 0)
            {
                Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ShowGridData(Tv, Dr);
            }
            else if (!SrhCource.IsEmpty)
            {
                TBReader Tdr = SpFun.GetTBReader(TextDefaults.Results + SqlValue(SrhCource.Value) + CardsInfoClass.Generals.SpaceWord, DataAccessingType.NormalMode);
                // Keeps at least ten spare rows: 30 students in a 35-row grid gives 35 < 40, so
                // the grid grows to 55 rows; a 45-row grid is left as it is.
                if (Tv.Rows.Count < Tdr.Count + 10) Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetRowsCount(Tdr.Count + 25, Tv);
                while (Tdr.Read())
                {
                    // Places each student at the reader's row index, and puts the query's chart
                    // code into the cost center column.
                    Tv[CardsInfoClass.Columns.BICode, Tdr.CurrentRowIndex] = Tdr[CardsInfoClass.Columns.BICode];
                    Tv[CardsInfoClass.Columns.CCostCenterGuid, Tdr.CurrentRowIndex] = Tdr[CardsInfoClass.Columns.ChartCode];
                }
            }
        }

        private void FrmEnterMarks_Shown(object sender, EventArgs e)
        {
            CheckCourceTools();
        }

        private void CheckCourceTools()
        {
            // A chosen course sets the cost center from the registration query before the
            // emptiness check below.
            if (!SpFun.NoText(SrhCource.Value)) SrhCostCenter.Value = SpFun.GetString(TextDefaults.Registeration + SqlValue(SrhCource.Value) + CardsInfoClass.Generals.SpaceWord, DataAccessingType.NormalMode);
            if (SpFun.NoText(SrhCostCenter.Value) && SpFun.NoText(SrhCource.Value) && SpFun.NoText(SrhStudent.Value))
            {
                // With every filter empty, this does the first load with blank values and attaches
                // the change handlers.
                LoadData("", "", "", "");
                Tv.ReadOnly = true;
            }
        }

        private void SrhCource_ValueChanged(object sender, EventArgs e)
        {
            // Runs the same cost center lookup that CheckCourceTools runs again straight after.
            if (!SpFun.NoText(SrhCource.Value)) SrhCostCenter.Value = SpFun.GetString(TextDefaults.Registeration + SqlValue(SrhCource.Value) + CardsInfoClass.Generals.SpaceWord, DataAccessingType.NormalMode);
            CheckCourceTools();
        }

        private void SrhCostCenter_ValueChanged(object sender, EventArgs e)
        {
            CheckCourceTools();
        }
    }
}
