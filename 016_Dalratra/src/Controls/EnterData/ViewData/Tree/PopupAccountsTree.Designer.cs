using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
namespace Dalratra.Controls.EnterData.ViewData.Tree
{
    
    public class PopupAccountsTree : Form
    {
        public PopupAccountsTree()
        {
            InitializeComponent();
            MyView.KeyDown += MyView_KeyDown;
            BtClick.Click += BtClick_Click;
            MyView.LostFocus += MyView_LostFocus;
        }

        void MyView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.Hide();
        }

        void PopupAccountsTree_SelectedItemsChanged(object sender, EventArgs e)
        {
        }

        void MyView_LostFocus(object sender, EventArgs e)
        {
            this.Hide();
        }

        void BtClick_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        public void SetColor(Color Crr)
        {
            MyView.BackColor = Crr;
        }
        public void PrepareMe()
        {
            BtClick.Text = Translator.Term("Select");
        }

        void PopupAccountsTree_RightToLeftChanged(object sender, EventArgs e)
        {
            MyView.RightToLeft = RightToLeft;
        }

        void PopupAccountsTree_RightToLeftLayoutChanged(object sender, EventArgs e)
        {
            MyView.RightToLeftLayout = RightToLeftLayout;
        }

        internal void ClearSelected()
        {
            foreach (TreeNode Nd in MyView.Nodes)
            {
                MyView.SetCheched(Nd, false);
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button BtClick;
        public Dalratra.Controls.EnterData.ViewData.AccountTreeView MyView;
        private Elegant.Ui.Panel panel1;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controls.EnterData.ViewData.Tree.PopupAccountsTree));
            this.BtClick = new System.Windows.Forms.Button();
            this.panel1 = new Elegant.Ui.Panel();
            this.MyView = new Dalratra.Controls.EnterData.ViewData.AccountTreeView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            //BtClick
            //
            this.BtClick.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.BtClick.BackColor = System.Drawing.Color.Transparent;
            this.BtClick.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtClick.Location = new System.Drawing.Point(38, -1);
            this.BtClick.Name = "BtClick";
            this.BtClick.Size = new System.Drawing.Size(190, 25);
            this.BtClick.TabIndex = 0;
            this.BtClick.TabStop = false;
            this.BtClick.Text = "اختار";
            this.BtClick.UseVisualStyleBackColor = false;
            //
            //panel1
            //
            this.panel1.Controls.Add(this.BtClick);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Id = "a6adf7f0-7d55-4f1c-9328-23586b5290a0";
            this.panel1.Location = new System.Drawing.Point(0, 269);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(265, 23);
            this.panel1.TabIndex = 1;
            this.panel1.TabStop = false;
            this.panel1.Text = "panel1";
            //
            //MyView
            //
            MyView.ChechedItems = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("MyView.ChechedItems")));
            this.MyView.CheckBoxes = true;
            this.MyView.DefaultItemImage = "Small1.png";
            this.MyView.DefaultMainItemImage = "Small2.png";
            this.MyView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyView.GrupBy = "";
            this.MyView.ImageIndex = 0;
            this.MyView.KeyField = "Kay";
            this.MyView.KeyValue = "";
            this.MyView.Location = new System.Drawing.Point(0, 0);
            this.MyView.MainField = "MainKay";
            this.MyView.MyImageColumn = "";
            this.MyView.Name = "MyView";
            this.MyView.OrderByColumn = "Code";
            this.MyView.RightToLeftLayout = true;
            this.MyView.SelectedImageIndex = 0;
            this.MyView.Size = new System.Drawing.Size(265, 269);
            this.MyView.TabIndex = 0;
            this.MyView.TableName = "NoKindTBl";
            this.MyView.TabStop = false;
            this.MyView.TextFields = new string[] { "Code", "Name" };
            //
            //PopupAccountsTree
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(265, 292);
            this.Controls.Add(this.MyView);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopupAccountsTree";
            this.Opacity = 0.9;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PopupAccountsTree";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.SystemColors.Window;
            this.RightToLeftLayoutChanged += new System.EventHandler(this.PopupAccountsTree_RightToLeftLayoutChanged);
            this.RightToLeftChanged += new System.EventHandler(this.PopupAccountsTree_RightToLeftChanged);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
