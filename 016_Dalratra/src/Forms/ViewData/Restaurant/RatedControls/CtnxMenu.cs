/*
 * Lays out a 234x246 popup form whose horizontal split containers nest two deep, giving four
 * stacked full-width buttons with no commands set. The form hides itself and reactivates the main
 * form whenever it loses focus, so it behaves like a context menu. StartPosition is Manual, so
 * whoever shows it must set Location first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Forms;
using Dalratra.Controls.VSControls;

namespace Dalratra.Forms.ViewData.Restaurant.RatedControls
{
    public class CtnxMenu : XtrForm
    {
        public CtnxMenu()
        {
            InitializeComponent();
            Shown += CtnxMenu_Shown;
        }

        void CtnxMenu_Shown(object sender, EventArgs e)
        {

        }

        private void CtnxMenu_Deactivate(object sender, EventArgs e)
        {
            Program.MainForm.Activate();
            // Hide rather than Close keeps the form and its buttons alive, so it can be shown
            // again.
            this.Hide();
        }

        private void CtnxMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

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
            this.Sp0 = new ObdavoSplitContainer();
            this.Sp1 = new ObdavoSplitContainer();
            this.Bt1 = new ObdavoButton();
            this.Bt2 = new ObdavoButton();
            this.Sp2 = new ObdavoSplitContainer();
            this.Bt3 = new ObdavoButton();
            this.Bt4 = new ObdavoButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.Sp0.Panel1.SuspendLayout();
            this.Sp0.Panel2.SuspendLayout();
            this.Sp0.SuspendLayout();
            this.Sp1.Panel1.SuspendLayout();
            this.Sp1.Panel2.SuspendLayout();
            this.Sp1.SuspendLayout();
            this.Sp2.Panel1.SuspendLayout();
            this.Sp2.Panel2.SuspendLayout();
            this.Sp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Sp0
            // 
            this.Sp0.BackColor = System.Drawing.Color.Transparent;
            this.Sp0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sp0.Location = new System.Drawing.Point(0, 0);
            this.Sp0.Name = "Sp0";
            this.Sp0.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Sp0.Panel1
            // 
            this.Sp0.Panel1.Controls.Add(this.Sp1);
            this.Sp0.Panel1Word = "";
            // 
            // Sp0.Panel2
            // 
            this.Sp0.Panel2.Controls.Add(this.Sp2);
            this.Sp0.Panel2Word = "";
            this.Sp0.Size = new System.Drawing.Size(234, 246);
            this.Sp0.SplitterDistance = 125;
            this.Sp0.TabIndex = 0;
            // 
            // Sp1
            // 
            this.Sp1.BackColor = System.Drawing.Color.Transparent;
            this.Sp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sp1.Location = new System.Drawing.Point(0, 0);
            this.Sp1.Name = "Sp1";
            this.Sp1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Sp1.Panel1
            // 
            this.Sp1.Panel1.Controls.Add(this.Bt1);
            this.Sp1.Panel1Word = "";
            // 
            // Sp1.Panel2
            // 
            this.Sp1.Panel2.Controls.Add(this.Bt2);
            this.Sp1.Panel2Word = "";
            this.Sp1.Size = new System.Drawing.Size(234, 125);
            this.Sp1.SplitterDistance = 61;
            this.Sp1.TabIndex = 1;
            // 
            // Bt1
            // 
            this.Bt1.CommandType = CommandType.None;
            this.Bt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt1.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bt1.Id = "";
            this.Bt1.Location = new System.Drawing.Point(0, 0);
            this.Bt1.MyCommand = "";
            this.Bt1.Name = "Bt1";
            this.Bt1.Size = new System.Drawing.Size(234, 61);
            this.Bt1.StartLocation = new System.Drawing.Point(0, 0);
            this.Bt1.TabIndex = 0;
            this.Bt1.Text = "ÊÚ";
            this.Bt1.Word = "ÊÚ";
            // 
            // Bt2
            // 
            this.Bt2.CommandType = CommandType.None;
            this.Bt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt2.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bt2.Id = "";
            this.Bt2.Location = new System.Drawing.Point(0, 0);
            this.Bt2.MyCommand = "";
            this.Bt2.Name = "Bt2";
            this.Bt2.Size = new System.Drawing.Size(234, 60);
            this.Bt2.StartLocation = new System.Drawing.Point(0, 0);
            this.Bt2.TabIndex = 1;
            this.Bt2.Text = "ØæÈÊ";
            this.Bt2.Word = "ØæÈÊ";
            // 
            // Sp2
            // 
            this.Sp2.BackColor = System.Drawing.Color.Transparent;
            this.Sp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sp2.Location = new System.Drawing.Point(0, 0);
            this.Sp2.Name = "Sp2";
            this.Sp2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Sp2.Panel1
            // 
            this.Sp2.Panel1.Controls.Add(this.Bt3);
            this.Sp2.Panel1Word = "";
            // 
            // Sp2.Panel2
            // 
            this.Sp2.Panel2.Controls.Add(this.Bt4);
            this.Sp2.Panel2Word = "";
            this.Sp2.Size = new System.Drawing.Size(234, 117);
            this.Sp2.SplitterDistance = 54;
            this.Sp2.TabIndex = 0;
            // 
            // Bt3
            // 
            this.Bt3.CommandType = CommandType.None;
            this.Bt3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bt3.Id = "";
            this.Bt3.Location = new System.Drawing.Point(0, 0);
            this.Bt3.MyCommand = "";
            this.Bt3.Name = "Bt3";
            this.Bt3.Size = new System.Drawing.Size(234, 54);
            this.Bt3.StartLocation = new System.Drawing.Point(0, 0);
            this.Bt3.TabIndex = 0;
            this.Bt3.Text = "ÈáíÇÑ ÛÐÇíí";
            this.Bt3.Word = "ÈáíÇÑ ÛÐÇíí";
            // 
            // Bt4
            // 
            this.Bt4.CommandType = CommandType.None;
            this.Bt4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt4.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bt4.Id = "";
            this.Bt4.Location = new System.Drawing.Point(0, 0);
            this.Bt4.MyCommand = "";
            this.Bt4.Name = "Bt4";
            this.Bt4.Size = new System.Drawing.Size(234, 59);
            this.Bt4.StartLocation = new System.Drawing.Point(0, 0);
            this.Bt4.TabIndex = 0;
            this.Bt4.Text = "ãæÇÏ ÛÐÇíí";
            this.Bt4.Word = "ãæÇÏ ÛÐÇíí";
            // 
            // CtnxMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 246);
            this.Controls.Add(this.Sp0);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CtnxMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CtnxMenu_FormClosing);
            this.Deactivate += new System.EventHandler(this.CtnxMenu_Deactivate);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.Sp0.Panel1.ResumeLayout(false);
            this.Sp0.Panel2.ResumeLayout(false);
            this.Sp0.ResumeLayout(false);
            this.Sp1.Panel1.ResumeLayout(false);
            this.Sp1.Panel2.ResumeLayout(false);
            this.Sp1.ResumeLayout(false);
            this.Sp2.Panel1.ResumeLayout(false);
            this.Sp2.Panel2.ResumeLayout(false);
            this.Sp2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        public ObdavoSplitContainer Sp1;
        public ObdavoSplitContainer Sp2;
        public ObdavoButton Bt2;
        public ObdavoButton Bt1;
        public ObdavoButton Bt3;
        public ObdavoButton Bt4;
        public ObdavoSplitContainer Sp0;
    }
}
