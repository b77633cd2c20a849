/*
 * A Windows Forms test page that wires a handful of buttons to helper classes and writes their
 * results into the large multiline box TOTO. The constructor builds the controls, then creates an
 * LpRegTools instance and subscribes to its ResponeLoaded event, so any server response it raises
 * replaces TOTO's text. The buttons log in, show the helper's collected text, count running
 * instances, open a script editor, switch the interface language, or push a labelled number into
 * the chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ElnoRa.SimpleChart;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Classes.Methods;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.DataEntry;
using Dalratra.Controls.Forms;
using Dalratra.Forms.InheritsXtra;
using StaticClasses;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.Dialogs;


namespace Dalratra.Forms
{
    public class TestForm : Dalratra.Controls.Forms.XtrForm
    {
          /// <summary>
          /// Created once in the constructor and shared by the log-in and show-info buttons, so
          /// both act on the same session state.
          /// </summary>
          Classes.Methods.LpRegTools Cl;
        private System.Windows.Forms.Timer Tmr;
        private Dalratra.Classes.ObjectsTree Rt;
        /// <summary>
        /// Read and written by the language button handler.
        /// </summary>
        private Dalratra.Controls.LanguageController KCL = new Dalratra.Controls.LanguageController();
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.ElnoRa.SimpleChart.SpChartView Ch;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAddVaue;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber Nmb;
        private Dalratra.Controls.EnterDataXtra.XtrDataText Tv;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TOTO;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton2;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton3;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton4;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle1;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle1;
        private System.Windows.Forms.ImageList imageList1;
        private VelviVan.IxmetecControls.lSingleCheckBox lSingleCheckBox1;
        private VelviVan.IxmetecControls.lCheckBox lCheckBox1;
        private VelviVan.IxmetecControls.lPressedButton lPressedButton1;
        private Dalratra.Controls.Dialogs.LpPaymentsControl paymentsControls1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton5;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton6;

        public TestForm()
        {
           
            InitializeComponent();
            // Must follow InitializeComponent, since the response handler writes into TOTO, which
            // only exists after the designer code has run.
            this.Cl = new Dalratra.Classes.Methods.LpRegTools();
            this.Cl.ResponeLoaded += new lpServerResponeHandler(Cl_ResponeLoaded);
            
        }
        void Cl_ResponeLoaded(lpResponeType tp, string rsp)
        {
            // Replaces the box contents with the response type name, a CRLF line break, and the
            // raw response text.
            this.TOTO.Text = tp.ToString() + "\r\n" + rsp;
        }

        private void BtAddVaue_Click(object sender, EventArgs e)
        {
            // Assigns the number to the chart's indexer under the key typed in Tv.
            this.Ch[this.Tv.Text] = this.Nmb.Value;
        }

        private void xtrButton1_Click(object sender, EventArgs e)
        {
            // The editor starts with the current box text and its result is copied back only when
            // BoolValue is true, so a cancelled edit leaves TOTO unchanged.
            StringAndBool c = new FrmJavascriptEditor().ShowMe(this.TOTO.Text, "");
            if (c.BoolValue) this.TOTO.Text = c.StringValue;
        }

        private void xtrButton2_Click(object sender, EventArgs e)
        {
           
            
        }

        private void xtrButton3_Click(object sender, EventArgs e)
        {
            new UsersPermissions().ShowMe(); 
        }

        private void xtrButton4_Click(object sender, EventArgs e)
        {
            // Shows the helper's full text, a blank line, a DATA: header, then its main info.
            this.TOTO.Text = this.Cl.FullText + "\r\n\r\nDATA:\r\n"+this.Cl.MainInfo;
        }

        private void TestForm_FormLoaded(object sender, EventArgs e)
        {

        }

        private void Nmb_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier flags, so Shift+A stores 65 + 65536 = 65601 rather than
            // 65, overwriting whatever value was typed.
            this.Nmb.Value = (int)e.KeyData;
        }

        private void xtrButton5_Click(object sender, EventArgs e)
        {
           
        }

        private void xtrButton6_Click(object sender, EventArgs e)
        {
           
        
        }

        private void xtrButton5_Click_1(object sender, EventArgs e)
        {
            this.Cl.LogIn();
            
        }

        private void xtrButton6_Click_1(object sender, EventArgs e)
        {
            // Shows the count as plain digits in the text box.
            this.TOTO.Text = SystemTools.CountRunningInstances(ProgramProperties.ProgamName).ToString();
            
        }

        private void xtrButton3_Click_1(object sender, EventArgs e)
        {
            // Acts as a toggle: when SpFun.NoText reports the box as empty, it shows the current
            // language; otherwise it applies the box text as the new language.
            if (SpFun.NoText(this.TOTO.Text)) this.TOTO.Text = "" + KCL.UsedLanguage; else KCL.UsedLanguage =  this.TOTO.Text;

        }

        protected override void Dispose(bool disposing)
        {
            // components holds the image list created against it, so disposing the container
            // releases it as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout; the chart's fixed values and image are read from the form's
        /// resources, and several controls start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestForm));
            this.Nmb = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.BtAddVaue = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Ch = new Dalratra.Controls.ElnoRa.SimpleChart.SpChartView();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TOTO = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrButton2 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrButton3 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrButton4 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xGrid1RowTextColCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.paymentsControls1 = new Dalratra.Controls.Dialogs.LpPaymentsControl();
            this.xtrButton5 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrButton6 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch)).BeginInit();
            this.SuspendLayout();
            // 
            // Nmb
            // 
            this.Nmb.ActivateAltAction = false;
            this.Nmb.AllowNegative = true;
            this.Nmb.AllowPart = true;
            this.Nmb.AutoNumber = false;
            this.Nmb.CharsList = "";
            this.Nmb.ClearOnNew = true;
            this.Nmb.DefaultValue = 0D;
            this.Nmb.ExtraKeysCondition = null;
            this.Nmb.FormatCostom = "#,##0.##";
            this.Nmb.FormatType = IFormatetype.Custom;
            this.Nmb.Id = "00000000-0000-0000-0000-000000000001";
            this.Nmb.IsNeeded = false;
            this.Nmb.IsUnique = false;
            this.Nmb.LabelAreaWidthTemplate = "Label text";
            this.Nmb.LabelText = "Value";
            this.Nmb.LabelTip = "";
            this.Nmb.Location = new System.Drawing.Point(10, 46);
            this.Nmb.MaxLength = 256;
            this.Nmb.Name = "Nmb";
            this.Nmb.RelatedLabel = null;
            this.Nmb.ReserveWord = "";
            this.Nmb.SaveInField = "";
            this.Nmb.Size = new System.Drawing.Size(231, 21);
            this.Nmb.TabIndex = 4;
            this.Nmb.TextEditorWidth = 126;
            this.Nmb.UseGroupStartNumber = false;
            this.Nmb.Value = 0D;
            this.Nmb.ValueEquation = "";
            this.Nmb.Word = "Value";
            this.Nmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nmb_KeyDown);
            // 
            // BtAddVaue
            // 
            this.BtAddVaue.Id = "00000000-0000-0000-0000-000000000002";
            this.BtAddVaue.Location = new System.Drawing.Point(8, 77);
            this.BtAddVaue.MyCommand = FormCommand.None;
            this.BtAddVaue.Name = "BtAddVaue";
            this.BtAddVaue.PauseEvent = false;
            this.BtAddVaue.Size = new System.Drawing.Size(232, 23);
            this.BtAddVaue.TabIndex = 2;
            this.BtAddVaue.Text = "Add value";
            this.BtAddVaue.Visible = false;
            this.BtAddVaue.Word = "Add value";
            this.BtAddVaue.Click += new System.EventHandler(this.BtAddVaue_Click);
            // 
            // Ch
            // 
            this.Ch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ch.AutoSetConsts = true;
            this.Ch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch.FixedValues = ((System.Collections.Generic.List<double>)(resources.GetObject("Ch.FixedValues")));
            this.Ch.Image = ((System.Drawing.Image)(resources.GetObject("Ch.Image")));
            this.Ch.Location = new System.Drawing.Point(635, 238);
            this.Ch.Name = "Ch";
            this.Ch.Size = new System.Drawing.Size(227, 199);
            this.Ch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ch.TabIndex = 1;
            this.Ch.TabStop = false;
            this.Ch.Visible = false;
            // 
            // Tv
            // 
            this.Tv.ActivateAltAction = false;
            this.Tv.CharsList = "";
            this.Tv.ClearOnNew = true;
            this.Tv.Id = "00000000-0000-0000-0000-000000000003";
            this.Tv.IsNeeded = false;
            this.Tv.IsUnique = false;
            this.Tv.LabelAreaWidthTemplate = "Label text";
            this.Tv.LabelTip = "";
            this.Tv.Location = new System.Drawing.Point(9, 12);
            this.Tv.MaxLength = 256;
            this.Tv.Name = "Tv";
            this.Tv.RelatedLabel = null;
            this.Tv.ReserveWord = "";
            this.Tv.SaveInField = "";
            this.Tv.Size = new System.Drawing.Size(231, 21);
            this.Tv.TabIndex = 5;
            this.Tv.TextEditorWidth = 126;
            this.Tv.ValueEquation = "";
            this.Tv.Visible = false;
            this.Tv.Word = "";
            // 
            // xtrButton1
            // 
            this.xtrButton1.Id = "00000000-0000-0000-0000-000000000004";
            this.xtrButton1.Location = new System.Drawing.Point(10, 358);
            this.xtrButton1.MyCommand = FormCommand.None;
            this.xtrButton1.Name = "xtrButton1";
            this.xtrButton1.PauseEvent = false;
            this.xtrButton1.Size = new System.Drawing.Size(232, 23);
            this.xtrButton1.TabIndex = 2;
            this.xtrButton1.Text = "Script editor";
            this.xtrButton1.Visible = false;
            this.xtrButton1.Word = "Script editor";
            this.xtrButton1.Click += new System.EventHandler(this.xtrButton1_Click);
            // 
            // TOTO
            // 
            this.TOTO.ActivateAltAction = false;
            this.TOTO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TOTO.CharsList = "";
            this.TOTO.ClearOnNew = true;
            this.TOTO.Id = "00000000-0000-0000-0000-000000000005";
            this.TOTO.IsNeeded = false;
            this.TOTO.IsUnique = false;
            this.TOTO.LabelAreaWidthTemplate = "";
            this.TOTO.LabelTip = "";
            this.TOTO.Location = new System.Drawing.Point(243, 12);
            this.TOTO.MaxLength = 256;
            this.TOTO.Multiline = true;
            this.TOTO.Name = "TOTO";
            this.TOTO.RelatedLabel = null;
            this.TOTO.ReserveWord = "";
            this.TOTO.SaveInField = "";
            this.TOTO.Size = new System.Drawing.Size(619, 369);
            this.TOTO.TabIndex = 5;
            this.TOTO.TextEditorWidth = 613;
            this.TOTO.ValueEquation = "";
            this.TOTO.Word = "";
            // 
            // xtrButton2
            // 
            this.xtrButton2.Id = "00000000-0000-0000-0000-000000000006";
            this.xtrButton2.Location = new System.Drawing.Point(10, 109);
            this.xtrButton2.MyCommand = FormCommand.None;
            this.xtrButton2.Name = "xtrButton2";
            this.xtrButton2.PauseEvent = false;
            this.xtrButton2.Size = new System.Drawing.Size(232, 23);
            this.xtrButton2.TabIndex = 2;
            this.xtrButton2.Text = "Test";
            this.xtrButton2.Word = "Test";
            this.xtrButton2.Click += new System.EventHandler(this.xtrButton2_Click);
            // 
            // xtrButton3
            // 
            this.xtrButton3.Id = "00000000-0000-0000-0000-000000000007";
            this.xtrButton3.Location = new System.Drawing.Point(8, 358);
            this.xtrButton3.MyCommand = FormCommand.None;
            this.xtrButton3.Name = "xtrButton3";
            this.xtrButton3.PauseEvent = false;
            this.xtrButton3.Size = new System.Drawing.Size(232, 23);
            this.xtrButton3.TabIndex = 2;
            this.xtrButton3.Text = "Language";
            this.xtrButton3.Word = "Language";
            this.xtrButton3.Click += new System.EventHandler(this.xtrButton3_Click_1);
            // 
            // xtrButton4
            // 
            this.xtrButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrButton4.Id = "00000000-0000-0000-0000-000000000008";
            this.xtrButton4.Location = new System.Drawing.Point(280, 391);
            this.xtrButton4.MyCommand = FormCommand.None;
            this.xtrButton4.Name = "xtrButton4";
            this.xtrButton4.PauseEvent = false;
            this.xtrButton4.Size = new System.Drawing.Size(227, 46);
            this.xtrButton4.TabIndex = 2;
            this.xtrButton4.Text = "Show info";
            this.xtrButton4.Word = "Show info";
            this.xtrButton4.Click += new System.EventHandler(this.xtrButton4_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // paymentsControls1
            // 
            this.paymentsControls1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.paymentsControls1.Location = new System.Drawing.Point(3, 212);
            this.paymentsControls1.Name = "paymentsControls1";
            this.paymentsControls1.Size = new System.Drawing.Size(236, 143);
            this.paymentsControls1.TabIndex = 6;
            this.paymentsControls1.Text = "paymentsControls1";
            // 
            // xtrButton5
            // 
            this.xtrButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrButton5.Id = "00000000-0000-0000-0000-000000000009";
            this.xtrButton5.Location = new System.Drawing.Point(8, 391);
            this.xtrButton5.MyCommand = FormCommand.None;
            this.xtrButton5.Name = "xtrButton5";
            this.xtrButton5.PauseEvent = false;
            this.xtrButton5.Size = new System.Drawing.Size(227, 46);
            this.xtrButton5.TabIndex = 2;
            this.xtrButton5.Text = "Log in";
            this.xtrButton5.Word = "Log in";
            this.xtrButton5.Click += new System.EventHandler(this.xtrButton5_Click_1);
            // 
            // xtrButton6
            // 
            this.xtrButton6.Id = "00000000-0000-0000-0000-00000000000a";
            this.xtrButton6.Location = new System.Drawing.Point(9, 147);
            this.xtrButton6.MyCommand = FormCommand.None;
            this.xtrButton6.Name = "xtrButton6";
            this.xtrButton6.PauseEvent = false;
            this.xtrButton6.Size = new System.Drawing.Size(232, 23);
            this.xtrButton6.TabIndex = 2;
            this.xtrButton6.Text = "Instances";
            this.xtrButton6.Word = "Instances";
            this.xtrButton6.Click += new System.EventHandler(this.xtrButton6_Click_1);
            // 
            // TestForm
            // 
            this.ClientSize = new System.Drawing.Size(871, 446);
            this.Controls.Add(this.TOTO);
            this.Controls.Add(this.paymentsControls1);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.Nmb);
            this.Controls.Add(this.BtAddVaue);
            this.Controls.Add(this.xtrButton3);
            this.Controls.Add(this.xtrButton1);
            this.Controls.Add(this.xtrButton5);
            this.Controls.Add(this.xtrButton4);
            this.Controls.Add(this.xtrButton6);
            this.Controls.Add(this.xtrButton2);
            this.Controls.Add(this.Ch);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.Name = "TestForm";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.FormLoaded += new System.EventHandler(this.TestForm_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
