namespace Dalratra.Forms.Tools
{
    partial class FormNewDatabase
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
            this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
            this.BtPrevious = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtDone = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.GrDBInformations = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.ChkOverWrite = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.BtBrowsing = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.TxLoc = new Dalratra.Controls.EnterData.EnterTextData();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TxCrmPass = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxPass = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxUserName = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxFileName = new Dalratra.Controls.EnterData.EnterTextData();
            this.CmbDBName = new Dalratra.Controls.EnterData.EnterComboData();
            this.GrCurrency = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.CmbShortcut = new Dalratra.Controls.EnterData.EnterComboData();
            this.NmbPart = new Dalratra.Controls.EnterData.EnterNumberData();
            this.LpPart = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbPartLatinName = new Dalratra.Controls.EnterData.EnterComboData();
            this.CmbPartName = new Dalratra.Controls.EnterData.EnterComboData();
            this.CmbLatinName = new Dalratra.Controls.EnterData.EnterComboData();
            this.CmbCrName = new Dalratra.Controls.EnterData.EnterComboData();
            this.GrGuides = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.CmbProductsUnitsUsage = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbLng1 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbLng0 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.LvItems = new Dalratra.Controls.VSControls.ObdavoList();
            this.LvAccounts = new Dalratra.Controls.VSControls.ObdavoList();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.GrStart = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TxtStat = new Dalratra.Controls.VSControls.TransparentText();
            this.ChkMltLng = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.LbProgress = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.mPGS = new Dalratra.Controls.Ribbon.ObdavoProgressBar();
            this.LbFinish = new Dalratra.Controls.Ribbon.ObdavoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrDBInformations.SuspendLayout();
            this.obdavoGroupBox2.SuspendLayout();
            this.GrCurrency.SuspendLayout();
            this.GrGuides.SuspendLayout();
            this.GrStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "FormNewDatabase.BtCancel";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(125, 352);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.SecurityKey = null;
            this.BtCancel.Size = new System.Drawing.Size(112, 42);
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 3;
            this.BtCancel.Text = "انصراف";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "انصراف";
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // BtPrevious
            // 
            this.BtPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPrevious.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtPrevious.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtPrevious.Id = "FormNewDatabase.BtPrevious";
            this.BtPrevious.Location = new System.Drawing.Point(252, 352);
            this.BtPrevious.MyCommand = "";
            this.BtPrevious.Name = "BtPrevious";
            this.BtPrevious.SecurityKey = null;
            this.BtPrevious.Size = new System.Drawing.Size(112, 42);
            this.BtPrevious.StartLocation = new System.Drawing.Point(0, 0);
            this.BtPrevious.TabIndex = 1;
            this.BtPrevious.Text = "قبلی";
            this.BtPrevious.Visible = false;
            this.BtPrevious.Word = "قبلی";
            this.BtPrevious.Click += new System.EventHandler(this.BtPrevious_Click);
            // 
            // BtDone
            // 
            this.BtDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDone.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtDone.Id = "FormNewDatabase.BtDone";
            this.BtDone.Location = new System.Drawing.Point(379, 352);
            this.BtDone.MyCommand = "";
            this.BtDone.Name = "BtDone";
            this.BtDone.SecurityKey = null;
            this.BtDone.Size = new System.Drawing.Size(112, 42);
            this.BtDone.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDone.TabIndex = 0;
            this.BtDone.Text = "بعدی";
            this.BtDone.Word = "بعدی";
            this.BtDone.Click += new System.EventHandler(this.BtDone_Click);
            // 
            // GrDBInformations
            // 
            this.GrDBInformations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GrDBInformations.BackColor = System.Drawing.Color.Transparent;
            this.GrDBInformations.Controls.Add(this.ChkOverWrite);
            this.GrDBInformations.Controls.Add(this.BtBrowsing);
            this.GrDBInformations.Controls.Add(this.TxLoc);
            this.GrDBInformations.Controls.Add(this.obdavoGroupBox2);
            this.GrDBInformations.Controls.Add(this.TxFileName);
            this.GrDBInformations.Controls.Add(this.CmbDBName);
            this.GrDBInformations.Location = new System.Drawing.Point(13, 13);
            this.GrDBInformations.Name = "GrDBInformations";
            this.GrDBInformations.RelatedControl = null;
            this.GrDBInformations.ReplasmentLabel = "";
            this.GrDBInformations.Size = new System.Drawing.Size(478, 323);
            this.GrDBInformations.TabIndex = 2;
            this.GrDBInformations.TabStop = false;
            this.GrDBInformations.Text = "مشخصات بانک اطلاعاتی";
            this.GrDBInformations.Word = "مشخصات بانک اطلاعاتی";
            // 
            // ChkOverWrite
            // 
            this.ChkOverWrite.Id = "FormNewDatabase.ChkOverWrite";
            this.ChkOverWrite.Location = new System.Drawing.Point(305, 31);
            this.ChkOverWrite.Name = "ChkOverWrite";
            this.ChkOverWrite.Size = new System.Drawing.Size(156, 23);
            this.ChkOverWrite.TabIndex = 5;
            this.ChkOverWrite.Text = "بازنویسی بانک موجود";
            this.ChkOverWrite.Visible = false;
            this.ChkOverWrite.Word = "بازنویسی بانک موجود";
            // 
            // BtBrowsing
            // 
            this.BtBrowsing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowsing.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowsing.Id = "FormNewDatabase.BtBrowsing";
            this.BtBrowsing.Location = new System.Drawing.Point(385, 108);
            this.BtBrowsing.MyCommand = "";
            this.BtBrowsing.Name = "BtBrowsing";
            this.BtBrowsing.SecurityKey = null;
            this.BtBrowsing.Size = new System.Drawing.Size(76, 21);
            this.BtBrowsing.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowsing.TabIndex = 4;
            this.BtBrowsing.Text = "انتخاب...";
            this.BtBrowsing.Word = "انتخاب...";
            this.BtBrowsing.Click += new System.EventHandler(this.BtBrowsing_Click);
            // 
            // TxLoc
            // 
            this.TxLoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxLoc.CaptionLenght = 18;
            this.TxLoc.CaptionWidth = 125;
            this.TxLoc.Id = "FormNewDatabase.TxLoc";
            this.TxLoc.IsNeeded = false;
            this.TxLoc.IsUnique = false;
            this.TxLoc.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.TxLoc.LabelTip = "";
            this.TxLoc.Location = new System.Drawing.Point(34, 108);
            this.TxLoc.MaxLength = 256;
            this.TxLoc.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxLoc.MinLength = 0;
            this.TxLoc.Name = "TxLoc";
            this.TxLoc.PassChar = '\0';
            this.TxLoc.ReadOnly = true;
            this.TxLoc.RelatedLabel = null;
            this.TxLoc.SaveInField = "";
            this.TxLoc.Size = new System.Drawing.Size(350, 21);
            this.TxLoc.TabIndex = 3;
            this.TxLoc.Text = "";
            this.TxLoc.Value = "";
            this.TxLoc.Word = "محل ذخیره";
            this.TxLoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxLoc_KeyDown);
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.TxCrmPass);
            this.obdavoGroupBox2.Controls.Add(this.TxPass);
            this.obdavoGroupBox2.Controls.Add(this.TxUserName);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(16, 157);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(445, 150);
            this.obdavoGroupBox2.TabIndex = 2;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Word = "";
            // 
            // TxCrmPass
            // 
            this.TxCrmPass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxCrmPass.CaptionLenght = 18;
            this.TxCrmPass.CaptionWidth = 125;
            this.TxCrmPass.Id = "FormNewDatabase.TxCrmPass";
            this.TxCrmPass.IsNeeded = false;
            this.TxCrmPass.IsUnique = false;
            this.TxCrmPass.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.TxCrmPass.LabelTip = "";
            this.TxCrmPass.Location = new System.Drawing.Point(18, 108);
            this.TxCrmPass.MaxLength = 256;
            this.TxCrmPass.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCrmPass.MinLength = 0;
            this.TxCrmPass.Name = "TxCrmPass";
            this.TxCrmPass.PassChar = '*';
            this.TxCrmPass.PasswordChar = '*';
            this.TxCrmPass.RelatedLabel = null;
            this.TxCrmPass.SaveInField = "";
            this.TxCrmPass.Size = new System.Drawing.Size(408, 21);
            this.TxCrmPass.TabIndex = 2;
            this.TxCrmPass.Value = "";
            this.TxCrmPass.Word = "تکرار رمز عبور";
            // 
            // TxPass
            // 
            this.TxPass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxPass.CaptionLenght = 18;
            this.TxPass.CaptionWidth = 125;
            this.TxPass.Id = "FormNewDatabase.TxPass";
            this.TxPass.IsNeeded = false;
            this.TxPass.IsUnique = false;
            this.TxPass.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.TxPass.LabelTip = "";
            this.TxPass.Location = new System.Drawing.Point(18, 66);
            this.TxPass.MaxLength = 256;
            this.TxPass.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxPass.MinLength = 0;
            this.TxPass.Name = "TxPass";
            this.TxPass.PassChar = '*';
            this.TxPass.PasswordChar = '*';
            this.TxPass.RelatedLabel = null;
            this.TxPass.SaveInField = "";
            this.TxPass.Size = new System.Drawing.Size(408, 21);
            this.TxPass.TabIndex = 1;
            this.TxPass.Value = "";
            this.TxPass.Word = "رمز عبور";
            // 
            // TxUserName
            // 
            this.TxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxUserName.CaptionLenght = 18;
            this.TxUserName.CaptionWidth = 125;
            this.TxUserName.Id = "FormNewDatabase.TxUserName";
            this.TxUserName.IsNeeded = false;
            this.TxUserName.IsUnique = false;
            this.TxUserName.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.TxUserName.LabelTip = "";
            this.TxUserName.Location = new System.Drawing.Point(18, 24);
            this.TxUserName.MaxLength = 256;
            this.TxUserName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxUserName.MinLength = 0;
            this.TxUserName.Name = "TxUserName";
            this.TxUserName.PassChar = '\0';
            this.TxUserName.RelatedLabel = null;
            this.TxUserName.SaveInField = "";
            this.TxUserName.Size = new System.Drawing.Size(350, 21);
            this.TxUserName.TabIndex = 0;
            this.TxUserName.Value = "";
            this.TxUserName.Word = "نام کاربری";
            // 
            // TxFileName
            // 
            this.TxFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxFileName.CaptionLenght = 18;
            this.TxFileName.CaptionWidth = 125;
            this.TxFileName.Id = "FormNewDatabase.TxFileName";
            this.TxFileName.IsNeeded = false;
            this.TxFileName.IsUnique = false;
            this.TxFileName.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.TxFileName.LabelTip = "";
            this.TxFileName.Location = new System.Drawing.Point(34, 73);
            this.TxFileName.MaxLength = 256;
            this.TxFileName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxFileName.MinLength = 0;
            this.TxFileName.Name = "TxFileName";
            this.TxFileName.PassChar = '\0';
            this.TxFileName.RelatedLabel = null;
            this.TxFileName.SaveInField = "";
            this.TxFileName.Size = new System.Drawing.Size(350, 21);
            this.TxFileName.TabIndex = 1;
            this.TxFileName.Value = "";
            this.TxFileName.Word = "نام فایل";
            // 
            // CmbDBName
            // 
            this.CmbDBName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbDBName.CharsList = "abcdefghijklmnopqrstuvwxyz0123456789";
            this.CmbDBName.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDBName.DroppedDown = false;
            this.CmbDBName.FormatInfo = null;
            this.CmbDBName.FormatString = "";
            this.CmbDBName.FormattingEnabled = false;
            this.CmbDBName.Id = "FormNewDatabase.CmbDBName";
            this.CmbDBName.IsNeeded = false;
            this.CmbDBName.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.CmbDBName.LoadFromTable = "";
            this.CmbDBName.Location = new System.Drawing.Point(34, 34);
            this.CmbDBName.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbDBName.Name = "CmbDBName";
            this.CmbDBName.SaveInField = "";
            this.CmbDBName.Size = new System.Drawing.Size(270, 21);
            this.CmbDBName.Sorted = false;
            this.CmbDBName.TabIndex = 0;
            this.CmbDBName.TermValueMember = "";
            this.CmbDBName.TextEditorWidth = 140;
            this.CmbDBName.ValueText = "";
            this.CmbDBName.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbDBName.Word = "اساس تعداد :";
            // 
            // GrCurrency
            // 
            this.GrCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GrCurrency.BackColor = System.Drawing.Color.Transparent;
            this.GrCurrency.Controls.Add(this.CmbShortcut);
            this.GrCurrency.Controls.Add(this.NmbPart);
            this.GrCurrency.Controls.Add(this.LpPart);
            this.GrCurrency.Controls.Add(this.CmbPartLatinName);
            this.GrCurrency.Controls.Add(this.CmbPartName);
            this.GrCurrency.Controls.Add(this.CmbLatinName);
            this.GrCurrency.Controls.Add(this.CmbCrName);
            this.GrCurrency.Location = new System.Drawing.Point(13, 13);
            this.GrCurrency.Name = "GrCurrency";
            this.GrCurrency.RelatedControl = null;
            this.GrCurrency.ReplasmentLabel = "";
            this.GrCurrency.Size = new System.Drawing.Size(478, 323);
            this.GrCurrency.TabIndex = 3;
            this.GrCurrency.TabStop = false;
            this.GrCurrency.Text = "واحد پول";
            this.GrCurrency.Visible = false;
            this.GrCurrency.Word = "واحد پول";
            // 
            // CmbShortcut
            // 
            this.CmbShortcut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbShortcut.CharsList = "";
            this.CmbShortcut.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbShortcut.DroppedDown = false;
            this.CmbShortcut.FormatInfo = null;
            this.CmbShortcut.FormatString = "";
            this.CmbShortcut.FormattingEnabled = false;
            this.CmbShortcut.Id = "FormNewDatabase.CmbShortcut";
            this.CmbShortcut.IsNeeded = false;
            this.CmbShortcut.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.CmbShortcut.LoadFromTable = "";
            this.CmbShortcut.Location = new System.Drawing.Point(16, 118);
            this.CmbShortcut.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbShortcut.Name = "CmbShortcut";
            this.CmbShortcut.SaveInField = "";
            this.CmbShortcut.Size = new System.Drawing.Size(272, 21);
            this.CmbShortcut.Sorted = false;
            this.CmbShortcut.TabIndex = 8;
            this.CmbShortcut.TermValueMember = "";
            this.CmbShortcut.Text = "RLS";
            this.CmbShortcut.ValueText = "RLS";
            this.CmbShortcut.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbShortcut.Word = "نام کوتاه";
            // 
            // NmbPart
            // 
            this.NmbPart.AllowPart = false;
            this.NmbPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbPart.AutoNumber = false;
            this.NmbPart.CaptionLenght = 18;
            this.NmbPart.CaptionWidth = 125;
            this.NmbPart.ClearOnNew = false;
            this.NmbPart.Formatetype = IFormatetype.Custom;
            this.NmbPart.Id = "FormNewDatabase.NmbPart";
            this.NmbPart.IsNeeded = false;
            this.NmbPart.IsUnique = false;
            this.NmbPart.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.NmbPart.LabelTip = "";
            this.NmbPart.Location = new System.Drawing.Point(34, 274);
            this.NmbPart.MaxLength = 256;
            this.NmbPart.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbPart.MinLength = 0;
            this.NmbPart.Name = "NmbPart";
            this.NmbPart.Number = 100D;
            this.NmbPart.NumberCustomFormat = "#,##0";
            this.NmbPart.PassChar = '\0';
            this.NmbPart.RelatedLabel = null;
            this.NmbPart.ReserveWord = "";
            this.NmbPart.SaveInField = "";
            this.NmbPart.Size = new System.Drawing.Size(254, 21);
            this.NmbPart.TabIndex = 7;
            this.NmbPart.Text = "100";
            this.NmbPart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbPart.Value = "100";
            this.NmbPart.Word = "";
            // 
            // LpPart
            // 
            this.LpPart.Id = "FormNewDatabase.LpPart";
            this.LpPart.Location = new System.Drawing.Point(298, 277);
            this.LpPart.Name = "LpPart";
            this.LpPart.Size = new System.Drawing.Size(163, 21);
            this.LpPart.TabIndex = 6;
            this.LpPart.Word = "";
            // 
            // CmbPartLatinName
            // 
            this.CmbPartLatinName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbPartLatinName.CharsList = "";
            this.CmbPartLatinName.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPartLatinName.DroppedDown = false;
            this.CmbPartLatinName.FormatInfo = null;
            this.CmbPartLatinName.FormatString = "";
            this.CmbPartLatinName.FormattingEnabled = false;
            this.CmbPartLatinName.Id = "FormNewDatabase.CmbPartLatinName";
            this.CmbPartLatinName.IsNeeded = false;
            this.CmbPartLatinName.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.CmbPartLatinName.LoadFromTable = "";
            this.CmbPartLatinName.Location = new System.Drawing.Point(16, 202);
            this.CmbPartLatinName.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPartLatinName.Name = "CmbPartLatinName";
            this.CmbPartLatinName.SaveInField = "";
            this.CmbPartLatinName.Size = new System.Drawing.Size(344, 21);
            this.CmbPartLatinName.Sorted = false;
            this.CmbPartLatinName.TabIndex = 4;
            this.CmbPartLatinName.TermValueMember = "";
            this.CmbPartLatinName.Text = "Dinar";
            this.CmbPartLatinName.ValueText = "Dinar";
            this.CmbPartLatinName.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbPartLatinName.Word = "نام انگلیسی واحد فرعی";
            // 
            // CmbPartName
            // 
            this.CmbPartName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbPartName.CharsList = "";
            this.CmbPartName.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPartName.DroppedDown = false;
            this.CmbPartName.FormatInfo = null;
            this.CmbPartName.FormatString = "";
            this.CmbPartName.FormattingEnabled = false;
            this.CmbPartName.Id = "FormNewDatabase.CmbPartName";
            this.CmbPartName.IsNeeded = false;
            this.CmbPartName.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.CmbPartName.LoadFromTable = "";
            this.CmbPartName.Location = new System.Drawing.Point(16, 160);
            this.CmbPartName.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPartName.Name = "CmbPartName";
            this.CmbPartName.SaveInField = "";
            this.CmbPartName.Size = new System.Drawing.Size(344, 21);
            this.CmbPartName.Sorted = false;
            this.CmbPartName.TabIndex = 3;
            this.CmbPartName.TermValueMember = "";
            this.CmbPartName.Text = "نام واحد فرعی";
            this.CmbPartName.ValueText = "نام واحد فرعی";
            this.CmbPartName.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbPartName.Word = "نام واحد فرعی";
            // 
            // CmbLatinName
            // 
            this.CmbLatinName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbLatinName.CharsList = "";
            this.CmbLatinName.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbLatinName.DroppedDown = false;
            this.CmbLatinName.FormatInfo = null;
            this.CmbLatinName.FormatString = "";
            this.CmbLatinName.FormattingEnabled = false;
            this.CmbLatinName.Id = "FormNewDatabase.CmbLatinName";
            this.CmbLatinName.IsNeeded = false;
            this.CmbLatinName.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.CmbLatinName.LoadFromTable = "";
            this.CmbLatinName.Location = new System.Drawing.Point(16, 76);
            this.CmbLatinName.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbLatinName.Name = "CmbLatinName";
            this.CmbLatinName.SaveInField = "";
            this.CmbLatinName.Size = new System.Drawing.Size(344, 21);
            this.CmbLatinName.Sorted = false;
            this.CmbLatinName.TabIndex = 1;
            this.CmbLatinName.TermValueMember = "";
            this.CmbLatinName.Text = "RLS";
            this.CmbLatinName.ValueText = "RLS";
            this.CmbLatinName.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbLatinName.Word = "نام انگلیسی";
            // 
            // CmbCrName
            // 
            this.CmbCrName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbCrName.CharsList = "";
            this.CmbCrName.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCrName.DroppedDown = false;
            this.CmbCrName.FormatInfo = null;
            this.CmbCrName.FormatString = "";
            this.CmbCrName.FormattingEnabled = false;
            this.CmbCrName.Id = "FormNewDatabase.CmbCrName";
            this.CmbCrName.IsNeeded = false;
            this.CmbCrName.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.CmbCrName.LoadFromTable = "";
            this.CmbCrName.Location = new System.Drawing.Point(16, 34);
            this.CmbCrName.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbCrName.Name = "CmbCrName";
            this.CmbCrName.SaveInField = "";
            this.CmbCrName.Size = new System.Drawing.Size(344, 21);
            this.CmbCrName.Sorted = false;
            this.CmbCrName.TabIndex = 0;
            this.CmbCrName.TermValueMember = "";
            this.CmbCrName.Text = "ريال";
            this.CmbCrName.ValueText = "ريال";
            this.CmbCrName.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbCrName.Word = "نام واحد پول";
            this.CmbCrName.SelectedIndexChanged += new System.EventHandler(this.CmbCrName_SelectedIndexChanged);
            // 
            // GrGuides
            // 
            this.GrGuides.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GrGuides.BackColor = System.Drawing.Color.Transparent;
            this.GrGuides.Controls.Add(this.CmbProductsUnitsUsage);
            this.GrGuides.Controls.Add(this.CmbLng1);
            this.GrGuides.Controls.Add(this.CmbLng0);
            this.GrGuides.Controls.Add(this.LvItems);
            this.GrGuides.Controls.Add(this.LvAccounts);
            this.GrGuides.Controls.Add(this.obdavoLabel2);
            this.GrGuides.Controls.Add(this.obdavoLabel1);
            this.GrGuides.Location = new System.Drawing.Point(13, 13);
            this.GrGuides.Name = "GrGuides";
            this.GrGuides.RelatedControl = null;
            this.GrGuides.ReplasmentLabel = "";
            this.GrGuides.Size = new System.Drawing.Size(478, 323);
            this.GrGuides.TabIndex = 4;
            this.GrGuides.TabStop = false;
            this.GrGuides.Text = "تنظیمات";
            this.GrGuides.Visible = false;
            this.GrGuides.Word = "تنظیمات";
            // 
            // CmbProductsUnitsUsage
            // 
            this.CmbProductsUnitsUsage.CharsList = "";
            this.CmbProductsUnitsUsage.ClearOnNew = false;
            this.CmbProductsUnitsUsage.DataValue = null;
            this.CmbProductsUnitsUsage.DefaultValue = null;
            this.CmbProductsUnitsUsage.DisplayMemberIsTerm = false;
            this.CmbProductsUnitsUsage.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbProductsUnitsUsage.DroppedDown = false;
            this.CmbProductsUnitsUsage.Editable = false;
            this.CmbProductsUnitsUsage.FormatInfo = null;
            this.CmbProductsUnitsUsage.FormatString = "";
            this.CmbProductsUnitsUsage.FormattingEnabled = false;
            this.CmbProductsUnitsUsage.Id = "FormNewDatabase.CmbProductsUnitsUsage";
            this.CmbProductsUnitsUsage.IsNeeded = false;
            this.CmbProductsUnitsUsage.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
            this.CmbProductsUnitsUsage.LabelText = "نحوه استفاده از واحد کالا";
            this.CmbProductsUnitsUsage.Location = new System.Drawing.Point(16, 286);
            this.CmbProductsUnitsUsage.Name = "CmbProductsUnitsUsage";
            this.CmbProductsUnitsUsage.OrderField = "ID";
            this.CmbProductsUnitsUsage.ReserveWord = "";
            this.CmbProductsUnitsUsage.SaveInField = "";
            this.CmbProductsUnitsUsage.SearchCondition = "";
            this.CmbProductsUnitsUsage.Size = new System.Drawing.Size(288, 21);
            this.CmbProductsUnitsUsage.Sorted = false;
            this.CmbProductsUnitsUsage.SourceStatement = "";
            this.CmbProductsUnitsUsage.TabIndex = 6;
            this.CmbProductsUnitsUsage.TextEditorWidth = 269;
            this.CmbProductsUnitsUsage.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbProductsUnitsUsage.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbProductsUnitsUsage.Word = "نحوه استفاده از واحد کالا";
            // 
            // CmbLng1
            // 
            this.CmbLng1.CharsList = "";
            this.CmbLng1.ClearOnNew = false;
            this.CmbLng1.DataValue = null;
            this.CmbLng1.DefaultValue = null;
            this.CmbLng1.DisplayMemberIsTerm = false;
            this.CmbLng1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbLng1.DroppedDown = false;
            this.CmbLng1.Editable = false;
            this.CmbLng1.FormatInfo = null;
            this.CmbLng1.FormatString = "";
            this.CmbLng1.FormattingEnabled = false;
            this.CmbLng1.Id = "FormNewDatabase.CmbLng1";
            this.CmbLng1.IsNeeded = false;
            this.CmbLng1.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
            this.CmbLng1.LabelText = "زبان دوم";
            this.CmbLng1.Location = new System.Drawing.Point(16, 240);
            this.CmbLng1.Name = "CmbLng1";
            this.CmbLng1.OrderField = "ID";
            this.CmbLng1.ReserveWord = "";
            this.CmbLng1.SaveInField = "";
            this.CmbLng1.SearchCondition = "";
            this.CmbLng1.Size = new System.Drawing.Size(288, 21);
            this.CmbLng1.Sorted = false;
            this.CmbLng1.SourceStatement = "";
            this.CmbLng1.TabIndex = 6;
            this.CmbLng1.TextEditorWidth = 269;
            this.CmbLng1.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbLng1.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbLng1.Word = "زبان دوم";
            // 
            // CmbLng0
            // 
            this.CmbLng0.CharsList = "";
            this.CmbLng0.ClearOnNew = false;
            this.CmbLng0.DataValue = null;
            this.CmbLng0.DefaultValue = null;
            this.CmbLng0.DisplayMemberIsTerm = false;
            this.CmbLng0.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbLng0.DroppedDown = false;
            this.CmbLng0.Editable = false;
            this.CmbLng0.FormatInfo = null;
            this.CmbLng0.FormatString = "";
            this.CmbLng0.FormattingEnabled = false;
            this.CmbLng0.Id = "FormNewDatabase.CmbLng0";
            this.CmbLng0.IsNeeded = false;
            this.CmbLng0.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
            this.CmbLng0.LabelText = "زبان اول";
            this.CmbLng0.Location = new System.Drawing.Point(16, 212);
            this.CmbLng0.Name = "CmbLng0";
            this.CmbLng0.OrderField = "ID";
            this.CmbLng0.ReserveWord = "";
            this.CmbLng0.SaveInField = "";
            this.CmbLng0.SearchCondition = "";
            this.CmbLng0.Size = new System.Drawing.Size(288, 21);
            this.CmbLng0.Sorted = false;
            this.CmbLng0.SourceStatement = "";
            this.CmbLng0.TabIndex = 6;
            this.CmbLng0.TextEditorWidth = 269;
            this.CmbLng0.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbLng0.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbLng0.Word = "زبان اول";
            // 
            // LvItems
            // 
            this.LvItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LvItems.FormattingEnabled = true;
            this.LvItems.Location = new System.Drawing.Point(209, 118);
            this.LvItems.Name = "LvItems";
            this.LvItems.Size = new System.Drawing.Size(252, 82);
            this.LvItems.TabIndex = 5;
            this.LvItems.Visible = false;
            // 
            // LvAccounts
            // 
            this.LvAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LvAccounts.FormattingEnabled = true;
            this.LvAccounts.Location = new System.Drawing.Point(209, 22);
            this.LvAccounts.Name = "LvAccounts";
            this.LvAccounts.Size = new System.Drawing.Size(252, 82);
            this.LvAccounts.TabIndex = 4;
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "FormNewDatabase.obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(16, 118);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(175, 82);
            this.obdavoLabel2.TabIndex = 3;
            this.obdavoLabel2.Text = "نمایش مانده کالا";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Visible = false;
            this.obdavoLabel2.Word = "نمایش مانده کالا";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "FormNewDatabase.obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(16, 22);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(175, 82);
            this.obdavoLabel1.TabIndex = 2;
            this.obdavoLabel1.Text = "نمایش مانده حساب";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "نمایش مانده حساب";
            // 
            // GrStart
            // 
            this.GrStart.BackColor = System.Drawing.Color.Transparent;
            this.GrStart.Controls.Add(this.TxtStat);
            this.GrStart.Controls.Add(this.ChkMltLng);
            this.GrStart.Controls.Add(this.LbProgress);
            this.GrStart.Controls.Add(this.mPGS);
            this.GrStart.Controls.Add(this.LbFinish);
            this.GrStart.Location = new System.Drawing.Point(13, 13);
            this.GrStart.Name = "GrStart";
            this.GrStart.RelatedControl = null;
            this.GrStart.ReplasmentLabel = "";
            this.GrStart.Size = new System.Drawing.Size(478, 323);
            this.GrStart.TabIndex = 6;
            this.GrStart.TabStop = false;
            this.GrStart.Text = "شروع";
            this.GrStart.Visible = false;
            this.GrStart.Word = "شروع";
            // 
            // TxtStat
            // 
            this.TxtStat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtStat.Location = new System.Drawing.Point(16, 101);
            this.TxtStat.Multiline = true;
            this.TxtStat.Name = "TxtStat";
            this.TxtStat.ReadOnly = true;
            this.TxtStat.Size = new System.Drawing.Size(445, 119);
            this.TxtStat.TabIndex = 5;
            // 
            // ChkMltLng
            // 
            this.ChkMltLng.Checked = true;
            this.ChkMltLng.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMltLng.CommandKey = "";
            this.ChkMltLng.DefaultValue = false;
            this.ChkMltLng.Id = "FormNewDatabase.ChkMltLng";
            this.ChkMltLng.Location = new System.Drawing.Point(16, 223);
            this.ChkMltLng.Name = "ChkMltLng";
            this.ChkMltLng.SaveInField = "";
            this.ChkMltLng.Size = new System.Drawing.Size(445, 23);
            this.ChkMltLng.TabIndex = 4;
            this.ChkMltLng.Text = "چند زبانه";
            this.ChkMltLng.Value = 1;
            this.ChkMltLng.Word = "چند زبانه";
            // 
            // LbProgress
            // 
            this.LbProgress.Id = "FormNewDatabase.LbProgress";
            this.LbProgress.Location = new System.Drawing.Point(16, 254);
            this.LbProgress.Name = "LbProgress";
            this.LbProgress.Size = new System.Drawing.Size(445, 23);
            this.LbProgress.TabIndex = 3;
            this.LbProgress.Text = "در حال ایجاد...";
            this.LbProgress.Visible = false;
            this.LbProgress.Word = "در حال ایجاد...";
            // 
            // mPGS
            // 
            this.mPGS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mPGS.DesiredWidth = 445;
            this.mPGS.Id = "FormNewDatabase.mPGS";
            this.mPGS.Location = new System.Drawing.Point(16, 284);
            this.mPGS.Name = "mPGS";
            this.mPGS.Size = new System.Drawing.Size(445, 23);
            this.mPGS.TabIndex = 2;
            this.mPGS.Text = "";
            this.mPGS.Visible = false;
            // 
            // LbFinish
            // 
            this.LbFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LbFinish.Id = "FormNewDatabase.LbFinish";
            this.LbFinish.Location = new System.Drawing.Point(16, 23);
            this.LbFinish.Name = "LbFinish";
            this.LbFinish.Size = new System.Drawing.Size(445, 75);
            this.LbFinish.TabIndex = 0;
            this.LbFinish.Text = "اطلاعات آماده است";
            this.LbFinish.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LbFinish.Word = "اطلاعات آماده است";
            // 
            // FormNewDatabase
            // 
            this.AcceptButton = this.BtDone;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtCancel;
            this.ClientSize = new System.Drawing.Size(504, 403);
            this.Controls.Add(this.BtDone);
            this.Controls.Add(this.BtPrevious);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.GrGuides);
            this.Controls.Add(this.GrCurrency);
            this.Controls.Add(this.GrDBInformations);
            this.Controls.Add(this.GrStart);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FormNewDatabase";
            this.Text = "ایجاد بانک اطلاعاتی جدید";
            this.Word = "ایجاد بانک اطلاعاتی جدید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNewDatabase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormNewDatabase_FormClosed);
            this.Load += new System.EventHandler(this.FormNewDatabase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrDBInformations.ResumeLayout(false);
            this.GrDBInformations.PerformLayout();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            this.GrCurrency.ResumeLayout(false);
            this.GrCurrency.PerformLayout();
            this.GrGuides.ResumeLayout(false);
            this.GrGuides.PerformLayout();
            this.GrStart.ResumeLayout(false);
            this.GrStart.PerformLayout();
            this.ResumeLayout(false);
        }

        private Dalratra.Controls.Ribbon.ObdavoButton BtDone;
        private Dalratra.Controls.Ribbon.ObdavoButton BtPrevious;
        private Dalratra.Controls.ForProgram.ObdavoCancelButton BtCancel;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrDBInformations;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCurrency;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpPart;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrGuides;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrStart;
        public Dalratra.Controls.Ribbon.ObdavoProgressBar mPGS;
        public Dalratra.Controls.EnterData.EnterComboData CmbDBName;
        public Dalratra.Controls.EnterData.EnterTextData TxFileName;
        public Dalratra.Controls.EnterData.EnterTextData TxUserName;
        public Dalratra.Controls.EnterData.EnterTextData TxPass;
        public Dalratra.Controls.EnterData.EnterTextData TxCrmPass;
        public Dalratra.Controls.EnterData.EnterComboData CmbCrName;
        public Dalratra.Controls.EnterData.EnterComboData CmbPartLatinName;
        public Dalratra.Controls.EnterData.EnterComboData CmbPartName;
        public Dalratra.Controls.EnterData.EnterComboData CmbLatinName;
        public Dalratra.Controls.EnterData.EnterNumberData NmbPart;
        public Dalratra.Controls.EnterData.EnterComboData CmbShortcut;
        public Dalratra.Controls.VSControls.ObdavoList LvAccounts;
        public Dalratra.Controls.VSControls.ObdavoList LvItems;
        public Dalratra.Controls.Ribbon.ObdavoLabel LbFinish;
        private Dalratra.Controls.Ribbon.ObdavoLabel LbProgress;
        public Dalratra.Controls.EnterData.EnterTextData TxLoc;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowsing;
        public Dalratra.Controls.EnterData.EnterCheckBoxData ChkMltLng;
        private Dalratra.Controls.VSControls.TransparentText TxtStat;
        public Dalratra.Controls.Ribbon.XtrCheckBox ChkOverWrite;
        public Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbLng1;
        public Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbLng0;
        public Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbProductsUnitsUsage;
    }
}
