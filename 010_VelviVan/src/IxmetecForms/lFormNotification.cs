/*
 * A topmost StyledForm that shows a message label and a close button. Show fills in the title,
 * message and button text and can switch the layout to right-to-left. It then calls AnimatedShow,
 * which picks the screen corner from RightToLeftLayout and fades the form in.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VelviVan.IxmetecControls;

namespace VelviVan.IxmetecForms
{
    public class lFormNotification : StyledForm
    {
        public lLabel lLabel1;
        public Button BtClose;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public lFormNotification()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The RTL settings must be applied before AnimatedShow because that method reads
        /// RightToLeftLayout to choose the start corner. Passing false does not reset a layout that
        /// is already RTL.
        /// </summary>
        public void Show(string _title, string _msg, string _close, bool isRightToLeft)
        {
            this.Text = _title;
            lLabel1.Text = _msg;
            BtClose.Text = _close;
            if (isRightToLeft)
            {
                this.RightToLeftLayout = true;
                this.RightToLeft = RightToLeft.Yes;
            }
            AnimatedShow();
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            // StyledForm's FormClosing handler cancels this close and starts its fade-out instead;
            // the form actually closes only when the animation ends.
            Close();
        }

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lLabel1 = new VelviVan.IxmetecControls.lLabel();
            this.BtClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lLabel1
            // 
            this.lLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lLabel1.BackColor = System.Drawing.Color.Transparent;
            this.lLabel1.ForeColor = System.Drawing.Color.Blue;
            this.lLabel1.Location = new System.Drawing.Point(12, 32);
            this.lLabel1.Name = "lLabel1";
            this.lLabel1.Size = new System.Drawing.Size(276, 218);
            this.lLabel1.TabIndex = 0;
            this.lLabel1.Text = "lLabel1";
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.Location = new System.Drawing.Point(176, 253);
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(112, 35);
            this.BtClose.TabIndex = 1;
            this.BtClose.Text = "Close";
            this.BtClose.UseVisualStyleBackColor = true;
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // lFormNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.lLabel1);
            this.Name = "lFormNotification";
            this.Text = "lFormNotification";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
