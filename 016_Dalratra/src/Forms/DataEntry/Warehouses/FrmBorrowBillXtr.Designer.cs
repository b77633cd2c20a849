namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class FrmBorrowBillXtr
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdReturnDate;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EdReturnDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // EdReturnDate
            // 
            this.EdReturnDate.AllowNullValues = true;
            this.EdReturnDate.DateFormat = DateFormats.MinusShort;
            this.EdReturnDate.DateType = Dalratra.IDateType.Miladi;
            this.EdReturnDate.DateValue = 42324D;
            this.EdReturnDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EdReturnDate.Id = null;
            this.EdReturnDate.LabelAreaWidthTemplate = null;
            this.EdReturnDate.LabelText = "Data para";
            this.EdReturnDate.Location = new System.Drawing.Point(10, 117);
            this.EdReturnDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdReturnDate.Name = "EdReturnDate";
            this.EdReturnDate.OnlyDate = false;
            this.EdReturnDate.SaveInField = "ReturnDate";
            this.EdReturnDate.Size = new System.Drawing.Size(181, 21);
            this.EdReturnDate.TabIndex = 45;
            this.EdReturnDate.Text = "xtrDataDate1";
            this.EdReturnDate.TextEditorWidth = 76;
            this.EdReturnDate.Value = new System.DateTime(2015, 11, 18, 0, 0, 0, 0);
            this.EdReturnDate.ValueEquation = "";
            this.EdReturnDate.Word = "Data para";
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "IsMonthlyPaybackAllowed";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(192, 117);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "IsMonthlyPaybackAllowed";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(98, 21);
            this.enterCheckBoxData2.TabIndex = 46;
            this.enterCheckBoxData2.Text = "IsMonthlyPaybackAllowed";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "IsMonthlyPaybackAllowed";
            // 
            // FrmBorrowBillXtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 528);
            this.Controls.Add(this.enterCheckBoxData2);
            this.Controls.Add(this.EdReturnDate);
            this.Name = "FrmBorrowBillXtr";
            this.Text = "FrmBorrowBillXtr";
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.CmbPayMethod, 0);
            this.Controls.SetChildIndex(this.SrhAgAccount, 0);
            this.Controls.SetChildIndex(this.SrhProductAc, 0);
            this.Controls.SetChildIndex(this.EdReturnDate, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
