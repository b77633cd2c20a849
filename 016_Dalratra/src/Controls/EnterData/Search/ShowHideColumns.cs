/*
 * Lets the user show or hide an EGrid's columns from a checkbox list. ShowMe fills the list from
 * the grid, and each tick then writes straight back to the column named by its item.
 */
using System.Windows.Forms;
using Dalratra.Controls.ForProgram;

namespace Dalratra.Controls.EnterData.Search
{
    public class ShowHideColumns : Forms.ObdavoRibbonForm
    {
        private EGrid Tv;
        private System.Windows.Forms.Form MyForm;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView Lst;

        public ShowHideColumns(EGrid MyTv, System.Windows.Forms.Form MyFrm)
        {
            components = null;
            InitializeComponent();
            Tv = MyTv;
            MyForm = MyFrm;
            // Wired after InitializeComponent, once Lst exists.
            Lst.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(Lst_ItemChecked);
        }

        private void Lst_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            Tv.Cols[e.Item.Name].Visible = e.Item.Checked;
            // A visible column of zero width would still look hidden, so it gets a width of 100.
            if (e.Item.Checked && Tv.Cols[e.Item.Name].Width < 1) Tv.Cols[e.Item.Name].Width = 100;
            // Tells the grid that this column's visibility changed.
            Tv.ColVisibilityChanged(e.Item.Name);
        }

        public void ShowMe()
        {
            // c skips leading helper columns: one each if the row-number or show/hide keys exist,
            // plus one if the column at index c has no key text.
            int c = 0;
            if (Tv.Cols.KeyExists("obdavoRowNumbers")) c++;
            if (Tv.Cols.KeyExists("obdavoRowShowHide")) c++;
            if (Classes.SpFun.NoText(Tv.Cols[c].Key)) c++;

            for (int i = c; i < Tv.Cols.Count; i++)
            {
                // Only columns whose keys are longer than two characters are listed.
                if (Classes.SpFun.CString(Tv.Cols[i].Key).Length > 2)
                {
                    System.Windows.Forms.ListViewItem l = new System.Windows.Forms.ListViewItem();
                    l.Name = Tv.Cols[i].Key;
                    l.Text = Tv.Cols[i].Text.ToString();
                    // Ticked only when the column is really seen, meaning visible and wider than
                    // zero.
                    l.Checked = Tv.Cols[i].Visible && Tv.Cols[i].Width > 0;
                    Lst.Items.Add(l);
                }
            }
            Classes.Voids.ShowNormalForm(this, false, MyForm);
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
            this.Lst = new System.Windows.Forms.ListView();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.Lst);
            this.obdavoPanel1.Size = new System.Drawing.Size(266, 243);
            // 
            // Lst
            // 
            this.Lst.CheckBoxes = true;
            this.Lst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lst.Location = new System.Drawing.Point(0, 0);
            this.Lst.Name = "Lst";
            this.Lst.RightToLeftLayout = true;
            this.Lst.Size = new System.Drawing.Size(266, 243);
            this.Lst.TabIndex = 1;
            this.Lst.UseCompatibleStateImageBehavior = false;
            this.Lst.View = System.Windows.Forms.View.List;
            // 
            // ShowHideColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 243);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowHideColumns";
            this.Opacity = 0.8D;
            this.Text = "ShowHideColumns";
            this.TopMost = true;
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
