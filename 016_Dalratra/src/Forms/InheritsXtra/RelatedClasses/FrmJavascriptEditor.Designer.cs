using Dalratra.Controls.VSControls;
using Dalratra.Controls.ElnoRa.SpScriptingText;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public partial class FrmJavascriptEditor:Controls.Forms.FormOKCancel
    {
        private ScriptingText Tv;
        private ObdavoSplitContainer obdavoSplitContainer1;
        private SpScriptMap spScriptMap1;
        private System.ComponentModel.IContainer components;

      
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.Tv = new Dalratra.Controls.ElnoRa.SpScriptingText.ScriptingText();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.spScriptMap1 = new Dalratra.Controls.ElnoRa.SpScriptingText.SpScriptMap();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AutoCompleteBracketsList = new char[] {
        '(',
        ')',
        '{',
        '}',
        '[',
        ']',
        '\"',
        '\"',
        '\'',
        '\''};
            this.Tv.AutoIndentCharsPatterns = "";
            this.Tv.AutoScrollMinSize = new System.Drawing.Size(156, 14);
            this.Tv.BackBrush = null;
            this.Tv.CharHeight = 14;
            this.Tv.CharWidth = 8;
            this.Tv.CommentPrefix = "//";
            this.Tv.CurrentLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.Tv.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Tv.DelayedEventsInterval = 500;
            this.Tv.DelayedTextChangedInterval = 1000;
            this.Tv.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.Tv.HighlightingRangeType = FastColoredTextBoxNS.HighlightingRangeType.VisibleRange;
            this.Tv.IsReplaceMode = false;
            this.Tv.Language = FastColoredTextBoxNS.Language.SQL;
            this.Tv.LeftBracket = '(';
            this.Tv.LeftPadding = 17;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.Name = "Tv";
            this.Tv.Paddings = new System.Windows.Forms.Padding(0);
            this.Tv.RightBracket = ')';
            this.Tv.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.Tv.Size = new System.Drawing.Size(342, 270);
            this.Tv.TabIndex = 3;
            this.Tv.Text = "نمونه";
            this.Tv.Zoom = 100;
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(2, 3);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.spScriptMap1);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(454, 270);
            this.obdavoSplitContainer1.SplitterDistance = 342;
            this.obdavoSplitContainer1.TabIndex = 4;
            // 
            // spScriptMap1
            // 
            this.spScriptMap1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spScriptMap1.ForeColor = System.Drawing.Color.Maroon;
            this.spScriptMap1.Location = new System.Drawing.Point(0, 0);
            this.spScriptMap1.Name = "spScriptMap1";
            this.spScriptMap1.Size = new System.Drawing.Size(108, 270);
            this.spScriptMap1.TabIndex = 0;
            this.spScriptMap1.Target = this.Tv;
            // 
            // FrmJavascriptEditor
            // 
            this.ClientSize = new System.Drawing.Size(458, 320);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Font = new System.Drawing.Font("Courier New", 8.5F);
            this.Name = "FrmJavascriptEditor";
            this.Text = "برنامه نویسی جاوا اسکریپت";
            this.Word = "برنامه نویسی جاوا اسکریپت";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmJavascriptEditor_Accepted);
            this.FormLoaded += new System.EventHandler(this.FrmJavascriptEditor_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
