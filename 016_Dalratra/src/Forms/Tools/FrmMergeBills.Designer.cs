using Dalratra.Classes;
namespace Dalratra.Forms.Tools
{
    partial class FrmMergeBills
    {
        private System.ComponentModel.IContainer components = null;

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
            this.TvBills = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.GrDate = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Dt2 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.Dt1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.Rd1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.Rd2 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.Rd3 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.SrhStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TvOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.CmbSec = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.CmPost = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // TvBills
            // 
            this.TvBills.CheckBoxes = true;
            this.TvBills.DefaultValue = new string[0];
            this.TvBills.Dock = System.Windows.Forms.DockStyle.Right;
            this.TvBills.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvBills.LineAfter = -1;
            this.TvBills.LineBefore = -1;
            this.TvBills.Location = new System.Drawing.Point(520, 0);
            this.TvBills.Name = "TvBills";
            this.TvBills.RightToLeftLayout = true;
            this.TvBills.SaveInField = "";
            this.TvBills.Size = new System.Drawing.Size(244, 399);
            this.TvBills.TabIndex = 5;
            this.TvBills.UseCompatibleStateImageBehavior = false;
            this.TvBills.Value = "";
            this.TvBills.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvBills.View = System.Windows.Forms.View.Details;
            // 
            // GrDate
            // 
            this.GrDate.BackColor = System.Drawing.Color.Transparent;
            this.GrDate.Controls.Add(this.Dt2);
            this.GrDate.Controls.Add(this.Dt1);
            this.GrDate.Location = new System.Drawing.Point(218, 57);
            this.GrDate.Name = "GrDate";
            this.GrDate.RelatedControl = null;
            this.GrDate.ReplasmentLabel = "";
            this.GrDate.Size = new System.Drawing.Size(261, 78);
            this.GrDate.TabIndex = 6;
            this.GrDate.TabStop = false;
            this.GrDate.Text = "Date";
            this.GrDate.Word = "Date";
            // 
            // Dt2
            // 
            this.Dt2.AllowNullValues = true;
            this.Dt2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Dt2.DateFormat = DateFormats.MinusShort;
            this.Dt2.DateType = IDateType.Miladi;
            this.Dt2.DateValue = 43689D;
            this.Dt2.DefaultValue = new System.DateTime(((long)(0)));
            this.Dt2.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a01";
            this.Dt2.LabelAreaWidthTemplate = "From";
            this.Dt2.LabelText = "To";
            this.Dt2.Location = new System.Drawing.Point(10, 47);
            this.Dt2.MinimumSize = new System.Drawing.Size(50, 21);
            this.Dt2.Name = "Dt2";
            this.Dt2.OnlyDate = false;
            this.Dt2.SaveInField = "";
            this.Dt2.Size = new System.Drawing.Size(242, 21);
            this.Dt2.TabIndex = 1;
            this.Dt2.Text = "14-08-2019";
            this.Dt2.TextEditorWidth = 213;
            this.Dt2.Value = new System.DateTime(2019, 8, 14, 0, 0, 0, 0);
            this.Dt2.ValueEquation = "";
            this.Dt2.Word = "To";
            // 
            // Dt1
            // 
            this.Dt1.AllowNullValues = true;
            this.Dt1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Dt1.DateFormat = DateFormats.MinusShort;
            this.Dt1.DateType = IDateType.Miladi;
            this.Dt1.DateValue = 43689D;
            this.Dt1.DefaultValue = new System.DateTime(((long)(0)));
            this.Dt1.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a02";
            this.Dt1.LabelAreaWidthTemplate = "From";
            this.Dt1.LabelText = "From";
            this.Dt1.Location = new System.Drawing.Point(10, 16);
            this.Dt1.MinimumSize = new System.Drawing.Size(50, 21);
            this.Dt1.Name = "Dt1";
            this.Dt1.OnlyDate = false;
            this.Dt1.SaveInField = "";
            this.Dt1.Size = new System.Drawing.Size(242, 21);
            this.Dt1.TabIndex = 0;
            this.Dt1.Text = "14-08-2019";
            this.Dt1.TextEditorWidth = 213;
            this.Dt1.Value = new System.DateTime(2019, 8, 14, 0, 0, 0, 0);
            this.Dt1.ValueEquation = "";
            this.Dt1.Word = "From";
            // 
            // Rd1
            // 
            this.Rd1.Checked = true;
            this.Rd1.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a03";
            this.Rd1.Location = new System.Drawing.Point(217, 9);
            this.Rd1.MyControl = null;
            this.Rd1.Name = "Rd1";
            this.Rd1.Size = new System.Drawing.Size(122, 20);
            this.Rd1.TabIndex = 7;
            this.Rd1.Text = "Last date";
            this.Rd1.Word = "Last date";
            // 
            // Rd2
            // 
            this.Rd2.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a04";
            this.Rd2.Location = new System.Drawing.Point(357, 9);
            this.Rd2.MyControl = null;
            this.Rd2.Name = "Rd2";
            this.Rd2.Size = new System.Drawing.Size(122, 20);
            this.Rd2.TabIndex = 8;
            this.Rd2.Text = "Today";
            this.Rd2.Word = "Today";
            // 
            // Rd3
            // 
            this.Rd3.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a05";
            this.Rd3.Location = new System.Drawing.Point(217, 35);
            this.Rd3.MyControl = null;
            this.Rd3.Name = "Rd3";
            this.Rd3.Size = new System.Drawing.Size(159, 20);
            this.Rd3.TabIndex = 9;
            this.Rd3.Text = "First date";
            this.Rd3.Word = "First date";
            this.Rd3.CheckedChanged += new System.EventHandler(this.Rd3_CheckedChanged);
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAccept.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a06";
            this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new System.Drawing.Point(368, 360);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(139, 30);
            this.BtAccept.TabIndex = 12;
            this.BtAccept.Text = "Merge";
            this.BtAccept.Word = "Merge";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a07";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(220, 360);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(139, 30);
            this.BtClose.TabIndex = 13;
            this.BtClose.Text = "Close";
            this.BtClose.Word = "Close";
            // 
            // SrhStore
            // 
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a08";
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "Cost center";
            this.SrhStore.LabelText = "Store";
            this.SrhStore.Location = new System.Drawing.Point(218, 142);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = ICardType.Stores;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.Size = new System.Drawing.Size(261, 21);
            this.SrhStore.TabIndex = 14;
            this.SrhStore.Text = " ";
            this.SrhStore.TextEditorWidth = 168;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = "Store";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a09";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "Cost center";
            this.SrhAccount.LabelText = "Account";
            this.SrhAccount.Location = new System.Drawing.Point(218, 169);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.Size = new System.Drawing.Size(261, 21);
            this.SrhAccount.TabIndex = 15;
            this.SrhAccount.Text = " ";
            this.SrhAccount.TextEditorWidth = 168;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "Account";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a0a";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "Cost center";
            this.SrhAgent.LabelText = "Agent";
            this.SrhAgent.Location = new System.Drawing.Point(218, 196);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.Size = new System.Drawing.Size(261, 21);
            this.SrhAgent.TabIndex = 16;
            this.SrhAgent.Text = " ";
            this.SrhAgent.TextEditorWidth = 168;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "Agent";
            // 
            // SrhCost
            // 
            this.SrhCost.ClearOnNew = true;
            this.SrhCost.DefaultValue = "";
            this.SrhCost.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a0b";
            this.SrhCost.IsNeeded = false;
            this.SrhCost.IsUnique = false;
            this.SrhCost.LabelAreaWidthTemplate = "Cost center";
            this.SrhCost.LabelText = "Cost center";
            this.SrhCost.Location = new System.Drawing.Point(218, 223);
            this.SrhCost.MaxLength = 256;
            this.SrhCost.Name = "SrhCost";
            this.SrhCost.RelatedLabel = null;
            this.SrhCost.SaveInField = "";
            this.SrhCost.SearchAutoType = ICardType.CostCenters;
            this.SrhCost.SearchCondition = "";
            this.SrhCost.Size = new System.Drawing.Size(261, 21);
            this.SrhCost.TabIndex = 17;
            this.SrhCost.Text = " ";
            this.SrhCost.TextEditorWidth = 152;
            this.SrhCost.Value = "";
            this.SrhCost.ValueEquation = "";
            this.SrhCost.Word = "Cost center";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a0c";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "Cost center";
            this.SrhProject.LabelText = "Project";
            this.SrhProject.Location = new System.Drawing.Point(218, 250);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new System.Drawing.Size(261, 21);
            this.SrhProject.TabIndex = 18;
            this.SrhProject.Text = " ";
            this.SrhProject.TextEditorWidth = 168;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "Project";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a0d";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "Cost center";
            this.SrhBranch.LabelText = "Branch";
            this.SrhBranch.Location = new System.Drawing.Point(218, 277);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.Size = new System.Drawing.Size(261, 21);
            this.SrhBranch.TabIndex = 19;
            this.SrhBranch.Text = " ";
            this.SrhBranch.TextEditorWidth = 168;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "Branch";
            // 
            // TvOptions
            // 
            this.TvOptions.CheckBoxes = true;
            this.TvOptions.DefaultValue = new string[0];
            this.TvOptions.Dock = System.Windows.Forms.DockStyle.Left;
            this.TvOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvOptions.LineAfter = -1;
            this.TvOptions.LineBefore = -1;
            this.TvOptions.Location = new System.Drawing.Point(0, 0);
            this.TvOptions.Name = "TvOptions";
            this.TvOptions.RightToLeftLayout = true;
            this.TvOptions.SaveInField = "";
            this.TvOptions.Size = new System.Drawing.Size(207, 399);
            this.TvOptions.TabIndex = 20;
            this.TvOptions.UseCompatibleStateImageBehavior = false;
            this.TvOptions.Value = "";
            this.TvOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvOptions.View = System.Windows.Forms.View.Details;
            // 
            // CmbSec
            // 
            this.CmbSec.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbSec.DroppedDown = false;
            this.CmbSec.Editable = false;
            this.CmbSec.FormatInfo = null;
            this.CmbSec.FormatString = "";
            this.CmbSec.FormattingEnabled = false;
            this.CmbSec.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a0e";
            this.CmbSec.ItemHeight = 23;
            this.CmbSec.LabelAreaWidthTemplate = "Cost center";
            this.CmbSec.LabelText = "Security";
            this.CmbSec.Location = new System.Drawing.Point(218, 304);
            this.CmbSec.Name = "CmbSec";
            this.CmbSec.Size = new System.Drawing.Size(261, 21);
            this.CmbSec.Sorted = false;
            this.CmbSec.TabIndex = 21;
            this.CmbSec.TabStop = false;
            this.CmbSec.TextEditorWidth = 131;
            // 
            // CmPost
            // 
            this.CmPost.ClearOnNew = false;
            this.CmPost.DataValue = "";
            this.CmPost.DefaultValue = null;
            this.CmPost.DisplayMemberIsTerm = false;
            this.CmPost.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmPost.DroppedDown = false;
            this.CmPost.FormatInfo = null;
            this.CmPost.FormatString = "";
            this.CmPost.FormattingEnabled = false;
            this.CmPost.Id = "5d1f0a62-7c34-4e8b-9a21-3b6e0c4f7a0f";
            this.CmPost.IsNeeded = false;
            this.CmPost.LabelAreaWidthTemplate = "Cost center";
            this.CmPost.LabelText = "Posting";
            this.CmPost.Location = new System.Drawing.Point(217, 331);
            this.CmPost.Name = "CmPost";
            this.CmPost.OrderField = "Id";
            this.CmPost.ReserveWord = "";
            this.CmPost.SaveInField = "";
            this.CmPost.SearchCondition = "";
            this.CmPost.Size = new System.Drawing.Size(262, 21);
            this.CmPost.Sorted = false;
            this.CmPost.SourceStatement = "";
            this.CmPost.TabIndex = 22;
            this.CmPost.TextEditorWidth = 243;
            this.CmPost.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmPost.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmPost.Word = "Posting";
            // 
            // FrmMergeBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 399);
            this.Controls.Add(this.CmPost);
            this.Controls.Add(this.CmbSec);
            this.Controls.Add(this.TvOptions);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.SrhCost);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.SrhAccount);
            this.Controls.Add(this.SrhStore);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.Rd3);
            this.Controls.Add(this.Rd2);
            this.Controls.Add(this.Rd1);
            this.Controls.Add(this.GrDate);
            this.Controls.Add(this.TvBills);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmMergeBills";
            this.Text = "Merge Bills";
            this.Word = "Merge Bills";
            this.FormWillBeLoad += new System.EventHandler(this.FrmMergeBills_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.FrmMergeBills_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrDate.ResumeLayout(false);
            this.GrDate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.Explorer.StyledCheckBoxes TvBills;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate Dt1;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton Rd1;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton Rd2;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton Rd3;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate Dt2;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhStore;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCost;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.Explorer.StyledCheckBoxes TvOptions;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox CmbSec;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmPost;
    }
}
