/*
 * Runs a data-entry form that edits two linked bills side by side, each with an items grid
 * (EGBill1Items, EGBill2Items) and an accounts grid (EGBill1Acc, EGBill2Acc). The constructor
 * stores the bill-unit key, rebuilds the layout into a compact two-column page when that key
 * exists in BillUnits, and hooks the cell-change events of both item grids. FormLoaded then sets
 * captions and options and wires the bill tool, the posting toggle, the relations drop-down and
 * the group rules. Edits to price or quantity cells read the shared OldRat field, share the change
 * across both bills and finish with SetOutputPrice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public partial class ManufacturingForm : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        #region CardEvents

        private bool UpdateMnQuantity = false; 
        /// <summary>
        /// Holds the "phTyp" cell of the row just edited; each item-grid handler writes it before
        /// any redistribution call runs.
        /// </summary>
        string TempMethod = "";
        public PriceType myPriceType = PriceType.AgentPrice;
        string BalanceBrcodeStart = "";
        /// <summary>
        /// MyOrd is the BillUnits row whose id equals the form's Name; OutOrd and InOrd are the
        /// rows named by its "Out" and "IN" columns. LocalLoad fills all three.
        /// </summary>
        TBReader MyOrd;
        TBReader InOrd;
        TBReader OutOrd;
        bool CheckForBalance = false;
        bool CheckForMinLimit = false;

        FormWindowState OldState = FormWindowState.Normal;
        /// <summary>
        /// While true, price edits in the second item grid are ignored and OldRat is left as it is.
        /// </summary>
        bool InSetPrices = false;
        /// <summary>
        /// Starts null; FormLoaded reads BillTool1 right after LoadOptions, so it must be assigned
        /// by then.
        /// </summary>
        BillsTools BillTool1 = null;
        BillsTools BillTool2 = null;
        string LastLoadedMethod = "";
        /// <summary>
        /// A positive value starts the redistribution of amounts across both bills. The handlers
        /// clear it once used, so each value is applied at most once.
        /// </summary>
        double OldRat = 0;
        System.Windows.Forms.Timer TmrCount = null;
        decimal OldCnt = 0;

        private System.ComponentModel.IContainer components = null;
        private XtrSearchData SrhCurrency;
        private XtrDataNumber NmbRate;
        private XtrDataText TxNotes;
        private XtrDataNumber xtrDataNumber1;
        private SecurityComboBox securityComboBox1;
        private XtrSearchData SrhManufacture;
        private XtrSearchData SrhAgent1;
        private XtrSearchData SrhAgent2;
        private XtrDataNumber NmbOut;
        private XtrDataNumber NmbIn;
        private XtrDataNumber NmbDifference;
        private XtrButton BtBill1;
        private XtrButton BtBill2;
        private XtrToggleButton BtPosted;
        private XtrSearchData SrhStore2;
        private XtrSearchData SrhStore1;
        private XtrDataDate EdDoneIN;
        public XtrDataDate BillDate;
        public XtrDataDate InDate2;
        private XtrDataText TxNotes2;
        private XtrButton BtRecalc;
        private XtrSearchData SrhCost1;
        private XtrSearchData SrhCost2;
        private XtrSearchData SrhProject1;
        private XtrSearchData SrhProject2;
        private XtrDataText xtrDataText4;
        private XtrDataText xtrDataText3;
        private XtrDataText xtrDataText2;
        private XtrDataText xtrDataText1;
        private XtrSearchData SrhBranch2;
        private XtrSearchData SrhBranch1;
        private XtrSearchData xtrSearchData4;
        private XtrDataNumeric NmbCount;
        private XtrDataButton BtRelateBill;
        private SpDropDown BtRBill;
        private XtrDataTime xtrDataTime1;
        private XtrDataTime xtrDataTime2;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private ObdavoToggleButton BtForManufactInfos;
        private Elegant.Ui.Separator separator1;
        private ObdavoToggleButton BtManufactedInfos;
        private Elegant.Ui.Separator separator2;
        private ObdavoToggleButton BtForManufactDetails;
        private Elegant.Ui.Separator separator3;
        private ObdavoToggleButton BtManufacturedDetails;
        private Elegant.Ui.Separator separator4;
        private ObdavoGroupBox GrForManufactInfos;
        private ObdavoGroupBox GrManufactedInfos;
        private ObdavoGroupBox GrForManufactDetails;
        private ObdavoSplitContainer obdavoSplitContainer2;
        private XtrEnterDataGrid EGBill1Items;
        private XtrEnterDataGrid EGBill1Acc;
        private ObdavoGroupBox GrManufacturedDetails;
        private ObdavoSplitContainer obdavoSplitContainer3;
        private XtrEnterDataGrid EGBill2Items;
        private XtrEnterDataGrid EGBill2Acc;
        private XtrButton BtView;

        /// <summary>
        /// BType is the bill-unit id. When it is empty, only the captions are set and no grid
        /// events are hooked.
        /// </summary>
        public ManufacturingForm(string BType)
        {
            InitializeComponent();
            if (SpFun.NoText(BType)) SetTerms();
            else
            {
                // The compact layout is built only when BType matches an existing BillUnits row.
                if (SpFun.GetBoolean("EXISTS(SELECT * FROM BillUnits WHERE BillUnitID=" + QMC.QMS(BType) + ")", DataAccessingType.LocalFirst)) LoadShortBill();
                CardSecurityType = CardSecurityType.OperationBill;
                KeysToSave["KeyField"] = BType;
                // Name doubles as the record key; LocalLoad later reads it back and requires it to
                // be a GUID.
                Name = KeysToSave["KeyField"]; BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;

                EGBill1Items.AfterCellValueChanged += new CellEventHandler(EGBill1Items_AfterCellValueChanged);
                EGBill2Items.AfterCellValueChanged += new CellEventHandler(EGBill2Items_AfterCellValueChanged);
                // The before-change handlers run ahead of the after-change handlers wired above.
                // In that gap they can leave a prior value in OldRat for the after-change step to
                // use.
                EGBill1Items.BeforeCellValueChange += new CellEventHandler(EGOutputItems_BeforeCellValueChange); EGBill2Items.BeforeCellValueChange += new CellEventHandler(EGBill2Items_BeforeCellValueChange);
                Forms.InheritsXtra.RelatedClasses.LinkedCardCheck L1 = new Dalratra.Forms.InheritsXtra.RelatedClasses.LinkedCardCheck(this);
            }
        }

        #endregion

        #region بازنویسی دستها

        /// <summary>
        /// Reacts only to edits of the "pItFPrPrc" column. The first bill is recalculated across
        /// all rows (-1), and the second is given the edited row index. Then the first bill's
        /// totals and the output price are refreshed.
        /// </summary>
        private void EGBill2Items_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            string key = EGBill2Items.Cols[e.ColIndex].Key;
            if (key != "pItFPrPrc") return;
            if (InSetPrices) return;
            if (OldRat > 0)
            {
                TempMethod = SpFun.CString(sender["phTyp", e.RowIndex]);
                SetOtherItemsInBill1(OldRat, -1);
                SetOtherItemsInBill2(OldRat, e.RowIndex);
                RecalcTotals(EGBill1Items, EGBill1Acc, false);
                SetOutputPrice();

            }
            // Cleared even when OldRat was not positive, so a stale value cannot carry over to the
            // next edit. The InSetPrices early return skips this step.
            OldRat = 0;
        }

        /// <summary>
        /// Records the row's "phTyp" before Bill1NeedToRecalc so the redistribution helpers see the
        /// right type.
        /// </summary>
        private void EGBill1Items_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            TempMethod = SpFun.CString(EGBill1Items["phTyp", e.RowIndex]);
            Bill1NeedToRecalc(e.RowIndex, e.ColIndex);
        }

        /// <summary>
        /// بازنویسی شده زیرا در واقع باید اثر مثبت بر فاکتور تولید داشته باشد
        /// </summary>
        void Bill1NeedToRecalc(int Rw, int Fw)
        {
            // Proceeds only for the "pItFPrPrc", "mazan" and "dif" keys; any other edited column
            // ends here with nothing recalculated.
            string key = EGBill2Items.Cols[Fw].Key;
            if (key != "pItFPrPrc" && key != "mazan" && key != "dif") return;
            if (OldRat > 0)
            {
                // This mirrors the second grid's handler with the roles swapped: the edited row
                // index goes to the first bill and -1 to the second. Unlike that handler, OldRat
                // is cleared only inside this branch.
                SetOtherItemsInBill1(OldRat, Rw); SetOtherItemsInBill2(OldRat, -1);
                OldRat = 0;
            }
            // Runs for every matching key, even when no redistribution happened.
            SetOutputPrice();
        }

        #endregion
        #region عمومی فرم ورود و گرد کردن مبلغ آن

        /// <summary>
        /// Returns at once unless Name is a GUID. If the BillUnits lookup finds no row, OutOrd and
        /// InOrd are not read and keep their earlier values.
        /// </summary>
        void LocalLoad()
        {
            if (!SpFun.IsGuid(Name)) return;
            MyOrd = SpFun.GetTBReader("Select * from BillUnits where BillUnitID='" + Name + "'", DataAccessingType.LocalFirst);
            if (MyOrd.Read())
            {
                // Each reader is advanced once so its fields can be read later without another
                // Read call.
                OutOrd = SpFun.GetTBReader("SELECT * FROM BillUnits WHERE BillUnitID=" + QMC.QMS(SpFun.CString(MyOrd["Out"])), DataAccessingType.LocalFirst); OutOrd.Read();
                InOrd = SpFun.GetTBReader("SELECT * FROM BillUnits WHERE BillUnitID=" + QMC.QMS(SpFun.CString(MyOrd["IN"])), DataAccessingType.LocalFirst); InOrd.Read();
            }
            BalanceBrcodeStart = DatabaseProperties.BalanceBarcodeStartWith;
            ControlsLibraries.PrepareManufactureTowBillsButtons(this, BtBill1, BtBill2, BillDate, InDate2);
            new InheritsXtra.RelatedClasses.RelatedBillButtonLocker(this, BtRelateBill, SrhCurrency, NmbRate, null);
        }
        /// <summary>
        /// Rebuilds the designer layout as two side-by-side halves. Each half is split
        /// horizontally: the header fields and items grid sit on top, and the accounts grid with
        /// its bill button sits below.
        /// </summary>
        private void LoadShortBill()
        {
            #region فرم تولید تکی
            Height = 700; ObdavoSplitContainer Spl = new ObdavoSplitContainer(); ; Controls.Add(Spl);
            Spl.Location = new System.Drawing.Point(10, 65); Spl.Size = new System.Drawing.Size(Width - 35, 530); Spl.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            // Starts each half at an equal share of the width; the nested splitters keep at least
            // 400 pixels for their top panels.
            Spl.SplitterDistance = Spl.Width / 2;
            ObdavoSplitContainer SplItem1 = new ObdavoSplitContainer(); ObdavoSplitContainer SplItem2 = new ObdavoSplitContainer();
            Spl.Panel1.Controls.Add(SplItem1); Spl.Panel2.Controls.Add(SplItem2);
            SplItem1.Dock = DockStyle.Fill; SplItem2.Dock = DockStyle.Fill;
            ObdavoGroupBox GrBalance1 = new ObdavoGroupBox(); ObdavoGroupBox GrBalance2 = new ObdavoGroupBox();
            GrBalance1.Word = "PhDoc"; GrBalance2.Word = "MnDoc";
            SplItem1.Orientation = SplItem2.Orientation = Orientation.Horizontal;
            SplItem1.Panel1.Controls.Add(GrBalance1); SplItem2.Panel1.Controls.Add(GrBalance2);
            GrBalance1.AutoSize = GrBalance2.AutoSize = false;
            GrBalance1.Dock = GrBalance2.Dock = DockStyle.Fill; GrBalance1.Height = GrBalance2.Height = 21; SplItem1.Panel1MinSize = SplItem2.Panel1MinSize = 400;
            GrBalance1.Controls.Add(SrhAgent1); GrBalance2.Controls.Add(SrhAgent2);
            GrBalance1.Controls.Add(SrhStore1); GrBalance2.Controls.Add(SrhStore2);
            GrBalance1.Controls.Add(BillDate); GrBalance2.Controls.Add(InDate2); GrBalance2.Controls.Add(BtRecalc); GrBalance1.Controls.Add(NmbCount);
            SrhAgent2.Location = SrhAgent1.Location = new System.Drawing.Point(10, 20);
            SrhStore2.Location = SrhStore1.Location = new System.Drawing.Point(10, 50);
            InDate2.Location = BillDate.Location = new System.Drawing.Point(10, 80);
            BtRecalc.Location = new System.Drawing.Point(200, 80); BtRecalc.Size = new System.Drawing.Size(150, NmbRate.Height);
            // NmbCount and BtRecalc share a position but sit in different group boxes, so they do
            // not overlap.
            NmbCount.Location = new System.Drawing.Point(200, 80);

            GrBalance1.Controls.Add(TxNotes); GrBalance2.Controls.Add(TxNotes2);
            TxNotes.Width = TxNotes2.Width = 450; TxNotes.Location = TxNotes2.Location = new System.Drawing.Point(10, 110);
            GrBalance1.Controls.Add(SrhCost1); GrBalance2.Controls.Add(SrhCost2);
            SrhCost1.Location = SrhCost2.Location = new System.Drawing.Point(10, 140);
            GrBalance1.Controls.Add(SrhProject1); GrBalance2.Controls.Add(SrhProject2);
            SrhProject1.Location = SrhProject2.Location = new System.Drawing.Point(10, 170);
            GrBalance1.Controls.Add(SrhBranch1); GrBalance2.Controls.Add(SrhBranch2);
            SrhBranch1.Location = SrhBranch2.Location = new System.Drawing.Point(10, 200);
            GrBalance1.Controls.Add(EGBill1Items); GrBalance2.Controls.Add(EGBill2Items);
            EGBill2Items.Size = EGBill1Items.Size = new System.Drawing.Size(470, 164);
            EGBill2Items.Location = EGBill1Items.Location = new System.Drawing.Point(5, 230);
            EGBill1Items.Anchor = EGBill2Items.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            SplItem1.Panel2.Controls.Add(BtBill1); SplItem2.Panel2.Controls.Add(BtBill2);
            BtBill2.Dock = BtBill1.Dock = DockStyle.Bottom; BtBill2.Height = BtBill1.Height = 25;

            SplItem1.Panel2.Controls.Add(EGBill1Acc); SplItem2.Panel2.Controls.Add(EGBill2Acc);
            EGBill2Acc.Dock = EGBill1Acc.Dock = DockStyle.Fill;
            // WinForms docks controls in reverse z-order. Bringing the Fill grids to the front
            // makes them lay out after the bottom-docked bill buttons, so they take only the space
            // left over.
            EGBill1Acc.BringToFront(); EGBill2Acc.BringToFront();

            // These fields are kept in the form but hidden. Their positions do not matter until
            // something shows them.
            xtrSearchData4.Visible = false; GrBalance1.Controls.Add(xtrSearchData4); xtrSearchData4.Location = new System.Drawing.Point(10, 230);
            xtrDataText1.Visible = false; GrBalance1.Controls.Add(xtrDataText1); xtrDataText1.Location = new System.Drawing.Point(10, 260);
            xtrDataText2.Visible = false; GrBalance1.Controls.Add(xtrDataText2); xtrDataText2.Location = new System.Drawing.Point(10, 290);
            xtrDataText3.Visible = false; GrBalance2.Controls.Add(xtrDataText3); xtrDataText3.Location = new System.Drawing.Point(10, 230);
            xtrDataText4.Visible = false; GrBalance2.Controls.Add(xtrDataText4); xtrDataText4.Location = new System.Drawing.Point(10, 260);

            // Detaches the designer's navigation bar, the four group boxes and the view button.
            // The short layout has already moved the controls it needs out of them.
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { GrForManufactInfos, GrManufacturedDetails, GrForManufactDetails, GrManufactedInfos, obdavoNavigationBar1, BtView }) c.Parent.Controls.Remove(c);

            if (DatabaseProperties.GeneralProperties.GetBoolean("ExcDetailTime"))
            {
                GrBalance1.Controls.Add(xtrDataTime1);
                // With detail time enabled, each time picker sits 5 pixels right of its date.
                // NmbCount and BtRecalc then move right of the pickers. For example, a date at
                // left 10 with width 150 puts its picker at left 165.
                xtrDataTime1.Location = new System.Drawing.Point(BillDate.Left + BillDate.Width + 5, BillDate.Top);
                NmbCount.Location = new System.Drawing.Point(xtrDataTime1.Left + xtrDataTime1.Width + 5, xtrDataTime1.Top);
                GrBalance2.Controls.Add(xtrDataTime2); xtrDataTime2.Location = new System.Drawing.Point(InDate2.Left + InDate2.Width + 5, InDate2.Top);
                BtRecalc.Location = new System.Drawing.Point(xtrDataTime2.Left + xtrDataTime2.Width + 5, xtrDataTime2.Top);
            }
            #endregion
        }

        private void SetTerms()
        {
            // Word is cleared on all four groups before their Text is assigned directly below.
            foreach (Dalratra.Controls.Ribbon.ObdavoGroupBox g in new Dalratra.Controls.Ribbon.ObdavoGroupBox[] { GrForManufactInfos, GrManufactedInfos, GrForManufactDetails, GrManufacturedDetails })
                g.Word = "";
            // Each toggle button and its group box get the same caption, built from two terms
            // joined by a space, e.g. Term("PhDoc") + " " + Term("PhGoods").
            ObdavoGroupBox ss = GrForManufactInfos; string ss1; BtForManufactInfos.Text = ss1 = Term("PhDoc") + " " + Term("PhGoods"); ss.Text = ss1;
            ObdavoGroupBox m1 = GrManufactedInfos; BtManufactedInfos.Text = ss1 = Term("MnDoc") + " " + Term("PhGoods"); m1.Text = ss1;
            ObdavoGroupBox c = GrForManufactDetails; BtForManufactDetails.Text = ss1 = Term("PhDoc") + " " + Term("PhotoItems"); c.Text = ss1;
            ObdavoGroupBox c1 = GrManufacturedDetails; BtManufacturedDetails.Text = ss1 = Term("MnDoc") + " " + Term("PhotoItems"); c1.Text = ss1;
        }

        /// <summary>
        /// Relies on MyOrd already holding a read row, since IsDocument is taken from it. The
        /// posting toggle starts in the opposite state to that flag.
        /// </summary>
        private void ManufaturingForm_FormLoaded(object sender, EventArgs e)
        {
            SetTerms();
            LoadOptions();

            BillTool1.myPriceType = myPriceType;
            // Any change to all items in the first bill re-derives the output price.
            BillTool1.AllItemsChanged += new EventHandler(BillTool1_AllItemsChanged);

            ControlsLibraries.PrepareXtrPostedToggleButton(BtPosted, !MyOrd.GetBoolean("IsDocument"), this, securityComboBox1);

            BillRelationsDropDown b1 = new BillRelationsDropDown(BtRBill, this, EGBill1Items, "", false);
            b1.IsOperationBill = true;
            // The relations drop-down routes "InBills" results to the first item grid and
            // "OutBills" results to the second.
            b1.AddGridForType("InBills", EGBill1Items); b1.AddGridForType("OutBills", EGBill2Items);
            b1.ShowOperationTools = true;

            // Applies the same "ExcDetailTime" setting that LoadShortBill uses to place the time
            // pickers.
            xtrDataTime1.Visible = xtrDataTime2.Visible = DatabaseProperties.GeneralProperties.GetBoolean("ExcDetailTime");

            InheritsXtra.RelatedClasses.GroupLockDataEntry GL1 = InheritsXtra.RelatedClasses.DataEntryMethods.PrepareFormWithGroupRules(this, SrhCost1, SrhProject1, SrhBranch1, SrhStore1);
            // The group rules built for the first bill's cost, project, branch and store fields
            // are extended to the second bill's cost, project and branch fields.
            GL1.PrepareControls2(SrhCost2, SrhProject2, SrhBranch2);
            InheritsXtra.RelatedClasses.DataEntryMethods.CheckAndPrepareDataNumber(xtrDataNumber1, this, SrhCost1, SrhProject1, SrhBranch1);

            string s1 = DatabaseProperties.GeneralProperties.GetKey("RetailPieceStart");
            // With a RetailPieceStart prefix set, the hidden search field lists only rows whose
            // PhNo begins with that prefix. For example, prefix "R" gives PhNo Like 'R'+'%'.
            if (!SpFun.NoText(s1)) xtrSearchData4.SearchCondition = "PhNo Like " + QMC.QMS(s1) + "+'%'";
        }

        private void BillTool1_AllItemsChanged(object sender, EventArgs e)
        {
            SetOutputPrice();
        }

        /// <summary>
        /// A price-type change recalculates the totals of both bills. The first call passes false
        /// and the second passes true.
        /// </summary>
        private void ManufacturingForm_PriceChanged(object sender, EventArgs e)
        {
            RecalcTotals(EGBill1Items, EGBill1Acc, false);
            RecalcTotals(EGBill2Items, EGBill2Acc, true);
        }
        #endregion //////////

    }
}
