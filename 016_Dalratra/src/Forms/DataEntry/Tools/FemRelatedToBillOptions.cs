/*
 * Shows a topmost options dialog holding two checkbox controls. ShowMe prefixes each checkbox's
 * SaveInField with a caller key before showing the form modally, and closing the form clears
 * DatabaseProperties.
 */
using System.Windows.Forms;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class FemRelatedToBillOptions : ManagmentForm
    {
        private System.ComponentModel.IContainer components;
        private EnterCheckBoxData enterCheckBoxData1;
        private EnterCheckBoxData enterCheckBoxData2;
        public FemRelatedToBillOptions()
        {
            components = null;
            InitializeComponent();
        }

        public void ShowMe(string CrdKey)
        {
            // Only direct children of the form are scanned. For example, CrdKey "K" turns
            // "ChekFemRelatedTo_BillTran_Field1" into
            // "K.SaveInField_FieldChekFemRelatedTo_BillTran_Field1". The value is rewritten in
            // place, so a second call prefixes the already prefixed name.
            foreach (Control item in Controls)
            {
                if (item is EnterCheckBoxData)
                    ((EnterCheckBoxData)item).SaveInField = CrdKey + ".SaveInField_Field" + ((EnterCheckBoxData)item).SaveInField;
            }

            ShowMeAsDialog();
        }

        private void FemRelatedToBillOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FemRelatedToBillOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseProperties.ClearProperties();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = "dlDVnwg4CE2aMkn3D1aX5O";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(9, 9);
            this.enterCheckBoxData1.Name = "enterCheckBoxData1";
            this.enterCheckBoxData1.SaveInField = "ChekFemRelatedTo_BillTran_Field1";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(478, 23);
            this.enterCheckBoxData1.TabIndex = 9;
            this.enterCheckBoxData1.Text = "הצג החזר הוצאות רפואיות ממקום עבודה";
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = "הצג החזר הוצאות רפואיות ממקום עבודה";
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "dvIv5I9FCKWoq6uCea";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(9, 37);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "ChekFemRelatedTo_BillTran_Field22";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(478, 23);
            this.enterCheckBoxData2.TabIndex = 10;
            this.enterCheckBoxData2.Text = "הצג החזר הוצאות רפואיות בין עסקיות";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "הצג החזר הוצאות רפואיות בין עסקיות";
            // 
            // FemRelatedToBillOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 262);
            this.Controls.Add(this.enterCheckBoxData2);
            this.Controls.Add(this.enterCheckBoxData1);
            this.Font = new System.Drawing.Font("Arial", 8.5F);
            this.Name = "FemRelatedToBillOptions";
            this.Text = "Options";
            this.TopMost = true;
            this.Word = "Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FemRelatedToBillOptions_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FemRelatedToBillOptions_FormClosed);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.BtAccept, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData1, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
