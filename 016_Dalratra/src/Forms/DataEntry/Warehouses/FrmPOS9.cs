/*
 * A point-of-sale entry form built on the POS base form. It rearranges the inherited controls and
 * adds an item search box, a payment-method button strip, a hidden credit-card search and a
 * numeric keypad. Totals and grid numbers are edited only through an EnterNumber dialog opened on
 * mouse down. Item entry runs on shared state: the search box's ValueChanged, the exact-code
 * lookup in BeforeStartSearch and FindExtraTools.ValueFound each fill the pending collection TmpV
 * and set NeedToAddItem. A 400 ms timer then adds the row through AddItem and copies unit,
 * quantity, bonus, price and notes into it. The button strip is filled in FormLoaded, and the
 * finder and strip handler are wired only in Shown.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public class FrmPOS9 : POS
    {
        #region Definde veriables and controls

        Dalratra.Controls.EnterDataXtra.NumberButtons Nmbs;
        /// <summary>
        /// Credit-card search button; BtPayMethod_ValueChanged shows it only while the selected
        /// payment tag is "8".
        /// </summary>
        Dalratra.Controls.ElnoRa.SpSearchData BtCredit;

        Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItem;
        #endregion
        /// <summary>
        /// Created in Shown over SrhItem; its ValueFound hands over a complete values collection
        /// for the next timer tick.
        /// </summary>
        Dalratra.Controls.EnterDataXtra.FindExtraTools FndIm;
        Dalratra.Forms.DataEntry.Warehouses.POS3Components.ButtonsList BtPayMethod;
        /// <summary>
        /// IsFindItem stops BeforeStartSearch from re-entering while its lookup runs. While
        /// ChengeTmpV is false, every assignment to TmpV is dropped, including the tick's reset to
        /// null.
        /// </summary>
        bool IsFindItem = false, ChengeTmpV = true;
        ///<summary>
        ///Last row coordinate of items grid table .
        ///</summary>
        int LstRc = -1;
        /// <summary>
        /// Created lazily by ResitSearchTimer and released in Dispose.
        /// </summary>
        System.Windows.Forms.Timer Tmr = null;
        private Dalratra.Classes.ValuesCollection _tmpV = null;
        /// <summary>
        /// NeedToAddItem marks a pending row for the next tick, which clears it after AddItem.
        /// InWork stops a tick from running while an earlier tick is still inside its body.
        /// </summary>
        bool NeedToAddItem = false, InWork = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first so that the inherited controls have their designer
        /// positions before LocalSetForm moves them relative to each other.
        /// </summary>
        public FrmPOS9()
        {
            InitializeComponent();
            ShowPaymentsControls = false;
            BtnExtraCommands.Top -= 25;
            BtPayments.Top = BtnExtraCommands.Top;
            LocalSetForm();
        }

        private void FrmPOS9_FormLoaded(object sender, EventArgs e)
        {
            RemoveNonusedControls();
            // Subscribed here, so typing before FormLoaded does not restart the timer.
            SrhItem.TextChanged += new EventHandler(SrhItem_TextChanged);
        }

        void SrhItem_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke restarts the countdown, so a tick follows 400 ms of quiet. For
            // example, keys at 0, 150 and 300 ms give one tick at 700 ms.
            ResitSearchTimer();
        }

        /// <summary>
        /// Builds the layout as a chain: each control is placed relative to one already placed, so
        /// reordering these steps moves controls. SrhItem copies SrhCurrency's designer location
        /// before SrhCurrency itself is moved further down.
        /// </summary>
        void LocalSetForm()
        {
            SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            Controls.Add(SrhItem);
            SrhItem.Location = SrhCurrency.Location;
            SrhItem.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            SrhItem.Size = new System.Drawing.Size(300, 20);
            SrhItem.LabelAreaWidthTemplate = "__بند الفاتورة";
            SrhItem.Word = "بند الفاتورة";
            SrhItem.ValueChanged += new EventHandler(SrhItem_ValueChanged);
            SrhItem.SearchAutoType = ICardType.Items;
            SrhItem.BeforeStartSearch += SrhItem_BeforeStartSearch;
            #region //NmbDownPayment
            // Down payment, discount and ratio are read-only and change only through the
            // mouse-down dialogs below.
            NmbDownPayment.ReadOnly = true;
            NmbDownPayment.MouseDown += new MouseEventHandler(NmbDownPayment_MouseDown);
            NmbRent.Font = NmbDownPayment.Font = new System.Drawing.Font(NmbDownPayment.Font.Name, 13, System.Drawing.FontStyle.Bold);

            NmbDownPayment.Top = NmbRent.Top = NmbDisc.Top + NmbDisc.Height + 10;
            NbDiscRatio.ReadOnly = NmbDisc.ReadOnly = true;

            NmbDisc.MouseDown += new MouseEventHandler(NmbDisc_MouseDown);
            NbDiscRatio.MouseDown += new MouseEventHandler(NbDiscRatio_MouseDown);
            #endregion

            #region textNotes
            TxNotes.Location = new System.Drawing.Point((SrhItem.Left + SrhItem.Width + 40), SrhItem.Top);
            TxNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            #endregion

            #region EGDatail edit location
            EGDetails.Location = new System.Drawing.Point(SrhItem.Left, (SrhItem.Top + SrhItem.Height + 10));
            EGDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Reads POSButtonsPanel's width here, before RemoveNonusedControls takes the panel off
            // the form.
            EGDetails.Size = new System.Drawing.Size(POSButtonsPanel.Width, 570);
            #endregion

            #region hide points
            // Zero width plus Visible false leaves these inherited controls on the form but out of
            // sight.
            xtrToggleButton1.Width = securityComboBox1.Width = EdDoneIN.Width = SrhAgAccount.Width = 0;
            xtrToggleButton1.Visible = securityComboBox1.Visible = EdDoneIN.Visible = SrhAgAccount.Visible = false;
            #endregion

            EGDetails.ReadOnly = true;
            EGDetails.CellMouseDown += new EvteRio.Windows.iGridLib.iGCellMouseDownEventHandler(EGDetails_CellMouseDown);

            BtPayMethod = new Dalratra.Forms.DataEntry.Warehouses.POS3Components.ButtonsList();
            BtPayMethod.Name = "BtPayMethod";
            Controls.Add(BtPayMethod);
            BtPayMethod.Location = new System.Drawing.Point(EGDetails.Left + EGDetails.Width + 10, EGDetails.Top);
            BtPayMethod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtPayMethod.Size = new System.Drawing.Size(250, 35);

            BtCredit = new Dalratra.Controls.ElnoRa.SpSearchData();
            BtCredit.SearchAutoType = ICardType.CreditCards;
            Controls.Add(BtCredit);
            // Sits directly right of the 250-wide strip, so if the strip starts at x = 700 the
            // button starts at x = 950.
            BtCredit.Location = new System.Drawing.Point(BtPayMethod.Left + BtPayMethod.Width, BtPayMethod.Top);
            BtCredit.Size = new System.Drawing.Size(120, 30);
            BtCredit.Click += new EventHandler(BtCredit_Click);
            BtCredit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtCredit.Visible = false;
            BtCredit.Text = "اختيار بطاقة إئتمان";

            SrhAgent.Location = new System.Drawing.Point(BtPayMethod.Left, BtPayMethod.Top + BtPayMethod.Height + 5);

            SrhAgent.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            // Takes SrhStore's designer location before SrhStore is moved further down.
            NmbOrderNumber.Location = SrhStore.Location;
            NmbOrderNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            BtTg1.Location = new System.Drawing.Point(NmbOrderNumber.Left + NmbOrderNumber.Width + 5, NmbOrderNumber.Top);
            BtTg2.Location = new System.Drawing.Point(BtTg1.Left + BtTg1.Width + 5, BtTg1.Top);

            Nmbs = new Dalratra.Controls.EnterDataXtra.NumberButtons();
            Controls.Add(Nmbs);
            Nmbs.Size = new System.Drawing.Size(200, 165);
            Nmbs.Location = new System.Drawing.Point(SrhAgent.Left, SrhAgent.Top + SrhAgent.Height + 10);

            CmbPayMethod.SelectedIndexChanged += new EventHandler(CmbPayMethod_SelectedIndexChanged);

            // The grid is 570 high, so the currency row starts 610 px below the grid's top.
            SrhCurrency.Location = new System.Drawing.Point(EGDetails.Left, EGDetails.Top + EGDetails.Height + 40);
            NmbRate.Location = new System.Drawing.Point(SrhCurrency.Left + SrhCurrency.Width + 50, SrhCurrency.Top);

            SrhStore.Location = new System.Drawing.Point(NmbRate.Left + NmbRate.Width + 10, NmbRate.Top);

            // Replaces the Right anchor set a few steps earlier, so Left is the one that stays.
            NmbOrderNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            Nmbs.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            BtOpenCash.Location = new System.Drawing.Point(Nmbs.Left + Nmbs.Width + 10, Nmbs.Top);
            BtOpenCash.Height = 30;
            BtOpenCash.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            BtAddQty.Location = new System.Drawing.Point(BtOpenCash.Left + BtOpenCash.Width + 5, BtOpenCash.Top);
            BtDeleteQty.Location = new System.Drawing.Point(BtAddQty.Left + BtAddQty.Width + 5, BtAddQty.Top);

            BtAddQty.Anchor = BtDeleteQty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SrhStore.Anchor = NmbRate.Anchor = SrhCurrency.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            // Hidden but kept, because it still holds the payment value; its SelectedIndexChanged
            // presses the matching strip button.
            CmbPayMethod.Width = 0;
            CmbPayMethod.Visible = false;
            Controls.Remove(SrhBrnch);
            Controls.Remove(SrhPrjct);
            Controls.Remove(SrhCostCenter);
            AllowDesign = false;
            // Sends the grid to the back so that controls overlapping it are drawn above it.
            EGDetails.SendToBack();
            CmbTables.Top += 100;
        }

        void SrhItem_BeforeStartSearch(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs only when variable-unit code search is on. On an exact ItemCode match it
            // cancels the normal search and preloads TmpV with code, default unit, item name as
            // Notes1 and sale price.
            if (!SearchInVariableUnitsCods || IsFindItem) return;
            IsFindItem = true;
            // Single quotes are doubled for the SQL literal: typed A'1 becomes 'A''1'.
            Dalratra.Classes.TBReader Tb = Dalratra.Classes.SpFun.GetTBReader("Select *from Items Where ItemCode='" + SrhItem.Text.Trim().Replace("'", "''") + "'");
            if (Tb.Read())
            {
                e.Cancel = true;
                // Value is set before the TmpV writes, so if ValueChanged swaps in a fresh
                // collection, the writes below land in that new one.
                SrhItem.Value = Tb.GetString("ItemCode");
                TmpV["ItemCode"] = Tb.GetString("ItemCode");
                NeedToAddItem = true;
                TmpV["DefUnit"] = (byte)Tb.GetInt("DefUnit");
                TmpV["Notes1"] = Dalratra.Classes.SpFun.CString(Tb["ItemName"]);
                TmpV["SaleP"] = Tb.GetDouble("SaleP");
            }
            IsFindItem = false;
        }


        void NbDiscRatio_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var Rt = new Dalratra.Forms.DataEntry.Tools.RelatedForm.EnterNumber().ShowMe(NbDiscRatio.Text, '\0');
            if (Rt.BoolValue)
            {
                NbDiscRatio.Value = Dalratra.Classes.EnCoding.Val(Rt.StringValue);
                // Discount is recomputed from the ratio: total 250 at ratio 10 gives 25. Editing
                // NmbDisc directly does not update the ratio.
                NmbDisc.Value = ((NmbTotal.Value * NbDiscRatio.Value) / 100);
            }
        }

        void NmbDisc_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var Rt = new Dalratra.Forms.DataEntry.Tools.RelatedForm.EnterNumber().ShowMe(NmbDisc.Text, '\0');
            if (Rt.BoolValue)
                NmbDisc.Value = Dalratra.Classes.EnCoding.Val(Rt.StringValue);
        }

        void NmbDownPayment_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var Rt = new Dalratra.Forms.DataEntry.Tools.RelatedForm.EnterNumber().ShowMe(NmbDownPayment.Text, '\0');
            if (Rt.BoolValue)
                NmbDownPayment.Value = Dalratra.Classes.EnCoding.Val(Rt.StringValue);
        }

        void EGDetails_CellMouseDown(object sender, EvteRio.Windows.iGridLib.iGCellMouseDownEventArgs e)
        {
            // Rows without ItData are ignored. Otherwise the tapped cell becomes current, and only
            // number columns open the dialog. Since the grid is read-only, this dialog is the
            // editing path for those cells.
            if (Dalratra.Classes.SpFun.NoText(EGDetails["ItData", e.RowIndex])) return;
            EGDetails.CurCell = EGDetails.Cells[e.RowIndex, e.ColIndex];

            if (EGDetails.Cols[e.ColIndex].Tag is XtrColInformations)
            {
                var XCl = (XtrColInformations)(EGDetails.Cols[e.ColIndex].Tag);
                switch (XCl.ColType)
                {
                    case XtrColType.Number:
                    case XtrColType.NumberView:
                        var Rt = new Dalratra.Forms.DataEntry.Tools.RelatedForm.EnterNumber().ShowMe(Dalratra.Classes.SpFun.CString(EGDetails[e.ColIndex, e.RowIndex]), '\0');
                        // The entered text is written back as a string, and the grid's column type
                        // handles the conversion.
                        if (Rt.BoolValue) EGDetails[e.ColIndex, e.RowIndex] = Rt.StringValue;
                        break;
                }
            }
        }

        void SrhItem_ValueChanged(object sender, EventArgs e)
        {
            // Ignored while a record is being shown or a new record is set up. ChengeTmpV is
            // turned back on only after TmpV is assigned, so a collection locked by ValueFound
            // survives this call.
            if ((!InShowData && !InSetNewRecord) && !SrhItem.IsEmpty)
            {
                if (!SrhItem.IsEmpty)
                {
                    NeedToAddItem = true;
                    TmpV = new Dalratra.Classes.ValuesCollection();
                    TmpV["ItemCode"] = SrhItem.Value;
                }
                ChengeTmpV = true;
            }
        }

        void BtCredit_Click(object sender, EventArgs e)
        {
        }

        void CmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            BtPayMethod.SetPressedByTag(CmbPayMethod.Value, true);
        }

        void RemoveNonusedControls()
        {
            Controls.Remove(POSButtonsPanel);
            // Adds one strip button per combo item except value 4. Names use the combo index, so
            // excluding index 2 of four items gives BtPayMethod0, 1 and 3.
            for (int i = 0; i < CmbPayMethod.Items.Count; i++)
            {
                var IT = (Dalratra.Controls.EnterDataXtra.XtrComboboxItem)CmbPayMethod.Items[i];
                if (!Dalratra.Classes.SpFun.IsEqualString(IT.Value, 4)) BtPayMethod.AddButton("BtPayMethod" + i.ToString(), IT.Text, IT.Value);
            }
        }

        void BtLst_DoubleClick(object sender, EventArgs e)
        {
        }

        void FrmPOS9_Shown(object sender, EventArgs e)
        {
            BtPayMethod.ValueChanged += new EventHandler(BtPayMethod_ValueChanged);
            // FindExtraTools is attached to SrhItem only once the form is shown. Calling
            // ResitSearchTimer here creates the timer if no keystroke has created it yet.
            FndIm = new Dalratra.Controls.EnterDataXtra.FindExtraTools(SrhItem);
            FndIm.ValueFound += new Dalratra.Controls.EnterDataXtra.FindEventHandler(FndIm_ValueFound);
            ResitSearchTimer();
        }

        void ResitSearchTimer()
        {
            if (Tmr == null)
            {
                Tmr = new System.Windows.Forms.Timer();
                Tmr.Interval = 400;
                Tmr.Tick += new EventHandler(Tmr_Tick);
            }
            // Stop then Start resets the 400 ms countdown rather than letting an earlier one
            // finish.
            Tmr.Stop();
            Tmr.Start();
        }

        Dalratra.Classes.ValuesCollection TmpV
        {
            get
            {
                return _tmpV;
            }

            set
            {
                // While the gate is closed, the current collection is kept and the new value is
                // discarded.
                if (!ChengeTmpV) return;
                _tmpV = value;
            }
        }

        void FndIm_ValueFound(Dalratra.Classes.ValuesCollection l)
        {
            TmpV = l;
            NeedToAddItem = true;
            // Closes the gate so the finder's values are not replaced by later assignments.
            ChengeTmpV = false;
        }

        void Tmr_Tick(object sender, EventArgs e)
        {
            // A busy tick, or focus in the notes box, skips this pass. The timer keeps running, so
            // the next tick retries 400 ms later.
            if (InWork || TxNotes.IsFucused) return;
            InWork = true;
            // Text with no matched value starts a search for it.
            if (SrhItem.IsEmpty && !Dalratra.Classes.SpFun.NoText(SrhItem.Text))
            {
                SrhItem.StartSearch(false);
            }
            if (NeedToAddItem)
            {
                if (SrhItem.IsEmpty) SrhItem.Value = Dalratra.Classes.SpFun.CString(TmpV["ItemCode"]);
                // A positive DefUnit disables unit lookup. A missing or zero DefUnit falls back to
                // the item's database default unit before AddItem adds quantity 1 and returns the
                // new row index.
                DisableUnitFind = (Dalratra.Classes.SpFun.CNumber(TmpV["DefUnit"]) > 0);
                var Act = (int)Dalratra.Classes.SpFun.CNumber(Dalratra.Classes.SpFun.IsNull(TmpV["DefUnit"], 0));
                if (Act == 0) Act = Dalratra.Classes.DatabaseValues.ItemDefaultUint(SrhItem.Value);
                LstRc = AddItem(SrhItem.Value, 1, true, -1, Act);
                NeedToAddItem = false;
            }
            // Each pass selects and clears the search box, ready for the next code. The timer is
            // not stopped here, so this repeats every 400 ms.
            SrhItem.Select();
            SrhItem.Value = "";

            if (TmpV != null)
            {
                // LstRc keeps the last added row even on ticks that add nothing, so values in TmpV
                // are written to that earlier row.
                if (LstRc > -1)
                {
                    if (Dalratra.Classes.SpFun.CNumber(TmpV["DefUnit"]) > 0)//Def Unit>0
                    {
                        EGDetails["DefUnit", LstRc] = TmpV["DefUnit"];
                    }

                    if (Dalratra.Classes.SpFun.CNumber(TmpV["QS"]) > 0)
                    {
                        // Each override is copied only when positive or non-empty, followed by a
                        // recalc of that cell. With QS 3 and SaleP 12.5 the row gets quantity 3
                        // and price 12.5, each recalculated.
                        EGDetails["qty", LstRc] = TmpV["QS"];
                        Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.RecalcCell(EGDetails, "qty", LstRc);
                    }
                    if (Dalratra.Classes.SpFun.CNumber(TmpV["CP"]) > 0)
                    {
                        EGDetails["BonusCF", LstRc] = TmpV["CP"];
                        Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.RecalcCell(EGDetails, "BonusCF", LstRc);
                    }
                    if (Dalratra.Classes.SpFun.CNumber(TmpV["SaleP"]) > 0)
                    {
                        EGDetails["SaleP", LstRc] = TmpV["SaleP"];
                        Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.RecalcCell(EGDetails, "SaleP", LstRc);
                    }

                    if (!Dalratra.Classes.SpFun.NoText(TmpV["Notes1"]))
                    {
                        EGDetails["Notes1", LstRc] = TmpV["Notes1"];
                        // ColToAdd is set to 1 only when notes were copied.
                        EGDetails["ColToAdd", LstRc] = 1;
                    }
                }
                TmpV = null;
            }
            InWork = false;
        }
        void BtPayMethod_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the strip back into the hidden combo, which keeps the payment value.
            CmbPayMethod.SetValue(BtPayMethod.SelectedTag);
            BtCredit.Visible = Dalratra.Classes.SpFun.CString(BtPayMethod.SelectedTag) == "8";
        }

        void AddPaymentMethod(Dalratra.Classes.StringAndObjectCollection Rt)
        {
            if (Rt != null && Rt.GetBoolean("OK"))
            {
            }
        }
        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timer is not registered in components, so it is stopped, disposed and cleared
            // here.
            if (disposing && Tmr != null)
            {
                Tmr.Stop();
                Tmr.Dispose();
                Tmr = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPOS9));
            POSButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(EGDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Errp)).BeginInit();
            this.SuspendLayout();
            // POSButtonsPanel
            this.POSButtonsPanel.Size = new System.Drawing.Size(558, 576);
            this.POSButtonsPanel.SplitterDistance = 458;
            // CmbTables
            this.CmbTables.Location = new System.Drawing.Point(574, 204);
            // EGDetails
            this.EGDetails.Header.Height = 20;
            this.EGDetails.Size = new System.Drawing.Size(428, 139);
            this.EGDetails.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // BtnPayments
            this.BtnPayments.Location = new System.Drawing.Point(882, 237);
            // TxNote3
            this.TxNote3.Location = new System.Drawing.Point(572, 525);
            // TxNote2
            this.TxNote2.Location = new System.Drawing.Point(779, 473);
            // TxNotes
            this.TxNotes.Location = new System.Drawing.Point(574, 320);
            // SrhAgAccount
            this.SrhAgAccount.Location = new System.Drawing.Point(574, 292);
            // SrhCreditCard
            this.SrhCreditCard.Location = new System.Drawing.Point(784, 264);
            // SrhCostCenter
            this.SrhCostCenter.Location = new System.Drawing.Point(723, 175);
            // CmbPayMethod
            this.CmbPayMethod.Location = new System.Drawing.Point(574, 264);
            // NmbOrderNumber
            this.NmbOrderNumber.Location = new System.Drawing.Point(574, 175);
            // xtrToggleButton1
            this.xtrToggleButton1.Location = new System.Drawing.Point(845, 204);
            // SrhAgent
            this.SrhAgent.Location = new System.Drawing.Point(574, 237);
            // BtAddQty
            this.BtAddQty.Location = new System.Drawing.Point(971, 209);
            this.BtAddQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtAddQty.BaseSmallImages.Images")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtAddQty.BaseSmallImages.Images1")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtAddQty.BaseSmallImages.Images2")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtAddQty.BaseSmallImages.Images3"))))});
            // BtDeleteQty
            this.BtDeleteQty.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.BaseLargeImages.Images")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.BaseLargeImages.Images1")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.BaseLargeImages.Images2")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.BaseLargeImages.Images3"))))});
            this.BtDeleteQty.Location = new System.Drawing.Point(971, 243);
            this.BtDeleteQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.BaseSmallImages.Images")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.BaseSmallImages.Images1")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.BaseSmallImages.Images2")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.BaseSmallImages.Images3"))))});
            // LpNetTotal
            this.LpNetTotal.Location = new System.Drawing.Point(778, 380);
            // NmbNetTotal
            this.NmbNetTotal.Location = new System.Drawing.Point(778, 417);
            // LpDiscRatio
            this.LpDiscRatio.Location = new System.Drawing.Point(687, 427);
            // NbDiscRatio
            this.NbDiscRatio.Location = new System.Drawing.Point(687, 445);
            // LpDisc
            this.LpDisc.Location = new System.Drawing.Point(574, 427);
            // NmbDisc
            this.NmbDisc.Location = new System.Drawing.Point(574, 445);
            // NmbDs
            this.NmbDs.Location = new System.Drawing.Point(574, 405);
            // NmbTotal
            this.NmbTotal.Location = new System.Drawing.Point(574, 349);
            // NmbLcTax
            this.NmbLcTax.Location = new System.Drawing.Point(784, 349);
            // NmbEx
            this.NmbEx.Location = new System.Drawing.Point(574, 377);
            // NmbRent
            this.NmbRent.Location = new System.Drawing.Point(779, 499);
            // BtOpenCash
            this.BtOpenCash.Location = new System.Drawing.Point(882, 292);
            // NmbDownPayment
            this.NmbDownPayment.Location = new System.Drawing.Point(574, 499);
            // TxBlnce
            this.TxBlnce.Location = new System.Drawing.Point(10, 645);
            // NmbRound
            this.NmbRound.Location = new System.Drawing.Point(574, 473);
            // BtReturn
            this.BtReturn.Location = new System.Drawing.Point(971, 175);
            this.BtReturn.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtReturn.BaseSmallImages.Images")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtReturn.BaseSmallImages.Images1")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtReturn.BaseSmallImages.Images2")))),
            new Elegant.Ui.ControlImage("APPLICATION", ((System.Drawing.Image)(resources.GetObject("BtReturn.BaseSmallImages.Images3"))))});
            // BtnClose
            this.BtnClose.Location = new System.Drawing.Point(898, 643);
            // BtnDelete
            this.BtnDelete.Location = new System.Drawing.Point(912, 615);
            // BtnUpdate
            this.BtnUpdate.Location = new System.Drawing.Point(784, 615);
            // BtnNew
            this.BtnNew.Location = new System.Drawing.Point(784, 643);
            // BtnInsert
            this.BtnInsert.Location = new System.Drawing.Point(784, 527);
            // BtnPrint
            this.BtnPrint.Location = new System.Drawing.Point(845, 615);
            // FrmPOS9
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 701);
            this.Name = "FrmPOS9";
            this.Text = "FrmPOS9";
            this.Shown += new System.EventHandler(this.FrmPOS9_Shown);
            this.FormLoaded += new System.EventHandler(this.FrmPOS9_FormLoaded);
            this.Controls.SetChildIndex(this.EGDetails, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.SrhStore, 0);
            this.Controls.SetChildIndex(this.CmbPayMethod, 0);
            this.Controls.SetChildIndex(this.CmbTables, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhCreditCard, 0);
            this.Controls.SetChildIndex(this.SrhAgAccount, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.TxNote2, 0);
            this.Controls.SetChildIndex(this.BtnPayments, 0);
            this.Controls.SetChildIndex(this.BtOpenCash, 0);
            this.Controls.SetChildIndex(this.NmbOrderNumber, 0);
            this.Controls.SetChildIndex(this.TxBlnce, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.BtAddQty, 0);
            this.Controls.SetChildIndex(this.BtDeleteQty, 0);
            this.Controls.SetChildIndex(this.NmbNetTotal, 0);
            this.Controls.SetChildIndex(this.LpNetTotal, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.NmbEx, 0);
            this.Controls.SetChildIndex(this.NmbTotal, 0);
            this.Controls.SetChildIndex(this.NmbRent, 0);
            this.Controls.SetChildIndex(this.NmbDs, 0);
            this.Controls.SetChildIndex(this.NmbDisc, 0);
            this.Controls.SetChildIndex(this.LpDisc, 0);
            this.Controls.SetChildIndex(this.NbDiscRatio, 0);
            this.Controls.SetChildIndex(this.LpDiscRatio, 0);
            this.Controls.SetChildIndex(this.NmbLcTax, 0);
            this.Controls.SetChildIndex(this.NmbDownPayment, 0);
            this.Controls.SetChildIndex(this.POSButtonsPanel, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.TxNote3, 0);
            this.Controls.SetChildIndex(this.NmbRound, 0);
            this.Controls.SetChildIndex(this.BtReturn, 0);
            this.POSButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
