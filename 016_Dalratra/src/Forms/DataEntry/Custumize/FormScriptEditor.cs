/*
 * Shows a modal script editor and returns the edited script together with a flag that is true only
 * after Accept is pressed. The caller sets the prompt, title, default text, guide and source table
 * through ShowMe or ShowMeWithText. When the form loads, StaticsCustomizeTools.SetEditorTerms
 * builds a scripting set over the text box from those values and the sorted parameter list. Two
 * labels track the text length and the caret position as the selection moves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using StringAndBool = StaticClasses.StringAndBool;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Custumize
{
    public class FormScriptEditor:Dalratra.Controls.Forms.XtrForm
    {
        /// <summary>
        /// Result shared by both Show methods; its flag starts false and is set to true only by
        /// BtAccept_Click.
        /// </summary>
        private StringAndBool Rt = new StringAndBool("", false);
        private string TBL = "";
        List<TowStringsValue> Prmts = null;
        ScriptingControlSet MyScrpt;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private System.Windows.Forms.RichTextBox Rc;
        private Elegant.Ui.Label Lpl;
        private Elegant.Ui.Label LpLn;
        private Elegant.Ui.Label LpChr;
        /// <summary>
        /// InitializeComponent runs first, because the button images are set on controls it
        /// creates.
        /// </summary>
        private void LocalLoad(List<TowStringsValue> Parametrs)
        {
            InitializeComponent();
            Prmts = Parametrs;
            if (Prmts != null) Prmts = SpFun.SortTowStringsList(Prmts);
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
        }
        /// <summary>
        /// Changes the caller's list: one entry is added before LocalLoad sorts it, then one
        /// "G_"/"Group_" pair is appended for each item in the current user's group data. Passing
        /// null throws on the first Add.
        /// </summary>
        public FormScriptEditor(List<TowStringsValue> Paramts)
        {
            Paramts.Add(new TowStringsValue("گروه‌های جاری", "Current Groups"));
            LocalLoad(Paramts);
            foreach (TowStringsValue b in Database.UserProperties.Group.CurrenctUserData.Items)
                Paramts.Add(new TowStringsValue("G_"+b.Value1, "Group_"+b.Value1));
        }
        public FormScriptEditor()
        {
            LocalLoad(null);
        }
        public StringAndBool ShowMe(string Txt, string FrmTxt, string DefValu, string ForJob, string SourceTable)
        {
            CurrentGuide = ForJob;
            this.Text = FrmTxt;
            TBL = SourceTable;
            Lpl.Text = Txt;
            Rt.StringValue = DefValu;
            ShowMeAsDialog();
            return Rt;
        }
        /// <summary>
        /// The first string is the script produced on Accept (or the default text otherwise), the
        /// second is the raw editor text, and the bool is the accepted flag.
        /// </summary>
        public TowStringsIntBoolean ShowMeWithText(string Txt, string FrmTxt, string DefValu, string ForJob, string SourceTable)
        {
            CurrentGuide = ForJob;
            this.Text = FrmTxt;
            TBL = SourceTable;
            Lpl.Text = Txt;
            Rt.StringValue = DefValu;
            ShowMeAsDialog();
            return new TowStringsIntBoolean(Rt.StringValue, Rc.Text, Rt.BoolValue);
        }
        private void BtAccept_Click(object sender, EventArgs e)
        {
            Rt.StringValue = MyScrpt.ReturnScript();
            Rt.BoolValue = true;
            this.Close();
        }

        private void FormScriptEditor_FormLoaded(object sender, EventArgs e)
        {
            Rc.Text = Rt.StringValue;
            // Must follow filling Rc, since the scripting set is built over the text box and then
            // reads all of it.
            MyScrpt = StaticsCustomizeTools.SetEditorTerms(Rc, CurrentGuide, TBL, Prmts);
            MyScrpt.ReadAll();
            // For a 12-character text this reads "<Tr1> 12,<Tr2>".
            LpLn.Text = Tr1 + " " + Rc.Text.Length + "," + Tr2;
            Rc.SelectionChanged += new System.EventHandler(Rc_SelectionChanged);
        }

        private void Rc_SelectionChanged(object sender, System.EventArgs e)
        {
            // SelectionStart is the caret's character offset from the start of the text.
            LpChr.Text = Tr3 + " : " + Rc.SelectionStart;
            LpLn.Text = Tr1 + " " + Rc.Text.Length + "," + Tr2;
        }
        private string _tr1 = "";
        /// <summary>
        /// Caches a translated term on first use; an empty cache means the term has not been
        /// fetched yet, so an empty translation is fetched again on every read.
        /// </summary>
        private string Tr1
        {
            get
            {
                if (_tr1.Length == 0)
                    _tr1 = Translator.Term("تعداد");
                return _tr1;
            }
        }
        private string _tr2 = "";
        private string Tr2
        {
            get
            {
                if (_tr2.Length == 0)
                    _tr2 = Translator.Term("حرف");
                return _tr2;
            }
        }
        private string _tr3 = "";
        private string Tr3
        {
            get
            {
                if (_tr3.Length == 0)
                    _tr3 = Translator.Term("مکان‌نما");
                return _tr3;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Rc = new System.Windows.Forms.RichTextBox();
            this.Lpl = new Elegant.Ui.Label();
            this.LpLn = new Elegant.Ui.Label();
            this.LpChr = new Elegant.Ui.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAccept.Id = "a4c7e9d1-2b3f-4e56-9a08-7c1d6e5f4b32";
            this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new System.Drawing.Point(398, 312);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(107, 30);
            this.BtAccept.TabIndex = 9;
            this.BtAccept.Text = "Accept";
            this.BtAccept.Word = "Accept";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "b5d8fa02-3c4e-4f67-8b19-8d2e7f6a5c43";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(282, 312);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(107, 30);
            this.BtClose.TabIndex = 10;
            this.BtClose.Text = "Close";
            this.BtClose.Word = "Close";
            // 
            // Rc
            // 
            this.Rc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Rc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Rc.Font = new System.Drawing.Font("Courier New", 10F);
            this.Rc.Location = new System.Drawing.Point(6, 36);
            this.Rc.Name = "Rc";
            this.Rc.Size = new System.Drawing.Size(502, 266);
            this.Rc.TabIndex = 13;
            this.Rc.Text = "";
            // 
            // Lpl
            // 
            this.Lpl.AutoSize = false;
            this.Lpl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lpl.Id = "c6e9ab13-4d5f-4078-9c2a-9e3f8a7b6d54";
            this.Lpl.Location = new System.Drawing.Point(0, 0);
            this.Lpl.Name = "Lpl";
            this.Lpl.Size = new System.Drawing.Size(514, 33);
            this.Lpl.TabIndex = 14;
            this.Lpl.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LpLn
            // 
            this.LpLn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpLn.Id = "d7fabc24-5e60-4189-8d3b-af4a9b8c7e65";
            this.LpLn.Location = new System.Drawing.Point(6, 307);
            this.LpLn.Name = "LpLn";
            this.LpLn.Size = new System.Drawing.Size(158, 39);
            this.LpLn.TabIndex = 15;
            this.LpLn.Text = "Length";
            this.LpLn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LpChr
            // 
            this.LpChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpChr.AutoSize = false;
            this.LpChr.Id = "e80bcd35-6f71-429a-9e4c-b05bac9d8f76";
            this.LpChr.Location = new System.Drawing.Point(173, 307);
            this.LpChr.Name = "LpChr";
            this.LpChr.Size = new System.Drawing.Size(101, 39);
            this.LpChr.TabIndex = 15;
            this.LpChr.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormScriptEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 351);
            this.Controls.Add(this.LpLn);
            this.Controls.Add(this.Lpl);
            this.Controls.Add(this.LpChr);
            this.Controls.Add(this.Rc);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtClose);
            this.Name = "FormScriptEditor";
            this.Text = "FormScriptEditor";
            this.FormLoaded += new System.EventHandler(this.FormScriptEditor_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
