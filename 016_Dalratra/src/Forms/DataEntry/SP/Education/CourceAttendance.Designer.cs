using System;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    public class CourceAttendance : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        public bool InSet;
        string BndTp;
        string TtrBnd;
        System.ComponentModel.IContainer components;
        public CourceAttendance()
        {
            InSet = false;
            BndTp = "";
            TtrBnd = "";
            components = null;
            InitializeComponent();
            SecurityCardName = "CourceAttendance";
            KeysToSave["Notes"] = "TxNotes";
            Tv.ReplaceRowID = false;
        }
        void CourceAttendance_FormWillBeLoad(object sender, EventArgs e)
        {
     
            Tv.AddSearchColumn("TeacherId", Translator.Term("Agents"), true, ICardType.AgentsCards).
            CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            Tv.AddBoolean("HaveCertificateSalary", Translator.Term("NotToDeserveCertificate"));
            Tv.AddTextColumn("Notes");
            DataRecordLoaded += new EventHandler(CourceAttendance_DataRecordLoaded);
            
            Dalratra.Classes.Education.AddLocMethodsWithCourses(SrhCource, SrhMethod,this);
            BeforeDataSave += new System.ComponentModel.CancelEventHandler(CourceAttendance_BeforeDataSave);
        }

        void CourceAttendance_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TeachersCount() == 0)
            {
                Dalratra.Classes.SpFun.MsgBox("لم يتم اضافة معلمين");
                e.Cancel = true;
            }
        }
        void CourceAttendance_DataRecordLoaded(object sender, EventArgs e)
        {
            SetTeachers();
        }
        void SrhCource_ValueChanged(object sender, EventArgs e)
        {
            InSet = true;
            if (SrhCource.Value.Length > 0)
                SrhMethod.Value = Dalratra.Classes.SpFun.GetString("Select BindingType from " +
                    "TrainingCourses where ID=" + SqlId(SrhCource.Value) + ""
                    , Dalratra.DataAccessingType.Table);
            InSet = false;
            ShowAgents();
        }
        void SrhMethod_ValueChanged(object sender, EventArgs e)
        {
            if (!InSet)
                ShowAgents();
        }

        static string SqlId(string value)
        {
            long id;
            return long.TryParse(value, out id) ? id.ToString() : "0";
        }

        private void ShowAgents()
        {
            Tv.Rows.Clear();
            if (this.SrhCource.Value.Length > 0)
            {
                if (this.SrhMethod.Value.Length > 0)
                {
                    if (Dalratra.Classes.SpFun.NoText(BndTp))
                        BndTp = Dalratra.DatabaseProperties.GeneralProperties.GetKey("COURSETP1");

                    if (Dalratra.Classes.SpFun.NoText(TtrBnd))
                        TtrBnd = Dalratra.DatabaseProperties.GeneralProperties.GetKey("COURSETR1");
                    if (Dalratra.Classes.SpFun.NoText(BndTp)) return;
                    if (Dalratra.Classes.SpFun.NoText(TtrBnd)) return;
                    XtrGridTools.ShowGridData(Tv, Dalratra.Classes.SpFun.
                       GetTable("SELECT Agents.ID, Agents.Name, TrainingCoursesTeachers.PurchaseNumber," + 
                       " TrainingCoursesTeachers.TeachingPeriod, TrainingCoursesTeachers.HaveCertificateSalary,             " +
                       " TrainingCoursesTeachers.Notes FROM Agents INNER JOIN                                                " +
                       " TrainingCoursesTeachers ON Agents.ID = TrainingCoursesTeachers.RecordGuideLink" +
                       " where TrainingCoursesBindTp=" + BndTp + " AND TrainingCoursesBindTo=" + TtrBnd + " and TrainingCourses=" + SqlId(SrhCource.Value) + "", Dalratra.DataAccessingType.Table));

                    SetTeachers();
                }
            }
        }
        void SetTeachers()
        {
            foreach (EvteRio.Windows.iGridLib.iGRow r in Tv.Rows)
            {

                if (Dalratra.Classes.SpFun.CString(r.Key) == "744")
                {
                    r.CellStyle.ForeColor = System.Drawing.Color.Red;
                    r.CellStyle.Font = new System.Drawing.Font(Tv.Font.Name, 10f,
                        System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
                }
            }

        }
        int TeachersCount()
        {
            int c = 0;
            foreach (EvteRio.Windows.iGridLib.iGRow r in Tv.Rows)
            {

                if (Dalratra.Classes.SpFun.CString(r.Key) == "744")
                {
                    c++;
                }
            }
            return c;
        }

        void CourceAttendance_DataInsertedSuccessfully(object sender, EventArgs e) { AfterDataSaved(); }
        void CourceAttendance_DataUpdateSuccessfully(object sender, EventArgs e) { AfterDataSaved(); }
        void AfterDataSaved()
        {
            Dalratra.Classes.DataFunctions.
                 ExcuteThis("UPDATE TrainingCourses SET TrainingCourses.Attendance=" +
                    CurrentGuide + " where       TrainingCourses.ID =" + SqlId(Dalratra.Classes.SpFun.CString(Term("SrhCource"))) + "");
        }
        void CourceAttendance_DataWillBeDeleted(object sender, EventArgs e)
        {
            Dalratra.Classes.DataFunctions.
                ExcuteThis("UPDATE TrainingCourses SET TrainingCourses.Attendance=0" +
                  " where       TrainingCourses.Attendance =" + CurrentGuide + "");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        void InitializeComponent()
        {
            this.SrhCource = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CardDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.CardNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhMethod = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(528, 417);
            this.BtnClose.TabIndex = 11;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(434, 417);
            this.BtnDelete.TabIndex = 10;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(340, 417);
            this.BtnUpdate.TabIndex = 9;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(246, 417);
            this.BtnNew.TabIndex = 8;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(152, 417);
            this.BtnInsert.TabIndex = 7;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(58, 416);
            this.BtnPrint.TabIndex = 6;
            // 
            // SrhCource
            // 
            this.SrhCource.ClearOnNew = true;
            this.SrhCource.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCource.DefaultValue = "";
            this.SrhCource.Id = "2016";
            this.SrhCource.IsNeeded = false;
            this.SrhCource.IsUnique = false;
            this.SrhCource.LabelAreaWidthTemplate = "AAAA: :AAAAAAAAAA";
            this.SrhCource.LabelText = "TrainingName";
            this.SrhCource.Location = new System.Drawing.Point(9, 36);
            this.SrhCource.MaxLength = 256;
            this.SrhCource.Name = "SrhCource";
            this.SrhCource.RelatedLabel = null;
            this.SrhCource.SaveInField = "TrainingCourses";
            this.SrhCource.SearchAutoType = Dalratra.Classes.ICardType.ArchiveCostCards;
            this.SrhCource.SearchCondition = "(TrainingCourses.ID<2^2^2^2^ and  var_TrainType_var ) or   (TrainingCourses.ID<3^3^3^3^ and  var_TrainType_var )";
            this.SrhCource.Size = new System.Drawing.Size(324, 21);
            this.SrhCource.TabIndex = 1;
            this.SrhCource.Text = "SrhAll";
            this.SrhCource.TextEditorWidth = 249;
            this.SrhCource.Value = "";
            this.SrhCource.ValueEquation = "";
            this.SrhCource.Word = "TrainingName";
            this.SrhCource.ValueChanged += new System.EventHandler(this.SrhCource_ValueChanged);
            // 
            // CardDate
            // 
            this.CardDate.AllowNullValues = false;
            this.CardDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.CardDate.DateType = Dalratra.IDateType.Miladi;
            this.CardDate.DateValue = 44137D;
            this.CardDate.DefaultValue = new System.DateTime(((long)(0)));
            this.CardDate.Id = "2017";
            this.CardDate.LabelAreaWidthTemplate = "AAAA: :AAAAAAAAAA";
            this.CardDate.LabelText = "Date";
            this.CardDate.Location = new System.Drawing.Point(378, 36);
            this.CardDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.CardDate.Name = "CardDate";
            this.CardDate.OnlyDate = false;
            this.CardDate.SaveInField = "CardDate";
            this.CardDate.Size = new System.Drawing.Size(234, 21);
            this.CardDate.TabIndex = 2;
            this.CardDate.Text = "xtrDataDate1";
            this.CardDate.TextEditorWidth = 228;
            this.CardDate.Value = new System.DateTime(2020, 11, 4, 0, 0, 0, 0);
            this.CardDate.ValueEquation = "";
            this.CardDate.Word = "Date";
            // 
            // TxNotes
            // 
            this.TxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "2019";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "AAAA: :AAAAAAAAAA";
            this.TxNotes.LabelText = "Notes";
            this.TxNotes.Location = new System.Drawing.Point(10, 94);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "Notes";
            this.TxNotes.Size = new System.Drawing.Size(602, 21);
            this.TxNotes.TabIndex = 4;
            this.TxNotes.TextEditorWidth = 478;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "Notes";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(9, 124);
            this.Tv.MainField = "RecordGuideLink";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "TrainingCourses";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "TrainingCoursesTeachers";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRange;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(603, 285);
            this.Tv.TabIndex = 5;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // CardNumber
            // 
            this.CardNumber.AllowNegative = false;
            this.CardNumber.AllowPart = false;
            this.CardNumber.AutoNumber = true;
            this.CardNumber.CharsList = "";
            this.CardNumber.ClearOnNew = true;
            this.CardNumber.DefaultValue = 0D;
            this.CardNumber.FormatCostom = "0.#";
            this.CardNumber.FormatType = Dalratra.IFormatetype.Custom;
            this.CardNumber.Id = "2021";
            this.CardNumber.IsNeeded = true;
            this.CardNumber.IsUnique = true;
            this.CardNumber.LabelAreaWidthTemplate = "AAAA: :AAAAAAAAAA";
            this.CardNumber.LabelText = "Number";
            this.CardNumber.Location = new System.Drawing.Point(10, 7);
            this.CardNumber.MaxLength = 256;
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.RelatedLabel = null;
            this.CardNumber.ReserveWord = "";
            this.CardNumber.SaveInField = "CardNumber";
            this.CardNumber.Size = new System.Drawing.Size(184, 21);
            this.CardNumber.TabIndex = 0;
            this.CardNumber.TextEditorWidth = 112;
            this.CardNumber.Value = 0D;
            this.CardNumber.ValueEquation = "";
            this.CardNumber.Word = "Number";
            // 
            // SrhMethod
            // 
            this.SrhMethod.ClearOnNew = true;
            this.SrhMethod.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhMethod.DefaultValue = "";
            this.SrhMethod.Id = "2022";
            this.SrhMethod.IsNeeded = true;
            this.SrhMethod.IsUnique = false;
            this.SrhMethod.LabelAreaWidthTemplate = "AAAA: :AAAAAAAAAA";
            this.SrhMethod.LabelText = "Mode";
            this.SrhMethod.Location = new System.Drawing.Point(9, 65);
            this.SrhMethod.MaxLength = 256;
            this.SrhMethod.Name = "SrhMethod";
            this.SrhMethod.RelatedLabel = null;
            this.SrhMethod.SaveInField = "TrainingCourses_TrainType";
            this.SrhMethod.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhMethod.SearchCondition = "";
            this.SrhMethod.Size = new System.Drawing.Size(325, 21);
            this.SrhMethod.TabIndex = 3;
            this.SrhMethod.Text = "SrhAll";
            this.SrhMethod.TextEditorWidth = 250;
            this.SrhMethod.Value = "";
            this.SrhMethod.ValueEquation = "";
            this.SrhMethod.Word = "Mode";
            this.SrhMethod.ValueChanged += new System.EventHandler(this.SrhMethod_ValueChanged);
            // 
            // CourceAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 447);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.SrhMethod);
            this.Controls.Add(this.CardNumber);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.CardDate);
            this.Controls.Add(this.SrhCource);
            this.Name = "CourceAttendance";
            this.SaveInTable = "TrainingCourses";
            this.Text = "TITLE";
            this.Word = "TITLE";
            this.FormWillBeLoad += new System.EventHandler(this.CourceAttendance_FormWillBeLoad);
            this.DataUpdateSuccessfully += new System.EventHandler(this.CourceAttendance_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.CourceAttendance_DataInsertedSuccessfully);
            this.DataWillBeDeleted += new System.EventHandler(this.CourceAttendance_DataWillBeDeleted);
            this.Controls.SetChildIndex(this.SrhCource, 0);
            this.Controls.SetChildIndex(this.CardDate, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.CardNumber, 0);
            this.Controls.SetChildIndex(this.SrhMethod, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public XtrSearchData SrhCource;
        XtrDataText TxNotes;
        public XtrSearchData SrhMethod;
        XtrEnterDataGrid Tv;
        EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        EvteRio.Windows.iGridLib.iGColHdrStyle 
            xtrEnterDataGrid1DefaultColHdrStyle;
        EvteRio.Windows.iGridLib.iGCellStyle 
            xtrEnterDataGrid1RowTextColCellStyle;
        XtrDataNumber CardNumber;
        public XtrDataDate CardDate;
    }
}
