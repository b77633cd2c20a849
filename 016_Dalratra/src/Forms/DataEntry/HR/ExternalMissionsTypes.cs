/*
 * Defines a data-entry form whose controls each write to a column of the HRExternalMissionsTypes
 * table through SaveInField. The three radio buttons share one column, and a formula editor holds
 * a script. When the form loads, that editor receives the function list as keywords.
 */
using Elegant.Ui;
using FastReport;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Properties;

namespace Dalratra.Forms.DataEntry.HR
{
    public class ExternalMissionsTypes : FormDataEntryXtra
    {

        private IContainer components = null;
        private XtrDataText xtrDataText1;
        private XtrDataNumber xtrDataNumber1;
        private XtrDataText xtrDataText2;
        /// <summary>
        /// RdDayly, RdHourly and xtrDataRadio1 all save into TransType, storing their CheckedValue
        /// of 0, 1 or 2; RdDayly starts checked.
        /// </summary>
        private XtrRadioButton.XtrDataRadio RdDayly;
        private XtrRadioButton.XtrDataRadio RdHourly;
        private ObdavoGroupBox GrEquation;
        private DataScriptingText RcSalaryFunction;
        private XtrDataText xtrDataText3;
        private XtrRadioButton.XtrDataRadio xtrDataRadio1;

        public ExternalMissionsTypes()
        {

            InitializeComponent();
            #region SayKey
            // Registers the table key for saving and sets level-based security, with the card name
            // taken from Resources.HHSalaryAllowances.
            KeysToSave[Resources.HRExternalMissionsTypesID] = Resources.ExternalMissionsTypes;
            SecurityType = SecurityType.ByLevel;
            SecurityCardName = Resources.HHSalaryAllowances;
            #endregion
        }

        private void ExternalMissionsTypes_FormLoaded(object sender, EventArgs e)
        {
            // Runs on FormLoaded, after InitializeComponent has created RcSalaryFunction, so the
            // editor exists when it receives the keywords.
            RcSalaryFunction.SetKeyWords(HRStaticsTools.GetFunctions());
        }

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
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.RdDayly = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.RdHourly = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.GrEquation = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.RcSalaryFunction = new Dalratra.Controls.EnterDataXtra.DataScriptingText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataRadio1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrEquation.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(440, 280);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(346, 280);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(252, 280);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(158, 280);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(64, 280);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(-37, 279);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "xtrDataText1";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "جنس البند";
            this.xtrDataText1.LabelText = "وصف البند";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 39);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Others4";
            this.xtrDataText1.Size = new System.Drawing.Size(339, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 270;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "وصف البند";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber1.Id = "xtrDataNumber1";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "جنس البند";
            this.xtrDataNumber1.LabelText = "المسلسل";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "NumId";
            this.xtrDataNumber1.Size = new System.Drawing.Size(234, 21);
            this.xtrDataNumber1.TabIndex = 5;
            this.xtrDataNumber1.TextEditorWidth = 162;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "المسلسل";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "xtrDataText2";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = "جنس البند";
            this.xtrDataText2.LabelText = "الوصف الاضافي";
            this.xtrDataText2.Location = new System.Drawing.Point(10, 69);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "Titel";
            this.xtrDataText2.Size = new System.Drawing.Size(339, 21);
            this.xtrDataText2.TabIndex = 4;
            this.xtrDataText2.TextEditorWidth = 270;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "الوصف الاضافي";
            // 
            // RdDayly
            // 
            this.RdDayly.AutoLoadFromRecord = true;
            this.RdDayly.Checked = true;
            this.RdDayly.CheckedValue = ((short)(0));
            this.RdDayly.DefaultValue = true;
            this.RdDayly.Id = "RdDayly";
            this.RdDayly.Location = new System.Drawing.Point(22, 130);
            this.RdDayly.MyControl = null;
            this.RdDayly.Name = "RdDayly";
            this.RdDayly.SaveInField = "TransType";
            this.RdDayly.Size = new System.Drawing.Size(100, 18);
            this.RdDayly.TabIndex = 7;
            this.RdDayly.Text = "يومي";
            this.RdDayly.Word = "يومي";
            // 
            // RdHourly
            // 
            this.RdHourly.AutoLoadFromRecord = true;
            this.RdHourly.CheckedValue = ((short)(1));
            this.RdHourly.DefaultValue = false;
            this.RdHourly.Id = "RdHourly";
            this.RdHourly.Location = new System.Drawing.Point(144, 130);
            this.RdHourly.MyControl = null;
            this.RdHourly.Name = "RdHourly";
            this.RdHourly.SaveInField = "TransType";
            this.RdHourly.Size = new System.Drawing.Size(100, 18);
            this.RdHourly.TabIndex = 6;
            this.RdHourly.Text = "بعدد الساعات";
            this.RdHourly.Word = "بعدد الساعات";
            // 
            // GrEquation
            // 
            this.GrEquation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrEquation.BackColor = System.Drawing.Color.Transparent;
            this.GrEquation.Controls.Add(this.RcSalaryFunction);
            this.GrEquation.Location = new System.Drawing.Point(10, 153);
            this.GrEquation.Name = "GrEquation";
            this.GrEquation.RelatedControl = null;
            this.GrEquation.ReplasmentLabel = "";
            this.GrEquation.Size = new System.Drawing.Size(514, 123);
            this.GrEquation.TabIndex = 81;
            this.GrEquation.TabStop = false;
            this.GrEquation.Text = "الدالة";
            this.GrEquation.Word = "الدالة";
            // 
            // RcSalaryFunction
            // 
            this.RcSalaryFunction.AcceptsTab = true;
            this.RcSalaryFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RcSalaryFunction.AutoLoadFromSource = true;
            this.RcSalaryFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RcSalaryFunction.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.RcSalaryFunction.Location = new System.Drawing.Point(3, 17);
            this.RcSalaryFunction.Name = "RcSalaryFunction";
            this.RcSalaryFunction.SaveInField = "Formula";
            this.RcSalaryFunction.Size = new System.Drawing.Size(508, 103);
            this.RcSalaryFunction.TabIndex = 6;
            this.RcSalaryFunction.Text = "";
            this.RcSalaryFunction.Value = "";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "xtrDataText3";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "جنس البند";
            this.xtrDataText3.LabelText = "رمز البند";
            this.xtrDataText3.Location = new System.Drawing.Point(10, 99);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "Code";
            this.xtrDataText3.Size = new System.Drawing.Size(516, 21);
            this.xtrDataText3.TabIndex = 4;
            this.xtrDataText3.TextEditorWidth = 429;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "رمز البند";
            // 
            // xtrDataRadio1
            // 
            this.xtrDataRadio1.AutoLoadFromRecord = true;
            this.xtrDataRadio1.CheckedValue = ((short)(2));
            this.xtrDataRadio1.DefaultValue = false;
            this.xtrDataRadio1.Id = "xtrDataRadio1";
            this.xtrDataRadio1.Location = new System.Drawing.Point(269, 130);
            this.xtrDataRadio1.MyControl = null;
            this.xtrDataRadio1.Name = "xtrDataRadio1";
            this.xtrDataRadio1.SaveInField = "TransType";
            this.xtrDataRadio1.Size = new System.Drawing.Size(185, 18);
            this.xtrDataRadio1.TabIndex = 6;
            this.xtrDataRadio1.Text = "بالاجر اليومي مهنة أ";
            this.xtrDataRadio1.Word = "بالاجر اليومي مهنة أ";
            // 
            // ExternalMissionsTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 310);
            this.Controls.Add(this.GrEquation);
            this.Controls.Add(this.RdDayly);
            this.Controls.Add(this.xtrDataRadio1);
            this.Controls.Add(this.RdHourly);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.xtrDataText2);
            this.Name = "ExternalMissionsTypes";
            this.SaveInTable = "HRExternalMissionsTypes";
            this.Text = "بنود المهمات الخارجية";
            this.Word = "بنود المهمات الخارجية";
            this.FormLoaded += new System.EventHandler(this.ExternalMissionsTypes_FormLoaded);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.RdHourly, 0);
            this.Controls.SetChildIndex(this.xtrDataRadio1, 0);
            this.Controls.SetChildIndex(this.RdDayly, 0);
            this.Controls.SetChildIndex(this.GrEquation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrEquation.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
