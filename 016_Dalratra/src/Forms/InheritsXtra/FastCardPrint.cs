/*
 * Shows a FastReport preview of either a DataTable or a calling form, and lets the user pick,
 * design, save, delete and import templates stored in dbo.ReportTemplates. A caller uses one of
 * the ShowMe overloads. When the preview raises Ready, a yFastCardViewLoader is built over the
 * data source, the template list is filled, and a matching stored template may be selected. Cmb
 * and Items are parallel lists: combo index i maps to SerialID Items[i], and entry 0 has ID 0 and
 * loads nothing. The InLoadTemplates flag keeps selection changes from reloading a stored template
 * while new, save or import work runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.Report.ForFastReport;
using System.ComponentModel;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using System.Collections.Generic;
using Dalratra.Controls.XtraControls.XtrToolStrip;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.InheritsXtra
{
    public class FastCardPrint : XtrForm
    {
        /// <summary>
        /// Template SerialIDs in the same order as Cmb's entries; AddTamplate appends to both, so
        /// an index valid in one is valid in the other.
        /// </summary>
        List<int> Items = null;
        bool InLoad = false;
        /// <summary>
        /// ReportName key for the template query; when empty it is filled with the calling form's
        /// type name.
        /// </summary>
        public string TemplateName = "";
        XtrForm Frm = null;
        yFastCardViewLoader Mv = null;
        DataTable DataToPrint = null;
        /// <summary>
        /// While true, LoadCurrentTemplate returns at once, so a selection change cannot replace
        /// the document being created, saved or imported.
        /// </summary>
        bool InLoadTemplates = false;

        private IContainer components = null;
        private XtrToolStrip xtrToolStrip1;
        private XtrToolStripLabel toolStripLabel1;
        private ToolStripComboBox Cmb;
        private FastPreview Fv;
        private ToolStripSeparator toolStripSeparator1;
        private XtrToolStripButton BtNew;
        private XtrToolStripButton BtSave;
        private XtrToolStripButton BtSaveAs;
        private XtrToolStripButton BtDelete;
        private ToolStripSeparator toolStripSeparator2;
        private XtrToolStripButton BtDesign;
        private SpToolStripSplitButton toolStripSplitButton1;
        private XtrToolStripButton xtrToolStripButton1;
        private XtrToolStripButton BtSetAsDefault;


        public FastCardPrint()
            : base()
        {
            InitializeComponent();
            Items = new List<int>();
        }

        /// <summary>
        /// Clears and refills both lists, then selects entry ToTmpIx, or entry 0 if out of range.
        /// With 3 entries before a Save As, passing 3 selects the fourth entry of the reloaded list
        /// if it has one, else entry 0.
        /// </summary>
        void LoadFastTemplates(int ToTmpIx)
        {
            
            InLoad = true;
            Cmb.Items.Clear();
            Items.Clear();

            // Entry 0 has ID 0; the TemplateID getter also maps index 0 to 0.
            AddTamplate(0,Term("عادی"));

            if (SpFun.NoText(TemplateName)) 
                TemplateName =Frm.GetType().Name;

            TBReader tm = SpFun.GetTBReader("SELECT * FROM dbo.ReportTemplates WHERE  [ReportName]='"
                + TemplateName.Replace("'", "''") + "'" , DataAccessingType.DataTabale);
            while (tm.Read()) AddTamplate(tm.GetInt("SerialID"), tm.GetString("TemplateName"));
            // Setting SelectedIndex raises SelectedIndexChanged, which loads the stored template
            // when the index is above 0.
            if (ToTmpIx < Cmb.Items.Count)
                Cmb.SelectedIndex = ToTmpIx;
            else
                Cmb.SelectedIndex = 0;
            InLoad = false;
        }

        /// <summary>
        /// Frm stays null here, so Fv_Ready builds the loader over the given table.
        /// </summary>
        public void ShowMe(DataTable Db)
        {
            DataToPrint = Db;
            Fv.Ready += new EventHandler(Fv_Ready);
            ShowMeAsDialog();
        }

        /// <summary>
        /// Keeps the calling form, which Fv_Ready uses as the data source and whose type name
        /// becomes the default TemplateName.
        /// </summary>
        public void ShowMe(string _tp,XtrForm _frm,EvteRio.Windows.iGridLib.iGrid _gv)
        {
            Frm = _frm;
            Fv.Ready+=new EventHandler(Fv_Ready);
            ShowMeAsDialog();
        }

        /// <summary>
        /// Mv must exist before LoadFastTemplates, because selecting an entry calls
        /// Mv.ReloadTemplate.
        /// </summary>
        void Fv_Ready(object sender, EventArgs e)
        {
            if (Frm == null)
                Mv = new yFastCardViewLoader(DataToPrint, Fv);
            else
                Mv = new yFastCardViewLoader(Frm, Fv);
            BtSave.Enabled = BtNew.Enabled = BtSaveAs.Enabled = true;
            LoadFastTemplates(0);


            // The literal opens a quote that ExCondition closes. If a row is found, the TemplateID
            // setter selects it, and the selection change loads it.
            int Gd = (int)SpFun.GetNumber(@"SELECT SerialID FROM dbo.ReportTemplates " +
                ExCondition(@"TemplateName='عادی") + @"", DataAccessingType.Export);
            if (Gd > 0)
                TemplateID = Gd;


            // Runs after the buttons are enabled so a DataForm's access level can turn them back
            // off.
            CheckPermissions();
        }

        

        void AddTamplate(int TmpID, string Txt)
        {
            Items.Add(TmpID);
            Cmb.Items.Add(Txt);
        }

        /// <summary>
        /// The guard stops the loader's reset from triggering a template reload before the designer
        /// opens.
        /// </summary>
        private void BtNew_Click(object sender, EventArgs e)
        {
            InLoadTemplates = true;
            Mv.LoadNew();
            string Str = Fv.DesignCurrentDocument();
            InLoadTemplates = false;
        }

        /// <summary>
        /// The setter selects the entry whose ID matches, and no match leaves the selection as it
        /// is. The getter returns 0 for entry 0 or no selection (-1).
        /// </summary>
        int TemplateID
        {
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i] == value)
                    {
                        Cmb.SelectedIndex = i;
                        break;
                    }
                }
            }
            get
            {
                return Cmb.SelectedIndex <= 0 ? 0 : Items[Cmb.SelectedIndex];
            }
        }

        private void BtSave_Click(object sender, EventArgs e)
        {
            SaveTamplate(TemplateID);
        }

        private void BtSaveAs_Click(object sender, EventArgs e)
        {
            SaveTamplate(0);
        }

        /// <summary>
        /// Gd of 0 or less inserts a new row under a name the user enters; a cancelled input
        /// inserts nothing but still reloads the list. Otherwise the selected row's FastReportFile
        /// is overwritten with the current document bytes.
        /// </summary>
        void SaveTamplate(int Gd)
        {
            InLoadTemplates = true;
            byte[] Data = null;
            if (Gd <= 0)
            {
                StringAndBool Extn;


                if (SpFun.NoText(TemplateName))
                    TemplateName = Frm.GetType().Name;

                Extn = SpFun.InpuBox("نام را وارد نمایید");
                if (Extn.BoolValue)
                {
                    Data = Fv.GetCurrenctDocument();
                    SpFun.InsertValues(150, @"dbo.ReportTemplates ([ReportName],[TemplateName],[FastReportFile],[SerialID])"
                    , @"'" + TemplateName.Replace("'", "''") + @"',"
                    + (Frm == null ? "0" : @"'" + Frm.Name.Replace("'", "''") + @"'") + @",'"
                    + Extn.StringValue.Replace("'", "''") + @"',"
                    + SpFun.ConvertBytesToString(Data));

                }
                // Passing the old count selects the newly added entry when the reloaded list has
                // one more.
                LoadFastTemplates(Cmb.Items.Count);
            }
            else
            {

                Data = Fv.GetCurrenctDocument();
                DataFunctions.ExcuteThis(@"UPDATE dbo.ReportTemplates SET FastReportFile=" +
               SpFun.ConvertBytesToString(Data) + @" WHERE SerialID=" + TemplateID);
            }
            InLoadTemplates = false;
        }

        /// <summary>
        /// Per-template buttons only apply to a stored template; entry 0 leaves the current preview
        /// document untouched.
        /// </summary>
        private void Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {

            BtSetAsDefault.Enabled = BtDesign.Enabled = BtDelete.Enabled = Cmb.SelectedIndex > 0;
            if (Cmb.SelectedIndex > 0)
            {
                LoadCurrentTemplate(TemplateID);
                CheckPermissions();
            }
        }

        /// <summary>
        /// Setting SelectedIndex inside this method re-raises SelectedIndexChanged; the guard makes
        /// that nested call return at once, so the bytes are fetched only once.
        /// </summary>
        void LoadCurrentTemplate(int OnID)
        {
            if (InLoadTemplates)
                return;

            InLoadTemplates = true;

            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i] == OnID)
                {
                    Cmb.SelectedIndex = i;
                    break;
                }
            }

            object Tp = null;
            if (Cmb.SelectedIndex > 0)
            {                
                Tp = SpFun.GetObject(@"SELECT FastReportFile FROM  dbo.ReportTemplates WHERE SerialID="
                   + TemplateID.ToString(), DataAccessingType.Image);
                Mv.ReloadTemplate(Tp);
                Fv.Refresh();

            }
            InLoadTemplates = false;
        }

        private void BtDelete_Click(object sender, EventArgs e)
        {
            if (!SpFun.BooleanMessegeYesNo(@"آیا با حذف این الگو موافق هستید؟"))
                return;
            // Removes the selected row; the reload selects entry 0.
            DataFunctions.ExcuteThis(@"DELETE  FROM  dbo.ReportTemplates WHERE SerialID=" + TemplateID);
            LoadFastTemplates(0);
        }

        private void BtDesign_Click(object sender, EventArgs e)
        {
            Fv.DesignCurrentDocument();
        }

        private void xtrToolStripButton1_Click(object sender, EventArgs e)
        {
            LoadExternal();
        }

        /// <summary>
        /// Loads a chosen .frx file into the loader; an empty path returns early, and exceptions
        /// from browsing or loading are swallowed.
        /// </summary>
        public void LoadExternal()
        {
            InLoadTemplates = true;
            try
            {
                string F = SpFun.BrowseFile(@"فایل  مورد نظر را انتخاب نمایید"
                    , new string[] { @"*.frx", @"فایلهای گزارش فست-ریپورت" });

                if (SpFun.NoText(F))
                    return;
                Mv.ReLoad(SpFun.FileToStream(F));
            }
            catch
            {
                InLoadTemplates = false;
            }
            
            InLoadTemplates = false;
        }

        private void BtSetAsDefault_Click(object sender, EventArgs e)
        {
            // Clears IsDefault on this form's rows before the chosen template ID is stored under
            // MyTemplateName in ControlDefaultValues.
            DataFunctions.ExcuteThis(@"UPDATE dbo.ReportTemplates SET
IsDefault=       0 " + ExCondition(@"TemplateName='عادی"));

            SpFun.InsertValues(53, @"dbo.ControlDefaultValues (KeyName,KeyValue)"
                    , @"'" + MyTemplateName.Replace("'", "''") + @"',"
                    + TemplateID.ToString() + @"");
            
        }

        /// <summary>
        /// The calling form's Name when there is a form, otherwise TemplateName.
        /// </summary>
        string MyTemplateName
        {
            get
            {
                if (Frm != null)
                    return Frm.Name;
                else
                {
                    if (SpFun.NoText(TemplateName))
                        TemplateName = Frm.GetType().Name;
                    return TemplateName;
                }
            }
        }

        /// <summary>
        /// Ext must be a comparison whose closing quote is left off. For example, "TemplateName='X"
        /// with key K gives WHERE ReportName='K' AND  TemplateName='X'. An empty Ext gives WHERE
        /// ReportName='K'.
        /// </summary>
        string ExCondition(string Ext)
        {
            if (!SpFun.NoText(Ext))
                Ext = "' AND  " + Ext;
            string Res = "WHERE ReportName='" + MyTemplateName.Replace("'", "''") + Ext + "'";
            return Res;
        }

        private void FastCardPrint_FormLoaded(object sender, EventArgs e)
        {
            CheckPermissions();
        }


        /// <summary>
        /// Only a DataForm caller changes anything: Delete, New and Design follow its delete,
        /// insert and update rights, and Save follows Design.
        /// </summary>
        void CheckPermissions()
        {
            if (Frm is DataForm)
            {
                DataForm Frk = (DataForm)Frm;
                BtDelete.Enabled = Frk.AccessLevel.ModelDelete > 0;
                BtNew.Enabled = Frk.AccessLevel.ModelInsert > 0;
                BtDesign.Enabled = Frk.AccessLevel.ModelUpdate > 0;
                BtSave.Enabled = BtDesign.Enabled;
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

        /// <summary>
        /// Cmb is a DropDownList, so only listed templates can be chosen; BtDelete and the file
        /// loader sit under the More split button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FastCardPrint));
            xtrToolStrip1 = new XtrToolStrip();
            BtNew = new XtrToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripLabel1 = new XtrToolStripLabel();
            Cmb = new ToolStripComboBox();
            BtSetAsDefault = new XtrToolStripButton();
            BtSave = new XtrToolStripButton();
            BtSaveAs = new XtrToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            BtDesign = new XtrToolStripButton();
            toolStripSplitButton1 = new SpToolStripSplitButton();
            BtDelete = new XtrToolStripButton();
            xtrToolStripButton1 = new XtrToolStripButton();
            Fv = new FastPreview();
            ((ISupportInitialize)Errp).BeginInit();
            xtrToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtrToolStrip1
            // 
            xtrToolStrip1.AutoPrepareSystemMode = true;
            xtrToolStrip1.Font = new Font("Tahoma", 9f);
            xtrToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            xtrToolStrip1.ImageScalingSize = new Size(32, 32);
            xtrToolStrip1.Items.AddRange(new ToolStripItem[] { BtNew, toolStripSeparator1, toolStripLabel1, Cmb, BtSetAsDefault, BtSave, BtSaveAs, toolStripSeparator2, BtDesign, toolStripSplitButton1 });
            xtrToolStrip1.Location = new Point(0, 0);
            xtrToolStrip1.Name = "xtrToolStrip1";
            xtrToolStrip1.Size = new Size(784, 39);
            xtrToolStrip1.TabIndex = 1;
            xtrToolStrip1.Text = "xtrToolStrip1";
            // 
            // BtNew
            // 
            BtNew.Enabled = false;
            BtNew.Image = (Image)resources.GetObject("BtNew.Image");
            BtNew.ImageTransparentColor = Color.Magenta;
            BtNew.MyCommand = FormCommand.None;
            BtNew.Name = "BtNew";
            BtNew.Size = new Size(67, 36);
            BtNew.Text = "New";
            BtNew.Word = "New";
            BtNew.Click += new EventHandler(BtNew_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 39);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(55, 36);
            toolStripLabel1.Text = "Template";
            toolStripLabel1.Word = "Template";
            // 
            // Cmb
            // 
            Cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            Cmb.Name = "Cmb";
            Cmb.Size = new Size(121, 39);
            Cmb.SelectedIndexChanged += new EventHandler(Cmb_SelectedIndexChanged);
            // 
            // BtSetAsDefault
            // 
            BtSetAsDefault.Enabled = false;
            BtSetAsDefault.Image = Dalratra.Properties.Resources.Pic151;
            BtSetAsDefault.ImageTransparentColor = Color.Magenta;
            BtSetAsDefault.MyCommand = FormCommand.None;
            BtSetAsDefault.Name = "BtSetAsDefault";
            BtSetAsDefault.Size = new Size(116, 36);
            BtSetAsDefault.Text = "Set As Default";
            BtSetAsDefault.Word = "Set As Default";
            BtSetAsDefault.Click += new EventHandler(BtSetAsDefault_Click);
            // 
            // BtSave
            // 
            BtSave.Enabled = false;
            BtSave.Image = Dalratra.Properties.Resources.BtSave;
            BtSave.ImageTransparentColor = Color.Magenta;
            BtSave.MyCommand = FormCommand.None;
            BtSave.Name = "BtSave";
            BtSave.Size = new Size(67, 36);
            BtSave.Text = "Save";
            BtSave.Word = "Save";
            BtSave.Click += new EventHandler(BtSave_Click);
            // 
            // BtSaveAs
            // 
            BtSaveAs.Enabled = false;
            BtSaveAs.Image = Dalratra.Properties.Resources.BtSave;
            BtSaveAs.ImageTransparentColor = Color.Magenta;
            BtSaveAs.MyCommand = FormCommand.None;
            BtSaveAs.Name = "BtSaveAs";
            BtSaveAs.Size = new Size(83, 36);
            BtSaveAs.Text = "Save As";
            BtSaveAs.Word = "Save As";
            BtSaveAs.Click += new EventHandler(BtSaveAs_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 39);
            // 
            // BtDesign
            // 
            BtDesign.Enabled = false;
            BtDesign.Image = Dalratra.Properties.Resources.Pic029;
            BtDesign.ImageTransparentColor = Color.Magenta;
            BtDesign.MyCommand = FormCommand.None;
            BtDesign.Name = "BtDesign";
            BtDesign.Size = new Size(79, 36);
            BtDesign.Text = "Design";
            BtDesign.Word = "Design";
            BtDesign.Click += new EventHandler(BtDesign_Click);
            // 
            // toolStripSplitButton1
            // 
            toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] { BtDelete, xtrToolStripButton1 });
            toolStripSplitButton1.Image = Dalratra.Properties.Resources.Pic036;
            toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            toolStripSplitButton1.Name = "toolStripSplitButton1";
            toolStripSplitButton1.Size = new Size(82, 36);
            toolStripSplitButton1.Text = "More";
            toolStripSplitButton1.Word = "More";
            // 
            // BtDelete
            // 
            BtDelete.Enabled = false;
            BtDelete.Image = Dalratra.Properties.Resources.BtDelete;
            BtDelete.ImageTransparentColor = Color.Magenta;
            BtDelete.MyCommand = FormCommand.None;
            BtDelete.Name = "BtDelete";
            BtDelete.Size = new Size(76, 36);
            BtDelete.Text = "Delete";
            BtDelete.Word = "Delete";
            BtDelete.Click += new EventHandler(BtDelete_Click);
            // 
            // xtrToolStripButton1
            // 
            xtrToolStripButton1.Image = Dalratra.Properties.Resources.Pic140;
            xtrToolStripButton1.ImageTransparentColor = Color.Magenta;
            xtrToolStripButton1.MyCommand = FormCommand.None;
            xtrToolStripButton1.Name = "xtrToolStripButton1";
            xtrToolStripButton1.Size = new Size(79, 36);
            xtrToolStripButton1.Text = "Load File";
            xtrToolStripButton1.Word = "Load File";
            xtrToolStripButton1.Click += new EventHandler(xtrToolStripButton1_Click);
            // 
            // Fv
            // 
            Fv.Dock = DockStyle.Fill;
            Fv.FieldKeyIsText = false;
            Fv.Location = new Point(0, 39);
            Fv.Name = "Fv";
            Fv.ReadyForLoad = true;
            Fv.Size = new Size(784, 472);
            Fv.TabIndex = 2;
            Fv.Text = "Preview";
            // 
            // FastCardPrint
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 511);
            this.Controls.Add(Fv);
            this.Controls.Add(xtrToolStrip1);
            this.Font = new Font("Tahoma", 8.5f);
            this.Name = "FastCardPrint";
            this.Text = "Card Print";
            Word = "Card Print";
            FormLoaded += new EventHandler(FastCardPrint_FormLoaded);
            ((ISupportInitialize)Errp).EndInit();
            xtrToolStrip1.ResumeLayout(false);
            xtrToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
