using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
namespace Dalratra.Controls.EnterData.ViewData.Tree
{
    
    public class PopupAccountsSearch : System.Windows.Forms.Form
    {
        public PopupAccountsSearch()
        {
            GuideFld = "Kay";
            CodeFld = "Code";
            NameFld = "Name";
            Tbl = "AccFile";
            InitializeComponent();

            Tv.HeaderStyle = ColumnHeaderStyle.None;
            BtClick.Text = Translator.Term("Select");
            Tv.LostFocus += Tv_LostFocus;
            this.LostFocus += PopupAccountsSearch_LostFocus;
        }

        void PopupAccountsSearch_LostFocus(object sender, EventArgs e)
        {
        }

        public string GuideFld;
        public string CodeFld;
        public string NameFld;
        public string Tbl;

        public void SearchTxt(string Txt)
        {
            Tv.Items.Clear();
            DataTable Tb = SpFun.GetTable("Select " + GuideFld + "," + CodeFld + "," + NameFld + " From " + Tbl + " Where " + SpFun.SearchStatement(Txt, CodeFld + "," + NameFld) + " Order By Name", DataAccessingType.MyDataAccess);
            foreach (DataRow Dr in Tb.Rows)
            {
                ListViewItem Li = new ListViewItem();
                Li.Name = Dr[GuideFld].ToString();
                Li.Text = Dr[CodeFld].ToString() + " - " + Dr[NameFld].ToString();
                Tv.Items.Add(Li);
            }
        }

        private void Tv_LostFocus(object sender, EventArgs e)
        {
        }

        public void LocalLoad()
        {
            Tv.Columns.Add("x", 125);
        }
        
        public void SetColor(Color Crr)
        {
            Tv.BackColor = Crr;
        }

        private Elegant.Ui.Panel panel1;
        private System.Windows.Forms.Button BtClick;
        public System.Windows.Forms.ListView Tv;
        private void InitializeComponent()
        {
            this.panel1 = new Elegant.Ui.Panel();
            this.BtClick = new System.Windows.Forms.Button();
            this.Tv = new System.Windows.Forms.ListView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtClick);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Id = "166fa1ee-378c-4c25-afbc-3c6b79122fab";
            this.panel1.Location = new System.Drawing.Point(0, 223);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(253, 23);
            this.panel1.TabIndex = 2;
            this.panel1.TabStop = false;
            this.panel1.Text = "panel1";
            // 
            // BtClick
            // 
            this.BtClick.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClick.BackColor = System.Drawing.Color.Transparent;
            this.BtClick.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtClick.Location = new System.Drawing.Point(31, -1);
            this.BtClick.Name = "BtClick";
            this.BtClick.Size = new System.Drawing.Size(190, 25);
            this.BtClick.TabIndex = 0;
            this.BtClick.TabStop = false;
            this.BtClick.Text = "اختار";
            this.BtClick.UseVisualStyleBackColor = false;
            this.BtClick.Click += new System.EventHandler(this.BtClick_Click);
            // 
            // Tv
            // 
            this.Tv.CheckBoxes = true;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.Name = "Tv";
            this.Tv.Size = new System.Drawing.Size(253, 223);
            this.Tv.TabIndex = 2;
            this.Tv.TabStop = false;
            this.Tv.UseCompatibleStateImageBehavior = false;
            this.Tv.View = System.Windows.Forms.View.Details;
            // 
            // PopupAccountsSearch
            // 
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(253, 246);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopupAccountsSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.RightToLeftLayoutChanged += new System.EventHandler(this.PopupAccountsSearch_RightToLeftLayoutChanged);
            this.RightToLeftChanged += new System.EventHandler(this.PopupAccountsSearch_RightToLeftChanged);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void PopupAccountsSearch_RightToLeftChanged(object sender, EventArgs e)
        {
            Tv.RightToLeft = RightToLeft;
        }

        private void PopupAccountsSearch_RightToLeftLayoutChanged(object sender, EventArgs e)
        {
            Tv.RightToLeftLayout = RightToLeftLayout;

        }

        private void BtClick_Click(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
