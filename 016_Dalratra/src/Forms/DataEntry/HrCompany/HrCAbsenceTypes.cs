/*
 * Edits absence-type records in the HrCAbsenceTypes table. ShowMe finds the record ID, using the
 * latin name when no ID is given, reads that row into MyOrd and stores the key before calling the
 * base ShowMe. On load and before each save, the row's VGroup decides the layout. When it is 0,
 * the formula panel is replaced by a month-and-day period panel, and that period is checked before
 * saving.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Controls.EnterDataXtra.XtrRadioButton;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry.HR;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.HrCompany
{
    public class HrCAbsenceTypes : FormDataEntryXtra
    {
        /// <summary>
        /// Set only by ShowMe(string, string). The load and save handlers read VGroup from it, so
        /// that overload must run before the form loads.
        /// </summary>
        TBReader MyOrd;

        public HrCAbsenceTypes()
        {
            InitializeComponent();
        }

        public void ShowMe(string OnID, string MainID)
        {
            // Quotes are doubled so that a name like O'Neil stays inside the SQL literal.
            if (SpFun.NoText(MainID))
                MainID = SpFun.GetString("Select ID From HrCAbsenceTypes Where LatinName = '" + (OnID ?? "").Replace("'", "''") + "'");
            
            MyOrd = SpFun.GetTBReader("Select * From  HrCAbsenceTypes Where ID = '" + (MainID ?? "").Replace("'", "''") + "'", DataAccessingType.SqlServer);
            MyOrd.Read();

            KeysToSave["ID"] = MainID;
            ShowMe(OnID);
            return;
        }

        private void HrCAbsenceTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            RcSalaryFunction.SetKeyWords(HRStaticsTools.GetFunctions());
            RcRestFunction.SetKeyWords(HRStaticsTools.GetFunctions());

            // A nonzero VGroup keeps the designer layout, with GrValue shown and GrPeriod hidden.
            // Both boxes share one location and size, so only one should be visible.
            if (MyOrd.GetInt("VGroup") != 0) return;
            
            GrValue.Visible = false;
            GrPeriod.Visible = true;
        }

        private void HrCAbsenceTypes_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Checks run only for VGroup 0, matching the period panel shown on load.
            if (MyOrd.GetInt("VGroup") != 0) return;

            // The start month and day are required. The end pair is optional, but if either is set
            // then both must be. For example, DayEnd 15 with MonthEnd 0 flags NmcMonthEnd and
            // cancels the save. Only the first failing field is flagged.
            if (NmcMonthStart.Value == 0)
            {
                ShowError(NmcMonthStart);
                e.Cancel = true;
            }
            else if (NmcDayStart.Value == 0)
            {
                ShowError(NmcDayStart);
                e.Cancel = true;                
            }
            else if (NmcDayEnd.Value > 0 || NmcMonthEnd.Value > 0)
            {
                if (NmcDayEnd.Value == 0)
                {
                    ShowError(NmcDayEnd);
                    e.Cancel = true;                
                    return;
                }
                
                if (NmcMonthEnd.Value == 0)
                {
                    ShowError(NmcMonthEnd);
                    e.Cancel = true;                
                }

            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rdu1 and xtrDataRadio1 both save to ValueType, writing 0 for Amount and 1 for Rate.
        /// </summary>
        private void InitializeComponent()
        {
            this.TxName = new XtrDataText();
            this.xtrDataNumber1 = new XtrDataNumber();
            this.xtrDataText1 = new XtrDataText();
            this.TxLatinName = new XtrDataText();
            this.obdavoGroupBox1 = new ObdavoGroupBox();
            this.RcRestFunction = new DataScriptingText();
            this.GrEquation = new ObdavoGroupBox();
            this.RcSalaryFunction = new DataScriptingText();
            this.obdavoSplitContainer1 = new ObdavoSplitContainer();
            this.xtrDataRadio1 = new XtrDataRadio();
            this.Rdu1 = new XtrDataRadio();
            this.obdavoLabel1 = new ObdavoLabel();
            this.GrValue = new ObdavoGroupBox();
            this.GrPeriod = new ObdavoGroupBox();
            this.obdavoLabel3 = new ObdavoLabel();
            this.obdavoLabel2 = new ObdavoLabel();
            this.NmcDayEnd = new XtrDataNumeric();
            this.NmcDayStart = new XtrDataNumeric();
            this.NmcMonthEnd = new XtrDataNumeric();
            this.NmcMonthStart = new XtrDataNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.GrEquation.SuspendLayout();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.GrValue.SuspendLayout();
            this.GrPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmcDayEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmcDayStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmcMonthEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmcMonthStart)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(560, 322);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(466, 322);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(372, 322);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(278, 322);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(184, 322);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(90, 322);
            // 
            // TxName
            // 
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "HrCAbsenceTypes_TxName";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "0000000000000000";
            this.TxName.LabelText = "Title";
            this.TxName.Location = new System.Drawing.Point(10, 40);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "Name";
            this.TxName.Size = new System.Drawing.Size(414, 21);
            this.TxName.TabIndex = 51;
            this.TxName.TextEditorWidth = 309;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "Title";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "000";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "HrCAbsenceTypes_xtrDataNumber1";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "0000000000000000";
            this.xtrDataNumber1.LabelText = "Code";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "CodeNum";
            this.xtrDataNumber1.Size = new System.Drawing.Size(225, 21);
            this.xtrDataNumber1.TabIndex = 50;
            this.xtrDataNumber1.Text = "1";
            this.xtrDataNumber1.TextEditorWidth = 120;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "Code";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "HrCAbsenceTypes_xtrDataText1";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "0000000000000000";
            this.xtrDataText1.LabelText = "Notes";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 102);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Multiline = true;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Notes";
            this.xtrDataText1.Size = new System.Drawing.Size(539, 43);
            this.xtrDataText1.TabIndex = 53;
            this.xtrDataText1.TextEditorWidth = 435;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "Notes";
            // 
            // TxLatinName
            // 
            this.TxLatinName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxLatinName.CharsList = "";
            this.TxLatinName.ClearOnNew = true;
            this.TxLatinName.Id = "HrCAbsenceTypes_TxLatinName";
            this.TxLatinName.IsNeeded = false;
            this.TxLatinName.IsUnique = true;
            this.TxLatinName.LabelAreaWidthTemplate = "0000000000000000";
            this.TxLatinName.LabelText = "Latin Name";
            this.TxLatinName.Location = new System.Drawing.Point(10, 71);
            this.TxLatinName.MaximumSize = new System.Drawing.Size(338, 21);
            this.TxLatinName.MaxLength = 256;
            this.TxLatinName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxLatinName.Name = "TxLatinName";
            this.TxLatinName.RelatedLabel = null;
            this.TxLatinName.ReserveWord = "";
            this.TxLatinName.SaveInField = "LatinName";
            this.TxLatinName.Size = new System.Drawing.Size(338, 21);
            this.TxLatinName.TabIndex = 52;
            this.TxLatinName.TextEditorWidth = 184;
            this.TxLatinName.ValueEquation = "";
            this.TxLatinName.Word = "Latin Name";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.RcRestFunction);
            this.obdavoGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(326, 126);
            this.obdavoGroupBox1.TabIndex = 81;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "Rest Function";
            this.obdavoGroupBox1.Word = "Rest Function";
            // 
            // RcRestFunction
            // 
            this.RcRestFunction.AcceptsTab = true;
            this.RcRestFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RcRestFunction.AutoLoadFromSource = true;
            this.RcRestFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RcRestFunction.Font = new System.Drawing.Font("Courier New", 10F);
            this.RcRestFunction.Location = new System.Drawing.Point(3, 17);
            this.RcRestFunction.Name = "RcRestFunction";
            this.RcRestFunction.SaveInField = "RestFunction";
            this.RcRestFunction.Size = new System.Drawing.Size(320, 106);
            this.RcRestFunction.TabIndex = 7;
            this.RcRestFunction.Text = "";
            this.RcRestFunction.Value = "";
            // 
            // GrEquation
            // 
            this.GrEquation.BackColor = System.Drawing.Color.Transparent;
            this.GrEquation.Controls.Add(this.RcSalaryFunction);
            this.GrEquation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrEquation.Location = new System.Drawing.Point(0, 0);
            this.GrEquation.Name = "GrEquation";
            this.GrEquation.RelatedControl = null;
            this.GrEquation.ReplasmentLabel = "";
            this.GrEquation.Size = new System.Drawing.Size(302, 126);
            this.GrEquation.TabIndex = 80;
            this.GrEquation.TabStop = false;
            this.GrEquation.Text = "Value";
            this.GrEquation.Word = "Value";
            // 
            // RcSalaryFunction
            // 
            this.RcSalaryFunction.AcceptsTab = true;
            this.RcSalaryFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RcSalaryFunction.AutoLoadFromSource = true;
            this.RcSalaryFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RcSalaryFunction.Font = new System.Drawing.Font("Courier New", 10F);
            this.RcSalaryFunction.Location = new System.Drawing.Point(3, 17);
            this.RcSalaryFunction.Name = "RcSalaryFunction";
            this.RcSalaryFunction.SaveInField = "SalaryFunction";
            this.RcSalaryFunction.Size = new System.Drawing.Size(296, 106);
            this.RcSalaryFunction.TabIndex = 6;
            this.RcSalaryFunction.Text = "";
            this.RcSalaryFunction.Value = "";
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(4, 37);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.GrEquation);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoGroupBox1);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(632, 126);
            this.obdavoSplitContainer1.SplitterDistance = 302;
            this.obdavoSplitContainer1.TabIndex = 82;
            // 
            // xtrDataRadio1
            // 
            this.xtrDataRadio1.AutoLoadFromRecord = true;
            this.xtrDataRadio1.AutoSaveFromRecord = true;
            this.xtrDataRadio1.CheckedValue = 1;
            this.xtrDataRadio1.DefaultValue = true;
            this.xtrDataRadio1.Id = "HrCAbsenceTypes_xtrDataRadio1";
            this.xtrDataRadio1.Location = new System.Drawing.Point(286, 16);
            this.xtrDataRadio1.MyControl = null;
            this.xtrDataRadio1.Name = "xtrDataRadio1";
            this.xtrDataRadio1.SaveInField = "ValueType";
            this.xtrDataRadio1.Size = new System.Drawing.Size(141, 19);
            this.xtrDataRadio1.TabIndex = 84;
            this.xtrDataRadio1.Text = "Rate";
            this.xtrDataRadio1.Word = "Rate";
            // 
            // Rdu1
            // 
            this.Rdu1.AutoLoadFromRecord = true;
            this.Rdu1.AutoSaveFromRecord = true;
            this.Rdu1.Checked = true;
            this.Rdu1.CheckedValue = 0;
            this.Rdu1.DefaultValue = true;
            this.Rdu1.Id = "HrCAbsenceTypes_Rdu1";
            this.Rdu1.Location = new System.Drawing.Point(123, 16);
            this.Rdu1.MyControl = null;
            this.Rdu1.Name = "Rdu1";
            this.Rdu1.SaveInField = "ValueType";
            this.Rdu1.Size = new System.Drawing.Size(141, 19);
            this.Rdu1.TabIndex = 83;
            this.Rdu1.Text = "Amount";
            this.Rdu1.Word = "Amount";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "HrCAbsenceTypes_obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(13, 16);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(90, 19);
            this.obdavoLabel1.TabIndex = 85;
            this.obdavoLabel1.Text = "Value Type";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "Value Type";
            // 
            // GrValue
            // 
            this.GrValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrValue.BackColor = System.Drawing.Color.Transparent;
            this.GrValue.Controls.Add(this.obdavoSplitContainer1);
            this.GrValue.Controls.Add(this.obdavoLabel1);
            this.GrValue.Controls.Add(this.Rdu1);
            this.GrValue.Controls.Add(this.xtrDataRadio1);
            this.GrValue.Location = new System.Drawing.Point(10, 148);
            this.GrValue.Name = "GrValue";
            this.GrValue.RelatedControl = null;
            this.GrValue.ReplasmentLabel = "";
            this.GrValue.Size = new System.Drawing.Size(641, 169);
            this.GrValue.TabIndex = 86;
            this.GrValue.TabStop = false;
            this.GrValue.Text = "Value";
            this.GrValue.Word = "Value";
            // 
            // GrPeriod
            // 
            this.GrPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrPeriod.BackColor = System.Drawing.Color.Transparent;
            this.GrPeriod.Controls.Add(this.obdavoLabel3);
            this.GrPeriod.Controls.Add(this.obdavoLabel2);
            this.GrPeriod.Controls.Add(this.NmcDayEnd);
            this.GrPeriod.Controls.Add(this.NmcDayStart);
            this.GrPeriod.Controls.Add(this.NmcMonthEnd);
            this.GrPeriod.Controls.Add(this.NmcMonthStart);
            this.GrPeriod.Location = new System.Drawing.Point(10, 148);
            this.GrPeriod.Name = "GrPeriod";
            this.GrPeriod.RelatedControl = null;
            this.GrPeriod.ReplasmentLabel = "";
            this.GrPeriod.Size = new System.Drawing.Size(641, 169);
            this.GrPeriod.TabIndex = 87;
            this.GrPeriod.TabStop = false;
            this.GrPeriod.Text = "Value";
            this.GrPeriod.Visible = false;
            this.GrPeriod.Word = "Value";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "HrCAbsenceTypes_obdavoLabel3";
            this.obdavoLabel3.Location = new System.Drawing.Point(188, 88);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(226, 19);
            this.obdavoLabel3.TabIndex = 86;
            this.obdavoLabel3.Text = "To";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "To";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "HrCAbsenceTypes_obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(188, 17);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(226, 19);
            this.obdavoLabel2.TabIndex = 86;
            this.obdavoLabel2.Text = "From";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "From";
            // 
            // NmcDayEnd
            // 
            this.NmcDayEnd.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmcDayEnd.DefaultValue = 1;
            this.NmcDayEnd.EditorImage = null;
            this.NmcDayEnd.Id = "HrCAbsenceTypes_NmcDayEnd";
            this.NmcDayEnd.LabelAreaWidthTemplate = "00000000000";
            this.NmcDayEnd.LabelText = "Day";
            this.NmcDayEnd.Location = new System.Drawing.Point(330, 117);
            this.NmcDayEnd.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.NmcDayEnd.Name = "NmcDayEnd";
            this.NmcDayEnd.SaveInField = "DayEnd";
            this.NmcDayEnd.Size = new System.Drawing.Size(236, 21);
            this.NmcDayEnd.TabIndex = 0;
            this.NmcDayEnd.TextEditorWidth = 168;
            this.NmcDayEnd.Word = "Day";
            // 
            // NmcDayStart
            // 
            this.NmcDayStart.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmcDayStart.DefaultValue = 1;
            this.NmcDayStart.EditorImage = null;
            this.NmcDayStart.Id = "HrCAbsenceTypes_NmcDayStart";
            this.NmcDayStart.LabelAreaWidthTemplate = "00000000000";
            this.NmcDayStart.LabelText = "Day";
            this.NmcDayStart.Location = new System.Drawing.Point(330, 54);
            this.NmcDayStart.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.NmcDayStart.Name = "NmcDayStart";
            this.NmcDayStart.SaveInField = "DayStart";
            this.NmcDayStart.Size = new System.Drawing.Size(236, 21);
            this.NmcDayStart.TabIndex = 0;
            this.NmcDayStart.TextEditorWidth = 168;
            this.NmcDayStart.Word = "Day";
            // 
            // NmcMonthEnd
            // 
            this.NmcMonthEnd.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmcMonthEnd.DefaultValue = 1;
            this.NmcMonthEnd.EditorImage = null;
            this.NmcMonthEnd.Id = "HrCAbsenceTypes_NmcMonthEnd";
            this.NmcMonthEnd.LabelAreaWidthTemplate = "00000000000";
            this.NmcMonthEnd.LabelText = "Month";
            this.NmcMonthEnd.Location = new System.Drawing.Point(28, 117);
            this.NmcMonthEnd.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.NmcMonthEnd.Name = "NmcMonthEnd";
            this.NmcMonthEnd.SaveInField = "MonthEnd";
            this.NmcMonthEnd.Size = new System.Drawing.Size(236, 21);
            this.NmcMonthEnd.TabIndex = 0;
            this.NmcMonthEnd.TextEditorWidth = 168;
            this.NmcMonthEnd.Word = "Month";
            // 
            // NmcMonthStart
            // 
            this.NmcMonthStart.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmcMonthStart.DefaultValue = 1;
            this.NmcMonthStart.EditorImage = null;
            this.NmcMonthStart.Id = "HrCAbsenceTypes_NmcMonthStart";
            this.NmcMonthStart.LabelAreaWidthTemplate = "00000000000";
            this.NmcMonthStart.LabelText = "Month";
            this.NmcMonthStart.Location = new System.Drawing.Point(28, 53);
            this.NmcMonthStart.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.NmcMonthStart.Name = "NmcMonthStart";
            this.NmcMonthStart.SaveInField = "MonthStart";
            this.NmcMonthStart.Size = new System.Drawing.Size(236, 21);
            this.NmcMonthStart.TabIndex = 0;
            this.NmcMonthStart.TextEditorWidth = 168;
            this.NmcMonthStart.Word = "Month";
            // 
            // HrCAbsenceTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 352);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.TxLatinName);
            this.Controls.Add(this.GrPeriod);
            this.Controls.Add(this.GrValue);
            this.Name = "HrCAbsenceTypes";
            this.SaveInTable = "HrCAbsenceTypes";
            this.Text = "Absence Types";
            this.Word = "Absence Types";
            this.FormWillBeLoad += new System.EventHandler(this.HrCAbsenceTypes_FormWillBeLoad);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.HrCAbsenceTypes_BeforeDataSave);
            this.Controls.SetChildIndex(this.GrValue, 0);
            this.Controls.SetChildIndex(this.GrPeriod, 0);
            this.Controls.SetChildIndex(this.TxLatinName, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.GrEquation.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.GrValue.ResumeLayout(false);
            this.GrValue.PerformLayout();
            this.GrPeriod.ResumeLayout(false);
            this.GrPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmcDayEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmcDayStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmcMonthEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmcMonthStart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XtrDataText TxName;
        private XtrDataNumber xtrDataNumber1;
        private XtrDataText xtrDataText1;
        private XtrDataText TxLatinName;
        private ObdavoGroupBox obdavoGroupBox1;
        private DataScriptingText RcRestFunction;
        private ObdavoGroupBox GrEquation;
        private DataScriptingText RcSalaryFunction;
        private ObdavoSplitContainer obdavoSplitContainer1;
        private XtrDataRadio xtrDataRadio1;
        private XtrDataRadio Rdu1;
        private ObdavoLabel obdavoLabel1;
        private ObdavoGroupBox GrValue;
        private ObdavoGroupBox GrPeriod;
        private ObdavoLabel obdavoLabel3;
        private ObdavoLabel obdavoLabel2;
        private XtrDataNumeric NmcDayEnd;
        private XtrDataNumeric NmcDayStart;
        private XtrDataNumeric NmcMonthEnd;
        private XtrDataNumeric NmcMonthStart;
    }
}
