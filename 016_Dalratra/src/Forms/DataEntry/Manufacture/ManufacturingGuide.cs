/*
 * Shows manufacturing methods from the ManufactureMethod table as a read-only lookup grid. The
 * constructor runs the base pre-initialization before the designer code wires up the load and
 * shown handlers. The load handler sets the table, the main field and the columns. The shown
 * handler then locks the grid.
 */
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public class ManufacturingGuide : XtrDataTreeView
    {
        private System.ComponentModel.IContainer components;

        public ManufacturingGuide()
        {
            InitBeforInitializeComponent();
            InitializeComponent();
            RoeKeyIsKey2 = true;
        }

        private void ManufacturingGuide_FormWillBeLoad(object sender, System.EventArgs e)
        {
            // Rows are read from this table, with FldName as the main field. The search column
            // added below uses that same field.
            Tv.SaveinTable = "ManufactureMethod";
            Tv.MainField = "FldName";
            CardType = ICardType.AllManufactureMethods;
            Tv.AddNumber("شماره", "Num", true, "", "", "");
            Tv.AddSearchColumn("FldName", "نام روش", false, ICardType.MunefactureMethod);
            Tv.AddTextColumn("StandardCode", "کد استاندارد", 150, false);
        }

        private void ManufacturingGuide_Shown(object sender, System.EventArgs e)
        {
            Tv.ReadOnly = true;
            // The same flags are set together, so users cannot add, delete or paste rows.
            Tv.AllowDeleteRows = Tv.AllowPastData = Tv.AllowAddRows = false;
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // ManufacturingGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "ManufacturingGuide";
            this.Text = "راهنمای روشهای تولید";
            this.Word = "راهنمای روشهای تولید";
            this.FormWillBeLoad += new System.EventHandler(this.ManufacturingGuide_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.ManufacturingGuide_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
