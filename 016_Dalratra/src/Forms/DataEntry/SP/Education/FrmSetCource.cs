/*
 * Lets the user assign courses to students. It lists students from viewStudentCource (LevelID = 1)
 * in the left grid TvS and courses from viewTbCource in the right grid TvC, and the course list is
 * narrowed by DateCondition. Picking a course row and one or more student rows only marks each
 * student's "Cource" cell with the course key. BtAccept later writes every marked row to
 * TbSPStudents and closes the form. Each grid also has a Delete menu item that passes the current
 * row key to DatabaseVoids.RunCommand. Rerunning LoadData clears both grids, so any unsaved picks
 * are dropped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    /// <summary>   В этом окне студентам устанавливается курс. </summary>
    public class FrmSetCource : XtrForm
    {
        /// <summary>
        /// Designer container for components; Dispose releases it before the base form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private iGCellStyle xGrid1DefaultCellStyle;
        private iGColHdrStyle xGrid1DefaultColHdrStyle;
        private iGCellStyle xGrid1RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStrip Ts1;
        private Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStrip Ts2;
        private Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripLabel LpL;
        private Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripLabel LpR;
        private Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripButton BtGet;
        private Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripButton BtSet;
        /// <summary>
        /// Student grid: each row Key holds StdID, and the "Cource" cell's AuxValue holds the
        /// pending course key that BtAccept saves.
        /// </summary>
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid TvS;
        private iGCellStyle xGrid1DefaultCellStyle1;
        private iGColHdrStyle xGrid1DefaultColHdrStyle1;
        private iGCellStyle xGrid1RowTextColCellStyle1;
        /// <summary>
        /// Course grid: each row Key holds the view's ID, which becomes a student's pending course
        /// key; the "Cource" cell's AuxValue keeps CourseTo for the student display text.
        /// </summary>
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid TvC;
        /// <summary>
        /// When checked, DateCondition ignores DtF/DtT and filters on TimeOfCourseNO = 1; its
        /// handler also disables GrDate.
        /// </summary>
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkToday;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate DtT;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate DtF;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtView;

        /// <summary>   Конструктор - инициализация компонентов. </summary>
        public FrmSetCource()
        {
            // Must run first because the buttons whose images are set below are created there;
            // these assignments replace the resource images it loads.
            InitializeComponent();
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
            BtSet.Image = ProgramResource.ArEndB;
            BtGet.Image = ProgramResource.ArBeginB;
        }

        /// <summary>    Событие загрузки окна - اجرای روال بارگیری پنجره </summary>
        private void FrmSetCource_FormLoaded(object sender, EventArgs e)
        {
            // Ts1 is set to the opposite direction of the form, while Ts2 keeps its designer
            // setting.
            if (RightToLeft == RightToLeft.Yes) Ts1.RightToLeft = RightToLeft.No;
            else Ts1.RightToLeft = RightToLeft.Yes;
            // Column keys here are the names LoadData, SetStudentToCource and BtAccept use to
            // address cells, so renaming one means changing those lookups too.
            TvS.Cols.Add("Name", Translator.Term("Name"), 150);
            TvS.Cols.Add("Cource", Translator.Term("Cource"), 150);
            TvS.Cols.Add("AuxDate", Translator.Term("AuxDate"), 150);
            // The student grid's Delete goes to FrmSSetCource_Click (extra S); the course grid's
            // goes to FrmSetCource_Click below.
            TvS.AddMenuItem("Delete", Translator.Term("Delete")).Click += FrmSSetCource_Click;
            TvC.Cols.Add("ID", Translator.Term("ID"), 100);
            TvC.Cols.Add("Cource", Translator.Term("Cource"), 150);
            TvC.Cols.Add("TeacherName", Translator.Term("TeacherName"), 100);
            TvC.Cols.Add("DayOfWeek", Translator.Term("DayOfWeek"), 100);
            TvC.Cols.Add("StartDate", Translator.Term("StartDate"));
            TvC.Cols.Add("EndDate", Translator.Term("EndDate"));
            TvC.Cols.Add("AuxStartDate", Translator.Term("AuxStartDate"));
            TvC.Cols.Add("QuestionsDateStart", Translator.Term("QuestionsDateStart"), 100).CellStyle.Type = iGCellType.Date;
            TvC.Cols.Add("QuestionsDateEnd", Translator.Term("QuestionsDateEnd"), 100).CellStyle.Type = iGCellType.Date;
            TvC.Cols.Add("CourseTypeTitle", Translator.Term("CourseType"), 100).CellStyle.Type = iGCellType.Date;
            TvC.Cols.Add("TimeOfCourse", Translator.Term("TimeOfCourse"), 100).CellStyle.Type = iGCellType.Date;
            TvC.Cols.Add("AuxEndDate", Translator.Term("AuxEndDate"), 100).CellStyle.Type = iGCellType.Date;
            TvC.Cols.Add("ExamsDateStart", Translator.Term("ExamsDateStart"), 100).CellStyle.Type = iGCellType.Date;
            TvC.Cols.Add("ExamsDateEnd", Translator.Term("ExamsDateEnd"), 100).CellStyle.Type = iGCellType.Date;
            TvC.AddMenuItem("Delete", Translator.Term("Delete")).Click += FrmSetCource_Click;
            // Called only after both grids have their columns, since LoadData addresses cells by
            // column key.
            LoadData();
        }

        /// <summary>   Событие удаления выбранного курса. </summary>
        private void FrmSetCource_Click(object sender, EventArgs e)
        {
            if (TvC.CurCell == null) return;
            // An empty row key skips the command entirely.
            string IDT = SpFun.CString(TvC.CurCell.RowKey);
            if (IDT.Length > 0)
                DatabaseVoids.RunCommand("TbCource", 0, IDT, "");   
        }

        /// <summary>   Событие удаления выбранного студента. </summary>
        private void FrmSSetCource_Click(object sender, EventArgs e)
        {
            if (TvS.CurCell == null) return;
            string IDT = SpFun.CString(TvS.CurCell.RowKey);
            if (IDT.Length > 0)
                DatabaseVoids.RunCommand("TbSPStudents", 0, IDT, "");
        }

        /// <summary>   Загрузка اطلاعات به پنجره. </summary>
        private void LoadData()
        {
            // Clearing also discards every pending course key stored in TvS cells.
            TvS.Rows.Clear(); 
            TvC.Rows.Clear();
            TBReader Tr = SpFun.GetTBReader("SELECT StdID,StudentName,TitleCource," +
                          "DateMilady FROM viewStudentCource WHERE LevelID=1", DataAccessingType.Read);
            // The row count is preset from the reader, so each row is addressed by the reader's
            // CurrentRowIndex rather than added one at a time.
            TvS.Rows.Count = Tr.Rows.Count;
            while (Tr.Read())
            {
                // BtAccept parses this key as a long for the WHERE StID clause; a non-numeric key
                // means the row is never saved.
                TvS.Rows[Tr.CurrentRowIndex].Key = Tr.GetString("StdID");
                TvS.Cells[Tr.CurrentRowIndex, "Name"].Value = Tr["StudentName"];
                TvS.Cells[Tr.CurrentRowIndex, "Cource"].Value = Tr["TitleCource"];
                // BtAccept treats this cell's AuxValue as the course key, so it stays empty here
                // and the row is written only when a course is picked for it.
                TvS.Cells[Tr.CurrentRowIndex, "Cource"].AuxValue = null;
                // The cell shows the date formatted, while AuxValue keeps the raw field value.
                TvS.Cells[Tr.CurrentRowIndex, "AuxDate"].Value = Tr.GetDate("DateMilady")
                    .ToString(DatabaseProperties.DateFormat);
                TvS.Cells[Tr.CurrentRowIndex, "AuxDate"].AuxValue = Tr["DateMilady"];
                TvS.Rows[Tr.CurrentRowIndex].Sortable = true;
            }
            // DateCondition returns either an empty string or clauses starting with " AND", so it
            // can be appended directly after this WHERE.
            Tr = SpFun.GetTBReader("SELECT * FROM viewTbCource WHERE NOT (CourseID)IS NULL" +
                DateCondition(), DataAccessingType.Read);
            while (Tr.Read())
            {
                iGRow Rw = TvC.Rows.Add();
                Rw.Sortable = true;
                // Every cell of a row flagged IsSelected is painted light green.
                if (Tr.GetBoolean("IsSelected"))
                    foreach (iGCell IC in Rw.Cells)  IC.BackColor = System.Drawing.Color.LightGreen;
                Rw.Key = Tr.GetString("ID");
                Rw.Cells["ID"].Value = Tr["CourseCode"];
                // The cell shows "CourseFrom CourseTo", but only CourseTo is kept in AuxValue for
                // the text SetStudentToCource builds.
                Rw.Cells["Cource"].Value = Tr.GetString("CourseFrom") + " " + Tr.GetString("CourseTo");
                Rw.Cells["Cource"].AuxValue = Tr.GetString("CourseTo");
                Rw.Cells["TeacherName"].Value = Tr["TeacherName"];
                Rw.Cells["DayOfWeek"].Value = Tr["DayOfWeek"];
                // SetDateValue leaves the cell blank when the date converts to an OA value of 5 or
                // less.
                SetDateValue(Rw.Cells["StartDate"], Tr["StartDate"], DatabaseProperties.ShortDateFormat);
                SetDateValue(Rw.Cells["EndDate"], Tr["EndDate"], DatabaseProperties.ShortDateFormat);
                SetDateValue(Rw.Cells["AuxStartDate"], Tr["StartDate"], "AUX");
                Rw.Cells["CourseTypeTitle"].Value = Tr["CourseTypeTitle"];
                Rw.Cells["TimeOfCourse"].Value = Tr["TimeOfCourse"];
                Rw.Cells["AuxEndDate"].Value = Tr["AuxEndDate"];
                Rw.Cells["ExamsDateStart"].Value = Tr["ExamsDateStart"];
                Rw.Cells["ExamsDateEnd"].Value = Tr["ExamsDateEnd"];
                Rw.Cells["QuestionsDateStart"].Value = Tr["QuestionsDateStart"];
                Rw.Cells["QuestionsDateEnd"].Value = Tr["QuestionsDateEnd"];
            }
        }

        /// <summary>    Set Value To Cell - تنظیم مقدار تاریخ سلول از نوع تاریخ </summary>
        private void SetDateValue(iGCell Cr, object Dt, string Frmt)
        {
            // Converts the raw field with SpFun.CDate; the OA test below then decides whether the
            // cell is filled at all.
            DateTime DT = SpFun.CDate(Dt);
            // Values at or below OA date 5, including a DateTime whose ToOADate is 0, leave the
            // cell unchanged.
            if (DT.ToOADate() > 5)
            {
                Cr.Value = Convert.ToDateTime(DT).ToString(Frmt);
                // Keeps the DateTime itself next to the formatted text.
                Cr.AuxValue = DT;
            }
        }

        /// <summary>    Create Date Condition - ایجاد شرط تاریخ </summary>
        private string DateCondition()
        {
            string St = " AND (TimeOfCourseNO = 1)";
            if (!ChkToday.Checked)
            {
                // With the checkbox cleared, each bound is added only when its DateValue exceeds
                // 1; if both are 1 or less, no date filter applies.
                St = "";
                // The bound is truncated to an integer and widened by one. For example, DateValue
                // 45000.7 gives " AND (StartDate >= 44999)".
                if (DtF.DateValue > 1) St = " AND (StartDate >= " + ((int)DtF.DateValue - 1) + ")";
                // The upper bound is widened the other way: DateValue 45010.2 appends " AND
                // (StartDate <= 45011)".
                if (DtT.DateValue > 1)
                    St = St + " AND (StartDate <= " + ((int)DtT.DateValue + 1) + ")";
            }
            return St;
    }

        /// <summary>   Значение изменение чек бокса. </summary>
        private void ChkToday_CheckedChanged(object sender, EventArgs e) { GrDate.Enabled = !ChkToday.Checked; }

        /// <summary>    View Cources - نمایش مشاهده دوره ها </summary>
        private void BtView_Click(object sender, EventArgs e) { LoadData(); }

        /// <summary>   перемещение сплиттера. </summary>
        private void obdavoSplitContainer1_SplitterMoved(object sender, SplitterEventArgs e) { SetLplSize(); }

        /// <summary>   установка ширины меток панелей сплиттера </summary>
        private void SetLplSize()
        {
            // Each label gets its panel's width minus 35 pixels, leaving room for the 32-pixel
            // button that shares its toolstrip.
            LpL.Width = obdavoSplitContainer1.Panel1.Width - 35;
            LpR.Width = obdavoSplitContainer1.Panel2.Width - 35;
        }

        /// <summary>   изменение размера окна - обработчик события. </summary>
        private void FrmSetCource_SizeChanged(object sender, EventArgs e) { SetLplSize(); }

        /// <summary>    Set Cource - تنظیم دوره اموزشی  </summary>
        private void BtSet_Click(object sender, EventArgs e) { SetStudentToCource(); }

        /// <summary>    Set Cource - تنظیم دوره اموزشی </summary>
        private void BtGet_Click(object sender, EventArgs e) { SetStudentToCource(); }

        /// <summary>    Set Student To Cource - تنظیم دانش آموز برای دوره </summary>
        private void SetStudentToCource()
        {
            // Both indices start at -1, meaning nothing is chosen; either one still at -1 ends the
            // call without a change.
            int SR = -1;
            int CR = -1;
            if (TvC.CurCell != null) CR = TvC.CurCell.RowIndex;
            // With several student cells selected, every selected cell's row gets the course. Two
            // selected cells in one row just repeat the same assignment.
            if (TvS.SelectedCells.Count > 1)
            {
                // A multi-selection without a current course row does nothing.
                if (CR < 0) return;
                foreach (iGCell IC in TvS.SelectedCells)
                    SetStudentToCource(IC.RowIndex, CR);
            }
            else
            {
                // A single selection uses the grid's current cell instead of SelectedCells.
                if (TvS.CurCell != null) SR = TvS.CurCell.RowIndex;
                if ((SR < 0) || (CR < 0)) return; //  در صورت اشتباه بودن تابع خارج می شود
                SetStudentToCource(SR, CR);
            }
        }

        /// <summary>    Set Student To Cource - نمایش تنظیم دانشجو برای دوره </summary>
        private void SetStudentToCource(int SR, int CR)
        {
            // Only this AuxValue marks the row as pending; nothing reaches the database until
            // BtAccept.
            TvS.Cells[SR, "Cource"].AuxValue = TvC.Rows[CR].Key;
            // Display text is the course's ID cell, a space, then CourseTo. For example, ID "12"
            // and CourseTo "B" show "12 B".
            TvS.Cells[SR, "Cource"].Value = SpFun.CString(TvC.Cells[CR, "ID"].Value) +
                                    " " + SpFun.CString(TvC.Cells[CR, "Cource"].AuxValue);
        }

        /// <summary>   Значение двойной щелчок на ячейке TvS. </summary>
        private void TvS_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e) { SetStudentToCource(); }

        /// <summary>   Значение двойной щелчок на ячейке TvC. </summary>
        private void TvC_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e) { SetStudentToCource(); }

        /// <summary>    Accept Set Student Cource - تائیید تنظیم دانش آموز دوره </summary>
        private void BtAccept_Click(object sender, EventArgs e)
        {
            // Walks every student row; rows whose course AuxValue is still empty, as LoadData
            // leaves them, are skipped.
            for (int J = 0; J < TvS.Rows.Count; J++)
                if (!SpFun.NoText(TvS.Cells[J, "Cource"].AuxValue))
                {
                    long CourceID, StID;
                    // Both the course key and the student key must parse as long, or the row is
                    // skipped without notice; only the parsed numbers go into the UPDATE text.
                    if (long.TryParse(SpFun.CString(TvS.Cells[J, "Cource"].AuxValue), out CourceID) &&
                        long.TryParse(SpFun.CString(TvS.Rows[J].Key), out StID))
                        DataFunctions.ExcuteThis("UPDATE TbSPStudents SET CourceID = " +
                            CourceID + " WHERE StID = " + StID + ";");
                }
            // The form closes after all updates, whether or not any row was written.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. ChkToday starts checked and GrDate disabled, which
        /// matches the rule in ChkToday_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetCource));
            obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            TvS = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            xGrid1DefaultCellStyle1 = new iGCellStyle(true);
            xGrid1DefaultColHdrStyle1 = new iGColHdrStyle(true);
            xGrid1RowTextColCellStyle1 = new iGCellStyle(true);
            Ts1 = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStrip();
            BtSet = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            LpL = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripLabel();
            TvC = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            Ts2 = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStrip();
            BtGet = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            LpR = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripLabel();
            BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            xGrid1DefaultCellStyle = new iGCellStyle(true);
            xGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            xGrid1RowTextColCellStyle = new iGCellStyle(true);
            ChkToday = new Dalratra.Controls.Ribbon.XtrCheckBox();
            GrDate = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            DtT = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            DtF = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            BtView = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(Errp)).BeginInit();
            obdavoSplitContainer1.Panel1.SuspendLayout();
            obdavoSplitContainer1.Panel2.SuspendLayout();
            obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TvS)).BeginInit();
            Ts1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TvC)).BeginInit();
            Ts2.SuspendLayout();
            GrDate.SuspendLayout();
            SuspendLayout();
            // 
            // obdavoSplitContainer1
            // 
            obdavoSplitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            obdavoSplitContainer1.Location = new System.Drawing.Point(4, 49);
            obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            obdavoSplitContainer1.Panel1.Controls.Add(TvS);
            obdavoSplitContainer1.Panel1.Controls.Add(Ts1);
            obdavoSplitContainer1.Panel1Word = "";
            obdavoSplitContainer1.Panel2.Controls.Add(TvC);
            obdavoSplitContainer1.Panel2.Controls.Add(Ts2);
            obdavoSplitContainer1.Panel2Word = "";
            obdavoSplitContainer1.Size = new System.Drawing.Size(776, 365);
            obdavoSplitContainer1.SplitterDistance = 388;
            obdavoSplitContainer1.TabIndex = 1;
            obdavoSplitContainer1.SplitterMoved += obdavoSplitContainer1_SplitterMoved;
            // 
            // TvS
            // 
            TvS.BorderStyle = iGBorderStyle.Simple;
            TvS.DefaultCol.CellStyle = xGrid1DefaultCellStyle1;
            TvS.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle1;
            TvS.Dock = DockStyle.Fill;
            TvS.ForeColor = System.Drawing.SystemColors.WindowText;
            TvS.Header.Height = 20;
            TvS.Location = new System.Drawing.Point(0, 26);
            TvS.Name = "TvS";
            TvS.RowTextCol.CellStyle = xGrid1RowTextColCellStyle1;
            TvS.SelectionMode = iGSelectionMode.MultiExtended;
            TvS.Size = new System.Drawing.Size(388, 339);
            TvS.TabIndex = 1;
            TvS.TreeCol = null;
            TvS.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            TvS.UseProgramStyle = true;
            TvS.WindowKey = "";
            TvS.Word = "";
            TvS.CellDoubleClick += TvS_CellDoubleClick;
            // 
            // Ts1
            // 
            Ts1.AutoPrepareSystemMode = true;
            Ts1.AutoSize = false;
            Ts1.GripStyle = ToolStripGripStyle.Hidden;
            Ts1.ImageScalingSize = new System.Drawing.Size(28, 28);
            Ts1.Items.AddRange(new ToolStripItem[] { BtSet, LpL });
            Ts1.Location = new System.Drawing.Point(0, 0);
            Ts1.Name = "Ts1";
            Ts1.RenderMode = ToolStripRenderMode.System;
            Ts1.RightToLeft = RightToLeft.Yes;
            Ts1.Size = new System.Drawing.Size(388, 26);
            Ts1.TabIndex = 0;
            Ts1.Text = "xtrToolStrip1";
            // 
            // BtSet
            // 
            BtSet.AutoSize = false;
            BtSet.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtSet.Image = (System.Drawing.Image)(resources.GetObject("BtSet.Image"));
            BtSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtSet.MyCommand = FormCommand.None;
            BtSet.Name = "BtSet";
            BtSet.Size = new System.Drawing.Size(32, 24);
            BtSet.Text = "SetCource";
            BtSet.Word = "SetCource";
            BtSet.Click += BtSet_Click;
            // 
            // LpL
            // 
            LpL.AutoSize = false;
            LpL.Name = "LpL";
            LpL.Size = new System.Drawing.Size(320, 32);
            LpL.Text = "Students";
            LpL.Word = "Students";
            // 
            // TvC
            // 
            TvC.BorderStyle = iGBorderStyle.Simple;
            TvC.DefaultCol.CellStyle = xGrid1DefaultCellStyle1;
            TvC.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle1;
            TvC.Dock = DockStyle.Fill;
            TvC.ForeColor = System.Drawing.SystemColors.WindowText;
            TvC.Header.Height = 20;
            TvC.Location = new System.Drawing.Point(0, 26);
            TvC.Name = "TvC";
            TvC.RowTextCol.CellStyle = xGrid1RowTextColCellStyle1;
            TvC.SelectionMode = iGSelectionMode.MultiExtended;
            TvC.Size = new System.Drawing.Size(384, 339);
            TvC.TabIndex = 2;
            TvC.TreeCol = null;
            TvC.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            TvC.UseProgramStyle = true;
            TvC.WindowKey = "";
            TvC.Word = "";
            TvC.CellDoubleClick += TvC_CellDoubleClick;
            // 
            // Ts2
            // 
            Ts2.AutoPrepareSystemMode = true;
            Ts2.AutoSize = false;
            Ts2.GripStyle = ToolStripGripStyle.Hidden;
            Ts2.ImageScalingSize = new System.Drawing.Size(28, 28);
            Ts2.Items.AddRange(new ToolStripItem[] { BtGet, LpR });
            Ts2.Location = new System.Drawing.Point(0, 0);
            Ts2.Name = "Ts2";
            Ts2.RenderMode = ToolStripRenderMode.System;
            Ts2.Size = new System.Drawing.Size(384, 26);
            Ts2.TabIndex = 1;
            Ts2.Text = "xtrToolStrip2";
            // 
            // BtGet
            // 
            BtGet.AutoSize = false;
            BtGet.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtGet.Image = (System.Drawing.Image)(resources.GetObject("BtGet.Image"));
            BtGet.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtGet.MyCommand = FormCommand.None;
            BtGet.Name = "BtGet";
            BtGet.Size = new System.Drawing.Size(32, 24);
            BtGet.Text = "SetCource";
            BtGet.Word = "SetCource";
            BtGet.Click += BtGet_Click;
            // 
            // LpR
            // 
            LpR.AutoSize = false;
            LpR.Name = "LpR";
            LpR.Size = new System.Drawing.Size(320, 32);
            LpR.Text = "Cources";
            LpR.Word = "Cources";
            // 
            // BtAccept
            // 
            BtAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtAccept.Id = "FrmSetCource.BtAccept";
            BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtAccept.Location = new System.Drawing.Point(668, 423);
            BtAccept.MyCommand = FormCommand.None;
            BtAccept.Name = "BtAccept";
            BtAccept.Size = new System.Drawing.Size(107, 30);
            BtAccept.TabIndex = 8;
            BtAccept.Text = "Accept";
            BtAccept.Word = "Accept";
            BtAccept.Click += BtAccept_Click;
            // 
            // BtClose
            // 
            BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtClose.DialogResult = DialogResult.Cancel;
            BtClose.Id = "FrmSetCource.BtClose";
            BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtClose.Location = new System.Drawing.Point(552, 423);
            BtClose.MyCommand = FormCommand.CloseForm;
            BtClose.Name = "BtClose";
            BtClose.Size = new System.Drawing.Size(107, 30);
            BtClose.TabIndex = 9;
            BtClose.Text = "Close";
            BtClose.Word = "Close";
            // 
            // ChkToday
            // 
            ChkToday.Checked = true;
            ChkToday.CheckState = CheckState.Checked;
            ChkToday.Id = "FrmSetCource.ChkToday";
            ChkToday.Location = new System.Drawing.Point(7, 18);
            ChkToday.Name = "ChkToday";
            ChkToday.Size = new System.Drawing.Size(120, 23);
            ChkToday.TabIndex = 10;
            ChkToday.Text = "Today";
            ChkToday.Word = "Today";
            ChkToday.CheckedChanged += ChkToday_CheckedChanged;
            // 
            // GrDate
            // 
            GrDate.BackColor = System.Drawing.Color.Transparent;
            GrDate.Controls.Add(DtT);
            GrDate.Controls.Add(DtF);
            GrDate.Enabled = false;
            GrDate.Location = new System.Drawing.Point(130, 4);
            GrDate.Name = "GrDate";
            GrDate.RelatedControl = null;
            GrDate.ReplasmentLabel = "";
            GrDate.Size = new System.Drawing.Size(407, 44);
            GrDate.TabIndex = 11;
            GrDate.TabStop = false;
            GrDate.Text = "Date";
            GrDate.Word = "Date";
            // 
            // DtT
            // 
            DtT.AllowNullValues = true;
            DtT.DateFormat = DateFormats.MinusShort;
            DtT.DateType = IDateType.Miladi;
            DtT.DateValue = 42318D;
            DtT.DefaultValue = new DateTime(0L);
            DtT.Id = "FrmSetCource.DtT";
            DtT.LabelAreaWidthTemplate = "LabelArea";
            DtT.LabelText = "EndDate";
            DtT.Location = new System.Drawing.Point(212, 16);
            DtT.MinimumSize = new System.Drawing.Size(50, 21);
            DtT.Name = "DtT";
            DtT.OnlyDate = false;
            DtT.SaveInField = "";
            DtT.Size = new System.Drawing.Size(186, 21);
            DtT.TabIndex = 0;
            DtT.Text = "2015-11-12";
            DtT.TextEditorWidth = 81;
            DtT.Value = new DateTime(2015, 11, 12, 0, 0, 0, 0);
            DtT.ValueEquation = "";
            DtT.Word = "EndDate";
            // 
            // DtF
            // 
            DtF.AllowNullValues = true;
            DtF.DateFormat = DateFormats.MinusShort;
            DtF.DateType = IDateType.Miladi;
            DtF.DateValue = 42318D;
            DtF.DefaultValue = new DateTime(0L);
            DtF.Id = "FrmSetCource.DtF";
            DtF.LabelAreaWidthTemplate = "LabelArea";
            DtF.LabelText = "StartDate";
            DtF.Location = new System.Drawing.Point(7, 16);
            DtF.MinimumSize = new System.Drawing.Size(50, 21);
            DtF.Name = "DtF";
            DtF.OnlyDate = false;
            DtF.SaveInField = "";
            DtF.Size = new System.Drawing.Size(186, 21);
            DtF.TabIndex = 0;
            DtF.Text = "2015-11-12";
            DtF.TextEditorWidth = 81;
            DtF.Value = new DateTime(2015, 11, 12, 0, 0, 0, 0);
            DtF.ValueEquation = "";
            DtF.Word = "StartDate";
            // 
            // BtView
            // 
            BtView.Id = "FrmSetCource.BtView";
            BtView.Location = new System.Drawing.Point(544, 18);
            BtView.MyCommand = FormCommand.None;
            BtView.Name = "BtView";
            BtView.Size = new System.Drawing.Size(115, 23);
            BtView.TabIndex = 12;
            BtView.Text = "Delete";
            BtView.Word = "Delete";
            BtView.Click += BtView_Click;
            // 
            // FrmSetCource
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 462);
            Controls.Add(BtView);
            Controls.Add(GrDate);
            Controls.Add(BtAccept);
            Controls.Add(ChkToday);
            Controls.Add(BtClose);
            Controls.Add(obdavoSplitContainer1);
            Name = "FrmSetCource";
            Text = "SetCource";
            Word = "SetCource";
            SizeChanged += FrmSetCource_SizeChanged;
            FormLoaded += FrmSetCource_FormLoaded;
            ((System.ComponentModel.ISupportInitialize)(Errp)).EndInit();
            obdavoSplitContainer1.Panel1.ResumeLayout(false);
            obdavoSplitContainer1.Panel2.ResumeLayout(false);
            obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TvS)).EndInit();
            Ts1.ResumeLayout(false);
            Ts1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TvC)).EndInit();
            Ts2.ResumeLayout(false);
            Ts2.PerformLayout();
            GrDate.ResumeLayout(false);
            GrDate.PerformLayout();
            ResumeLayout(false);
        }
    }
}
