using Dalratra.Classes;
using Xtra.Enums;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    partial class FrmEnterMarks
    {
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhStudent;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhTeacher;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCource;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SrhStudent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhTeacher = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCource = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.GroupBox.Visible = true;
            this.Tv.Header.Height = 20;
            this.Tv.Location = new System.Drawing.Point(5, 107);
            this.Tv.MainField = TextDefaults.MarksMainField;
            this.Tv.RecordGuideField = CardsInfoClass.Fields.Table3GuideFromCard;
            this.Tv.SaveinTable = TextDefaults.MarksTable;
            this.Tv.Size = new System.Drawing.Size(665, 235);
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // 
            // BtAccept
            // 
            this.BtAccept.Location = new System.Drawing.Point(559, 349);
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(443, 349);
            // 
            // SrhStudent
            // 
            this.SrhStudent.ClearOnNew = true;
            this.SrhStudent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhStudent.DefaultValue = "";
            this.SrhStudent.Id = "6b1f0d2a-0001-4c00-9000-000000000001";
            this.SrhStudent.IsNeeded = false;
            this.SrhStudent.IsUnique = false;
            this.SrhStudent.LabelAreaWidthTemplate = TextDefaults.LabelAreaTemplate;
            this.SrhStudent.LabelText = TextDefaults.Student;
            this.SrhStudent.Location = new System.Drawing.Point(5, 9);
            this.SrhStudent.MaxLength = 256;
            this.SrhStudent.Name = "SrhStudent";
            this.SrhStudent.RelatedLabel = null;
            this.SrhStudent.SaveInField = "";
            this.SrhStudent.SearchAutoType = ICardType.AgentsCards;
            this.SrhStudent.SearchCondition = "";
            this.SrhStudent.Size = new System.Drawing.Size(287, 21);
            this.SrhStudent.TabIndex = 8;
            this.SrhStudent.Text = "";
            this.SrhStudent.TextEditorWidth = 170;
            this.SrhStudent.Value = "";
            this.SrhStudent.ValueEquation = "";
            this.SrhStudent.Word = TextDefaults.Student;
            // 
            // SrhTeacher
            // 
            this.SrhTeacher.ClearOnNew = true;
            this.SrhTeacher.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhTeacher.DefaultValue = "";
            this.SrhTeacher.Id = "6b1f0d2a-0002-4c00-9000-000000000002";
            this.SrhTeacher.IsNeeded = false;
            this.SrhTeacher.IsUnique = false;
            this.SrhTeacher.LabelAreaWidthTemplate = TextDefaults.LabelAreaTemplate;
            this.SrhTeacher.LabelText = TextDefaults.TeachInstructor;
            this.SrhTeacher.Location = new System.Drawing.Point(345, 9);
            this.SrhTeacher.MaxLength = 256;
            this.SrhTeacher.Name = "SrhTeacher";
            this.SrhTeacher.RelatedLabel = null;
            this.SrhTeacher.SaveInField = "";
            this.SrhTeacher.SearchAutoType = ICardType.AgentsCards;
            this.SrhTeacher.SearchCondition = "";
            this.SrhTeacher.Size = new System.Drawing.Size(287, 21);
            this.SrhTeacher.TabIndex = 10;
            this.SrhTeacher.Text = "";
            this.SrhTeacher.TextEditorWidth = 170;
            this.SrhTeacher.Value = "";
            this.SrhTeacher.ValueEquation = "";
            this.SrhTeacher.Word = TextDefaults.TeachInstructor;
            // 
            // SrhCource
            // 
            this.SrhCource.ClearOnNew = true;
            this.SrhCource.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCource.DefaultValue = "";
            this.SrhCource.Id = "6b1f0d2a-0003-4c00-9000-000000000003";
            this.SrhCource.IsNeeded = false;
            this.SrhCource.IsUnique = false;
            this.SrhCource.LabelAreaWidthTemplate = TextDefaults.LabelAreaTemplate;
            this.SrhCource.LabelText = TextDefaults.Course;
            this.SrhCource.Location = new System.Drawing.Point(5, 42);
            this.SrhCource.MaxLength = 256;
            this.SrhCource.Name = "SrhCource";
            this.SrhCource.RelatedLabel = null;
            this.SrhCource.SaveInField = CardsInfoClass.Columns.CReasonGuid;
            this.SrhCource.SearchAutoType = ICardType.ArchiveCostCards;
            this.SrhCource.SearchCondition = CardsInfoClass.Generals.ArchiveReasonCondition;
            this.SrhCource.Size = new System.Drawing.Size(287, 21);
            this.SrhCource.TabIndex = 11;
            this.SrhCource.Text = "";
            this.SrhCource.TextEditorWidth = 188;
            this.SrhCource.Value = "";
            this.SrhCource.ValueEquation = "";
            this.SrhCource.Word = TextDefaults.Course;
            this.SrhCource.ValueChanged += new System.EventHandler(this.SrhCource_ValueChanged);
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "6b1f0d2a-0004-4c00-9000-000000000004";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = TextDefaults.LabelAreaTemplate;
            this.SrhCostCenter.LabelText = TextDefaults.Method;
            this.SrhCostCenter.Location = new System.Drawing.Point(5, 75);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = CardsInfoClass.Columns.ChartCode;
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.Size = new System.Drawing.Size(287, 21);
            this.SrhCostCenter.TabIndex = 12;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 194;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = TextDefaults.Method;
            this.SrhCostCenter.ValueChanged += new System.EventHandler(this.SrhCostCenter_ValueChanged);
            // 
            // FrmEnterMarks
            // 
            this.AutoLoadOnStart = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 388);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.SrhCource);
            this.Controls.Add(this.SrhTeacher);
            this.Controls.Add(this.SrhStudent);
            this.Font = new System.Drawing.Font(TextDefaults.FormFontName, 8.5F);
            this.GuideField = CardsInfoClass.Fields.Table3GuideFromCard;
            this.MainField = TextDefaults.MarksMainField;
            this.Name = "FrmEnterMarks";
            this.SaveInTable = TextDefaults.MarksTable;
            this.Text = TextDefaults.EnterMarks;
            this.Word = TextDefaults.EnterMarks;
            this.FormWillBeLoad += new System.EventHandler(this.FrmEnterMarks_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.FrmEnterMarks_Shown);
            this.FormLoaded += new System.EventHandler(this.FrmEnterMarks_FormLoaded);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.BtAccept, 0);
            this.Controls.SetChildIndex(this.SrhStudent, 0);
            this.Controls.SetChildIndex(this.SrhTeacher, 0);
            this.Controls.SetChildIndex(this.SrhCource, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
