/*
 * Builds a read-only grid for one course code, with one row per enrolled student and one check-box
 * column per session date, plus a bottom row of captions. ShowMe sets the code, shows the form and
 * calls LoadCource, which the code search control's ValueChanged also calls. LoadCource reads the
 * course header into the controls and the weekday flags D1–D7. It then takes session dates from
 * Opens, or generates them from the date range and flags, adds dates from Times that are not
 * already listed, sorts them, and fills each cell from StudentsAttendances. Cells that have a
 * reason get a tooltip through CellsTips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using System.Linq;

namespace Dalratra.Forms.Reports.SP.Education
{
    public class FrmCourseAttendanceView : Dalratra.Controls.Forms.XtrCloseForm
    {
        public FrmCourseAttendanceView()
        {
            D1 = false;
            D2 = false;
            D3 = false;
            D4 = false;
            D5 = false;
            D6 = false;
            D7 = false;
            CellsTips = null;
            components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Weekday flags loaded from columns M1–M7 of the course row; InRange(int) maps a weekday
        /// number onto them.
        /// </summary>
        bool D1;
        bool D2;
        bool D3;
        bool D4;
        bool D5;
        bool D6;
        bool D7;

        public void ShowMe(string ForCourse, XtrForm Frm)
        {

            // The value is assigned before the handler is attached, so this assignment cannot
            // start a load; the explicit LoadCource after ShowMe(Frm) does it instead.
            this.SrhCource.Value = ForCourse;
            this.SrhCource.ValueChanged += new EventHandler(SrhCource_ValueChanged);
            this.ShowMe(Frm);
            LoadCource();
        }

        private void SrhCource_ValueChanged(object sender, EventArgs e)
        {
            LoadCource();
        }

        /// <summary>
        /// Dy is DayOfWeek + 1, so Sunday (0) gives 1 and reads D7, Monday gives 2 and reads D1,
        /// and Saturday gives 7 and falls to the default D6. For example, a Wednesday is DayOfWeek
        /// 3, so Dy is 4 and the result is D3.
        /// </summary>
        private bool InRange(int Dy)
        {
            switch (Dy)
            {
                case 1: return D7;
                case 2: return D1;
                case 3: return D2;
                case 4: return D3;
                case 5: return D4;
                case 6: return D5;
                default: return D6;
            }

        }

        private void LoadCource()
        {
            // Codes shorter than five characters are ignored, so partial typing in the search
            // control loads nothing.
            if (this.SrhCource.Value.Length < 5) return;

            // Single quotes are doubled because the code is pasted into SQL string literals below.
            string CourseCode = SrhCource.Value.Replace("'", "''");
            bool ExsistsCourseArchive = false;

            TBReader tb = SpFun.GetTBReader("select Begining,Ending,WhereCodeSusg,WhenCode,M1,M2,M3,M4,M5,M6,M7,"
                + "(SELECT  top (1) Convert(nvarchar(10),StartDate,111) + ' ' + Convert(nvarchar(8),StartTime,114) FROM Times WITH (nolock) where CodeSusg = Susgs.CodeSusg order by StartDate ) StartTime,"
                + "(SELECT  top (1) Convert(nvarchar(10),EndingDate,111) + ' ' + Convert(nvarchar(8),EndTime,114) FROM Times WITH (nolock) where CodeSusg = Susgs.CodeSusg order by StartDate ) EndTime from  Susgs WITH (nolock) where CodeSusg = '" + CourseCode + "'", DataAccessingType.StaticAccess);
            DateTime StDate = default(DateTime);
            DateTime EnDate = default(DateTime);
            // If no course row is found, StDate and EnDate stay at default(DateTime) and the D
            // flags keep the values from the previous load.
            if (tb.Read())
            {
                SrhHall.Value = tb.GetString("WhereCodeSusg");
                D1 = SpFun.CBoolean(tb.Rows[0]["M1"]);
                D2 = SpFun.CBoolean(tb.Rows[0]["M2"]);
                D3 = SpFun.CBoolean(tb.Rows[0]["M3"]);
                D4 = SpFun.CBoolean(tb.Rows[0]["M4"]);
                D5 = SpFun.CBoolean(tb.Rows[0]["M5"]);
                D6 = SpFun.CBoolean(tb.Rows[0]["M6"]);
                D7 = SpFun.CBoolean(tb.Rows[0]["M7"]);
                StDate = Convert.ToDateTime(tb.Rows[0]["Begining"]).Date;
                EnDate = Convert.ToDateTime(tb.Rows[0]["Ending"]).Date;
                this.SrhCostCenter.Value = tb.GetString("WhenCode");
                this.EDStartDate.Value = SpFun.CDate(tb["Begining"]).Date;
                this.EdEndDate.Value = SpFun.CDate(tb["Ending"]).Date;
                // Unlike the two date controls, the time control gets the full Begining value,
                // time of day included.
                this.TmFTime.Value = SpFun.CDate(tb["Begining"]);
            }

            // The earliest Opens row, if it exists, replaces the displayed range and switches the
            // session list to the Opens rows.
            tb = SpFun.GetTBReader("select Top 1 StartTime,EndTime from Opens WITH (nolock) where CodeSusg = '" + CourseCode + "' Order By StartTime", DataAccessingType.StaticAccess);
            if (tb.Read() && !SpFun.NoText(tb[0]))
            {
                this.EDStartDate.Value = SpFun.CDate(tb[0]);
                this.EdEndDate.Value = SpFun.CDate(tb[1]);
                ExsistsCourseArchive = true;
            }
            TBReader attend;
            if (ExsistsCourseArchive)
            {
                attend = SpFun.GetTBReader(
                    "SELECT StartTime, EndTime ,TimeNessesaryFormat,HaveUnit,whatIsTheStructure FROM Opens WITH (nolock) WHERE (CodeSusg = N'" + CourseCode + "')", DataAccessingType.StaticAccess);
            }
            else
            {

                attend = new TBReader();
                attend.Columns.Add("StartTime", typeof(DateTime));
                attend.Columns.Add("HaveUnit", typeof(int));
                {
                    DateTime TDate = StDate;
                    // One day is added so the end date itself is included; a range from the 1st to
                    // the 3rd walks the 1st, 2nd and 3rd.
                    EnDate = EnDate.AddDays(1);
                    while (TDate < EnDate)
                    {
                        if (InRange((int)TDate.DayOfWeek + 1))
                        {
                            {
                                // HaveUnit here holds the whole OA day number of the date, because
                                // the cast truncates the fraction.
                                attend.Rows.Add(new Object[] { TDate, (int)TDate.ToOADate() });
                            }
                        }
                        TDate = TDate.AddDays(1);
                    }
                }

            }

            TBReader tbIncome = SpFun.GetTBReader(
                   "Select StartTime from Times WITH (nolock) where CodeSusg = '" + CourseCode + "'"
                   , DataAccessingType.StaticAccess);
            // InRange(DataView, DateTime) resets this view's RowFilter on every call.
            DataView dv = new DataView(attend.Data);


            while (tbIncome.Read())
            {
                // A Times start is appended only when no row with HaveUnit below 2 and the same
                // StartTime matches. The new row fills only the first column, StartTime.
                if (!InRange(dv, tbIncome.GetDate("StartTime")))
                    attend.Rows.Add(new Object[] { tbIncome["StartTime"] });
            }

            // Dates appended from Times land at the end, so the table is sorted into ascending
            // date order before the columns are built.
            Resort(attend.Data);
            TBReader Students = SpFun.GetTBReader("SELECT '          ' + dbo.Texter(Students.LName) + ' ' + dbo.Texter(Students.FName) AS Name, Students.CodeRecord,AllowInHall FROM Students WITH (nolock) INNER JOIN Cards WITH (nolock) ON Students.CodeRecord = Cards.CodeRecord WHERE (Cards.CodeSusg = N'" + CourseCode + "')", DataAccessingType.StaticAccess);

            Tv.Rows.Clear();
            Tv.Cols.Clear();
            XtrGridTools.SetNumberCol(Tv);
            Tv.AddTextColumn("نام");

            Tv.FrozenArea.ColCount = 1;
            // One extra row is reserved at the bottom for per-session captions; TotalIdex points
            // to it.
            Tv.Rows.Count = Students.Rows.Count + 1;
            int TotalIdex = Tv.Rows.Count - 1;
            Tv.Rows[TotalIdex].CellStyle.Font = new System.Drawing.Font(this.Tv.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
            Tv.Rows[TotalIdex].CellStyle.ForeColor = Color.Green;
            Tv.Rows[TotalIdex].Height = 130;
            Tv.Rows[TotalIdex].CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            Tv.Cells[TotalIdex, 0].Value = null;
            // Students.CurrentRowIndex doubles as the grid row index, so grid rows follow the
            // query's row order.
            while (Students.Read())
            {
                // Students with AllowInHall equal to 1 are drawn red and bold.
                if (Students.GetInt("AllowInHall") == 1)
                {
                    Tv.Rows[Students.CurrentRowIndex].CellStyle.ForeColor = Color.Red;
                    Tv.Rows[Students.CurrentRowIndex].CellStyle.Font = new System.Drawing.Font(this.Tv.Font.Name, 10f, FontStyle.Italic | FontStyle.Bold);
                }
                // The row key holds CodeRecord, which the attendance filter below matches against.
                Tv.Rows[Students.CurrentRowIndex].Key = Students.GetString("CodeRecord");
                Tv.Cells[Students.CurrentRowIndex, 1].Value = Students.GetString("Name");
                Tv.Cells[Students.CurrentRowIndex, 0].Value = Students.CurrentRowIndex + 1;
            }
            Tv.Cells[TotalIdex, 1].Value = Translator.Term("Support_StatusSignByIDArchive");
            // All attendance rows for the course's students are loaded once, then filtered per
            // cell through AtView.
            DataTable StuAt = SpFun.GetTable("select * from StudentsAttendances where CodeRecord in (select CodeRecord from cards where cards.CodeSusg = '" + CourseCode + "')", DataAccessingType.StaticAccess);
            DataView AtView = new DataView(StuAt);
            DataTable AtArch = StuAt.Clone();
            // RowCount excludes the bottom caption row, so the cell loop never reads it as a
            // student.
            int RowCount = Tv.Rows.Count - 1;
            int ColIndex = 0;
            while (attend.Read())
            {
                ColIndex++;
                DataRow dar = null;
                var col = Tv.AddBoolean("StartTime" + ColIndex, attend.GetDate("StartTime").ToString(DatabaseProperties.DateFormat));
                // The column is tinted light cyan only when HaveUnit exists and is below 2.
                // Generated dates carry an OA day number there, so they are not tinted.
                if (attend.ColumnExsits("HaveUnit") && attend.GetInt("HaveUnit") < 2)
                    col.CellStyle.BackColor = Color.LightCyan;

                col.Width = 23;
                col.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
                col.ColHdrStyle.TextFormatFlags = iGStringFormatFlags.Vertical;
                for (int rw = 0; rw < RowCount; rw++)
                {
                    // The filter matches one student and one session date. The first matching row
                    // sets the check value, and a non-empty Reasons adds a tooltip and colours the
                    // cell green when M1 is true, red otherwise.
                    AtView.RowFilter = "CodeRecord = '" + Tv.Rows[rw].Key + "' And SDatetime = '" + SpFun.GetDateValue(attend.GetDate("StartTime")) + "'";
                    if (AtView.ToTable().Rows.Count > 0)
                    {
                        dar = AtView.ToTable().Rows[0];
                        col.Cells[rw].Value = dar["M1"];
                        if (!SpFun.NoText(dar["Reasons"]))
                        {
                            AddTip(rw, col.Index, SpFun.CString(dar["Reasons"]));
                            col.Cells[rw].BackColor = SpFun.CBoolean(dar["M1"]) ? Color.LightGreen : Color.IndianRed;
                        }
                    }


                }


                // The bottom cell becomes vertical text. dar is the last row matched in this
                // column for any student, and its Description is shown only when its WhenCode is
                // non-empty.
                col.Cells[TotalIdex].Type = iGCellType.Text;
                col.Cells[TotalIdex].TextFormatFlags = iGStringFormatFlags.Vertical;
                if (dar != null)
                {
                    if (!SpFun.NoText(dar["WhenCode"]))
                    {
                        col.Cells[TotalIdex].Value = dar["Description"];

                    }
                }
            }
        }
        /// <summary>
        /// Holds row index, column index and text for each tooltip; it stays null until the first
        /// AddTip call.
        /// </summary>
        List<TowIntAndString> CellsTips;

        /// <summary>
        /// The mouse-enter handler is attached only on the first call, when the list is created.
        /// </summary>
        private void AddTip(int Rw, int Fw, string Tpp)
        {
            if (CellsTips == null)
            {
                CellsTips = new List<TowIntAndString>();
                Tv.CellMouseEnter += Tv_CellMouseEnter;
            }
            CellsTips.Add(new TowIntAndString(Rw, Fw, Tpp));
        }

        /// <summary>
        /// Shows the first stored tip whose row and column match the cell under the mouse.
        /// </summary>
        private void Tv_CellMouseEnter(object sender, iGCellMouseEnterLeaveEventArgs e)
        {
            if (CellsTips == null) return;
            foreach (TowIntAndString tw in CellsTips)
                if (tw.Int1 == e.RowIndex && tw.Int2 == e.ColIndex)
                {
                    ShowTip(Tv, Tv.Cells[e.RowIndex, e.ColIndex].Bounds.Location, tw.Text);
                    break;
                }
        }

        /// <summary>
        /// Returns whether any row in the view matches; the filter is applied only when the table
        /// has a HaveUnit column.
        /// </summary>
        private bool InRange(DataView Dv, DateTime Dt)
        {
            if (Dv.Table.Columns.IndexOf("HaveUnit") >= 0)
                Dv.RowFilter = "HaveUnit < 2 And StartTime = " + Dt.ToOADate().ToString();

            return Dv.ToTable().Rows.Count > 0;
        }



        /// <summary>
        /// Exchange sort on column 0 in ascending date order. Only columns 0 and 1 are swapped,
        /// through a temporary detached row, so it needs at least two columns.
        /// </summary>
        private void Resort(DataTable Dt)
        {
            for (int i = 0; i < Dt.Rows.Count; i++)
                for (int J = i; J < Dt.Rows.Count; J++)
                {
                    if (SpFun.CDate(Dt.Rows[J][0]).ToOADate() < SpFun.CDate(Dt.Rows[i][0]).ToOADate())
                    {
                        DataRow fg = Dt.NewRow();
                        fg[0] = Dt.Rows[J][0];
                        fg[1] = Dt.Rows[J][1];
                        Dt.Rows[J][0] = Dt.Rows[i][0];
                        Dt.Rows[J][1] = Dt.Rows[i][1];
                        Dt.Rows[i][0] = fg[0];
                        Dt.Rows[i][1] = fg[1];
                    }


                }
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container, when one exists, before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the search, date and time controls are read-only, except SrhCource, and
        /// the grid is read-only and anchored on all sides.
        /// </summary>
        private void InitializeComponent()
        {
            this.EDStartDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCource = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.EdEndDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhHall = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TmFTime = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(529, 352);
            // 
            // EDStartDate
            // 
            this.EDStartDate.AllowNullValues = false;
            this.EDStartDate.DateFormat = DateFormats.MinusShort;
            this.EDStartDate.DateType = IDateType.Miladi;
            this.EDStartDate.DateValue = 43957D;
            this.EDStartDate.DefaultValue = new System.DateTime(0L);
            this.EDStartDate.Id = "";
            this.EDStartDate.LabelAreaWidthTemplate = "";
            this.EDStartDate.LabelText = "";
            this.EDStartDate.Location = new System.Drawing.Point(359, 9);
            this.EDStartDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDStartDate.Name = "EDStartDate";
            this.EDStartDate.OnlyDate = false;
            this.EDStartDate.ReadOnly = true;
            this.EDStartDate.SaveInField = "";
            this.EDStartDate.Size = new System.Drawing.Size(234, 21);
            this.EDStartDate.TabIndex = 11;
            this.EDStartDate.Text = "";
            this.EDStartDate.TextEditorWidth = 228;
            this.EDStartDate.Value = new System.DateTime(2020, 5, 8, 0, 0, 0, 0);
            this.EDStartDate.ValueEquation = "";
            this.EDStartDate.Word = "";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "";
            this.SrhCostCenter.LabelText = "Support_StatusSignByIDArchive";
            this.SrhCostCenter.Location = new System.Drawing.Point(10, 40);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.ReadOnly = true;
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "Description";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.Size = new System.Drawing.Size(284, 21);
            this.SrhCostCenter.TabIndex = 10;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 215;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "Support_StatusSignByIDArchive";
            // 
            // SrhCource
            // 
            this.SrhCource.ClearOnNew = true;
            this.SrhCource.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCource.DefaultValue = "";
            this.SrhCource.Id = "";
            this.SrhCource.IsNeeded = false;
            this.SrhCource.IsUnique = false;
            this.SrhCource.LabelAreaWidthTemplate = "";
            this.SrhCource.LabelText = "";
            this.SrhCource.Location = new System.Drawing.Point(10, 9);
            this.SrhCource.MaxLength = 256;
            this.SrhCource.Name = "SrhCource";
            this.SrhCource.RelatedLabel = null;
            this.SrhCource.SaveInField = "WhereCodeSusg";
            this.SrhCource.SearchAutoType = ICardType.ArchiveCostCards;
            this.SrhCource.SearchCondition = "";
            this.SrhCource.Size = new System.Drawing.Size(284, 21);
            this.SrhCource.TabIndex = 12;
            this.SrhCource.Text = "";
            this.SrhCource.TextEditorWidth = 215;
            this.SrhCource.Value = "";
            this.SrhCource.ValueEquation = "";
            this.SrhCource.Word = "";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(10, 101);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.ReadOnly = true;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(626, 236);
            this.Tv.TabIndex = 13;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // EdEndDate
            // 
            this.EdEndDate.AllowNullValues = false;
            this.EdEndDate.DateFormat = DateFormats.MinusShort;
            this.EdEndDate.DateType = IDateType.Miladi;
            this.EdEndDate.DateValue = 43957D;
            this.EdEndDate.DefaultValue = new System.DateTime(0L);
            this.EdEndDate.Id = "";
            this.EdEndDate.LabelAreaWidthTemplate = "";
            this.EdEndDate.LabelText = "";
            this.EdEndDate.Location = new System.Drawing.Point(359, 40);
            this.EdEndDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdEndDate.Name = "EdEndDate";
            this.EdEndDate.OnlyDate = false;
            this.EdEndDate.ReadOnly = true;
            this.EdEndDate.SaveInField = "";
            this.EdEndDate.Size = new System.Drawing.Size(234, 21);
            this.EdEndDate.TabIndex = 14;
            this.EdEndDate.Text = "";
            this.EdEndDate.TextEditorWidth = 228;
            this.EdEndDate.Value = new System.DateTime(2020, 5, 8, 0, 0, 0, 0);
            this.EdEndDate.ValueEquation = "";
            this.EdEndDate.Word = "";
            // 
            // SrhHall
            // 
            this.SrhHall.ClearOnNew = true;
            this.SrhHall.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhHall.DefaultValue = "";
            this.SrhHall.Id = "";
            this.SrhHall.IsNeeded = true;
            this.SrhHall.IsUnique = false;
            this.SrhHall.LabelAreaWidthTemplate = "";
            this.SrhHall.LabelText = "";
            this.SrhHall.Location = new System.Drawing.Point(10, 71);
            this.SrhHall.MaxLength = 256;
            this.SrhHall.Name = "SrhHall";
            this.SrhHall.ReadOnly = true;
            this.SrhHall.RelatedLabel = null;
            this.SrhHall.SaveInField = "WhereCodeSusg";
            this.SrhHall.SearchAutoType = ICardType.ArchiveCards;
            this.SrhHall.SearchCondition = "";
            this.SrhHall.Size = new System.Drawing.Size(284, 21);
            this.SrhHall.TabIndex = 15;
            this.SrhHall.Text = "";
            this.SrhHall.TextEditorWidth = 209;
            this.SrhHall.Value = "";
            this.SrhHall.ValueEquation = "";
            this.SrhHall.Word = "";
            // 
            // TmFTime
            // 
            this.TmFTime.AllowNull = true;
            this.TmFTime.DateValue = 2.31482E-06D;
            this.TmFTime.Id = "";
            this.TmFTime.IsNeeded = false;
            this.TmFTime.LabelText = "";
            this.TmFTime.Location = new System.Drawing.Point(359, 71);
            this.TmFTime.MyLabel = null;
            this.TmFTime.Name = "TmFTime";
            this.TmFTime.RelatedDateValue = null;
            this.TmFTime.SaveInField = "Begining";
            this.TmFTime.Size = new System.Drawing.Size(234, 21);
            this.TmFTime.TabIndex = 16;
            this.TmFTime.Text = "";
            this.TmFTime.Value = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.TmFTime.ValueEquation = "";
            this.TmFTime.ValueNumber = 0D;
            this.TmFTime.View12Hours = true;
            this.TmFTime.ViewSeconds = true;
            this.TmFTime.Word = "";
            // 
            // FrmCourseAttendanceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 390);
            this.Controls.Add(this.TmFTime);
            this.Controls.Add(this.SrhHall);
            this.Controls.Add(this.EdEndDate);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.EDStartDate);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.SrhCource);
            this.Font = new System.Drawing.Font("", 8.5F);
            this.Name = "FrmCourseAttendanceView";
            this.Text = "";
            this.Word = "";
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.SrhCource, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.EDStartDate, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.EdEndDate, 0);
            this.Controls.SetChildIndex(this.SrhHall, 0);
            this.Controls.SetChildIndex(this.TmFTime, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The search and time controls are public, while the date controls and grid stay private
        /// to this form.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDStartDate;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCource;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdEndDate;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhHall;
        public Dalratra.Controls.EnterDataXtra.XtrDataTime TmFTime;
    }
}
