/*
 * Sets up the point-of-sale form when it loads and handles its printing and totals. On load it
 * builds a bill-relations drop-down, attaches grid edit handlers according to access levels,
 * configures the two bill-type toggles, picks a view-loading routine from the "RenType" setting
 * and adds the extra command buttons. The upper-cased print command name kept in PrintButtun is
 * shared by BeforePrint, AfterPrint and BtnInsert_Click, which act only when a control's Name
 * matches it. Title and column-header totals are refreshed from the computed amounts, and the
 * auto-print properties can prompt the user each time they are read.
 */
#pragma warning disable 108

using System;
using System.Data;
using System.Windows.Forms;
using Elegant.Ui;
using FastReport;
using iGrid = EvteRio.Windows.iGridLib.iGrid;
using iGCellEventArgs = EvteRio.Windows.iGridLib.iGCellEventArgs;
using iGCellEventHandler = EvteRio.Windows.iGridLib.iGCellEventHandler;
using iGColHdrEventArgs = EvteRio.Windows.iGridLib.iGColHdrEventArgs;
using iGColHdrEventHandler = EvteRio.Windows.iGridLib.iGColHdrEventHandler;
using iGCellStyle = EvteRio.Windows.iGridLib.iGCellStyle;
using iGCellDoubleClickEventArgs = EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs;
using iGCellDoubleClickEventHandler = EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler;
using iGColPattern = EvteRio.Windows.iGridLib.iGColPattern;
using iGTextAlign = EvteRio.Windows.iGridLib.iGTextAlign;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Data;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Properties;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Control = System.Windows.Forms.Control;
namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class POS : FormDataEntryXtra
    {
        public event EventHandler ValueCalculated;
        /// <summary>
        /// Stores the original caption in FormTitle the first time so later calls rebuild the title
        /// from it rather than appending to an earlier total; the title only changes while the net
        /// total is positive.
        /// </summary>
        void SetTitleTotal()
        {
            if (!PutTotalInTitle)
                return;
            if (FormTitle.NoText())
                FormTitle = Text;
            if (NmbNetTotal.Value > 0)
                Text = FormTitle + " @ " + NmbNetTotal.Text + ")";
        }
        /// <summary>
        /// When ShowTotals is set, each header shows its base caption followed by " : " and the
        /// amount if that amount is positive, else only the base caption. Quantity uses the
        /// CValues.SpFormatE() format and the item total uses plain ToString().
        /// </summary>
        void SetHeadTotals(double Qty, double ItmTot)
        {
            if (ShowTotals)
            {
                if (Qty > 0)
                    EGDetails.Cols[CsBillDetDB.Qty].Text = QtyTxt + " : " + Qty.ToString(CValues.SpFormatE());
                else
                    EGDetails.Cols[CsBillDetDB.Qty].Text = QtyTxt;
                if (ItmTot > 0)
                    EGDetails.Cols["BillItmTotTaxed"].Text = ItmTxt + " : " + ItmTot.ToString();
                else
                    EGDetails.Cols["BillItmTotTaxed"].Text = ItmTxt;
            }
        }
        /// <summary>
        /// Any recalculation reported by the bill-relations drop-down is passed on to RecalcTotals.
        /// </summary>
        void DrpBl_Calculated(object sender, EventArgs e)
        {
            RecalcTotals();
        }
        void POS_FormLoaded(object sender, EventArgs e)
        {
            POSCaption = Text;
            // The last argument is the negation of the "IsBill" flag; the controls added below are
            // registered with the drop-down.
            BillRelationsDropDown DrpBl = new BillRelationsDropDown(BtRBill, this, EGDetails, BillOrd.GetString("BillGenCode"), !BillOrd.GetBoolean("IsBill"));
            DrpBl.AddControl(SrhAgent);
            DrpBl.AddControl(SrhAgAccount);
            DrpBl.AddControl(SrhCostCenter);
            DrpBl.AddControl(SrhStore);
            DrpBl.AddControl(TxNotes);
            DrpBl.Calculated += new EventHandler(DrpBl_Calculated);
            // Double-click and key-press editing on the details grid are attached only when either
            // edit-items access level equals 2.
            if (AccessLevel.EditItemsForPosted == 2 || AccessLevel.EditItemsForUnPosted == 2)
            {
                EGDetails.CellDoubleClick += new iGCellDoubleClickEventHandler(EGDetails_CellDoubleClick);
                EGDetails.KeyPress += new KeyPressEventHandler(EGDetails_KeyPress);
            }
            if (TaxTools != null) TaxTools.RelateToBillTolls(MyBillsTools);
            // Without a second bill type both toggles are hidden; otherwise they are labeled with
            // the two bill names and the second one gets the configured background color.
            if (BillType2.NoText())
                BtTg1.Visible = BtTg2.Visible = false;
            else
            {
                BtTg1.Text = DatabaseValues.BillName(BillType);
                BtTg2.Text = DatabaseValues.BillName(BillType2);
                BtTg2.PresedColor = MyOrd["BgColor"].CColor();
            }
            // "RenType" 0 uses the normal show and the listed values use the buttons show filtered
            // by "MainCondition". Any other value subscribes an empty handler to NeedToLoadView
            // and raises it at once, so only other subscribers do real work.
            switch (MyOrd.GetInt("RenType"))
            {
                case 0:
                        DataEntryMethods.POSLoadNormalShow(this, MyOrd.GetBoolean("AutoShow"));
                    break;
                case 1:
                case 2:
                case 3:
                case 6:
                case 7:
                case 8:
                case 10:
                case 12:
                        DataEntryMethods.POSLoadButtonsShow(
                            this,
                            MyOrd["MainCondition"].CString(),
                            MyOrd.GetBoolean("ListGenShow"),
                            MyOrd.GetBoolean("AutoShow"));
                    break;
                default:
                    NeedToLoadView += new EventHandler(POS_NeedToLoadView);
                    NeedToLoadView(null, null);
                    break;
            }
            bool NoPrintButton = false; 
            // Upper-cased here so it can be matched by name against BtnInsert and the print
            // senders.
            PrintButtun = MyOrd["ButPrintCom"].CString().ToUpper();
            BtnExtraCommands.AddButton("@Reports", Term("@Reports"), 0, null, Resources.Pic165).Click += new EventHandler(POS_Reports_Click);
            BtnExtraCommands.AddButton("BR", Term("ReceiptDetail"), 0, null, Resources.Pic164).Click += new EventHandler(BtRecipt_Click);
            BtCach = BtnExtraCommands.AddButton("BtCach", Term("BtCach"), 0, null, Resources.Pic162);
            BtCach.Click += new EventHandler(BtCloseCach_Click);
            BtnPay = BtnExtraCommands.AddButton("BtnPay", Term("BtnPay"), 0, null, Resources.Pic163);
            BtnPay.Click += new EventHandler(BtPay_Click);
            // A positive PT_ID switches the insert caption to "Play" and keeps the simplified
            // insert mode only when no print command is configured.
            if (MyOrd["PT_ID"].CInt() > 0)
            {
                BtnInsert.Text = Translator.Term("@@Play");
                NoPrintButton = PrintButtun.NoText();
            }
            else if (!PrintButtun.NoText())
            {
                // The button is renamed to the print command so the name checks in BeforePrint,
                // AfterPrint and BtnInsert_Click match it, and printing runs after each successful
                // insert or update.
                BtnInsert.Text = SpFun.GetString("PrintCaption." + PrintButtun + ".Count", DataAccessingType.Settings);
                BtnInsert.Name = PrintButtun;
                DataInsertedSuccessfully += new EventHandler(BtnInsert_Click);
                DataUpdateSuccessfully += new EventHandler(BtnInsert_Click);
                NoPrintButton = true;
            }
            // In the simplified mode insert also starts a new record and the update button is
            // hidden; otherwise the Ctrl+Q shortcut and the group rules for cost center, project,
            // branch and store are set up.
            if (NoPrintButton)
            {
                BtnInsert.MyCommand = FormCommand.RecordUpdate_InsertAndNew;
                BtnUpdate.Visible = false;
            }
            else
            {
                InputSpy.KeyDown += new EventHandler<InputSpyKeyEventArgs>(InputSpy_KeyDown);
                DataEntryMethods.PrepareFormWithGroupRules(this, SrhCostCenter, SrhPrjct, SrhBrnch, SrhStore);
            }
        }
        void POS_Reports_Click(object sender, EventArgs e)
        {
            // Entries are checked before the design-mode and permission checks, so this call runs
            // even when the report is not opened.
            DatabaseValues.CheckPOSEntries();
            if (Statics.InDesignMode) return;
            if (DatabaseVoids.AllowOpenReport(this.Name, false) == false) return;
            Dalratra.Forms.Reports.POSReports Frm = new Forms.Reports.POSReports(this.Name);
            if (CmbTables.Visible) Frm.PlaceTerm = CmbTables.LabelText;//get value of table we work on
            Frm.ShowMe(this, this.Name);
        }
        /// <summary>
        /// Reading the flag clears it, so a set value is seen by only one read.
        /// </summary>
        bool CancelPrintCurrentAction { get { bool Ret = _cancelPrintCurrentAction; _cancelPrintCurrentAction = false; return Ret; } set { _cancelPrintCurrentAction = value; } }
        /// <summary>
        /// For the configured print command the record is saved as an insert first, and the print
        /// is cancelled if that save command fails.
        /// </summary>
        public void BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!PrintButtun.NoText() && SpFun.IsEqualString(((Control)sender).Name, PrintButtun))
            {
                CancelPrintCurrentAction = true;
                e.Cancel = !DataEntryMethods.RunFormCommand(this, FormCommand.RecordUpdate_Insert);
            }
        }
        /// <summary>
        /// After the configured print finishes, the form moves to a new record.
        /// </summary>
        public void AfterPrint(object sender, EventArgs e)
        {
            if (!PrintButtun.NoText() && SpFun.IsEqualString(((Control)sender).Name, PrintButtun))
                DataEntryMethods.RunFormCommand(this, FormCommand.RecordNew);
        }
        void POS_NeedToLoadView(object sender, EventArgs e)
        {
        }
        public event EventHandler NeedToLoadView;
        void InputSpy_KeyDown(object sender, InputSpyKeyEventArgs e)
        {
            // Ctrl+Q moves focus to the down-payment field.
            if (e.Control && e.KeyCode == Keys.Q) NmbDownPayment.Select();
        }
        /// <summary>
        /// The copy count comes from the setting Statics.BillTranPrint + button name + ".Count";
        /// copies are numbered from 1, and a count of 0 prints nothing. A failed copy asks the user
        /// whether to continue, and a Cancel answer stops the loop and sets PrintCanceled.
        /// </summary>
        void BtnInsert_Click(object sender, EventArgs e)
        {
            PrintCanceled = false;
            string TheName = this.BtnInsert.Name;
            if (this.AllowUserPrinting() == false)
                return;
            int LoopCount = (int)SpFun.GetNumber(Statics.BillTranPrint + TheName + ".Count", DataAccessingType.Settings);
            for (int i = 0; i < LoopCount; i++)
            {
                if (!DataEntryMethods.QuickPrint(this, TheName, MinusText, i + 1))
                    if (Classes.SpFun.MsgBox("PrintCanceledContinue2", MyMessageBoxStyle.YesNo) == MyMessageBoxResult.Cancel)
                    {
                        PrintCanceled = true;
                        return;
                    }
            }
        }
        /// <summary>
        /// Options are loaded before the grid; "ItemGroupCheck" turns on item input rules, and the
        /// posted toggle starts from the inverse of "IsClosed".
        /// </summary>
        void POSNew_FormWillBeLoad(object sender, EventArgs e)
        {
            LoadOptions();
            LoadGrid();
            if (BillOrd.GetBoolean("ItemGroupCheck"))
            {
                MyBillsTools.CheckItemsRules = true;
                BillStaticTools.AddItemsInputRules(this);
            }
            ClPst = ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["IsClosed"]), this, securityComboBox1);
            if(BillOrd.GetBoolean("IsBill"))
                ClPst.SetOfficialBill(this).AutoPost = !MyOrd.GetBoolean("IsClosed");//true if cashier can't open and close counter
        }
        /// <summary>
        /// Returns false without prompting when the form is hidden or no printing types exist;
        /// because of the short-circuit, the "PrintNow" question appears only when the stored flag
        /// is true. The setter just stores the flag.
        /// </summary>
        bool AutoPrintOnEdit
        {
            get {
                if (!Visible) return false;
                if (PrintingsTypes == null) return false;
                if (PrintingsTypes.Count == 0) return false;
                return _autoPrintOnUpdate && SpFun.BooleanMessegeYesNo("PrintNow");
            }
            set { _autoPrintOnUpdate = value; }
        }
        /// <summary>
        /// Same rules as AutoPrintOnEdit, using the insert flag.
        /// </summary>
        bool AutoPrintOnInsert
        {
            get
            {
                if (!Visible) return false;
                if (PrintingsTypes == null) return false;
                if (PrintingsTypes.Count == 0) return false;
                return _autoPrintOnInsert && SpFun.BooleanMessegeYesNo("PrintNow");
            }
            set { _autoPrintOnInsert = value; }
        }
        void RunBeforeSave()
        {
            // Payment rows are saved through the payments control before the bill itself is saved.
            BtPayments.SaveData();
        }
    }
}
