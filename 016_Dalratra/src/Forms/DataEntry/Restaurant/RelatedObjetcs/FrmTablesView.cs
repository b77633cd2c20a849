/*
 * Shows a restaurant's tables as TableSelector controls inside Rs, gives each a state from its
 * open bills or hold record, and offers toolbar actions for the selected table. ShowMe looks up
 * the guide's main bill, loads the layout into Rs and docks the form in the main MDI window. After
 * that, the Shown event and a repeating Timer call LoadData, which queries each table and keeps
 * the bill reader in the table's Tag. Selecting a table calls LoadTableButtons, which shows only
 * the buttons that suit its state and rebuilds the bill drop-down from that stored reader. Bill
 * actions pass a CloseID, or an empty one for a new or delivery bill, to ShowBill, which opens the
 * POS screen; every query filters on CurrentGuide, so it must be set first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrToolStrip;
using Dalratra.Controls.ElnoRa;
using Dalratra.Properties;
using Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs;
using Dalratra.Forms.ViewData.Restaurant;

namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    public class FrmTablesView : XtrForm
    {
        /// <summary>
        /// Periodic refresh; each tick reloads every table's state.
        /// </summary>
        private Timer Tmr;
        /// <summary>
        /// Translates the "Bill" label used in the multi-bill drop-down items.
        /// </summary>
        private QuickTranslate Trms;
        /// <summary>
        /// MainBill value found for the guide in ShowMe(string); it becomes the design key passed
        /// to Rs.LoadDesign.
        /// </summary>
        private string MyID = "";
        private IContainer components = null;
        /// <summary>
        /// Layout control whose TableSelector children are the tables; CurrentItem is the selected
        /// one.
        /// </summary>
        private RestaurantTablesView Rs;
        protected XtrToolStrip xtrToolStrip1;
        private XtrToolStripButton BtReafresh;
        private XtrToolStripButton BTNewBill;
        private XtrToolStripButton BtMakeVacant;
        private XtrToolStripButton BtMoveOrder;
        private XtrToolStripButton BtBooking;
        private XtrToolStripButton BtCancelBooking;
        private XtrToolStripButton BtOutDelivery;
        private SpToolStripSplitButton BtBill;
        private SpToolStripSplitButton BtPaidAndClose;
        private ObdavoToolStripItem BtPrintBill;
        private ObdavoToolStripItem BtPaid;
        
        
        public FrmTablesView()
        {
            Trms = new QuickTranslate();
            InitializeComponent();
            Tmr = new Timer();
            // The option is in seconds and is truncated to int; 30 gives an Interval of 30000 ms.
            // Zero or a negative value leaves the Timer at its default interval.
            int Intttt = (int)DatabaseProperties.GetXtrNumberOption("Restaurant Tables View Refreash Time In Seconds");
            if (Intttt > 0)
                Tmr.Interval = Intttt * 1000;
            Tmr.Tick += new EventHandler(Tmr_Tick);
            Tmr.Start();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the N'...' literals built below; for
        /// example O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Only TableSelector children are refreshed; other controls inside Rs are skipped.
        /// </summary>
        private void LoadData()
        {
            foreach (Control Cnt in Rs.Controls)
            {
                if(Cnt is TableSelector)
                    LoadData((TableSelector)Cnt);
            }
        }

        /// <summary>
        /// Sets one table's text and state. Open reserved bills give WithBills (more than one) or
        /// WithBill (exactly one). With no bills, a hold record gives OnHold, and otherwise the
        /// state is Normal.
        /// </summary>
        private void LoadData(TableSelector Cr)
        {
            // A table without a title is left untouched, because every query matches on the title.
            if (Cr.Title.NoText())
                return;
            // Resets the text to the bare title first, so value lines from an earlier refresh
            // disappear when the table empties.
            Cr.SetText(Cr.Title);
            string Bll = "";
            TBReader Reade = SpFun.GetTBReader("select CloseID, BillNo, PrintedValue from BillsRestaurantSellings where IsDeleted = 0 and BillStatus = 0 and IsReservedInTablesView = 1 and GuideCode = N'" + SqlText(CurrentGuide) + "' and TableNo = N'" + SqlText(Cr.Title) + "'", DataAccessingType.Normal);
            // The reader is kept in Tag so that BtBill_Click and LoadTableButtons can rewind it
            // and list the same bills without querying again.
            Cr.Tag = Reade;
            if (Reade.Count > 0)
            {
                if (Reade.Count > 1)
                {
                    Cr.CurrentState = TableState.WithBills;
                    // Builds one line per bill under the title; table T5 with two bills gets three
                    // lines: T5, then each PrintedValue in ValuesFormat followed by " EGP".
                    Bll = Cr.Title;
                    while (Reade.Read())
                        Bll += "\r\n" + Reade.GetDouble("PrintedValue").ToString(DatabaseProperties.ValuesFormat) + " EGP";
                    Cr.SetText(Bll);
                }
                else
                {
                    Reade.Read();
                    Cr.SetText(Cr.Title + "\r\n" + Reade.GetDouble("PrintedValue").ToString(DatabaseProperties.ValuesFormat));
                    Cr.CurrentState = TableState.WithBill;
                }
            }
            else
            {
                object Obj = SpFun.GetObject("select TimeOfHold from RestaurantTablesSavedObjects where TableNo = N'" + SqlText(Cr.Title) + "'" + " and IsOut = 0 and GuideCode = N'" + SqlText(CurrentGuide) + "'", DataAccessingType.Normal);
                if (Obj is DateTime)
                {
                    // A hold made today shows only its time; an older hold shows its date instead.
                    if (((DateTime)Obj).Date == DateTime.Now.Date)
                        Bll = Cr.Title + "\r\n" + ((DateTime)Obj).ToString(DatabaseProperties.TimeFormat);
                    else
                        Bll = Cr.Title + "\r\n" + ((DateTime)Obj).ToString(DatabaseProperties.ShortDateFormat);
                    Cr.SetText(Bll);
                    Cr.CurrentState = TableState.OnHold;
                }
                else
                    Cr.CurrentState = TableState.Normal;
            }
        }

        private void Im_Click(object sender, EventArgs e)
        {
            // The menu item's Name holds the bill's CloseID, which LoadTableButtons assigns.
            ShowBill(((ToolStripMenuItem)sender).Name);
        }

        public void ShowMe(string Gd)
        {
            CurrentGuide = Gd;
            // Passes the looked-up MainBill value, not the guide code, on as the design key, with
            // MainID 0.
            MyID = SpFun.GetString("select MainBill from GuidesAndSalesRestaurants where Code = N'" + SqlText(Gd) + "'", DataAccessingType.View);
            ShowMe(MyID, 0);
        }

        public void ShowMe(string Gd, int MainID)
        {
            // Closes any other table view or RestaurantView; MdiParent is set only after this
            // loop, so a new instance is not among the children it closes.
            foreach (Form Frm in Program.MainForm.MdiChildren)
            {
                if (Frm is FrmTablesView || Frm is RestaurantView)
                    Frm.Close();
            }
            Rs.LoadDesign(Gd, MainID);
            MdiParent = Program.MainForm;
            DatabaseVoids.CloseMainPage();
            ShowMe();
        }

        private void FrmTablesView_Shown(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            LoadData();
        }

        private void BtReafresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void BtBill_ButtonClick(object sender, EventArgs e)
        {
        }

        

        private void ShowBill(string Bl)
        {
            ShowBill(Bl,false);
        }

        /// <summary>
        /// Opens the POS screen for bill Bl. The screen is adjusted only when a table is selected
        /// and the command returns a RestaurantPOS: delivery picks Button1, and an empty Bl (new
        /// bill) picks Button2 and puts the table title in Srh. An existing bill id leaves the POS
        /// as it opened.
        /// </summary>
        private void ShowBill(string Bl, bool AsDeliver)
        {
            Control Cn = Rs.CurrentItem;
            object Obj = DatabaseVoids.RunCommand(CommandType.RestaurantPOS, CurrentGuide, Bl);
            if (Cn != null && Obj is RestaurantPOS)
            {
                if (AsDeliver)
                    ((RestaurantPOS)Obj).SppTp.SelectState(SelectedState.Button1);
                else if (Bl.NoText())
                {
                    ((RestaurantPOS)Obj).SppTp.SelectState(SelectedState.Button2);
                    ((RestaurantPOS)Obj).SppTp.Srh.Text = ((TableSelector)Cn).Title;
                }
            }
        }

        /// <summary>
        /// With several bills this opens the drop-down built by LoadTableButtons; with one bill it
        /// opens that bill using the CloseID from the first row of the stored reader.
        /// </summary>
        private void BtBill_Click(object sender, EventArgs e)
        {
            if (SelectedTable.CurrentState == TableState.WithBills)
                BtBill.DropDown.Show();
            else
            {
                if (SelectedTable.Tag is TBReader)
                {
                    using (TBReader Reade = (TBReader)SelectedTable.Tag)
                    {
                        Reade.ResetRead();
                        if (Reade.Read())
                            ShowBill(Reade.GetString("CloseID"));
                    }
                }
            }
        }

        private void BtBill_DropDownOpening(object sender, EventArgs e)
        {
        }

        private void BtMakeVacant_Click(object sender, EventArgs e)
        {
        }

        private void BtCancelBooking_Click(object sender, EventArgs e)
        {
            CancelHoldingTable(SelectedTable);
        }

        private void BtBooking_Click(object sender, EventArgs e)
        {
            SetTableAsOnHold(SelectedTable);
        }

        private void BtMoveOrder_Click(object sender, EventArgs e)
        {

        }

        private void BtOutDelivery_Click(object sender, EventArgs e)
        {
            ShowBill("", true);
        }
        
        private void BTNewBill_Click(object sender, EventArgs e)
        {
            ShowBill("");
        }

        private void Rs_SelectionChanged(object sender, EventArgs e)
        {
            // The sender is cast to TableSelector, so this event must be raised with the selected
            // table as sender.
            LoadTableButtons((TableSelector)sender);
        }

        /// <summary>
        /// Casts Rs.CurrentItem; the action handlers read its state or title at once, so they need
        /// a table to be selected.
        /// </summary>
        private TableSelector SelectedTable
        {
            get
            {
                return (TableSelector)Rs.CurrentItem;
            }
        }

        /// <summary>
        /// Looks up the table's active hold row and deletes it by ItemCode when one exists (Id &gt;
        /// 0). It then reloads the table so that its state and buttons match.
        /// </summary>
        private void CancelHoldingTable(TableSelector Cr)
        {
            int Id = (int)SpFun.GetNumber("select ItemCode from RestaurantTablesSavedObjects where TableNo = N'" + SqlText(Cr.Title) + "'" + " and IsOut = 0 and GuideCode = N'" + SqlText(CurrentGuide) + "'", DataAccessingType.Normal);
            if (Id > 0)
                DataFunctions.ExcuteThis("Delete From RestaurantTablesSavedObjects Where ItemCode = " + Id.ToString());
            LoadData(Cr);
            LoadTableButtons(Cr);
        }

        private void SetTableAsOnHold(TableSelector Cr)
        {
            // Adds a hold row for the table title and current guide through InsertValues, then
            // refreshes the table and its buttons.
            SpFun.InsertValues(58, "TablesNosReserve", "N'" + SqlText(Cr.Title) + "', N'" + SqlText(CurrentGuide) + "'");
            LoadData(Cr);
            LoadTableButtons(Cr);
        }

        /// <summary>
        /// Hides every state-dependent button and clears the drop-down first, so only the buttons
        /// for the current state stay visible.
        /// </summary>
        private void LoadTableButtons(TableSelector Cr)
        {
            BtPaidAndClose.Visible = BtBill.Visible = BtMoveOrder.Visible = BtBooking.Visible = BtCancelBooking.Visible = BtMakeVacant.Visible = false;
            BtBill.DropDown.Items.Clear();
            switch (Cr.CurrentState)
            {
                case TableState.Normal:
                    BtBooking.Visible = true;
                    break;
                case TableState.OnHold:
                    BtCancelBooking.Visible = true;
                    break;
                case TableState.WithBill:
                    BtBill.Visible = BtPaidAndClose.Visible = true;
                    break;
                case TableState.WithBills:
                    BtBill.Visible = true;
                    // Adds one menu item per bill with its number and value; Name is set to
                    // CloseID so that Im_Click can open that bill.
                    if (Cr.Tag is TBReader)
                    {
                        using (TBReader Reade = (TBReader)Cr.Tag)
                        {
                            Reade.ResetRead();
                            while (Reade.Read())
                            {
                                ToolStripMenuItem Im = new ToolStripMenuItem(Trms.Term("Bill") + " " + Reade.GetString("BillNo") + " " + Reade.GetDouble("PrintedValue").ToString(DatabaseProperties.ValuesFormat) + " EGP");
                                Im.Name = Reade.GetString("CloseID");
                                Im.Image = BtBill.Image;
                                Im.Click += new EventHandler(Im_Click);
                                BtBill.DropDown.Items.Add(Im);
                            }
                        }
                    }
                    break;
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
        /// Rs fills the form and the toolbar docks at the bottom. Most action buttons start hidden
        /// until LoadTableButtons shows them, and SelectionChanged and Shown are wired to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTablesView));
            Rs = new RestaurantTablesView();
            xtrToolStrip1 = new XtrToolStrip();
            BtReafresh = new XtrToolStripButton();
            BTNewBill = new XtrToolStripButton();
            BtPaidAndClose = new SpToolStripSplitButton();
            BtPrintBill = new ObdavoToolStripItem();
            BtPaid = new ObdavoToolStripItem();
            BtOutDelivery = new XtrToolStripButton();
            BtBill = new SpToolStripSplitButton();
            BtMoveOrder = new XtrToolStripButton();
            BtBooking = new XtrToolStripButton();
            BtCancelBooking = new XtrToolStripButton();
            BtMakeVacant = new XtrToolStripButton();
            ((ISupportInitialize)(Errp)).BeginInit();
            ((ISupportInitialize)(Rs)).BeginInit();
            xtrToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // Rs
            // 
            Rs.Dock = DockStyle.Fill;
            Rs.ItemsFont = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Rs.Location = new Point(0, 0);
            Rs.Name = "Rs";
            Rs.Size = new Size(684, 323);
            Rs.TabIndex = 2;
            Rs.TabStop = false;
            Rs.SelectionChanged += new EventHandler(Rs_SelectionChanged);
            // 
            // xtrToolStrip1
            // 
            xtrToolStrip1.AutoPrepareSystemMode = false;
            xtrToolStrip1.AutoSize = false;
            xtrToolStrip1.Dock = DockStyle.Bottom;
            xtrToolStrip1.Font = new Font("Segoe UI", 9F);
            xtrToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            xtrToolStrip1.ImageScalingSize = new Size(28, 28);
            xtrToolStrip1.Items.AddRange(new ToolStripItem[] {
            BtReafresh,
            BTNewBill,
            BtPaidAndClose,
            BtOutDelivery,
            BtBill,
            BtMoveOrder,
            BtBooking,
            BtCancelBooking,
            BtMakeVacant});
            xtrToolStrip1.Location = new Point(0, 323);
            xtrToolStrip1.Name = "xtrToolStrip1";
            xtrToolStrip1.Size = new Size(684, 46);
            xtrToolStrip1.TabIndex = 3;
            xtrToolStrip1.Text = "xtrToolStrip1";
            // 
            // BtReafresh
            // 
            BtReafresh.BackgroundImageLayout = ImageLayout.Stretch;
            BtReafresh.Image = ((Image)(resources.GetObject("BtReafresh.Image")));
            BtReafresh.ImageScaling = ToolStripItemImageScaling.None;
            BtReafresh.ImageTransparentColor = Color.Magenta;
            BtReafresh.MyCommand = FormCommand.None;
            BtReafresh.Name = "BtReafresh";
            BtReafresh.Size = new Size(89, 43);
            BtReafresh.Text = "Refresh";
            BtReafresh.Word = "Refresh";
            BtReafresh.Click += new EventHandler(BtReafresh_Click);
            // 
            // BTNewBill
            // 
            BTNewBill.Image = Resources.Pic086;
            BTNewBill.ImageScaling = ToolStripItemImageScaling.None;
            BTNewBill.ImageTransparentColor = Color.Magenta;
            BTNewBill.MyCommand = FormCommand.None;
            BTNewBill.Name = "BTNewBill";
            BTNewBill.Size = new Size(96, 43);
            BTNewBill.Text = "New Bill";
            BTNewBill.Word = "New Bill";
            BTNewBill.Click += new EventHandler(BTNewBill_Click);
            // 
            // BtPaidAndClose
            // 
            BtPaidAndClose.DropDownButtonWidth = 10;
            BtPaidAndClose.DropDownItems.AddRange(new ToolStripItem[] {
            BtPrintBill,
            BtPaid});
            BtPaidAndClose.Image = Resources.Pic094;
            BtPaidAndClose.ImageTransparentColor = Color.Magenta;
            BtPaidAndClose.Name = "BtPaidAndClose";
            BtPaidAndClose.Size = new Size(112, 43);
            BtPaidAndClose.Text = "Paid And Close";
            BtPaidAndClose.Visible = false;
            BtPaidAndClose.Word = "Paid And Close";
            // 
            // BtPrintBill
            // 
            BtPrintBill.Image = Resources.Pic088;
            BtPrintBill.Name = "BtPrintBill";
            BtPrintBill.Size = new Size(164, 34);
            BtPrintBill.Text = "Print Bill";
            BtPrintBill.Word = "Print Bill";
            // 
            // BtPaid
            // 
            BtPaid.Image = Resources.Pic093;
            BtPaid.Name = "BtPaid";
            BtPaid.Size = new Size(164, 34);
            BtPaid.Text = "Paid";
            BtPaid.Word = "Paid";
            // 
            // BtOutDelivery
            // 
            BtOutDelivery.Image = Resources.Pic084;
            BtOutDelivery.ImageScaling = ToolStripItemImageScaling.None;
            BtOutDelivery.ImageTransparentColor = Color.Magenta;
            BtOutDelivery.MyCommand = FormCommand.None;
            BtOutDelivery.Name = "BtOutDelivery";
            BtOutDelivery.Size = new Size(114, 43);
            BtOutDelivery.Text = "Out Delivery";
            BtOutDelivery.Word = "Out Delivery";
            BtOutDelivery.Click += new EventHandler(BtOutDelivery_Click);
            // 
            // BtBill
            // 
            BtBill.DropDownButtonWidth = 10;
            BtBill.Image = Resources.List;
            BtBill.ImageTransparentColor = Color.Magenta;
            BtBill.Name = "BtBill";
            BtBill.Size = new Size(66, 43);
            BtBill.Text = "Bill";
            BtBill.Visible = false;
            BtBill.Word = "Bill";
            BtBill.Click += new EventHandler(BtBill_Click);
            BtBill.ButtonClick += new EventHandler(BtBill_ButtonClick);
            BtBill.DropDownOpening += new EventHandler(BtBill_DropDownOpening);
            // 
            // BtMoveOrder
            // 
            BtMoveOrder.Image = Resources.Pic081;
            BtMoveOrder.ImageScaling = ToolStripItemImageScaling.None;
            BtMoveOrder.ImageTransparentColor = Color.Magenta;
            BtMoveOrder.MyCommand = FormCommand.None;
            BtMoveOrder.Name = "BtMoveOrder";
            BtMoveOrder.Size = new Size(110, 43);
            BtMoveOrder.Text = "Move Order";
            BtMoveOrder.Visible = false;
            BtMoveOrder.Word = "Move Order";
            BtMoveOrder.Click += new EventHandler(BtMoveOrder_Click);
            // 
            // BtBooking
            // 
            BtBooking.Image = Resources.Pic082;
            BtBooking.ImageScaling = ToolStripItemImageScaling.None;
            BtBooking.ImageTransparentColor = Color.Magenta;
            BtBooking.MyCommand = FormCommand.None;
            BtBooking.Name = "BtBooking";
            BtBooking.Size = new Size(103, 46);
            BtBooking.Text = "Booking";
            BtBooking.Visible = false;
            BtBooking.Word = "Booking";
            BtBooking.Click += new EventHandler(BtBooking_Click);
            // 
            // BtCancelBooking
            // 
            BtCancelBooking.Image = Resources.Pic083;
            BtCancelBooking.ImageScaling = ToolStripItemImageScaling.None;
            BtCancelBooking.ImageTransparentColor = Color.Magenta;
            BtCancelBooking.MyCommand = FormCommand.None;
            BtCancelBooking.Name = "BtCancelBooking";
            BtCancelBooking.Size = new Size(142, 46);
            BtCancelBooking.Text = "Cancel Booking";
            BtCancelBooking.Visible = false;
            BtCancelBooking.Word = "Cancel Booking";
            BtCancelBooking.Click += new EventHandler(BtCancelBooking_Click);
            // 
            // BtMakeVacant
            // 
            BtMakeVacant.Image = Resources.Pic085;
            BtMakeVacant.ImageScaling = ToolStripItemImageScaling.None;
            BtMakeVacant.ImageTransparentColor = Color.Magenta;
            BtMakeVacant.MyCommand = FormCommand.None;
            BtMakeVacant.Name = "BtMakeVacant";
            BtMakeVacant.Size = new Size(120, 46);
            BtMakeVacant.Text = "Make Vacant";
            BtMakeVacant.Visible = false;
            BtMakeVacant.Word = "Make Vacant";
            BtMakeVacant.Click += new EventHandler(BtMakeVacant_Click);
            // 
            // FrmTablesView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(684, 369);
            Controls.Add(Rs);
            Controls.Add(xtrToolStrip1);
            Font = new Font("Tahoma", 8.5F);
            Name = "FrmTablesView";
            Text = "";
            Shown += new EventHandler(FrmTablesView_Shown);
            ((ISupportInitialize)(Errp)).EndInit();
            ((ISupportInitialize)(Rs)).EndInit();
            xtrToolStrip1.ResumeLayout(false);
            xtrToolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Groups an acceptance flag, a collection of named values and a text into one value.
    /// </summary>
    public struct RestaurantTablesViewValue
    {
        public bool Accepted;
        public StringAndObjectCollection Values;
        public string Text;

        public RestaurantTablesViewValue(bool Acpt, StringAndObjectCollection Vlus,string txt)
        {
            Accepted = Acpt;
            Values = Vlus;
            Text = txt;
        }
    }
}
