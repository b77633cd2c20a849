using Dalratra.Classes;
namespace Dalratra.Controls.XtraControls.XtrGrid
{
    partial class xGridSearcher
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
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtFields = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.Txt = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtPrv = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtFilter = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.CmbTp = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.BtNext = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TvCols = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Id = "BtClose";
            this.BtClose.Location = new System.Drawing.Point(388, 71);
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(186, 23);
            this.BtClose.TabIndex = 6;
            this.BtClose.Text = "Close";
            this.BtClose.Word = "Close";
            this.BtClose.PressedChanged += new System.EventHandler(this.BtClose_PressedChanged);
            // 
            // BtFields
            // 
            this.BtFields.Id = "BtFields";
            this.BtFields.Location = new System.Drawing.Point(183, 71);
            this.BtFields.Name = "BtFields";
            this.BtFields.Pressed = true;
            this.BtFields.Size = new System.Drawing.Size(193, 23);
            this.BtFields.TabIndex = 3;
            this.BtFields.Text = "Fields";
            this.BtFields.Word = "Fields";
            this.BtFields.PressedChanged += new System.EventHandler(this.BtFields_PressedChanged);
            // 
            // Txt
            // 
            this.Txt.ClearOnNew = true;
            this.Txt.Id = "Txt";
            this.Txt.IsNeeded = false;
            this.Txt.IsUnique = false;
            this.Txt.LabelAreaWidthTemplate = "Search Type";
            this.Txt.LabelText = "Search For";
            this.Txt.Location = new System.Drawing.Point(5, 39);
            this.Txt.MaxLength = 256;
            this.Txt.Name = "Txt";
            this.Txt.RelatedLabel = null;
            this.Txt.ReserveWord = "";
            this.Txt.SaveInField = "";
            this.Txt.Size = new System.Drawing.Size(281, 21);
            this.Txt.TabIndex = 0;
            this.Txt.TextEditorWidth = 176;
            this.Txt.ValueEquation = "";
            this.Txt.Word = "Search For";
            // 
            // BtPrv
            // 
            this.BtPrv.Id = "BtPrv";
            this.BtPrv.Location = new System.Drawing.Point(388, 39);
            this.BtPrv.MyCommand = FormCommand.None;
            this.BtPrv.Name = "BtPrv";
            this.BtPrv.Size = new System.Drawing.Size(186, 20);
            this.BtPrv.TabIndex = 5;
            this.BtPrv.Text = "Find Previous";
            this.BtPrv.Word = "Find Previous";
            this.BtPrv.Click += new System.EventHandler(this.BtPrv_Click);
            // 
            // BtFilter
            // 
            this.BtFilter.Id = "BtFilter";
            this.BtFilter.Location = new System.Drawing.Point(5, 71);
            this.BtFilter.MyCommand = FormCommand.None;
            this.BtFilter.Name = "BtFilter";
            this.BtFilter.Size = new System.Drawing.Size(167, 23);
            this.BtFilter.TabIndex = 2;
            this.BtFilter.Text = "Filter";
            this.BtFilter.Word = "Filter";
            this.BtFilter.Click += new System.EventHandler(this.BtFilter_Click);
            // 
            // CmbTp
            // 
            this.CmbTp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbTp.DroppedDown = false;
            this.CmbTp.Editable = false;
            this.CmbTp.FormatInfo = null;
            this.CmbTp.FormatString = "";
            this.CmbTp.FormattingEnabled = false;
            this.CmbTp.Id = "CmbTp";
            this.CmbTp.LabelAreaWidthTemplate = "Search Type";
            this.CmbTp.LabelText = "Search Type";
            this.CmbTp.Location = new System.Drawing.Point(5, 6);
            this.CmbTp.Name = "CmbTp";
            this.CmbTp.Size = new System.Drawing.Size(281, 21);
            this.CmbTp.Sorted = false;
            this.CmbTp.TabIndex = 1;
            this.CmbTp.TextEditorWidth = 262;
            this.CmbTp.Word = "Search Type";
            // 
            // BtNext
            // 
            this.BtNext.Id = "BtNext";
            this.BtNext.Location = new System.Drawing.Point(388, 7);
            this.BtNext.MyCommand = FormCommand.None;
            this.BtNext.Name = "BtNext";
            this.BtNext.Size = new System.Drawing.Size(186, 20);
            this.BtNext.TabIndex = 4;
            this.BtNext.Text = "Find Next";
            this.BtNext.Word = "Find Next";
            this.BtNext.Click += new System.EventHandler(this.BtNext_Click);
            // 
            // TvCols
            // 
            this.TvCols.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvCols.CheckBoxes = true;
            this.TvCols.DefaultValue = new string[0];
            this.TvCols.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvCols.Location = new System.Drawing.Point(5, 97);
            this.TvCols.Name = "TvCols";
            this.TvCols.RightToLeftLayout = true;
            this.TvCols.SaveInField = "";
            this.TvCols.Size = new System.Drawing.Size(569, 162);
            this.TvCols.TabIndex = 7;
            this.TvCols.UseCompatibleStateImageBehavior = false;
            this.TvCols.Value = "";
            this.TvCols.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvCols.View = System.Windows.Forms.View.List;
            // 
            // xGridSearcher
            // 
            this.AcceptButton = this.BtNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 264);
            this.Controls.Add(this.TvCols);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.BtFields);
            this.Controls.Add(this.Txt);
            this.Controls.Add(this.BtPrv);
            this.Controls.Add(this.BtFilter);
            this.Controls.Add(this.CmbTp);
            this.Controls.Add(this.BtNext);
            this.Name = "xGridSearcher";
            this.Text = "Search";
            this.Word = "Search";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton BtClose;
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton BtFields;
        public Dalratra.Controls.EnterDataXtra.XtrDataText Txt;
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPrv;
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtFilter;
        public Dalratra.Controls.EnterDataXtra.XtrComboBox CmbTp;
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtNext;
        public Dalratra.Controls.Explorer.StyledCheckBoxes TvCols;
    }
}
