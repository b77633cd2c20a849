/*
 * Sets up a data-entry form whose input controls each name the field they edit through Id and
 * SaveInField, with WhirID required, unique and used as the form's GuideField. Once the base form
 * raises FormLoaded, the time combo is filled from a table read by direct call, showing translated
 * text but keeping WhmID as its value.
 */
using System;
using System.Data;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls;
using System.Windows.Forms;
using Dalratra.Controls.EnterData;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>
    /// Summary description for FrmPaymentsTimes.
    /// </summary>
    public class FrmPaymentsTimes : Dalratra.Forms.Inherits.FormDataEntry
    {
        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData2;
        private EnterTextData enterTextData1;
        private EnterTextData TxNotes;
        private EnterComboData CmbTm;
        private EnterNumberData enterNumberData1;

        public FrmPaymentsTimes()
        {
            //
            // Required designer variable.
            //
            components = null;
            //
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        private void FrmPaymentsTimes_Load(object sender, System.EventArgs e)
        {
        }

        private void FrmPaymentsTimes_FormLoaded(object sender, System.EventArgs e)
        {
            DataTable ChildTable = SpFun.GetTable("WarehousePayTimeGroup", DataAccessingType.DirectCall);
            // A TermTmAll column is added and filled for each row with the translated TmAll text,
            // so the combo shows the translated wording while binding to the untranslated WhmID
            // key.
            ChildTable.Columns.Add("TermTmAll", typeof(string));
            foreach (DataRow r in ChildTable.Rows)
            {
                r["TermTmAll"] = Translator.Term(r["TmAll"].ToString());
            }
            CmbTm.ValueMember = "WhmID";
            CmbTm.DisplayMember = "TermTmAll";
            CmbTm.DataSource = ChildTable;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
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
        /// Each panel child is moved to index 0 in turn, so the last one moved, CmbTm, ends up
        /// frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterTextData2 = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxNotes = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterNumberData1 = new Dalratra.Controls.EnterData.EnterNumberData();
            this.CmbTm = new EnterComboData();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.CmbTm);
            this.obdavoPanel1.Controls.Add(this.enterNumberData1);
            this.obdavoPanel1.Controls.Add(this.TxNotes);
            this.obdavoPanel1.Controls.Add(this.enterTextData2);
            this.obdavoPanel1.Controls.Add(this.enterTextData1);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtPrint, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData2, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxNotes, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterNumberData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbTm, 0);
            // 
            // enterTextData1
            // 
            this.enterTextData1.CaptionLenght = 18;
            this.enterTextData1.CaptionWidth = 125;
            this.enterTextData1.Id = "WhirID";
            this.enterTextData1.IsNeeded = true;
            this.enterTextData1.IsUnique = true;
            this.enterTextData1.LabelAreaWidthTemplate = "LabelAreaWidthTemplate";
            this.enterTextData1.Location = new System.Drawing.Point(10, 46);
            this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData1.Name = "enterTextData1";
            this.enterTextData1.PassChar = '\0';
            this.enterTextData1.SaveInField = "WhirID";
            this.enterTextData1.Size = new System.Drawing.Size(295, 21);
            this.enterTextData1.TabIndex = 12;
            this.enterTextData1.Text = "enterTextData1";
            this.enterTextData1.TextEditorWidth = 289;
            this.enterTextData1.Value = "enterTextData1";
            this.enterTextData1.Word = "Code";
            // 
            // enterTextData2
            // 
            this.enterTextData2.CaptionLenght = 18;
            this.enterTextData2.CaptionWidth = 125;
            this.enterTextData2.Id = "WhirName";
            this.enterTextData2.IsNeeded = false;
            this.enterTextData2.IsUnique = true;
            this.enterTextData2.LabelAreaWidthTemplate = "LabelAreaWidthTemplate";
            this.enterTextData2.Location = new System.Drawing.Point(10, 81);
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.Name = "enterTextData2";
            this.enterTextData2.PassChar = '\0';
            this.enterTextData2.SaveInField = "WhirPrintName";
            this.enterTextData2.Size = new System.Drawing.Size(295, 21);
            this.enterTextData2.TabIndex = 13;
            this.enterTextData2.Text = "enterTextData2";
            this.enterTextData2.TextEditorWidth = 289;
            this.enterTextData2.Value = "enterTextData2";
            this.enterTextData2.Word = "PersonName";
            // 
            // TxNotes
            // 
            this.TxNotes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.TxNotes.CaptionLenght = 18;
            this.TxNotes.CaptionWidth = 125;
            this.TxNotes.Id = "WhirNotes";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "Code";
            this.TxNotes.Location = new System.Drawing.Point(10, 166);
            this.TxNotes.MaximumSize = new System.Drawing.Size(566, 60);
            this.TxNotes.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxNotes.Multiline = true;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.PassChar = '\0';
            this.TxNotes.SaveInField = "WhirNotes";
            this.TxNotes.Size = new System.Drawing.Size(432, 60);
            this.TxNotes.TabIndex = 14;
            this.TxNotes.TextEditorWidth = 315;
            this.TxNotes.Value = "";
            this.TxNotes.Word = "WhirNotes";
            // 
            // enterNumberData1
            // 
            this.enterNumberData1.AllowPart = false;
            this.enterNumberData1.AutoNumber = false;
            this.enterNumberData1.CaptionLenght = 18;
            this.enterNumberData1.CaptionWidth = 125;
            this.enterNumberData1.ClearOnNew = false;
            this.enterNumberData1.Formatetype = IFormatetype.Custom;
            this.enterNumberData1.Id = "WhirDurationCredit";
            this.enterNumberData1.IsNeeded = true;
            this.enterNumberData1.IsUnique = false;
            this.enterNumberData1.LabelAreaWidthTemplate = "Code";
            this.enterNumberData1.Location = new System.Drawing.Point(75, 122);
            this.enterNumberData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterNumberData1.Name = "enterNumberData1";
            this.enterNumberData1.Number = 0;
            this.enterNumberData1.NumberCustomFormat = "0";
            this.enterNumberData1.PassChar = '\0';
            this.enterNumberData1.ReserveWord = "";
            this.enterNumberData1.SaveInField = "WhirDurationCredit";
            this.enterNumberData1.Size = new System.Drawing.Size(199, 21);
            this.enterNumberData1.TabIndex = 15;
            this.enterNumberData1.TextAlign = HorizontalAlignment.Center;
            this.enterNumberData1.TextEditorWidth = 193;
            this.enterNumberData1.Value = "";
            this.enterNumberData1.Word = "DurationCredit";
            // 
            // CmbTm
            // 
            this.CmbTm.DrawMode = DrawMode.Normal;
            this.CmbTm.DroppedDown = false;
            this.CmbTm.Editable = false;
            this.CmbTm.FormatInfo = null;
            this.CmbTm.FormatString = "";
            this.CmbTm.FormattingEnabled = false;
            this.CmbTm.Id = "WhirTime";
            this.CmbTm.IsNeeded = false;
            this.CmbTm.LabelAreaWidthTemplate = "";
            this.CmbTm.LoadFromTable = "";
            this.CmbTm.Location = new System.Drawing.Point(283, 122);
            this.CmbTm.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbTm.Name = "CmbTm";
            this.CmbTm.SaveInField = "WhirTime";
            this.CmbTm.Size = new System.Drawing.Size(150, 21);
            this.CmbTm.Sorted = false;
            this.CmbTm.TabIndex = 16;
            this.CmbTm.TermValueMember = "";
            this.CmbTm.ValueText = "";
            this.CmbTm.ValueType = ComboValueType.ValueMember;
            this.CmbTm.Word = "";
            // 
            // FrmPaymentsTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 293);
            this.GuideField = "WhirID";
            this.MyDataSource = "";
            this.Name = "FrmPaymentsTimes";
            this.Text = "FrmPaymentsTimes";
            this.Word = "MyTable";
            this.Load += new System.EventHandler(this.FrmPaymentsTimes_Load);
            this.FormLoaded += new EventHandler(this.FrmPaymentsTimes_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
