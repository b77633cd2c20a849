/*
 * Edits restaurant bill types: the base form saves the main record to REBills, a grid holds print
 * types in REPrintTypes, and a tab control holds the bill's groups in REGroup. When a record
 * loads, the tab control is reset and rebuilt from REGroup rows for CurrentGuide. After an insert
 * or update, every REGroup row for the bill is deleted and rewritten from the tab buttons. Tab
 * handlers give each new tab a GUID name, which is stored as GidPrint, and a Details01Control
 * editor.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Customize;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.Forms;
using Dalratra.Forms.Tools.HTMLPrint;

namespace Dalratra.Forms.DataEntry.Restaurant
{
	public partial class RestaurantsTypesManagment : FormDataEntryXtra
	{
		private System.ComponentModel.IContainer components = null;
		private XtrDataText TxCardName;
		private XtrDataText xtrDataText1;
		private XtrEnterDataGrid Tv;
		private XtrButton BtEditPrintTypes;
		private XtrSearchData SrhPrnt;
		private SpTabControl MTp;
		private ObdavoLabel obdavoLabel4;
		private XtrTabPanel TabMain;
		private XtrAnderControlList TbLst;
		private XtrAnderControl TbConsts1;
		private XtrAnderControl TbOptions2;
		private ObdavoLabel obdavoLabel2;
		private ObdavoLabel obdavoLabel1;
		private ObdavoLabel obdavoLabel3;
		private XtrSearchData SrhProject;

	    public RestaurantsTypesManagment()
		{
			InitializeComponent();
			SecurityType = SecurityType.ByAllow;
            KeysToSave["BillType"] = "Restaurant"; // باعث ایجاد تنظیمات سیستمی جدید برای صورت حساب میز غذا خوری می گردد
            MTp.InDesign = true;
            MTp.CancelSetleft = false;
            MTp.NewTabTerm = "گروه های جدید";
            // Handlers are attached before any record loads, so every tab added later, by the user
            // or by LoadTabs, gets a GUID name or a Details01Control editor.
            MTp.NewTabAdded+=new TabEventHandler(MTp_NewTabAdded);
            MTp.TabAdded+=new GroupAddedEventHandler(MTp_TabAdded);

		}

		private void RestaurantsTypesManagment_FormWillBeLoad(object sender, EventArgs e)
		{
			Tv.AddTextColumn("Nm","کارت", 125, true);
			Tv.AddNumber("Qt", "%");
		}

        /// <summary>
        /// Opens an HTML print preview of a RestaurantPOS named after the current record's guide
        /// and titled with that bill's name.
        /// </summary>
        private void BtEditPrintTypes_Click(object sender, EventArgs e)
        {
            RestaurantPOS Rs=new RestaurantPOS();
            Rs.Name = CurrentGuide;
            Rs.Prepare();//باعث ساخت کنترل های مورد مصرف در این نما می گردد
            Rs.Text = DatabaseValues.BillName(CurrentGuide);
            FrmHTMLPrintPreview PrintForm = new FrmHTMLPrintPreview(Rs);
            PrintForm.ShowMe(Rs, CurrentGuide);
        }

        /// <summary>
        /// Leaves only the first control and the new-tab button, so groups from the previous record
        /// don't carry over.
        /// </summary>
        private void LoadMainGrop()
        {
            // حذف موارد اضافی
            while (MTp.Controls.Count > 1) MTp.Controls.RemoveAt(MTp.Controls.Count - 1);
            while (MTp.GetButtons.Count > 0) MTp.GetButtons.RemoveAt(MTp.GetButtons.Count - 1);
            MTp.AddNewTapButton();
        }

        /// <summary>
        /// The delete comes first so the inserts in SaveBox replace the bill's groups instead of
        /// adding duplicates. Only SpToggleButton buttons are saved, and a button with no inner
        /// control is saved with a null editor.
        /// </summary>
        private void SaveTabs()
        {
            DataFunctions.ExcuteThis("delete from REGroup where GuidBill='" + CurrentGuide + "'");
            foreach (Control Cr in MTp.GetButtons)
                if (Cr is SpToggleButton)
                {
                    Control Spc = null;
                    if (((SpToggleButton)Cr).MyControl != null && ((SpToggleButton)Cr).MyControl.Controls.Count > 0)
                        Spc = ((SpToggleButton)Cr).MyControl.Controls[0];

                    SaveBox(Cr.Name, Cr.Text, Spc == null ? null : (Details01Control)Spc);
                }
            if (!SrhProject.IsEmpty)
                BuildProjects(CurrentGuide);
        }

        /// <summary>
        /// Inserts one REGroup row. A null caption becomes empty and quotes are doubled, so O'Neil
        /// is stored as O''Neil. The picture stays empty when there is no editor or no image. The
        /// design is quick-saved under 301 only when the editor reports changed data.
        /// </summary>
        private void SaveBox(String nKy, String Txt, Dalratra.Forms.DataEntry.Custumize.Tools.Details01Control Cr)
        {
            String PicSt="";
            if (Cr != null && Cr.Pic1.Image!=null) // چک کردن تصاویر به این علت است در صورت نداشتن تصویر نیازی به تغییر نیست
                PicSt = Classes.SpFun.ConvertImageToString(Cr.Pic1.Image,true);
            Classes.SpFun.InsertValues("REGroup", "GidPrint,GuidBill,Nm,Pict",
				"'"+nKy+"','"+CurrentGuide+"','"+(Txt ?? "").Replace("'", "''")+"','"+PicSt+"'");
            if (Cr != null && Cr.DataChanged)
                CustomizeTools.QuickSave(
                    new DesignMainValue(Name, 301, Cr.TxName.Text, Cr.CurrentControls), nKy);
        }

        /// <summary>
        /// Assumes the first control inside each added tab is the Details01Control that
        /// MTp_TabAdded places there.
        /// </summary>
        private void LoadTabs()
        {
            TBReader TB = Classes.SpFun.GetTBReader("Select * From REGroup Where GuidBill='" + CurrentGuide + "'",
                DataAccessingType.ForFormFunctions);
            while(TB.Read())
            {
                SpToggleButton Ctl = MTp.AddItem(TB.GetString("GidPrint"),TB.GetString("Nm"));
                Details01Control Dt=(Details01Control)Ctl.MyControl.Controls[0];
                Dt.Pic1.SetImage(SpFun.CImage(TB["Pict"]));
            }
        }

        /// <summary>
        /// A case code shorter than 5 characters means no project filter. Otherwise it is quoted
        /// with doubled quotes, so AB'CDE gives ProjectClassGid='AB''CDE'.
        /// </summary>
        private void RestaurantsTypesManagment_FormLoaded(object sender, EventArgs e)
        {
            String CCD = DatabaseProperties.GeneralProperties.GetKey("Restaurant.CaseCode");
            if (CCD.Length < 5) CCD = "";
            else CCD = "'" + CCD.Replace("'", "''") + "'";
            SrhProject.SearchCondition = CCD == "" ? "" : "ProjectClassGid=" + CCD;
        }

        #region Events
        /// <summary>
        /// The editor fills the group box, is linked to the tab's button through MyCr, and starts
        /// with the group's caption as its name.
        /// </summary>
        private void MTp_TabAdded(ObdavoGroupBox sender)
        {
            // تعیین نحوه نمایش و نام گروه های اصلی بر روی گروه های دکمه ای
            Details01Control Cr = new Details01Control();
            Cr.PrepareMe();//باعث ساخت کنترل های مورد مصرف در این نما می گردد
            Cr.MyCr = ((DsnObdavoGroupBox)sender).MyButtom;
            Cr.TxName.Text = sender.Text;
            sender.Controls.Add(Cr);
            Cr.Dock = DockStyle.Fill;
        }
        private void MTp_NewTabAdded(SpToggleButton Cr)
        {
            Cr.Name = Guid.NewGuid().ToString();
        }
        #endregion

        #region AllExplanation Events
        /// <summary>
        /// Reset must run before loading, or tabs from the earlier record would remain beside the
        /// new ones.
        /// </summary>
        private void RestaurantsTypesManagment_DataRecordLoaded(object sender, EventArgs e)
        {
            LoadMainGrop();
            LoadTabs();
        }

        /// <summary>
        /// Runs only after the base save reports success. Update does the same full rewrite.
        /// </summary>
        private void RestaurantsTypesManagment_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveTabs();
        }

        private void RestaurantsTypesManagment_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveTabs();
        }

        /// <summary>
        /// A new record only clears the groups, because it has no REGroup rows to load yet.
        /// </summary>
        private void RestaurantsTypesManagment_DataRecordNew(object sender, EventArgs e)
        {
            LoadMainGrop();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tv stores REPrintTypes rows keyed by GuidBill and GidPrint. TxCardName is required and
        /// unique and is saved to BillName. Form events are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestaurantsTypesManagment));
            this.TxCardName = new XtrDataText();
            this.xtrDataText1 = new XtrDataText();
            this.Tv = new XtrEnterDataGrid();
            this.BtEditPrintTypes = new XtrButton();
            this.SrhPrnt = new XtrSearchData();
            this.MTp = new SpTabControl();
            this.obdavoLabel4 = new ObdavoLabel();
            this.TabMain = new XtrTabPanel();
            this.TbLst = new XtrAnderControlList();
            this.TbConsts1 = new XtrAnderControl();
            this.obdavoLabel3 = new ObdavoLabel();
            this.obdavoLabel2 = new ObdavoLabel();
            this.obdavoLabel1 = new ObdavoLabel();
            this.SrhProject = new XtrSearchData();
            this.TbOptions2 = new XtrAnderControl();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            this.TbOptions2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(691, 379);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(597, 379);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(503, 379);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(409, 379);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(315, 379);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(218, 379);
            // 
            // TxCardName
            // 
            this.TxCardName.CharsList = "";
            this.TxCardName.ClearOnNew = true;
            this.TxCardName.Id = "3f1c6a2e-8b4d-4e57-9a10-6c2d7e5b1a01";
            this.TxCardName.IsNeeded = true;
            this.TxCardName.IsUnique = true;
            this.TxCardName.LabelAreaWidthTemplate = "نام صورتحساب";
            this.TxCardName.LabelText = "نام";
            this.TxCardName.Location = new System.Drawing.Point(297, 39);
            this.TxCardName.MaxLength = 256;
            this.TxCardName.Name = "TxCardName";
            this.TxCardName.RelatedLabel = null;
            this.TxCardName.ReserveWord = "";
            this.TxCardName.SaveInField = "BillName";
            this.TxCardName.Size = new System.Drawing.Size(377, 21);
            this.TxCardName.TabIndex = 38;
            this.TxCardName.TextEditorWidth = 278;
            this.TxCardName.ValueEquation = "";
            this.TxCardName.Word = "نام";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "7a9e2b14-5c3f-4d86-b2e1-0f4a8c6d3b02";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "";
            this.xtrDataText1.Location = new System.Drawing.Point(18, 62);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Descr";
            this.xtrDataText1.Size = new System.Drawing.Size(251, 21);
            this.xtrDataText1.TabIndex = 39;
            this.xtrDataText1.TextEditorWidth = 245;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = false;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = false;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 21;
            this.Tv.IsNeeded = false;
            this.Tv.Location = new System.Drawing.Point(1, 26);
            this.Tv.MainField = "GuidBill";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "GidPrint";
            this.Tv.SaveinTable = "REPrintTypes";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(283, 292);
            this.Tv.TabIndex = 40;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // BtEditPrintTypes
            // 
            this.BtEditPrintTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEditPrintTypes.Id = "c4d8f0a3-2e6b-4b19-8d75-9e1f3a7c5d03";
            this.BtEditPrintTypes.Location = new System.Drawing.Point(7, 324);
            this.BtEditPrintTypes.MyCommand = FormCommand.None;
            this.BtEditPrintTypes.Name = "BtEditPrintTypes";
            this.BtEditPrintTypes.Size = new System.Drawing.Size(271, 23);
            this.BtEditPrintTypes.TabIndex = 41;
            this.BtEditPrintTypes.Text = "ویرایش انواع چاپ";
            this.BtEditPrintTypes.Word = "ویرایش انواع چاپ";
            this.BtEditPrintTypes.Click += new System.EventHandler(this.BtEditPrintTypes_Click);
            // 
            // SrhPrnt
            // 
            this.SrhPrnt.ClearOnNew = true;
            this.SrhPrnt.DefaultValue = "";
            this.SrhPrnt.Id = "e2b7a519-6f0c-4a3d-91c8-4b6e2d8f7a04";
            this.SrhPrnt.IsNeeded = false;
            this.SrhPrnt.IsUnique = false;
            this.SrhPrnt.LabelAreaWidthTemplate = "";
            this.SrhPrnt.Location = new System.Drawing.Point(16, 110);
            this.SrhPrnt.MaxLength = 256;
            this.SrhPrnt.Name = "SrhPrnt";
            this.SrhPrnt.RelatedLabel = null;
            this.SrhPrnt.SaveInField = "PrintTemplate";
            this.SrhPrnt.SearchAutoType = ICardType.Templates;
            this.SrhPrnt.SearchCondition = "";
            this.SrhPrnt.Size = new System.Drawing.Size(223, 21);
            this.SrhPrnt.TabIndex = 43;
            this.SrhPrnt.Text = "";
            this.SrhPrnt.TextEditorWidth = 217;
            this.SrhPrnt.Value = "";
            this.SrhPrnt.ValueEquation = "";
            this.SrhPrnt.Word = "";
            // 
            // MTp
            // 
            this.MTp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MTp.Location = new System.Drawing.Point(292, 94);
            this.MTp.Name = "MTp";
            this.MTp.Size = new System.Drawing.Size(486, 276);
            this.MTp.TabIndex = 45;
            this.MTp.Text = "گروه ها";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.obdavoLabel4.Id = "5b3c9d72-0a8e-4f41-a6d2-7c1e5f9b2a05";
            this.obdavoLabel4.Location = new System.Drawing.Point(297, 66);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(195, 22);
            this.obdavoLabel4.TabIndex = 44;
            this.obdavoLabel4.Text = "گروه های صورتحساب";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel4.Word = "گروه های صورتحساب";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("TabMain.Image")));
            this.TabMain.IsExpand = true;
            this.TabMain.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 409);
            this.TabMain.TabIndex = 46;
            this.TabMain.Text = "تنظیمات";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "تنظیمات";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.TbOptions2);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 380);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "TbLst";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.obdavoLabel3);
            this.TbConsts1.Controls.Add(this.obdavoLabel2);
            this.TbConsts1.Controls.Add(this.obdavoLabel1);
            this.TbConsts1.Controls.Add(this.SrhProject);
            this.TbConsts1.Controls.Add(this.SrhPrnt);
            this.TbConsts1.Controls.Add(this.xtrDataText1);
            this.TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = ((System.Drawing.Image)(resources.GetObject("TbConsts1.Image")));
            this.TbConsts1.IsExpand = false;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(286, 26);
            this.TbConsts1.TabIndex = 0;
            this.TbConsts1.Text = "ثابت ها";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "ثابت ها";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "9d1f4e86-3b7a-4c02-8e59-2a6c0b4d1e06";
            this.obdavoLabel3.Location = new System.Drawing.Point(9, 134);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(243, 21);
            this.obdavoLabel3.TabIndex = 44;
            this.obdavoLabel3.Text = "پروژه";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel3.Word = "پروژه";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "1e6a8c35-7d2f-4b94-a0e3-5f8b9c2d4a07";
            this.obdavoLabel2.Location = new System.Drawing.Point(9, 38);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(243, 21);
            this.obdavoLabel2.TabIndex = 44;
            this.obdavoLabel2.Text = "توضیحات";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "توضیحات";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "6c4b2a97-1e5d-4f38-b7c6-8d0e3f5a9b08";
            this.obdavoLabel1.Location = new System.Drawing.Point(9, 86);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(243, 21);
            this.obdavoLabel1.TabIndex = 44;
            this.obdavoLabel1.Text = "قالب چاپ";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "قالب چاپ";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "b8e3d1f6-4a9c-4e27-9f04-3c7a1b6e5d09";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.Location = new System.Drawing.Point(16, 158);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "PrjCode";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new System.Drawing.Size(223, 21);
            this.SrhProject.TabIndex = 43;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 217;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // TbOptions2
            // 
            this.TbOptions2.AllowMinimize = true;
            this.TbOptions2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.CaptionHeight = 26;
            this.TbOptions2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions2.Controls.Add(this.Tv);
            this.TbOptions2.Controls.Add(this.BtEditPrintTypes);
            this.TbOptions2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions2.Expand = true;
            this.TbOptions2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.Image = ((System.Drawing.Image)(resources.GetObject("TbOptions2.Image")));
            this.TbOptions2.IsExpand = true;
            this.TbOptions2.Name = "TbOptions2";
            this.TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions2.Size = new System.Drawing.Size(286, 354);
            this.TbOptions2.TabIndex = 3;
            this.TbOptions2.Text = "گزینه ها";
            this.TbOptions2.ToolTipTextCloseIcon = null;
            this.TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions2.Word = "گزینه ها";
            // 
            // RestaurantsTypesManagment
            // 
            this.AllowSaveStyle = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 409);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.MTp);
            this.Controls.Add(this.obdavoLabel4);
            this.Controls.Add(this.TxCardName);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(803, 448);
            this.Name = "RestaurantsTypesManagment";
            this.SaveInTable = "REBills";
            this.Text = "مدیریت انواع رستوران";
            this.Word = "مدیریت انواع رستوران";
            this.FormWillBeLoad += new System.EventHandler(this.RestaurantsTypesManagment_FormWillBeLoad);
            this.DataUpdateSuccessfully += new System.EventHandler(this.RestaurantsTypesManagment_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.RestaurantsTypesManagment_DataInsertedSuccessfully);
            this.DataRecordNew += new System.EventHandler(this.RestaurantsTypesManagment_DataRecordNew);
            this.DataRecordLoaded += new System.EventHandler(this.RestaurantsTypesManagment_DataRecordLoaded);
            this.FormLoaded += new System.EventHandler(this.RestaurantsTypesManagment_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxCardName, 0);
            this.Controls.SetChildIndex(this.obdavoLabel4, 0);
            this.Controls.SetChildIndex(this.MTp, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            this.TbOptions2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
