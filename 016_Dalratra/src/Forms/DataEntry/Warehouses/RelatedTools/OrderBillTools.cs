/*
 * Adds order-specific panels and logic to a bill form: a side navigation bar that switches between
 * the bill panel and extra group boxes, receipt and payment bond grids with running totals, and an
 * optional order-information panel with local-currency fields. The constructor builds the layout
 * at once from the order record, then hooks form events. GridReady adds extra read-only detail
 * columns, DataRecordLoaded raises a flag, and the next TotalsRecalced consumes that flag to fill
 * those columns and recompute the bond totals. Successful inserts and updates write each receipt
 * bond's delivered flag back to the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms;
using Dalratra.Properties;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>
    /// Lives alongside one FrmBill; it owns no data of its own but adds controls to that form and
    /// reacts to its events.
    /// </summary>
    public class OrderBillTools
    {
        #region PrivateFields

        /// <summary>
        /// The host form, set before LocalLoad runs, because LocalLoad reads and changes the form's
        /// controls.
        /// </summary>
        private FrmBill Frm;
        /// <summary>
        /// Chooses which note box on the form the current-stage search takes the place of in
        /// AddInfoGroup.
        /// </summary>
        private bool WthTax = false;
        /// <summary>
        /// Set when a record has loaded and cleared after LoadData runs, so each loaded record is
        /// processed once, on the next totals recalculation.
        /// </summary>
        private bool CallData = false;
        /// <summary>
        /// Navigation bar holding one toggle button per panel; it is created only when NormalLoad
        /// is true.
        /// </summary>
        private ObdavoNavigationBar Bg = null;
        /// <summary>
        /// Starts as the bill panel, but AddGroup stores each group it creates here too, so after
        /// LocalLoad it refers to the group added last.
        /// </summary>
        private ObdavoGroupBox GrBill = null;
        private ObdavoGroupBox PmntGrp = null;
        private ObdavoGroupBox RcptGrp = null;
        /// <summary>
        /// True when the order is an info order or has voucher type 0; layout, sizing and bond
        /// totals run only in that case.
        /// </summary>
        private bool NormalLoad = true;

        /// <summary>
        /// Keys of the extra detail-grid columns; the same names are read from SALES_PURCH_COST
        /// rows in LoadData.
        /// </summary>
        System.Collections.Generic.List<string> ExFields;

        /// <summary>
        /// The receipt grid, the only one that has the IS_PAYED column; SaveData reads it.
        /// </summary>
        private XtrEnterDataGrid Bnds = null;
        private XtrEnterDataGrid GvBnds = null;
        private XtrEnterDataGrid GvPBnds = null;

        /// <summary>
        /// The four read-only total boxes are created together, so a null check on NmbGvTotal
        /// covers all of them.
        /// </summary>
        private XtrDataNumber NmbGvTotal = null;
        private XtrDataNumber NmbGvPTotal = null;
        private XtrDataNumber NmbRcptNet = null;
        private XtrDataNumber NmbPmntNet = null;

        #endregion

        #region Constractor

        /// <summary>
        /// LocalLoad must run before the handlers are attached, because it needs the form's order
        /// record and creates the controls that the handlers use.
        /// </summary>
        public OrderBillTools(FrmBill _frm, bool _wthTax)
        {
            WthTax = _wthTax;
            Frm = _frm;
            LocalLoad(Frm.MyOrd);
            Frm.FormLoaded += new EventHandler(Frm_FormLoaded);
            Frm.GridReady += new EventHandler(Frm_GridReady);
            Frm.TotalsRecalced += new EventHandler(Frm_TotalsRecalced);
        }

        /// <summary>
        /// Runs LoadData only after a record load has set CallData, so that recalculations with no
        /// new record do not reload data.
        /// </summary>
        void Frm_TotalsRecalced(object sender, EventArgs e)
        {
            if (CallData)
            {
                LoadData();
                CallData = false;
            }
        }

        void Frm_GridReady(object sender, EventArgs e)
        {
            PrepareGrid();
        }

        void Frm_FormLoaded(object sender, EventArgs e)
        {
            LocalPrepare();
        }

        /// <summary>
        /// Bg exists only under NormalLoad, hence the early return.
        /// </summary>
        private void LocalPrepare()
        {
            if (!NormalLoad) return;
            Bg.PrepareThis();
        }

        /// <summary>
        /// Fits the bill container inside GrBill with a 5-pixel margin; for an 855x344 group this
        /// gives 845x314.
        /// </summary>
        private void SetSizes()
        {
            if (!NormalLoad) return;
            Frm.SpBill.Left = 5;
            Frm.SpBill.Size = new Size(GrBill.Width - 10, GrBill.Height - 30);
        }

        /// <summary>
        /// The setter gives one height to the payment and receipt groups, to the detail grid's
        /// third ancestor and to GrBill, so it needs PmntGrp and RcptGrp, which exist only for
        /// voucher type 0.
        /// </summary>
        public int Height
        {
            get { return GrBill.Height; }
            set { PmntGrp.Height = RcptGrp.Height = Frm.EGDetails.Parent.Parent.Parent.Height = GrBill.Height = value; }
        }

        /// <summary>
        /// Builds the whole layout from the order record: the bill panel when NormalLoad holds, the
        /// bond panels for voucher type 0, and the info panel for info orders.
        /// </summary>
        private void LocalLoad(TBReader BillOrder)
        {
            // Voucher type 0 or an info order sets NormalLoad, so both later branches that call
            // AddGroup can rely on Bg having been created.
            NormalLoad = (BillOrder.GetBoolean("IS_INFO") || BillOrder.GetInt("VOUCH_TYPE") == 0);
            Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
            if (NormalLoad)
            {
                Frm.Size = new System.Drawing.Size(1000, 650);

                Bg = new ObdavoNavigationBar();
                Bg.Location = new System.Drawing.Point(10, 167);
                Bg.Size = new System.Drawing.Size(115, 300);
                Frm.Controls.Add(Bg);
                Bg.BringToFront();
                Bg.Controls.Add(new Elegant.Ui.Separator());

                ObdavoToggleButton T = new ObdavoToggleButton();
                T.DefaultLargeImage = T.DefaultSmallImage = Resources.Pic106;
                GrBill = new ObdavoGroupBox();
                GrBill.Word = T.Word = ":فاتورة";
                // The bill button starts pressed, while AddGroup hides every other group, so the
                // bill panel is the one shown first.
                T.Pressed = true;
                T.MyGroupBox = GrBill;
                GrBill.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                GrBill.Size = new System.Drawing.Size(855, 344);
                GrBill.Location = new System.Drawing.Point(125, 167);

                Bg.Controls.Add(T);
                Frm.Controls.Add(GrBill);
                Bg.Controls.Add(new Elegant.Ui.Separator());
                // Moves the form's bill container into the new group box; SetSizes later fits it
                // to the group.
                GrBill.Controls.Add(Frm.SpBill);
                Frm.SpBill.Anchor = AnchorStyles.Top;
                Frm.SpBill.Location = new Point(5, 20);
            }
            #region Payment Rec
            if (BillOrder.GetInt("VOUCH_TYPE") == 0)
            {
                // Each AddGroup call replaces GrBill with the group it returns.
                PmntGrp = AddGroup(Bg, "سندات صرف", null);
                RcptGrp = AddGroup(Bg, "سندات قبض", null);
                // The "Rpt" source makes the receipt grid also become Bnds, the grid that SaveData
                // reads.
                GvPBnds = AddBondsGrid(PmntGrp, "Pay");
                GvBnds = AddBondsGrid(RcptGrp, "Rpt");
                // Groups from AddGroup are 344 high, so the totals sit at y = 309 and stay
                // anchored to the bottom-left as the group resizes.
                NmbGvTotal = AddControl(RcptGrp, OptionType.Number, "", "الإجمالي السندات", 10, PmntGrp.Height - 35, 250, 21) as XtrDataNumber;
                NmbGvTotal.ReadOnly = true;
                NmbGvPTotal = AddControl(PmntGrp, OptionType.Number, "", "الإجمالي السندات", 10, PmntGrp.Height - 35, 250, 21) as XtrDataNumber;
                NmbGvPTotal.ReadOnly = true;
                NmbRcptNet = AddControl(RcptGrp, OptionType.Number, "", "صافي الحساب", 270, PmntGrp.Height - 35, 250, 21) as XtrDataNumber;
                NmbRcptNet.ReadOnly = true;
                NmbPmntNet = AddControl(PmntGrp, OptionType.Number, "", "صافي الحساب", 270, PmntGrp.Height - 35, 250, 21) as XtrDataNumber;
                NmbPmntNet.ReadOnly = true;
                NmbGvTotal.Anchor = NmbRcptNet.Anchor = NmbPmntNet.Anchor = NmbGvPTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

                // The save handlers are attached only here, so SaveData runs only for voucher type
                // 0, where Bnds has been set.
                Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
                Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataInsertedSuccessfully);

                AddControl(PmntGrp, OptionType.DataSearch, "BCRD_CODE", "البطاقة", 570, 310, 240, 20, ICardType.NormalAccounts, "", "");
            }
            #endregion

            if (BillOrder.GetBoolean("IS_INFO")) AddInfoGroup();

            if (NormalLoad)
            {
                SetSizes();
                Frm.SizeChanged += new EventHandler(Frm_SizeChanged);
                GrBill.BringToFront();
            }
            // Rows of the detail grid are keyed by VOUCH_CODE; LoadData looks each key up as an
            // AR_CODE.
            Frm.EGDetails.RecordGuideField = "VOUCH_CODE";
            Frm.EGDetails.AfectRowSaveEvent = true;
            Frm.Controls.Remove(Frm.SrhProductAc);
        }

        void Frm_DataRecordNew(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the extra columns first, so that ExFields is filled before the DataRecordLoaded
        /// handler can set off LoadData.
        /// </summary>
        private void PrepareGrid()
        {
            AddExtraCol("AR_TOT", "الإجمالي سندات", DatabaseProperties.ValuesFormat);
            AddExtraCol("RT_TOT", "الإجمالي سندات", DatabaseProperties.ValuesFormat);
            AddExtraCol("AR_NET", "صافي الحساب", DatabaseProperties.ValuesFormat);
            AddExtraCol("Product_Count", "Product_Count", DatabaseProperties.QuantityFormat);
            AddExtraCol("AQNTY_TOT", "الإجمالي المنصرف", DatabaseProperties.QuantityFormat);

            Frm.DataRecordLoaded += new EventHandler(Frm_DataRecordLoaded);
        }

        void Frm_DataRecordLoaded(object sender, EventArgs e)
        {
            CallData = true;
        }

        /// <summary>
        /// Fills the extra detail columns for every keyed row, then, under NormalLoad, sums the
        /// receipt and payment bonds and shows each net balance.
        /// </summary>
        private void LoadData()
        {
            DataTable readerTable = null;
            // R is used here only to run the per-row queries through GetTable.
            TBReader R = SpFun.GetTBReader("SELECT * FROM AR_DATABASE WHERE AR_CODE = " + SqlKey(Frm.CurrentGuide) + ";", DataAccessingType.Reader);
            for (int i = 0; i < Frm.EGDetails.Rows.Count; i++)
            {
                if (!SpFun.NoText(Frm.EGDetails.Rows[i].Key))
                {
                    readerTable = R.GetTable("SELECT * FROM SALES_PURCH_COST WHERE AR_CODE = " + SqlKey(Frm.EGDetails.Rows[i].Key) + ";");
                    // A row with no cost record keeps its current extra-column values; when there
                    // is a cost record, only its first row is copied.
                    if (readerTable != null && readerTable.Rows.Count > 0)
                    {
                        foreach (string colKey in ExFields)
                        {
                            Frm.EGDetails[colKey, i] = readerTable.Rows[0][colKey];
                        }
                    }
                }
            }
            // Only bonds with a positive VAL_TOTAL are counted. A bond in the card's currency adds
            // its VAL_CASH. Any other bond's VAL_TOTAL goes through SpFun.Ratio, using the
            // currency rate on the bond's date for receipts and the form's NmbRate for payments.
            double VouchTot, PoucTot;
            VouchTot = 0; PoucTot = 0;
            if (!NormalLoad) return;
            if (GvBnds != null)
            {
                for (int i = 0; i < GvBnds.Rows.Count; i++)
                {
                    if (SpFun.CNumber(GvBnds["VAL_TOTAL", i]) > 0)
                    {
                        if (SpFun.IsEqualString(Frm.CardCurrency.Value, GvBnds["CURR_CODE", i]))
                            VouchTot += SpFun.CNumber(GvBnds["VAL_CASH", i]);
                        else
                            VouchTot += SpFun.Ratio(GvBnds["VAL_TOTAL", i], DatabaseValues.CurrencyRate(SpFun.CString(GvBnds["CURR_CODE", i]), "", (int)SpFun.GetDateValue(SpFun.CDate(GvBnds["AR_DATE", i]))));
                    }
                }
            }
            if (GvPBnds != null)
            {
                for (int i = 0; i < GvPBnds.Rows.Count; i++)
                {
                    if (SpFun.CNumber(GvPBnds["VAL_TOTAL", i]) > 0)
                    {
                        if (SpFun.IsEqualString(Frm.CardCurrency.Value, GvPBnds["CURR_CODE", i]))
                            PoucTot += SpFun.CNumber(GvPBnds["VAL_CASH", i]);
                        else
                            PoucTot += SpFun.Ratio(GvPBnds["VAL_TOTAL", i], Frm.NmbRate.Value);
                    }
                }
            }
            if (NmbGvTotal != null)
            {
                NmbGvTotal.Value = VouchTot;
                NmbGvPTotal.Value = PoucTot;
            }
            // Recomputes the info panel's rate before the nets; it returns at once when there is
            // no info panel.
            LoadLcAmRate();
            if (NmbGvTotal != null)
            {
                // Each net is the bill's net total minus that side's bonds, for example 1000 - 400
                // = 600.
                NmbRcptNet.Value = Frm.NmbNetTotal.Value - NmbGvTotal.Value;
                NmbPmntNet.Value = Frm.NmbNetTotal.Value - NmbGvPTotal.Value;
            }
        }

        /// <summary>
        /// Registers the key in ExFields and adds a matching number column of width 100 to the
        /// detail grid.
        /// </summary>
        private void AddExtraCol(string ColKey, string Trm, string Frmt)
        {
            if (ExFields == null) ExFields = new System.Collections.Generic.List<string>();
            ExFields.Add(ColKey);
            Frm.EGDetails.AddNumberView(ColKey, Trm, 100, "0", "", Frmt, "", null, false, true).CellStyle.ReadOnly = iGBool.NotSet;
        }

        private void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveData();
        }

        private void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Writes each keyed receipt bond's IS_PAYED state into entry_bonds.Invoice_Code as 1 or 0;
        /// rows with an empty key are skipped.
        /// </summary>
        private void SaveData()
        {
            string RcNo = "";
            for (int i = 0; i < Bnds.Rows.Count; i++)
            {
                RcNo = SpFun.CString(Bnds.Rows[i].Key);
                if (RcNo.Length > 0)
                {
                    DataFunctions.ExcuteThis("UPDATE entry_bonds SET Invoice_Code = " +
                        System.Convert.ToByte(SpFun.CBoolean(Bnds["IS_PAYED", i])).ToString() +
                        " WHERE AR_CODE = " + SqlKey(RcNo) + ";");
                }
            }
        }

        /// <summary>
        /// Builds a SQL literal. Text that parses as an invariant-culture decimal with only an
        /// optional leading sign and a decimal point is returned bare, for example "-12.5".
        /// Anything else is quoted with its single quotes doubled, so "O'Neil" becomes 'O''Neil'
        /// and "1,000" becomes '1,000'.
        /// </summary>
        private static string SqlKey(object Val)
        {
            string Txt = SpFun.CString(Val) ?? "";
            decimal Num;
            if (decimal.TryParse(Txt, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out Num))
                return Txt;
            return "'" + Txt.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Adds a toggle button plus a hidden group box that has the same size and place as the
        /// bill panel, so the panels overlap and the bar decides which one shows. A caller can pass
        /// an XtrRelatedWindow to be used as the group.
        /// </summary>
        private ObdavoGroupBox AddGroup(ObdavoNavigationBar Bg, string Trm, XtrRelatedWindow RplGr)
        {
            Bg.BringToFront();
            ObdavoToggleButton T = new ObdavoToggleButton();
            T.DefaultLargeImage = T.DefaultSmallImage = Resources.Pic106;
            GrBill = (RplGr == null) ? new ObdavoGroupBox() : RplGr;
            GrBill.Word = T.Word = Trm;
            GrBill.Visible = false;
            T.MyGroupBox = GrBill;
            GrBill.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            GrBill.Size = new System.Drawing.Size(855, 344);
            GrBill.Location = new System.Drawing.Point(125, 167);

            Bg.Controls.Add(T);
            Bg.Controls.Add(new Elegant.Ui.Separator());
            Frm.Controls.Add(GrBill);
            return GrBill;
        }

        /// <summary>
        /// Builds a bond grid that loads itself but does not save itself (AutoSaveData is false).
        /// Its Src names the table it saves into and gives the grid its name.
        /// </summary>
        private XtrEnterDataGrid AddBondsGrid(ObdavoGroupBox Grp, string Src)
        {
            XtrEnterDataGrid G = new XtrEnterDataGrid();
            Grp.Controls.Add(G);
            G.Dock = DockStyle.Fill;
            G.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            G.Location = new Point(5, 20);
            G.Size = new Size(Grp.Width - 11, Grp.Height - 60);
            G.AutoLoadData = true;
            G.AutoSaveData = false;
            G.IsNeeded = false;
            G.MinRowsCount = 100;
            G.AfectRowSaveEvent = true;
            G.RecordGuideField = "VOUCH_CODE";
            // The comparison ignores case. Only a source named "rpt" gets the delivered column
            // and becomes the grid read by SaveData.
            if (Src.ToLowerInvariant() == "rpt")
            {
                G.AddBoolean("IS_PAYED", "تم تسليم").Width = 150;
                Bnds = G;
            }
            G.Name = "Grd" + Src;

            // The column keys here are the ones LoadData reads: VAL_TOTAL, VAL_CASH, CURR_CODE and
            // AR_DATE.
            G.AddDateColumn("AR_DATE", "التاريخ", 100, true, DatabaseProperties.ShortDateFormat).CellStyle.ReadOnly = iGBool.NotSet;
            G.AddSearchColumn("AR_CODE", "رقم", true, ICardType.EntryBonds).CellStyle.ReadOnly = iGBool.NotSet;
            G.AddSearchColumn("BCRD_CODE", "بطاقة", true, ICardType.NormalAccounts).CellStyle.ReadOnly = iGBool.NotSet;

            G.AddNumber("VAL_CASH", "البند القيمة", true, "", "", DatabaseProperties.ValuesFormat).CellStyle.ReadOnly = iGBool.NotSet;
            G.AddSearchColumn("COST_CODE", "مركز تكلفة", false, ICardType.CostCenters);
            G.AddTextColumn("NOTE").CellStyle.ReadOnly = iGBool.NotSet;
            G.AddSearchColumn("CURR_CODE", "عملة", true, ICardType.Currency).CellStyle.ReadOnly = iGBool.NotSet;
            G.AddNumber("RATE_VAL", "معدل التحويل", true, "", "", DatabaseProperties.ValuesFormat).CellStyle.ReadOnly = iGBool.NotSet;
            G.AddNumber("VAL_TOTAL", "الاجمالي", true, "", "", DatabaseProperties.ValuesFormat).CellStyle.ReadOnly = iGBool.NotSet;

            G.SaveinTable = Src;
            G.MainField = "AR_CODE";

            return G;
        }

        /// <summary>
        /// Shows the current-stage search in the place of one note box, and hides that note box.
        /// Then it builds the info panel, which is saved to ORD_INF_DATABASE through the form's
        /// extra-save list.
        /// </summary>
        private void AddInfoGroup()
        {
            Frm.SrhCurrentStage.Visible = true;
            Frm.SrhCurrentStage.Width = Frm.SrhStore.Width;
            if (WthTax)
            {
                Frm.SrhCurrentStage.Location = Frm.TxNote2.Location;
                Frm.TxNote2.Location = new Point(10, 20);
                Frm.TxNote2.Visible = false;
            }
            else
            {
                Frm.SrhCurrentStage.Location = Frm.TxNote3.Location;
                Frm.TxNote3.Location = new Point(10, 20);
                Frm.TxNote3.Visible = false;
            }
            // The group is an XtrRelatedWindow passed in by the caller, so the cast back always
            // succeeds.
            XtrRelatedWindow Grp = AddGroup(Bg, "معلومات", new XtrRelatedWindow()) as XtrRelatedWindow;
            Grp.SaveInTable = "ORD_INF_DATABASE";
            Frm.ExtraControlsForSave.Add(Grp);
            AddControl(Grp, OptionType.Text, "INF_CAMP", "الحملة الاعلانية", 10, 20, 240, 20);
            AddControl(Grp, OptionType.Text, "INF_FILM", "رقم الفلم", 290, 20, 240, 20);
            AddControl(Grp, OptionType.Date, "LAST_POST_DATE", "آخر موعد للارسال", 570, 20, 240, 20);
            AddControl(Grp, OptionType.Date, "RCV_DATE", "تاريخ الاستلام", 10, 50, 240, 20);
            AddControl(Grp, OptionType.Text, "CLIENT_BILL_CODE", "رقم فاتورة الزبون", 290, 50, 240, 20);
            AddControl(Grp, OptionType.Date, "INV_DATE", "تاريخ الفاتورة", 570, 50, 240, 20);
            AddControl(Grp, OptionType.Text, "COLOR_PAGES", "صفحات ملونة", 10, 80, 350, 20, ICardType.AgentsCards, "BCRD_CODE", "CARD_TYPE = 4");
            AddControl(Grp, OptionType.Text, "IN_COLOR_PAGES", "صفحات داخلية ملونة", 400, 80, 350, 20, ICardType.AgentsCards, "BCRD_CODE", "CARD_TYPE = 4");
            AddControl(Grp, OptionType.Text, "OUT_COLOR_PAGES", "صفحات خارجية ملونة", 10, 110, 350, 20, ICardType.AgentsCards, "BCRD_CODE", "CARD_TYPE = 4");
            AddControl(Grp, OptionType.Text, "OUT_IN_COLOR_PAGES", "صفحات افتتاحية خارجية داخلية", 400, 110, 350, 20, ICardType.AgentsCards, "BCRD_CODE", "CARD_TYPE = 4");
            AddControl(Grp, OptionType.DataSearch, "EVENT_TYPE", "الحدث", 400, 140, 350, 20, ICardType.NormalAccounts, "", "");
            AddControl(Grp, OptionType.Text, "PRESS_COLOR_PAGES", "صفحات مطبعة ملونة", 10, 140, 350, 20, ICardType.AgentsCards, "BCRD_CODE", "CARD_TYPE = 4");
            AddControl(Grp, OptionType.DataSearch, "DELEGATE_CODE", "المندوب",10,170,240,20, ICardType.Category, "GR_CODE", "GR_TYPE = 18");
            AddControl(Grp, OptionType.DataSearch, "CITY_CODE", "المدينة",290,170,240,20, ICardType.Category, "GR_CODE", "GR_TYPE = 7");
            AddControl(Grp, OptionType.DataSearch, "MATERIAL_CODE", "المادة",570,170,240,20, ICardType.Category, "GR_CODE", "GR_TYPE = 13");
            AddControl(Grp, OptionType.Date, "CLIENT_POST_DATE", "تاريخ التسليم",10,200,240,20);
            AddControl(Grp, OptionType.DataSearch, "POST_BY",  "بواسطة",290,200,240,20, ICardType.Category, "GR_CODE", "GR_TYPE = 15");
            AddControl(Grp, OptionType.DataSearch, "DESIGN", "التصميم",570,200,240,20, ICardType.Category, "GR_CODE", "GR_TYPE = 16");
            AddControl(Grp, OptionType.Number, "CLICHE", "كليشة",10, 230, 240, 20);
            AddControl(Grp, OptionType.Number, "COLOR_REF", "مراجع ألوان", 290, 230, 240, 20);
            AddControl(Grp, OptionType.Text, "COME_FROM", "اتى من الزبون", 570, 230, 240, 20);
            // The amount, currency, rate and converted amount (RATE_VAL) are linked; the rate box
            // has no field, so it is not saved and is derived again from the other two.
            NmbLcAm = AddControl(Grp, OptionType.Number, "LC_AMOUNT", "المبلغ بالعملة", 10, 260, 240, 20) as XtrDataNumber;
            SrcLcCrr = AddControl(Grp, OptionType.DataSearch, "CURR_CODE", "العملة", 290, 260, 240, 20, ICardType.Currency, "", "") as XtrSearchData;
            NmbLcRate = AddControl(Grp, OptionType.Number, "", "سعر العملة", 570, 260, 240, 20) as XtrDataNumber;
            NmbLcAmRate = AddControl(Grp, OptionType.Number, "RATE_VAL", "المبلغ", 10, 290, 240, 20) as XtrDataNumber;
            NmbLcAm.ValueChanged += new EventHandler(NmbLcAm_ValueChanged);
            NmbLcAmRate.ValueChanged += new EventHandler(NmbLcAmRate_ValueChanged);
            NmbLcRate.ValueChanged += new EventHandler(NmbLcRate_ValueChanged);
            AddControl(Grp, OptionType.Boolean, "IS_PAYED", "مدفوع", 290, 290, 240, 20);

            CurrencyRateLocker cLocker = new CurrencyRateLocker(NmbLcRate, SrcLcCrr, null);
        }

        /// <summary>
        /// Ignored while the form is showing data, so loading a record does not recompute the rate.
        /// </summary>
        void NmbLcAmRate_ValueChanged(object sender, EventArgs e)
        {
            if (Frm.InShowData) return;
            LoadLcAmRate();
        }
        bool InLoadLcRate = false;
        XtrSearchData SrcLcCrr;
        XtrDataNumber NmbLcRate;
        XtrDataNumber NmbLcAmRate;
        XtrDataNumber NmbLcAm;
        /// <summary>
        /// Derives the rate from the converted amount and the local amount through SpFun.Ratio. The
        /// InLoadLcRate flag stops the rate's ValueChanged from calling SetLcValue and looping back
        /// here.
        /// </summary>
        private void LoadLcAmRate()
        {
            if (InLoadLcRate) return;
            if (NmbLcRate == null || NmbLcAmRate == null) return;
            InLoadLcRate = true;
            NmbLcRate.Value = SpFun.Ratio(NmbLcAmRate.Value, NmbLcAm.Value);
            InLoadLcRate = false;
        }
        void NmbLcRate_ValueChanged(object sender, EventArgs e)
        {
            SetLcValue();
        }

        void NmbLcAm_ValueChanged(object sender, EventArgs e)
        {
            SetLcValue();
        }

        /// <summary>
        /// Recomputes the converted amount as amount times rate, for example 100 * 3.75 = 375. The
        /// flag keeps NmbLcAmRate's ValueChanged from recomputing the rate in turn.
        /// </summary>
        private void SetLcValue()
        {
            if (Frm.InShowData || InLoadLcRate) return;
            InLoadLcRate = true;
            NmbLcAmRate.Value = NmbLcAm.Value * NmbLcRate.Value;
            InLoadLcRate = false;
        }

        /// <summary>
        /// Shortcut for controls with no search type and no search condition.
        /// </summary>
        private System.Windows.Forms.Control AddControl(System.Windows.Forms.Control MCr, OptionType Vtp, string Fld, string Trm, int Lx, int Ly, int Wd, int Ht)
        {
            return AddControl(MCr, Vtp, Fld, Trm, Lx, Ly, Wd, Ht, ICardType.None, "", "");
        }

        /// <summary>
        /// Makes a labeled data-entry control of the given type, places it in MCr and returns it.
        /// Any OptionType other than the five handled leaves A null, and the Location line then
        /// throws.
        /// </summary>
        private System.Windows.Forms.Control AddControl(System.Windows.Forms.Control MCr, OptionType Vtp, string Fld, string Trm, int Lx, int Ly, int Wd, int Ht, ICardType Ctp, string CndFld, string SrhCndt)
        {
            System.Windows.Forms.Control A = null;
            switch (Vtp)
            {
                case OptionType.Boolean:
                    A = new EnterCheckBoxData();
                    (A as EnterCheckBoxData).SaveInField = Fld;
                    (A as EnterCheckBoxData).Word = Trm;
                    break;
                case OptionType.DataSearch:
                    string Cnd = "";
                    // A condition is added only when GeneralProperties returns a key for SrhCndt;
                    // it reads "CndFld= key ", for example "GR_CODE= key ".
                    if (!SpFun.NoText(CndFld) || !SpFun.NoText(SrhCndt))
                    {
                        Cnd = DatabaseProperties.GeneralProperties.GetKey(SrhCndt);
                        if (!SpFun.NoText(Cnd))
                            Cnd = CndFld + "= " + Cnd + " ";
                    }
                    // Category searches become combos whose display text joins the comma-separated
                    // display fields with " + '-' + ", so "A,B" becomes "A + '-' + B". Other
                    // search types keep a search box that takes the condition without the AND
                    // prefix.
                    if (Ctp == ICardType.Category)
                    {
                        if (!SpFun.NoText(Cnd))
                            Cnd = " AND " + Cnd;
                        A = new XtrDataCombo();
                        FourStringsValues Ff = SpFun.GetSearchInformation(Ctp);
                        (A as XtrDataCombo).ValueMemberType = XtrValueMemberType.String;
                        (A as XtrDataCombo).SaveInField = Fld;
                        (A as XtrDataCombo).LoadFromTable("SELECT " + Ff.Value2 + "," + Ff.Value1.Replace(",", " + '-' + ") +
                            " As Disp FROM " + Ff.Value3 + Cnd, Ff.Value2, "Disp");
                        (A as XtrDataCombo).DisplayMember = "Disp";
                        (A as XtrDataCombo).ValueMember = Ff.Value2;
                        (A as XtrDataCombo).ValueType = XtrComboValueType.ValueMember;
                        (A as XtrDataCombo).Word = Trm;
                        (A as XtrDataCombo).LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
                    }
                    else
                    {
                        A = new XtrSearchData();
                        (A as XtrSearchData).SaveInField = Fld;
                        (A as XtrSearchData).Word = Trm;
                        (A as XtrSearchData).SearchAutoType = Ctp;
                        (A as XtrSearchData).LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
                        (A as XtrSearchData).SearchCondition = Cnd;
                    }
                    break;
                case OptionType.Number:
                    A = new XtrDataNumber();
                    (A as XtrDataNumber).SaveInField = Fld;
                    (A as XtrDataNumber).Word = Trm;
                    (A as XtrDataNumber).LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
                    break;
                case OptionType.Date:
                    A = new XtrDataDate();
                    (A as XtrDataDate).SaveInField = Fld;
                    (A as XtrDataDate).Word = Trm;
                    (A as XtrDataDate).AllowNullValues = true;
                    (A as XtrDataDate).LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
                    break;
                case OptionType.Text:
                    A = new XtrDataText();
                    (A as XtrDataText).SaveInField = Fld;
                    (A as XtrDataText).Word = Trm;
                    (A as XtrDataText).LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
                    break;
            }
            A.Location = new System.Drawing.Point(Lx, Ly); A.Size = new System.Drawing.Size(Wd, Ht);
            // A control with no field gets a name made from the container name and its label,
            // without ؟, : and *. SaveInField, already set, stays empty.
            if (SpFun.NoText(Fld)) Fld = "Extra_" + MCr.Name + Trm.Replace("؟", "").Replace(":", "").Replace("*", "");
            A.Name = "SXT_" + Fld;
            MCr.Controls.Add(A);
            return A;
        }

        private void Frm_SizeChanged(object sender, EventArgs e)
        {
            SetSizes();
        }
        #endregion
    }


}
