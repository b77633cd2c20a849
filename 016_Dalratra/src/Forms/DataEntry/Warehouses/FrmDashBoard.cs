/*
 * Shows a warehouse dashboard of order counts. A period combo sets a from/to date range, and each
 * change of range rebuilds a panel of buttons, one per bill type, each showing the count of
 * posted, done orders in that range. Clicking a button opens an order list filtered by that type
 * and the same dates, and closing that list reloads the counts. A setup page stores the chosen
 * main bill type as a database option and passes the transfer selection to a racking form. InCange
 * stops the date handlers from reloading while the period handler is setting both dates itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Warehouses.POSItems;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public class FrmDashBoard : XtrCloseForm
    {

        #region Constructor, Form Load and Constant Variables

        /// <summary>
        /// True only inside CmbP_SelectedIndexChanged, so the two date handlers skip reloading
        /// while both dates are assigned; the period handler then reloads once.
        /// </summary>
        private bool InCange;

        public FrmDashBoard()
        {
            InCange = false;
            InitializeComponent();
            CmbP.AddItem(0, ProgramLanguage.Term(27788), ProgramIcons.ManagmentPaymentInterval);
            CmbP.AddItem(1, ProgramLanguage.Term(1272186), ProgramIcons.ManagmentPaymentInterval);
            CmbP.AddItem(2, ProgramLanguage.Term(1272206), ProgramIcons.ManagmentPaymentInterval);
            // Handlers are attached before index 0 is selected, so that selection can run the
            // period handler, which fills the dates and builds the buttons.
            CmbP.SelectedIndexChanged += CmbP_SelectedIndexChanged;
            eFD.ValueChanged += eFD_ValueChanged;
            eTD.ValueChanged += eTD_ValueChanged;

            CmbP.SelectedIndex = 0;
            CmbTransfare.AddItem(0, "انتخاب کنید");
            CmbTransfare.SelectedIndex = 0;
        }

        private void eTD_ValueChanged(object sender, EventArgs e)
        {
            if (InCange)
                return;

            LoadButtons();
        }

        private void eFD_ValueChanged(object sender, EventArgs e)
        {
            if (InCange)
                return;

            LoadButtons();
        }

        private void CmbP_SelectedIndexChanged(object sender, EventArgs e)
        {
            InCange = true;
            // Index 0 sets both dates to today, index 1 sets both to tomorrow, and index 2 spans
            // from January 1 of the current year through today.
            switch (CmbP.SelectedIndex)
            {
                case 0:
                    eTD.Value = eFD.Value = DateTime.Now.Date;
                    break;
                case 1:
                    eTD.Value = eFD.Value = DateTime.Now.Date.AddDays(1);
                    break;
                case 2:
                    eFD.Value = new DateTime(DateTime.Now.Year, 1, 1);
                    eTD.Value = DateTime.Now.Date;
                    break;
            }
            LoadButtons();
            InCange = false;
        }

        private void FrmDashBoard_FormLoaded(object sender, EventArgs e)
        {
            // The combo is filled first, then SetBillType runs, and only then is the change
            // handler attached, so applying the stored value does not write the same option back.
            CmbMainBill.LoadFromTable(DatabaseValues.UserBills(PermissionsCommand.InsertPosted).GetTable("platform='warehouse' order by Term"), "BillType", "Term");
            SetBillType();
            CmbMainBill.SelectedIndexChanged += CmbMainBill_SelectedIndexChanged;
        }

        private void SetBillType()
        {
            // A stored option longer than five characters is applied to the combo. Otherwise the
            // combo's current value, if longer than five characters, is saved as the option, so
            // shorter values count as unset.
            string st = DatabaseProperties.GetStringOption("DASHBOARDBILLTYPE");
            if (st.Length > 5)
                CmbMainBill.SetValue(st);
            else if (CmbMainBill.Value.Length > 5)
                DatabaseProperties.SetOption("DASHBOARDBILLTYPE", CmbMainBill.Value);
        }

        private void CmbMainBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means no selection, so nothing is saved.
            if (CmbMainBill.SelectedIndex > -1)
            {
                string va = CmbMainBill.Value;
                DatabaseProperties.SetOption("DASHBOARDBILLTYPE", va);
            }
        }

        private string GetDateCondition(string Fld)
        {
            return SpFun.GetDateCondition(eFD.Value, eTD.Value, Fld);
        }

        private void LoadButtons()
        {
            // Clearing first stops repeated reloads from adding duplicate buttons.
            Fv.Clear();
            // The InOrder count gets its own button and handler because that bill type is not
            // among the BillScopes rows queried below.
            Fv.AddButton("SumInorder", ProgramLanguage.Term("ورود کالا") + " (" + SpFun.GetString("select isnull(count(*),0) from Orders where BillType='InOrder' and Posted=1 and Done=1 " + GetDateCondition("clendar.pdate"), DataAccessingType.WithOutSettingChange) + ") ", Color.Empty, 5).Click += FrmDashBoard_InOrderClick;
            // Returns one row per active scope among the three listed types, with a correlated
            // count of its orders in the date range. Each button is named after its BillType so
            // the click handler can read the type back.
            TBReader DTbl = SpFun.GetTBReader("select bs.DisplayTitle,bs.BillType,(select count(1) from Orders where Orders.BillType=bs.BillType and Orders.Posted=1 and Orders.Done=1 " + GetDateCondition("clendar.pdate")
                + ") Cnt from BillScopes bs where bs.BillType in('InOrderReturn','OutOrder','OutOrderReturn') and bs.Activation=1  order by bs.Descript", DataAccessingType.WithOutSettingChange);
            while (DTbl.Read())
                Fv.AddButton(DTbl.GetString("BillType"), DTbl.GetString("DisplayTitle") + " (" + DTbl.GetString("Cnt") + ") ", Color.Empty, 5).Click += FrmDashBoard_TypeClick;
        }

        private void FrmDashBoard_InOrderClick(object sender, EventArgs e)
        {
            ShowMyForm("BillType in ('SumInOrder','InOrder') and Posted=1 and Done=1 ", ProgramLanguage.Term("ورود کالا"));
        }

        private void FrmDashBoard_TypeClick(object sender, EventArgs e)
        {
            // The button name carries the BillType; quotes are doubled before it is embedded in
            // the SQL literal.
            string tp = ((Control)sender).Name;
            ShowMyForm("Posted=1 and Done=1 and BillType='" + tp.Replace("'", "''") + "'", SpFun.GetString("select DisplayTitle from BillScopes where BillType='" + ((Control)sender).Name.Replace("'", "''") + "'", DataAccessingType.DataReader));
        }

        private void ShowMyForm(string Cndt, string Txt)
        {
            FrmShowOrders frm = new FrmShowOrders();
            // The list form gets the dashboard's range so it shows the same dates the counts used.
            frm.tFD = new DateTime?(eFD.Value);
            frm.tTD = new DateTime?(eTD.Value);
            frm.FormClosed += Frm_FormClosed;
            frm.ShowMe(Cndt, Txt);
        }

        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reloads the counts after a child form closes, so any edits made there show up.
            LoadButtons();
        }

        private void BtRacking_Click(object sender, EventArgs e)
        {
            FrmRacking frm = new FrmRacking();
            frm.MainTransfare = CmbTransfare.Value;
            frm.ShowMe(this);
            frm.FormClosed += Frm_FormClosed;
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private ObdavoToggleButton toggleButton1;
        private ObdavoGroupBox GrGeneral;
        private XtrDataCombo CmbP;
        private XtrButton BtRacking;
        private XtrDataDate eTD;
        private XtrDataDate eFD;
        private FlowGridPanel Fv;
        private Elegant.Ui.Separator separator2;
        private ObdavoToggleButton toggleButton2;
        private ObdavoGroupBox GrSetup;
        private Elegant.Ui.Separator separator3;
        private XtrDataCombo CmbMainBill;
        private XtrDataCombo CmbTransfare;

        /// <summary>
        /// Disposes designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: two group boxes share one location, with GrSetup hidden at start, and
        /// each is linked to a toggle button in the same radio group.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDashBoard));
            this.obdavoNavigationBar1 = new ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.toggleButton1 = new ObdavoToggleButton();
            this.GrGeneral = new ObdavoGroupBox();
            this.CmbP = new XtrDataCombo();
            this.BtRacking = new XtrButton();
            this.eTD = new XtrDataDate();
            this.eFD = new XtrDataDate();
            this.Fv = new FlowGridPanel();
            this.separator2 = new Elegant.Ui.Separator();
            this.toggleButton2 = new ObdavoToggleButton();
            this.GrSetup = new ObdavoGroupBox();
            this.CmbTransfare = new XtrDataCombo();
            this.CmbMainBill = new XtrDataCombo();
            this.separator3 = new Elegant.Ui.Separator();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            this.GrSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new Point(668, 524);
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Id = "FrmDashBoard.obdavoNavigationBar1";
            this.obdavoNavigationBar1.Location = new Point(9, 9);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new Size(132, 192);
            this.obdavoNavigationBar1.TabIndex = 63;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "FrmDashBoard.separator5";
            this.separator5.Location = new Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new Size(128, 5);
            this.separator5.TabIndex = 8;
            // 
            // toggleButton1
            // 
            this.toggleButton1.Id = "FrmDashBoard.toggleButton1";
            this.toggleButton1.Location = new Point(2, 9);
            this.toggleButton1.MyGroupBox = this.GrGeneral;
            this.toggleButton1.Name = "toggleButton1";
            this.toggleButton1.Pressed = true;
            this.toggleButton1.RadioGroupName = "Navigation";
            this.toggleButton1.Size = new Size(128, 28);
            this.toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((Image)(resources.GetObject("toggleButton1.SmallImages"))))});
            this.toggleButton1.TabIndex = 1;
            this.toggleButton1.Text = "عمومی";
            this.toggleButton1.TextAlign = ContentAlignment.MiddleLeft;
            this.toggleButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toggleButton1.Word = "عمومی";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GrGeneral.BackColor = Color.Transparent;
            this.GrGeneral.Controls.Add(this.CmbP);
            this.GrGeneral.Controls.Add(this.BtRacking);
            this.GrGeneral.Controls.Add(this.eTD);
            this.GrGeneral.Controls.Add(this.eFD);
            this.GrGeneral.Controls.Add(this.Fv);
            this.GrGeneral.Location = new Point(144, 5);
            this.GrGeneral.Name = "GrGeneral";
            this.GrGeneral.RelatedControl = null;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new Size(631, 515);
            this.GrGeneral.TabIndex = 70;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Word = "";
            // 
            // CmbP
            // 
            this.CmbP.ClearOnNew = false;
            this.CmbP.DataValue = null;
            this.CmbP.DefaultValue = null;
            this.CmbP.DisplayMemberIsTerm = false;
            this.CmbP.DrawMode = DrawMode.Normal;
            this.CmbP.DroppedDown = false;
            this.CmbP.Editable = false;
            this.CmbP.Font = new Font("Tahoma", 10F);
            this.CmbP.FormatInfo = null;
            this.CmbP.FormatString = "";
            this.CmbP.FormattingEnabled = false;
            this.CmbP.Id = "FrmDashBoard.CmbP";
            this.CmbP.IsNeeded = false;
            this.CmbP.ItemHeight = 36;
            this.CmbP.LabelAreaWidthTemplate = "دوره زمانی";
            this.CmbP.LabelText = "دوره";
            this.CmbP.Location = new Point(9, 13);
            this.CmbP.Name = "CmbP";
            this.CmbP.OrderField = "";
            this.CmbP.ReserveWord = "";
            this.CmbP.SaveInField = "";
            this.CmbP.SearchCondition = "";
            this.CmbP.Size = new Size(483, 24);
            this.CmbP.Sorted = false;
            this.CmbP.SourceStatement = "";
            this.CmbP.TabIndex = 68;
            this.CmbP.TextEditorWidth = 398;
            this.CmbP.ValueMemberType = XtrValueMemberType.Number;
            this.CmbP.ValueType = XtrComboValueType.ValueMember;
            this.CmbP.Word = "دوره";
            // 
            // BtRacking
            // 
            this.BtRacking.Id = "FrmDashBoard.BtRacking";
            this.BtRacking.Location = new Point(519, 13);
            this.BtRacking.MyCommand = FormCommand.None;
            this.BtRacking.Name = "BtRacking";
            this.BtRacking.Size = new Size(109, 51);
            this.BtRacking.TabIndex = 69;
            this.BtRacking.Text = "قفسه بندی";
            this.BtRacking.Word = "قفسه بندی";
            this.BtRacking.Click += new EventHandler(this.BtRacking_Click);
            // 
            // eTD
            // 
            this.eTD.AllowNullValues = false;
            this.eTD.DateFormat = DateFormats.MinusShort;
            this.eTD.DateType = IDateType.Miladi;
            this.eTD.DateValue = 43177D;
            this.eTD.DefaultValue = new DateTime(0L);
            this.eTD.Id = "FrmDashBoard.eTD";
            this.eTD.LabelAreaWidthTemplate = "از تاریخ";
            this.eTD.LabelText = "تا تاریخ";
            this.eTD.Location = new Point(269, 43);
            this.eTD.MinimumSize = new Size(50, 21);
            this.eTD.Name = "eTD";
            this.eTD.OnlyDate = false;
            this.eTD.SaveInField = "";
            this.eTD.Size = new Size(194, 21);
            this.eTD.TabIndex = 67;
            this.eTD.Text = "2018-03-20";
            this.eTD.TextEditorWidth = 143;
            this.eTD.Value = new DateTime(2018, 3, 20, 0, 0, 0, 0);
            this.eTD.ValueEquation = "";
            this.eTD.Word = "تا تاریخ";
            // 
            // eFD
            // 
            this.eFD.AllowNullValues = false;
            this.eFD.DateFormat = DateFormats.MinusShort;
            this.eFD.DateType = IDateType.Miladi;
            this.eFD.DateValue = 43177D;
            this.eFD.DefaultValue = new DateTime(0L);
            this.eFD.Id = "FrmDashBoard.eFD";
            this.eFD.LabelAreaWidthTemplate = "از تاریخ";
            this.eFD.LabelText = "از تاریخ";
            this.eFD.Location = new Point(31, 43);
            this.eFD.MinimumSize = new Size(50, 21);
            this.eFD.Name = "eFD";
            this.eFD.OnlyDate = false;
            this.eFD.SaveInField = "";
            this.eFD.Size = new Size(194, 21);
            this.eFD.TabIndex = 66;
            this.eFD.Text = "2018-03-20";
            this.eFD.TextEditorWidth = 143;
            this.eFD.Value = new DateTime(2018, 3, 20, 0, 0, 0, 0);
            this.eFD.ValueEquation = "";
            this.eFD.Word = "از تاریخ";
            // 
            // Fv
            // 
            this.Fv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Fv.BackColor = Color.Transparent;
            this.Fv.DefaultButtonSize = new Size(290, 60);
            this.Fv.Font = new Font("Tahoma", 10F);
            this.Fv.Location = new Point(5, 66);
            this.Fv.Name = "Fv";
            this.Fv.RelatedControl = null;
            this.Fv.ReplasmentLabel = "";
            this.Fv.SaveValue = "";
            this.Fv.Size = new Size(624, 443);
            this.Fv.TabIndex = 65;
            this.Fv.TabStop = false;
            this.Fv.Word = "";
            // 
            // separator2
            // 
            this.separator2.Id = "FrmDashBoard.separator2";
            this.separator2.Location = new Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new Size(128, 5);
            this.separator2.TabIndex = 2;
            // 
            // toggleButton2
            // 
            this.toggleButton2.Id = "FrmDashBoard.toggleButton2";
            this.toggleButton2.Location = new Point(2, 46);
            this.toggleButton2.MyGroupBox = this.GrSetup;
            this.toggleButton2.Name = "toggleButton2";
            this.toggleButton2.RadioGroupName = "Navigation";
            this.toggleButton2.Size = new Size(128, 28);
            this.toggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((Image)(resources.GetObject("toggleButton2.SmallImages"))))});
            this.toggleButton2.TabIndex = 3;
            this.toggleButton2.Text = "تنظیمات";
            this.toggleButton2.TextAlign = ContentAlignment.MiddleLeft;
            this.toggleButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toggleButton2.Word = "تنظیمات";
            // 
            // GrSetup
            // 
            this.GrSetup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GrSetup.BackColor = Color.Transparent;
            this.GrSetup.Controls.Add(this.CmbTransfare);
            this.GrSetup.Controls.Add(this.CmbMainBill);
            this.GrSetup.Location = new Point(144, 5);
            this.GrSetup.Name = "GrSetup";
            this.GrSetup.RelatedControl = null;
            this.GrSetup.ReplasmentLabel = "";
            this.GrSetup.Size = new Size(631, 515);
            this.GrSetup.TabIndex = 71;
            this.GrSetup.TabStop = false;
            this.GrSetup.Visible = false;
            this.GrSetup.Word = "";
            // 
            // CmbTransfare
            // 
            this.CmbTransfare.ClearOnNew = false;
            this.CmbTransfare.DataValue = null;
            this.CmbTransfare.DefaultValue = null;
            this.CmbTransfare.DisplayMemberIsTerm = false;
            this.CmbTransfare.DrawMode = DrawMode.Normal;
            this.CmbTransfare.DroppedDown = false;
            this.CmbTransfare.Editable = false;
            this.CmbTransfare.FormatInfo = null;
            this.CmbTransfare.FormatString = "";
            this.CmbTransfare.FormattingEnabled = false;
            this.CmbTransfare.Id = "FrmDashBoard.CmbTransfare";
            this.CmbTransfare.IsNeeded = false;
            this.CmbTransfare.LabelText = "انتقال";
            this.CmbTransfare.Location = new Point(9, 50);
            this.CmbTransfare.Name = "CmbTransfare";
            this.CmbTransfare.OrderField = "";
            this.CmbTransfare.ReserveWord = "";
            this.CmbTransfare.SaveInField = "";
            this.CmbTransfare.SearchCondition = "";
            this.CmbTransfare.Size = new Size(275, 21);
            this.CmbTransfare.Sorted = false;
            this.CmbTransfare.SourceStatement = "";
            this.CmbTransfare.TabIndex = 1;
            this.CmbTransfare.TextEditorWidth = 256;
            this.CmbTransfare.ValueMemberType = XtrValueMemberType.String;
            this.CmbTransfare.ValueType = XtrComboValueType.ValueMember;
            this.CmbTransfare.Word = "انتقال";
            // 
            // CmbMainBill
            // 
            this.CmbMainBill.ClearOnNew = false;
            this.CmbMainBill.DataValue = null;
            this.CmbMainBill.DefaultValue = null;
            this.CmbMainBill.DisplayMemberIsTerm = false;
            this.CmbMainBill.DrawMode = DrawMode.Normal;
            this.CmbMainBill.DroppedDown = false;
            this.CmbMainBill.Editable = false;
            this.CmbMainBill.FormatInfo = null;
            this.CmbMainBill.FormatString = "";
            this.CmbMainBill.FormattingEnabled = false;
            this.CmbMainBill.Id = "FrmDashBoard.CmbMainBill";
            this.CmbMainBill.IsNeeded = false;
            this.CmbMainBill.LabelText = "سند اصلی";
            this.CmbMainBill.Location = new Point(9, 16);
            this.CmbMainBill.Name = "CmbMainBill";
            this.CmbMainBill.OrderField = "";
            this.CmbMainBill.ReserveWord = "";
            this.CmbMainBill.SaveInField = "";
            this.CmbMainBill.SearchCondition = "";
            this.CmbMainBill.Size = new Size(275, 21);
            this.CmbMainBill.Sorted = false;
            this.CmbMainBill.SourceStatement = "";
            this.CmbMainBill.TabIndex = 0;
            this.CmbMainBill.TextEditorWidth = 256;
            this.CmbMainBill.ValueMemberType = XtrValueMemberType.String;
            this.CmbMainBill.ValueType = XtrComboValueType.ValueMember;
            this.CmbMainBill.Word = "سند اصلی";
            // 
            // separator3
            // 
            this.separator3.Id = "FrmDashBoard.separator3";
            this.separator3.Location = new Point(2, 76);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new Size(128, 5);
            this.separator3.TabIndex = 4;
            // 
            // FrmDashBoard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 562);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.GrSetup);
            this.Font = new Font("Tahoma", 8.5F);
            this.Name = "FrmDashBoard";
            this.Text = "داشبورد";
            this.Word = "داشبورد";
            this.FormLoaded += new EventHandler(this.FrmDashBoard_FormLoaded);
            this.Controls.SetChildIndex(this.GrSetup, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            this.GrSetup.ResumeLayout(false);
            this.GrSetup.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
