/*
 * Hosts a RestaurantTablesView docked at the top of a maximized dialog, loads the view's design
 * only on the first ShowMe call, and returns the view's Value once the dialog closes.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    public class FrmRestaurantTablesView : Controls.Forms.FormOKCancel {
        bool FirstLoad;
        private System.ComponentModel.IContainer components = null;
        private RestaurantTablesView Rs;
        public FrmRestaurantTablesView()        
        {
            FirstLoad = true;
        InitializeComponent();
        }
        private void FrmRestaurantTablesView_Resize(object sender, System.EventArgs e)
        {
            // Keeps the view 90 pixels shorter than the form, which leaves a band below it for the
            // base form's own controls.
            Rs.Height = this.Height - 90;
        }
        public RestaurantTablesViewValue ShowMe(string Gd)
        {
            return ShowMe(Gd, 0);
        }
        public RestaurantTablesViewValue ShowMe(string Gd,int MainID)
        {
            // Later calls skip LoadDesign, so a Gd or MainID passed after the first call has no
            // effect on a reused form.
            if (FirstLoad)
            {
                Rs.LoadDesign(Gd, MainID);
                FirstLoad = false;
            }
            ShowMeAsDialog();
            return Rs.Value;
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
            this.Rs = new RestaurantTablesView();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Rs
            // 
            this.Rs.Dock = DockStyle.Top;
            this.Rs.Location = new System.Drawing.Point(0, 0);
            this.Rs.Name = "Rs";
            this.Rs.Size = new System.Drawing.Size(284, 240);
            this.Rs.TabIndex = 1;
            // 
            // FrmRestaurantTablesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 284);
            this.ControlBox = false;
            this.Controls.Add(this.Rs);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmRestaurantTablesView";
            this.Text = "Tables";
            this.WindowState = FormWindowState.Maximized;
            this.Word = "Tables";
            this.Resize += new System.EventHandler(this.FrmRestaurantTablesView_Resize);
            this.Controls.SetChildIndex(this.Rs, 0);
            ((ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
