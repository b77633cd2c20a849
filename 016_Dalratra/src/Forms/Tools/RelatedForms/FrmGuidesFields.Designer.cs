using Elegant.Ui;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmGuidesFields
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(){
        this.components = new System.ComponentModel.Container();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.Tv = new Dalratra.Controls.VSControls.StyledIconTreeView();
            this.Lv = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(8, 8);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.Lv);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(616, 286);
            this.obdavoSplitContainer1.SplitterDistance = 289;
            this.obdavoSplitContainer1.TabIndex = 3;
            // 
            // Tv
            // 
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.FullRowSelect = true;
            this.Tv.ImageIndex = 0;
            this.Tv.ImageSize = new System.Drawing.Size(16, 16);
            this.Tv.Indent = 19;
            this.Tv.Location = new System.Drawing.Point(3, 3);
            this.Tv.Name = "Tv";
            this.Tv.SelectedImageIndex = 0;
            this.Tv.ShowRootLines = false;
            this.Tv.Size = new System.Drawing.Size(283, 280);
            this.Tv.StyledColor = true;
            this.Tv.TabIndex = 0;
            this.Tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tv_AfterSelect);
            // 
            // Lv
            // 
            this.Lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lv.CheckBoxes = true;
            this.Lv.DefaultValue = new string[0];
            this.Lv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Lv.LineAfter = -1;
            this.Lv.LineBefore = -1;
            this.Lv.Location = new System.Drawing.Point(3, 3);
            this.Lv.Name = "Lv";
            this.Lv.RightToLeftLayout = true;
            this.Lv.SaveInField = "";
            this.Lv.Size = new System.Drawing.Size(317, 280);
            this.Lv.TabIndex = 0;
            this.Lv.UseCompatibleStateImageBehavior = false;
            this.Lv.Value = "";
            this.Lv.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.Lv.View = System.Windows.Forms.View.Details;
            this.Lv.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.Lv_ItemChecked);
            // 
            // FrmGuidesFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 340);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmGuidesFields";
            this.Text = " ";
            this.Word = " ";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmGuidesFields_Accepted);
            this.FormLoaded += new System.EventHandler(this.FrmGuidesFields_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ObdavoSplitContainer obdavoSplitContainer1;
        private StyledIconTreeView Tv;
        private StyledCheckBoxes Lv;
    }
}
