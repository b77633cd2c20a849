/*
 * Builds a per-item stock movement report on top of FinalReport. FormReady calls LocalLoad to
 * register columns and options and to fill the unit and level lists. ReportWillBeLoad checks that
 * an item or group is chosen, clears tempblnc and calls LocalLoadReport. For each item, AddItem
 * runs a UNION ALL query over the current and previous years and can add an opening-balance row
 * first; ShowRowPrices then fills the running quantity and cost columns. The running state in
 * ItmQty, GgPrc, FfPrc, TmpTot, PreBalance and TotQuantities is shared across these calls, so it
 * must be reset before each report and each item. RecalcBalanceField recomputes the running
 * balances after every load and re-sort.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.ViewData;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using EvteRio.Windows.iGridLib;
using StringAndBool = StaticClasses.StringAndBool;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports {
    public partial class AdvancedItemActivity : FinalReport {
        /// <summary>
        /// Set from the "showbill" option on every load. It decides whether AddItem collects
        /// per-bill-type totals and whether LocalLoadReport builds and shows the footer.
        /// </summary>
        private bool ShowActivityFooter = false;
        /// <summary>
        /// Filled lazily on the first AdvancedFind call, with one finder per item that has a
        /// non-empty code, and then kept for the life of the form.
        /// </summary>
        private List<BillBarcodeFinder> BFndr = null;
        private bool DetailSerials = false;
        private bool ShowTotals = false;
        private bool WithExtraFields = false;
        /// <summary>
        /// Extra-field SQL fragment spliced into the SELECT list of GetStatement. It is rebuilt in
        /// ReportWillBeLoad and again at the start of every AddItem.
        /// </summary>
        private string ExFd = "";
        /// <summary>
        /// One entry per lowercased bill type, holding its display name and summed net quantity.
        /// The entries become footer rows, and their sum plus PreBalance gives the footer balance.
        /// </summary>
        private List<TowStringsAndDouble> TotQuantities = new List<TowStringsAndDouble>();
        /// <summary>
        /// Keys copied from each result row into the grid cell of the same key in AddItem. A key
        /// added here needs both a result column of that name and a grid column from LocalLoad.
        /// </summary>
        private string[] ReportFlds = null;
        /// <summary>
        /// Weighted-average pool for the current item: Value1 is the quantity held and Value2 its
        /// total value. It is zeroed per report and per item.
        /// </summary>
        private TowDoubleValues GgPrc;
        /// <summary>
        /// Sum of the opening balances added by LoadPrevBalance over all items. It is the starting
        /// value of the footer balance line.
        /// </summary>
        private double PreBalance = 0;
        /// <summary>
        /// Stored as the Tag of every movement row so that the menu and double-click can open the
        /// source bill by its guide. Rows without it are skipped by ItemActivityReportNew_Click.
        /// </summary>
        private struct BillInfo {
            public BillInfo(string btp, string bg) {
                BillGuide = bg;
                BillType = btp;
            }
            public string BillType;
            public string BillGuide;
        }
        /// <summary>
        /// Scratch values for ShowRowPrices. ItmQty is the running balance of the current item, and
        /// TmpTot carries the last computed unit cost from one row to the next.
        /// </summary>
        private double TmpPrc = 0, TmpTot = 0, TmpQty = 0, ItmQty = 0;
        private bool TmpIsInPut = false;
        #region Ctor
        /// <summary>
        /// The designer wires SrhItem's ValueChanged; the group search, grid events and bill menu
        /// are wired here after InitializeComponent has created the controls.
        /// </summary>
        public AdvancedItemActivity() {
            InitializeComponent();
            ReportFlds = new string[] {
                "gdt",
                "item",
                "num",
                "note",
                "vu",
                "lvl",
                "vq",
                "qlvu1",
                "qlvu2",
                "qlvu5",
                "qlvu",
                "qty",
                "qty2",
                "qlum",
                "balancevalue",
                "ivu2",
                "ivu",
                "otherqty",
                "ccnamec",
                "tmps",
                "expireDate",
                "timecreated",
                "rprice",
                "checks",
                "cost",
                "values",
                "rate",
                "rvalues",
                "cccost",
                "values3",
                "cccoste",
                "avgvalue",
                "pfcctag",
                "ordrsr",
                "prtmpos",
                "pslot",
                "ccname",
                "prclst",
                "strgup",
                "prjct",
                "iprtjob",
                "cmpprt",
                "branch",
                "extrStge1",
                "extrStge2",
                "extrStge3",
                "extrStge4",
                "extrStge5",
                "thcnt",
                "invoicenum",
                "mnswg",
                "tolc",
                "tolx",
                "stor",
                "blnote",
                "corrdate",
                "invdate",
                "exptrStge0",
                "gp",
                "pgr1",
                "pgr2",
                "lntp",
                "rlg",
                "extrStge6",
                "extrStge7",
                "extrStge8",
                "extrStge9",
                "extrStge10",
                "vs",
                "stor2",
                "blValue"
            };
            // A change of group re-runs CheckNeeded, because the item search is only required when
            // no group is chosen.
            SrhGroup.ValueChanged += new System.EventHandler(SrhGroup_ValueChanged);
            eTv.Details.GroupBox.Visible = true;
            // After grouping the rows are sorted again and the grid is told grouping is done.
            // Sorting also raises AfterContentsSorted, which recomputes balances.
            eTv.Details.AfterContentsGrouped += new EventHandler(Details_AfterContentsGrouped);
            eTv.Details.CellDoubleClick += new iGCellDoubleClickEventHandler(Details_CellDoubleClick);
            // The "lnk" context entry and a cell double-click both reach
            // ItemActivityReportNew_Click, so both open the same bill.
            eTv.AddMenu("itemactivityreportnew", "lnk").Click += new EventHandler(ItemActivityReportNew_Click);
            AllowAddField = true;
            // Footer rows hold a caption in column 0 and a value in column 1, matching the
            // AddFooterValue(term, value) calls in LocalLoadReport.
            eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
            ReportsTools.PrepareReportWithGroupRules(this, SrhMainCost, SrhProject, SrhBranch, SrhStore);
        }
        #endregion

        /// <summary>
        /// Keys are lowercased before the lookup, so "SAL" and "sal" share one entry. For example,
        /// ("Sal", "Sales", 5) followed by ("sal", "Sales", -2) leaves one entry holding 3. The
        /// entry is replaced with a new value, and the latest name wins.
        /// </summary>
        private void AddToQuantities(string Bl, string BlName, double Qty) {
            Bl = Bl.ToLowerInvariant();
            int i = IndexOfBillType(Bl);
            if (i < 0)
                TotQuantities.Add(new TowStringsAndDouble(Bl, BlName, Qty));
            else
                TotQuantities[i] = new TowStringsAndDouble(Bl, BlName, TotQuantities[i].Number + Qty);
        }


        /// <summary>
        /// Linear search with an exact, case-sensitive compare. It only finds entries when given
        /// the lowercased key that AddToQuantities uses, and returns -1 when the key is absent.
        /// </summary>
        private int IndexOfBillType(string BiID) {
            for (int i = 0; i < TotQuantities.Count; i++) {
                if (TotQuantities[i].Value1 == BiID)
                    return i;
            }
            return -1;
        }


        /// <summary>
        /// Opens the inventory list for the key of the current row, and does nothing when no cell
        /// is current.
        /// </summary>
        private void InventoryChecklistNew_Click(object sender, EventArgs e) {
            if (eTv.Details.CurCell != null) {
                DatabaseVoids.RunCommand("openinventorylist", 0, SpFun.CString(eTv.Details.Rows[eTv.Details.CurCell.RowIndex].Key), "");
            }
        }


        private void Details_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e) {
            // Passes null event args because the menu handler reads only the grid selection.
            ItemActivityReportNew_Click(sender, null);
        }


        /// <summary>
        /// Uses the row of the first selected cell. Opening-balance rows and group rows carry no
        /// BillInfo tag, so a click on them does nothing.
        /// </summary>
        private void ItemActivityReportNew_Click(object sender, EventArgs e) {
            if (eTv.Details.SelectedCells.Count > 0) {
                if (eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Tag is BillInfo) {
                    BillInfo NfTg = (BillInfo)eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Tag;
                    DatabaseVoids.RunCommand("openitembill", 0, "", NfTg.BillGuide);
                }
            }
        }

        private void Details_AfterContentsGrouped(object sender, EventArgs e) {
            eTv.Details.Sort();
            eTv.Details.ResitAfterContentsGrouped();
        }


        private void SrhGroup_ValueChanged(object sender, EventArgs e) {
            CheckNeeded();
        }


        private void SrhItem_ValueChanged(object sender, EventArgs e) {
            // Clears the variable-unit filter so that a unit picked for the previous item does not
            // stay in GetCondition after the item changes.
            SrhVariableUnit.Value = "";
            CheckNeeded();
        }


        private void CheckNeeded() {
            // The item is required only when both the group and the serial text are empty. For
            // example, choosing a group or typing a serial makes the item optional.
            SrhItem.IsNeeded = SrhGroup.IsEmpty && SpFun.NoText(TxSerial.Text);
        }

        private void ItemActivityReportDalratra_FormReady(object sender, EventArgs e) {
            // LocalLoad must run first, because it creates the columns and options that the rest
            // of the form reads.
            LocalLoad();

            // The member values 0 to 3 are what GetStatement switches on through
            // CmbUnit.SelectedValue: 0 divides quantities by 1, and 1, 2 and 3 divide by it.vuq,
            // it.vu1q and it.vu2q.
            DataTable UnitTable = new DataTable();
            UnitTable.Columns.Add("CBMemberValue", typeof(int));
            UnitTable.Columns.Add("CBTermValue", typeof(string));
            UnitTable.Rows.Add(new object[] { 0, Translator.Term("itmunt") });
            UnitTable.Rows.Add(new object[] { 1, Translator.Term("qvu1") });
            UnitTable.Rows.Add(new object[] { 2, Translator.Term("qvu2") });
            UnitTable.Rows.Add(new object[] { 3, Translator.Term("qvu5") });
            CmbUnit.LoadTable(UnitTable, "CBTermValue", "CBMemberValue");
            CalcCol CP;
            CP.BalanceCol = "blq";
            CP.PosetiveCol = "qlvu1";
            CP.Necative = "qlvu2";

            NbLvl.Editable = false;
            // The highest item level is capped at 20. For example, a maximum ractive of 35 still
            // yields only entries 1 to 20.
            int MxLvl = (int)SpFun.GetNumber(@"SELECT MAX(ractive) FROM item", DataAccessingType.Key);
            if (MxLvl > 20)
                MxLvl = 20;
            DataTable LvlDt = new DataTable();
            LvlDt.Columns.Add("MemberValue", typeof(int));
            LvlDt.Columns.Add("TermValue", typeof(string));
            NbLvl.AddThisItem("0", Term("itmunt"));
            // Each level i shows as the level term followed by "(i)". The chosen value becomes the
            // mxlvl column in GetStatement, or 0 when nothing above 0 is picked.
            for (int i = 1; i <= MxLvl; i++)
                LvlDt.Rows.Add(new object[] { i, Term("lvl") + "(" + i.ToString() + ")" });
            NbLvl.DataSource = LvlDt;
            NbLvl.ValueMember = "MemberValue";
            NbLvl.DisplayMember = "TermValue";
        }

        private void LocalLoad() {
            #region Fields
            // Admin groups keep both price flags at their default of true. Other users get the
            // cost-average and FIFO columns only when the price type is allowed.
            if (!Statics.IsAdminGroup) {
                ShowPriceCostAvarage = DatabaseValues.ItemPriceAllowed(PriceType.CostAverage);
                ShowPriceFIFO = DatabaseValues.ItemPriceAllowed(PriceType.FIFO);
            }
            AddField("gdt", "vdate", true, DatabaseProperties.ShortDateFormat);
            AddField("item", true);
            AddField("num", "vnum", false);
            AddField("note", "vnote", false);
            AddField("vq", "vqnty", false, DatabaseProperties.QuantityFormat);
            AddField("vu", "vunit", false);
            AddField("qlvu1", "qlvu1", true, DatabaseProperties.QuantityFormat);
            AddField("qlvu2", "qlvu2", true, DatabaseProperties.QuantityFormat);
            AddField("lvl", "lvl", false);
            AddField("qlvu", "qlvut", false, DatabaseProperties.QuantityFormat);
            AddField("qlvu5", "qlvu5t", false, DatabaseProperties.QuantityFormat);
            AddField("qty", "qtyt", false, DatabaseProperties.QuantityFormat);
            AddField("qty2", "qty2t", false, DatabaseProperties.QuantityFormat);
            // blq holds the running quantity balance. ShowRowPrices writes it per item, and
            // RecalcBalanceField rewrites it in display order.
            AddField("blq", "blq", true, DatabaseProperties.QuantityFormat);
            AddField("qlum", "blnc", false);
            AddField("balancevalue", "blncvl", false, DatabaseProperties.ValuesFormat);
            AddField("blValue", "blvlu", false, DatabaseProperties.ValuesFormat);
            // ivu2, ivu and blValue2 hold debit, credit and balance in the chosen variable unit.
            // LoadPrevBalance writes them for the opening row, and RecalcBalanceField totals them.
            AddField("ivu2", Term("blnc") + " (" + Term("debitqty") + ")", false, false, DatabaseProperties.QuantityFormat);
            AddField("ivu", Term("blnc") + " (" + Term("creditqty") + ")", false, false, DatabaseProperties.QuantityFormat);
            AddField("blValue2", Term("blnc") + " (" + Term("blq") + ")", false, false, DatabaseProperties.QuantityFormat);
            AddField("otherqty", "othrqty", false, DatabaseProperties.QuantityFormat);
            AddField("ccnamec", "agnt", true);
            AddField("tmps", "tmpst", false, DatabaseProperties.ValuesFormat);
            AddField("expireDate", "expdate", false, DatabaseProperties.ValuesFormat).ToolTipText = Term("expdt");
            AddField("timecreated", "tmcrt", true, DatabaseProperties.ValuesFormat).ToolTipText = Term("tmcrtd");
            AddField("rprice", "rprc", false, DatabaseProperties.ValuesFormat).ToolTipText = Term("dnnrp");
            AddField("checks", "chks", true, DatabaseProperties.ValuesFormat).ToolTipText = Term("tmcrtd");
            AddField("cost", "cst", false, DatabaseProperties.ValuesFormat);
            AddField("values", "vlus", false, DatabaseProperties.ValuesFormat);
            AddField("rate", "rte", false, DatabaseProperties.ValuesFormat);
            AddField("rvalues", "rvalues", false, DatabaseProperties.ValuesFormat);
            AddField("cccost", "cccst", false, DatabaseProperties.ValuesFormat);
            AddField("values3", "vlus3", false, DatabaseProperties.ValuesFormat);
            AddField("cccoste", "cccste", false, DatabaseProperties.ValuesFormat);
            AddField("avgvalue", "avgvl", false, DatabaseProperties.ValuesFormat);
            AddField("tolc", "tolct", false);
            AddField("tolx", "tolxt", false);
            AddField("ccname", "cstcntr", false);
            AddField("prtmpos", "prtmpost", false);
            AddField("pslot", "pslott", false);
            AddField("prjct", "prjct", false);
            AddField("prclst", "prclstt", false);
            AddField("strgup", "strgupt", false);
            AddField("branch", "branch", false);
            AddField("iprtjob", "iprtjobt", false);
            AddField("cmpprt", "cmpprtt", false);
            AddField("pfcctag", "pfcctag", false);
            AddField("ordrsr", "ordrsr", false, DatabaseProperties.RateFormat);
            AddField("thcnt", "thcnt", true);
            AddField("invoicenum", "invnum", true);
            AddField("mnswg", "mnswgt", true);
            AddField("stor", "stor", false);
            AddField("blnote", "blnotet", true);
            AddField("corrdate", "crrdt", false, DatabaseProperties.DateFormat);
            AddField("invdate", "invdt", false, DatabaseProperties.DateFormat);
            AddField("exptrStge0", "exptrdt", false, DatabaseProperties.DateFormat);
            AddField("gp", "tag", false);
            AddField("vs", "srls", false);
            AddField("extrStge6", "extrStge6", false);
            AddField("extrStge7", "extrStge7", false);
            AddField("extrStge8", "extrStge8", false);
            AddField("extrStge9", "extrStge9", false);
            AddField("extrStge10", "extrStge10", false);
            AddField("extrStge1", "itmctg1", false);
            AddField("extrStge2", "itmctg2", false);
            AddField("extrStge3", "itmctg3", false);
            AddField("extrStge4", "itmctg4", false);
            AddField("extrStge5", "itmctg5", false);
            AddField("pgr1", "pgr1t", false);
            AddField("pgr2", "pgr2t", false);
            AddField("lntp", "lntpt", false);
            AddField("rlg", "rlgt", false);
            AddField("stor2", Term("stor") + " 2", false, false);
            // These columns exist only when the price type is allowed. LocalLoadReport checks the
            // flag before reading their visibility, so absent columns are never looked up.
            if (ShowPriceCostAvarage) {
                AddField("CstAv", "cstAv", false, DatabaseProperties.ValuesFormat);
                AddField("cstAv2", "cstAvt2", false, DatabaseProperties.ValuesFormat);
                AddField("cstAv3", "cstAvt3", false, DatabaseProperties.ValuesFormat);
                AddField("cstAvBlnc", Term("cstAv") + "(" + Term("blnce") + ")", false, false, DatabaseProperties.ValuesFormat);
            }
            AddField("cnt0", "cnt", false, DatabaseProperties.QuantityFormat);
            AddField("cnt1", "cnt1", false, DatabaseProperties.QuantityFormat);
            AddField("cnt2", "cnt2", false, DatabaseProperties.QuantityFormat);
            AddField("cnt3", "cnt3", false, DatabaseProperties.QuantityFormat);
            if (ShowPriceFIFO) {
                AddField("cstLB", "cstLB", false, DatabaseProperties.ValuesFormat);
                AddField("cstLB1", "cstLBt1", false, DatabaseProperties.ValuesFormat);
                AddField("cstLB2", "cstLBt2", false, DatabaseProperties.ValuesFormat);
                AddField("cstLBBlnc", Term("cstLB") + "(" + Term("blnce") + ")", false, false, DatabaseProperties.ValuesFormat);
            }
            // The default sort is date, then invoice number, the same order as the ORDER BY that
            // closes GetStatement.
            eTv.Details.SortObject.Clear();
            eTv.Details.SortObject.Add("gdt");
            eTv.Details.SortObject.Add("invoicenum");

            eTv.Details.ShowTotals = true;

            AddField("cntry", Translator.Term("cntrycode"), false);

            #endregion

            #region Options
            // Option keys read later: discoverbalance in AddItem, showbill in LocalLoadReport,
            // orglay in GetStatement and PrevBalanceGetStatement, detailedserials in
            // ReportWillBeLoad.
            ChkOptions.AddChoice("discoverbalance", Translator.Term("blncdscvr"), false);
            ChkOptions.AddChoice("showsrls", Translator.Term("itmsrls"), true);
            ChkOptions.AddChoice("prtgrpx", Translator.Term("grpx"), false);
            ChkOptions.AddChoice("grptm", false, Term("grp") + "(" + Term("tm") + ")");
            ChkOptions.AddChoice("grpgdt", false, Term("grp") + "(" + Term("dt") + ")");
            ChkOptions.AddChoice("orglay", "Original layout", false);
            ChkOptions.AddChoice("prntenddt", "Print end date", DatabaseProperties.GeneralProperties.GetBoolean("prntenddt"));
            ChkOptions.AddChoice("showtotals", Translator.Term("showblotls"), false);
            ChkOptions.AddChoice("detailedserials", Translator.Term("drslr"), false);
            if (DatabaseValues.AllowShowReportPrices())
                ChkOptions.AddChoice("showitemprice", Translator.Term("showitmprc"), false);
            ChkOptions.AddChoice("showbill", Translator.Term("ShowBills"), true);

            ChkFields.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ChkFields_ItemChecked);
            // Both check handlers share the InCheck guard, so a handler that ticks another item
            // does not re-enter itself.
            ChkOptions.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ChkOptions_ItemChecked);
            #endregion

            #region optins
            // The two calculated columns are the incoming (qlvu1) and outgoing (qlvu2) quantities,
            // shown in the quantity format.
            eTv.CalcCol1 = SpFun.GetTowStringsValues("qlvu1", DatabaseProperties.QuantityFormat);
            eTv.CalcCol2 = SpFun.GetTowStringsValues("qlvu2", DatabaseProperties.QuantityFormat);

            #endregion

            eTv.AddFooterCol("unt");
            eTv.AddFooterCol("qnty");

            #region parametes
            // These parameter keys are the same ones BillHdrRplsPrmts maps to hdr.TF1 and hdr.TF2.
            AddParametr("empprtreportitemactivity", "Employee");
            AddParametr("itmintitmgrps", "Item groups");
            #endregion

            LoadPreviousYearsOptions();
            // After any re-sort the running balances are recomputed, so they follow the new row
            // order.
            eTv.Details.AfterContentsSorted += new EventHandler(Details_AfterContentsSorted);
        }


        private void ItemActivityReportDalratra_Shown(object sender, EventArgs e) {
            TabMain.IsExpand = true;
            // When the form opens with a guide, that item is filled in and LocalLoadReport is
            // called directly, so the ReportWillBeLoad steps do not run for this first load.
            if (LoadCurrentGuide.Length > 0) {
                SrhItem.Value = LoadCurrentGuide;
                if (!SrhItem.IsEmpty)
                    LocalLoadReport();
            }

            AddReloadControl(SrhGroup);
            AddReloadControl(SrhItem);
            // Text typed into the item search that matches no item is then tried through
            // AdvancedFind.
            SrhItem.BeforeSearchValueNotFound += new StringAndBoolEventHandler(SrhItem_BeforeSearchValueNotFound);
        }


        private List<TowStringsValue> AdvancedFind() {
            if (BFndr == null) {
                // Each finder gets the item's formula and code joined as text. Only items with a
                // non-empty code are loaded.
                TBReader Itms = SpFun.GetTBReader(@"SELECT formula+';'+code+'|' FROM item WHERE code != ''", DataAccessingType.Read);
                BFndr = new List<BillBarcodeFinder>();
                while (Itms.Read())
                    BFndr.Add(new BillBarcodeFinder(Itms.GetString(0)));
            }
            List<TowStringsValue> Res = new List<TowStringsValue>();
            // Returns the matches of the first finder that yields any, so earlier items take
            // precedence. The list is empty when nothing matches.
            foreach (BillBarcodeFinder Fndr in BFndr) {
                List<StringAndObject> Vlu = Fndr.FindThis(SrhItem.Text);
                if (Vlu != null)
                    if (Vlu.Count > 0) {
                        foreach (StringAndObject KVlu in Vlu) {
                            Res.Add(new TowStringsValue(KVlu.Name, SpFun.CString(KVlu.Value)));
                        }
                        return Res;
                    }
            }
            return Res;
        }


        /// <summary>
        /// When AdvancedFind returns matches, the cost-center filter is cleared and Spp is reset.
        /// "itmno" supplies the item value and "ctname" sets the cost center; the ss1 to ss5 keys
        /// each add an Spp row whose cpLc cell holds the value. e.BoolValue is set even when no
        /// "itmno" key came back.
        /// </summary>
        private void SrhItem_BeforeSearchValueNotFound(ref StringAndBool e) {
            List<TowStringsValue> AdvncValus = AdvancedFind();
            if (AdvncValus.Count > 0) {
                SrhMainCost.Value = "";
                Spp.SetNew();
                string Typers = "";
                foreach (TowStringsValue ADvn in AdvncValus) {
                    // Typers is reset on every pass, so a category label never carries over to the
                    // next match.
                    Typers = "";
                    switch (ADvn.Value1.ToLowerInvariant()) {
                        case "itmno":
                            e.BoolValue = true;
                            e.StringValue = ADvn.Value2;
                            // continue skips the Spp row step, because these keys fill search
                            // controls instead of condition rows.
                            continue;
                        case "ctname":
                            SrhMainCost.Value = ADvn.Value2;
                            continue;
                        case "ss1":
                            Typers = "Some Value 1";
                            break;
                        case "ss2":
                            Typers = "Some Value 2";
                            break;
                        case "ss3":
                            Typers = "Some Value 3";
                            break;
                        case "ss4":
                            Typers = "Some Value 4";
                            break;
                        case "ss5":
                            Typers = "Some Value 5";
                            break;
                    }
                    if (!Typers.NoText()) {
                        int nw = Spp.AddRow();
                        Spp.SetValue(nw, Typers, "cpLc", ADvn.Value2, "");
                    }

                }
                // Pads Spp to at least 10 rows, after the rows added for the matched categories.
                while (Spp.Count < 10)
                    Spp.AddRow();
                e.BoolValue = true;
            }
        }
        /// <summary>
        /// Maps the report parameters to bill header aliases. hdr.TF1 is also selected as
        /// qyhg.guide in GetStatement and becomes BillGuide in each row's tag.
        /// </summary>
        private List<TowStringsValue> BillHdrRplsPrmts {
            get {
                List<TowStringsValue> RetVl = new List<TowStringsValue>();
                RetVl.Add(new TowStringsValue("empprtreportitemactivity", "hdr.TF1"));
                RetVl.Add(new TowStringsValue("itmintitmgrps", "hdr.TF2"));
                return RetVl;
            }
        }

        private void ItemActivityReportDalratra_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e) {
            // With neither a group nor an item chosen, only an error is shown on SrhItem and
            // nothing is loaded.
            if (SrhGroup.IsEmpty && SrhItem.IsEmpty) {
                ShowError(SrhItem);
            } else {
                // A serial filter needs the vs field checked, because both the serial join in
                // GetStatement and the serial condition in GetCondition depend on it.
                if (TxSerial.Text.Length > 0) {
                    ChkFields["vs"].Checked = true;
                    ChkOptions["prtsrls"].Checked = true;
                    eTv.Details.Cols["vs"].Visible = true;
                }
                TotQuantities.Clear();
                ShowTotals = ChkOptions["detailedserials"].Checked;
                // tempblnc is emptied before loading, because GetStatement left-joins it by item,
                // bill and the current group.
                DataFunctions.ExcuteThis(@"DELETE FROM tempblnc");
                WithExtraFields = ExtraFields.Length > 0;
                ExFd = GetExtraFielsStatement(BillHdrRplsPrmts);
                BillStaticTools.QuickScan();
                TotQuantities.Clear();
                LocalLoadReport();
            }
        }

        private void ItemActivityReportDalratra_BeforePrepare(object sender, EventArgs e) {
            // Adds condition fields for the five item categories. A suffix in parentheses is added
            // only when the matching general property key s1 to s5 has text.
            AddConditionField("Some Value 1", "itmctg1", ValueType.Search, 0, ICardType.Category, SpFun.NoText(DatabaseProperties.GeneralProperties.GetKey("s1")) ? "" : " (" + DatabaseProperties.GeneralProperties.GetKey("s1") + ")");
            AddConditionField("Some Value 2", "itmctg2", ValueType.Search, 0, ICardType.Category, SpFun.NoText(DatabaseProperties.GeneralProperties.GetKey("s2")) ? "" : " (" + DatabaseProperties.GeneralProperties.GetKey("s2") + ")");
            AddConditionField("Some Value 3", "itmctg3", ValueType.Search, 0, ICardType.Category, SpFun.NoText(DatabaseProperties.GeneralProperties.GetKey("s3")) ? "" : " (" + DatabaseProperties.GeneralProperties.GetKey("s3") + ")");
            AddConditionField("Some Value 4", "itmctg4", ValueType.Search, 0, ICardType.Category, SpFun.NoText(DatabaseProperties.GeneralProperties.GetKey("s4")) ? "" : " (" + DatabaseProperties.GeneralProperties.GetKey("s4") + ")");
            AddConditionField("Some Value 5", "itmctg5", ValueType.Search, 0, ICardType.Category, SpFun.NoText(DatabaseProperties.GeneralProperties.GetKey("s5")) ? "" : " (" + DatabaseProperties.GeneralProperties.GetKey("s5") + ")");

            AddConditionField("imc1", "vu2", ValueType.Search, 0, ICardType.Category);
            AddConditionField("imc2", "ctname2", ValueType.Search, 0, ICardType.Category);

            AddConditionField("licntag", "cntrycode", ValueType.Search, 0, ICardType.AgentsCards);
            AddConditionField("atag", "tag", ValueType.Text);
            AddConditionField("dynitm", Translator.Term("itmexibitedgrp"), ValueType.Search, 5, ICardType.DynamicItems);
        }


        /// <summary>
        /// Returns 0 when no start date is set. Otherwise it runs the sum query from
        /// PrevBalanceGetStatement, which covers movements before the start date.
        /// </summary>
        public double ItemBalance(string PrcID, string yr) {
            if (EDFDate.DateValue < 1)
                return 0;
            string SubStatement = PrevBalanceGetStatement(PrcID, yr);
            return SpFun.GetNumber(SubStatement, DataAccessingType.ReadOptions);
        }


        private void LoadPrevBalance(string Itm, ref double Blnce, ref double VUBlnce, string yr) {
            // ss converts the base balance into the chosen unit. Unit 2 uses vu1toitm; unit 3 uses
            // vu2toitm, then vu1toitm, then 1. With no unit chosen, the item's own itmvu decides.
            // For example, unit 3 with vu2toitm 0 and vu1toitm 6 gives ss 6.
            double ss = 1;
            TBReader DrVu = SpFun.GetTBReader(@"SELECT itmvu,vu1toitm,vu2toitm FROM item WHERE iguide=(" + Itm + ")", DataAccessingType.Read);
            // An item guide with no item row leaves both balances unchanged and adds no row.
            if (!DrVu.Read())
                return;
            int SltIndx = CmbUnit.SelectedIndex;
            if (SltIndx < 1)
                SltIndx = DrVu.GetInt("itmvu");
            switch (SltIndx) {
                case 3:
                    ss = DrVu.GetDouble("vu2toitm");
                    if (ss == 0)
                        ss = DrVu.GetDouble("vu1toitm");
                    if (ss == 0)
                        ss = 1;
                    break;
                case 2:
                    ss = DrVu.GetDouble("vu1toitm");
                    if (ss == 0)
                        ss = 1;
                    break;
            }
            Blnce = SpFun.Ratio(ItemBalance(Itm, yr), ss);
            // A zero opening balance adds no row.
            if (Blnce == 0)
                return;
            // The row has no BillInfo tag, so the bill-opening handlers ignore it. It is added
            // before the movement rows that AddItem appends.
            iGRow PrvRw = eTv.Details.Rows.Add();
            double SS2;
            PrvRw.Cells["item"].Value = SpFun.GetString(@"SELECT iname FROM item WHERE iguide=(" + Itm + ")", DataAccessingType.ReadOptions);
            iGCell WrCll = PrvRw.Cells["gdt"];
            iGCell WrCll2 = PrvRw.Cells["blnote"];
            iGCell WrCll5 = PrvRw.Cells["mnswg"];
            string WrVl = ProgramLanguage.Term("pbalnc");
            WrCll2.Value = WrVl;
            WrCll.Value = WrVl;
            WrCll5.Value = WrVl;
            // SS2 is the item's variable-unit value for the chosen unit, divided by ss. It is 0
            // when no unit is chosen.
            if (CmbUnit.SelectedIndex > 0) {
                SS2 = SpFun.GetNumber(@"SELECT (" + Dalratra.Classes.DatabaseValues.VariableUnitByID(Itm, CmbUnit.SelectedIndex) + ")", DataAccessingType.Key);
                SS2 /= ss;
            } else {
                SS2 = 0;
            }
            // A positive balance goes to the incoming columns, and a negative one to the outgoing
            // columns as a positive amount. This lets RecalcBalanceField subtract outgoing from
            // incoming as it does for normal rows.
            if (Blnce > 0) {
                PrvRw.Cells["qlvu1"].Value = Blnce;
                WrCll2 = PrvRw.Cells["blValue2"];
                WrCll5 = PrvRw.Cells["ivu2"];
                VUBlnce = SpFun.Ratio(Blnce, SS2);
                WrCll5.Value = WrCll2.Value = VUBlnce;
            } else {
                PrvRw.Cells["qlvu2"].Value = -Blnce;
                PrvRw.Cells["ivu"].Value = SpFun.Ratio(-Blnce, SS2);
                WrCll2 = PrvRw.Cells["blValue2"];
                VUBlnce = SpFun.Ratio(Blnce, SS2);
                WrCll2.Value = VUBlnce;
            }
            PrvRw.Cells["mnswg"].Value = Translator.Term("bgnbln");
            PrvRw.CellStyle.ForeColor = Color.Green;
            // Accumulated over all items, so the footer balance starts from the total opening
            // balance.
            PreBalance += Blnce;
        }

        #region Statements
        private string GetStatement(string Im, string yr) {
            // Converts the price into the report currency. When the row currency equals the
            // selected one the factor is 1. Otherwise the row rate is divided by the newest rate
            // of the selected currency, or by RpRate when the main currency is in use.
            string CrPrc = !IsMainCr ?
                "vyhg.p*IIF(qyhg.cr=" + SrhCurrency.Value + ",1,qyhg.rate/(SELECT TOP 1 rate FROM crrates WHERE cr=" + SrhCurrency.Value + " ORDER BY rdt DESC)) AS rprice" :
                "vyhg.p*IIF(qyhg.cr=" + SrhCurrency.Value + ",1,qyhg.rate/" + RpRate.ToString() + ") AS rprice";
            // A previous year's name gets ".." so the tables are qualified with that year's
            // database.
            if (!yr.NoText()) yr += "..";
            string UnitFld = "1";
            switch (SpFun.CInt(CmbUnit.SelectedValue)) {
                case 1:
                    UnitFld = "it.vuq";
                    break;
                case 2:
                    UnitFld = "it.vu1q";
                    break;
                case 3:
                    UnitFld = "it.vu2q";
                    break;
            }
            string ExJoins = "";
            string SrlFld = ",'' AS vs";
            string QtyFld = "vyhg.qlvu1 AS qlvu,";
            string KwJoin = "LEFT OUTER JOIN vwIkw AS w ON vyhg.item=w.item ";
            string OrgPfx = "";
            string OrgPfx2 = "";
            // The serial view can give several rows per bill line. Each such row counts a quantity
            // of 1, while lines without serials keep qlvu1.
            if (ChkFields["vs"].Checked) {
                QtyFld = "IIF(sr.item IS NULL, vyhg.qlvu1, 1) AS qlvu,";
                SrlFld = ",sr.iserials AS vs";
                ExJoins = "LEFT OUTER JOIN vwiserials AS sr ON vyhg.v=sr.v AND vyhg.item=sr.item ";
            }
            // The "orglay" option reads the quantity columns from the org and ogx views instead,
            // and joins the keyword view on org.item.
            if (this["orglay"]) {
                ExJoins += "LEFT OUTER JOIN vwIorg AS org ON vyhg.item=org.item LEFT OUTER JOIN vwIorgx AS ogx ON org.item=ogx.item ";
                OrgPfx = "org.";
                OrgPfx2 = "ogx.";
                KwJoin = "LEFT OUTER JOIN vwIkw AS w ON org.item=w.item ";
            }
            // AddItem joins the current year and then every previous year with UNION ALL. Only the
            // current-year statement opens "SELECT *, mxlvl FROM (", and only the statement for
            // the last previous year closes it with ") AS rpt ORDER BY". With no previous years,
            // the current statement both opens and closes the wrapper.
            string RetSel =
                (yr.NoText() ? "SELECT *," + (SpFun.CInt(NbLvl.SelectedValue) > 0 ? SpFun.CString(NbLvl.SelectedValue) + " AS mxlvl" : "0 AS mxlvl") + " FROM (" : "") +
                "SELECT qyhg.v,qyhg.vdt AS gdt,qyhg.num,qyhg.d_notes AS note,vyhg.item,qyhg.vt AS billtype," + ExFd +
                "vyhg.vq,vyhg.vu,vyhg.ractive AS lvl,vyhg.qlvu1/" + UnitFld + " AS qlvu1,vyhg.qlvu2/" + UnitFld + " AS qlvu2," +
                QtyFld + OrgPfx + "qlvu5 AS qlvu5," + OrgPfx + "qty AS qty," +
                OrgPfx2 + "qty2 AS qty2," + OrgPfx2 + "ivu2 AS ivu2," + OrgPfx2 + "ivu AS ivu," + OrgPfx2 + "debitqty AS debitqty," +
                OrgPfx2 + "creditqty AS creditqty," + OrgPfx2 + "otherqty AS otherqty," + OrgPfx2 + "blValue AS blValue," + OrgPfx2 + "blValue2 AS blValue2," +
                (ProgramLanguage.IsSecondLang ? "it.iname2 AS iname," : "it.iname AS iname,") +
                "vyhg.p AS cost,vyhg.prcinbill AS prcinbill,vyhg.qlvu1-vyhg.qlvu2 AS netqty,qyhg.thcnt AS thcnt,qyhg.guide AS [hdr.TF1]," +
                CrPrc + SrlFld +
                " FROM " + yr + "qyhg AS qyhg INNER JOIN " + yr + "vyhg AS vyhg ON qyhg.v=vyhg.v " + ExJoins +
                "LEFT OUTER JOIN vwIt AS it ON vyhg.item=it.iguide " + KwJoin +
                "LEFT OUTER JOIN " + yr + "tempblnc AS blc ON vyhg.item=blc.item AND qyhg.v=blc.bill AND blc.unm=" + Statics.CurrentGroup + " " +
                GetCondition(Im, yr, 0) + " " +
                (PreviusYears.Count < 1 || yr == PreviusYears[PreviusYears.Count - 1].Name + ".." ? ") AS rpt ORDER BY gdt,invoicenum" : "");
            return RetSel;
        }

        private string PrevBalanceGetStatement(string Im, string yr) {
            // Start dates below 10 give no statement.
            if (EDFDate.DateValue < 10)
                return "";
            if (!yr.NoText()) yr += "..";
            string ExJoins = "";
            if (ChkFields["vs"].Checked)
                ExJoins = "LEFT OUTER JOIN vwiserials AS sr ON vyhg.v=sr.v AND vyhg.item=sr.item ";
            string KwJoin = "LEFT OUTER JOIN vwIkw AS w ON vyhg.item=w.item ";
            if (this["orglay"]) {
                ExJoins += "LEFT OUTER JOIN vwIorg AS org ON vyhg.item=org.item LEFT OUTER JOIN vwIorgx AS ogx ON org.item=ogx.item ";
                KwJoin = "LEFT OUTER JOIN vwIkw AS w ON org.item=w.item ";
            }
            // Sums incoming minus outgoing quantity. GetCondition is called with type 1, which
            // limits rows to dates before the start date instead of applying the report period.
            string RetSel = @"SELECT SUM(vyhg.qlvu1-vyhg.qlvu2) AS v FROM " + yr + "qyhg AS qyhg INNER JOIN " + yr + "vyhg AS vyhg ON qyhg.v=vyhg.v " + ExJoins +
                "LEFT OUTER JOIN vwIt AS it ON vyhg.item=it.iguide " + KwJoin +
                "LEFT OUTER JOIN " + yr + "vwIqlvu AS iqlvu ON vyhg.item=iqlvu.item" +
                GetCondition(Im, yr, 1) + ";";
            return RetSel;
        }


        private string GetCondition(string Im, string YR, int ctp) {
            string Cndtn = "";
            // The item condition is always present, so the result always begins with WHERE.
            Cndtn = "(qyhg.item=" + Im + ")";
            // The source condition is skipped only for the statement of the first previous year.
            if (!(PreviusYears.Count >= 1 && YR == PreviusYears[0].Name + ".."))
                AddCondition(ref Cndtn, GetSourceCondition("vyhg.iblt"));
            if (ctp == 1) {
                if (EDFDate.DateValue > 10)
                    AddCondition(ref Cndtn, "qyhg.vdt<" + EDFDate.DateValue.ToString("0"));
            } else
                AddCondition(ref Cndtn, GetDateCondition("qyhg.vdt"));
            AddCondition(ref Cndtn, GetPostedRole("vyhg.tostk"));
            if (!SrhAgent.IsEmpty)
                AddCondition(ref Cndtn, " (qyhg.magt=" + SrhAgent.Value + ")");
            if (!SrhStore.IsEmpty)
                AddCondition(ref Cndtn, DatabaseValues.StoreCondition(SrhStore.Value, "qyhg.stor%"));
            // The serial text is wrapped in spaces and its quotes are doubled. Inner spaces become
            // %, so "A1 B2" becomes '% A1%B2 %', which matches a serial list holding A1 and later
            // B2 as whole tokens. It applies only when the vs field supplies iserials.
            if (!TxSerial.Text.NoText() && ChkFields["vs"].Checked)
                AddCondition(ref Cndtn, "' '+iserials+' ' Like '% " + TxSerial.Text.Trim().Replace("'", "''").Replace(" ", "%") + " %'");
            if (!SrhAgentsGroup.IsEmpty)
                AddCondition(ref Cndtn, DatabaseValues.AgentsGroupCondition(SrhAgentsGroup.Value, "DS_A.grp"));
            if (!SrhAccount.IsEmpty)
                AddCondition(ref Cndtn, DatabaseValues.AccountCondition(SrhAccount.Value, "vyhg.magt"));
            if (!SrhMainCost.IsEmpty)
                AddCondition(ref Cndtn, DatabaseValues.CostCenterCondition(SrhMainCost.Value, "vyhg.ctg%"));
            if (!SrhProject.IsEmpty)
                AddCondition(ref Cndtn, DatabaseValues.ProjectsCondition(SrhProject.Value, "vyhg.ctg2"));
            if (!SrhBranch.IsEmpty)
                AddCondition(ref Cndtn, DatabaseValues.BranchsCondition(SrhBranch.Value, "vyhg.frmt"));
            if (!SrhVariableUnit.IsEmpty)
                AddCondition(ref Cndtn, "(lvu7=" + SrhVariableUnit.Value + ")");
            if (!SrhImC1.IsEmpty)
                AddCondition(ref Cndtn, "(vyhg.imc1=" + SrhImC1.Value + ")");
            if (!SrhImC2.IsEmpty)
                AddCondition(ref Cndtn, "(vyhg.imc2=" + SrhImC2.Value + ")");
            // Each filter is added only when its search holds a value, through AddCondition.
            if (!Cndtn.NoText()) {
                Cndtn = " WHERE " + Cndtn;
            }
            return Cndtn;
        }

        #endregion

        private void LocalLoadReport() {
            eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
            ShowActivityFooter = this["showbill"];
            eTv.Details.GroupObject.Clear();
            // Running state is reset before the first item, so nothing carries over from an
            // earlier report.
            FfPrc = new Classes.CostAvgClass();
            GgPrc.Value1 = 0;
            GgPrc.Value2 = 0;
            TmpTot = 0;
            // Cost-average and FIFO work runs only when the price type is allowed and at least one
            // of its columns is visible. The && order keeps hidden or absent columns from being
            // looked up.
            GnAvg = ShowPriceCostAvarage && (eTv.Details.Cols["CstAv"].Visible || eTv.Details.Cols["cstAv2"].Visible || eTv.Details.Cols["cstAv3"].Visible);
            Fifo = ShowPriceFIFO && (eTv.Details.Cols["cstLB"].Visible || eTv.Details.Cols["cstLB1"].Visible || eTv.Details.Cols["cstLB2"].Visible);
            PreBalance = 0;
            foreach (string KIm in GetItems()) {
                AddItem(KIm);
            }
            // Grouping happens before the balance pass, so RecalcBalanceField sees the group rows
            // and restarts at each one.
            ReGroup();
            RecalcBalanceField();
            eTv.ShowFooter = ShowActivityFooter;
            eTv.Footer.ClearRows();
            // The footer balance is the opening balance plus every bill type's net quantity. For
            // example, an opening of 10, sales of -4 and purchases of 6 give 12. That row is then
            // moved to the top of the footer.
            double TotBalcnce = PreBalance;
            if (ShowActivityFooter) {
                foreach (TowStringsAndDouble CuTt in TotQuantities) {
                    eTv.AddFooterValue(CuTt.Value2, CuTt.Number.ToString(DatabaseProperties.QuantityFormat));
                    TotBalcnce += CuTt.Number;
                }
                iGRow FtrRw = eTv.AddFooterValue(Term("blq"), TotBalcnce.ToString(DatabaseProperties.QuantityFormat)).Row;
                FtrRw.Index = 0;
            }
        }


        private void ReGroup() {
            // Rows are grouped by item only when several items were loaded from a group.
            if (SrhItem.IsEmpty) {
                eTv.Details.GroupObject.Add("item");
                eTv.Details.Group();
            }
        }


        private List<string> GetItems() {
            List<string> Itms = new List<string>();
            if (!SrhItem.IsEmpty)
                Itms.Add(SrhItem.Value);
            else {
                // Takes every item whose group's wstr begins with the value of SrhGroup.
                TBReader AllIts = SpFun.GetTBReader(@"SELECT DISTINCT iguide FROM item WHERE itmgrp in(SELECT iguide FROM itmgrp WHERE wstr LIKE '" + (SrhItem.IsEmpty ? SrhGroup.Value : SrhItem.Value) + "%')", DataAccessingType.Key);
                while (AllIts.Read())
                    Itms.Add(AllIts.GetString("iguide"));
            }
            return Itms;
        }


        private void AddItem(string Im) {
            // ExFd is rebuilt for each item before GetStatement uses it.
            ExFd = GetExtraFielsStatement(BillHdrRplsPrmts);
            string Stt = GetStatement(Im, "");
            foreach (StringAndObject Prv in PreviusYears) {
                Stt += Environment.NewLine +
                    "UNION ALL" + Environment.NewLine + GetStatement(Im, Prv.Name);
            }
            double Pbk = 0;
            double Cbk = 0;
            // The opening-balance row is added before the query rows so that it comes first for
            // the item. It needs both the option and a start date.
            if (ChkOptions["discoverbalance"].Checked && EDFDate.DateValue > 1) {
                LoadPrevBalance(Im, ref Pbk, ref Cbk, "");
            }
            TBReader ItmRd = SpFun.GetTBReader(Stt, DataAccessingType.ReadOptions);
            // Adds as many grid rows as the reader reports and fills them from the old row count
            // onward, so earlier items' rows stay in place.
            int RowNum = eTv.Details.Rows.Count;
            eTv.Details.Rows.Count += ItmRd.Count;
            // The per-item cost pools restart here, so average and FIFO costs never mix items.
            // ItmQty does not include the opening row; RecalcBalanceField later adds it.
            ItmQty = 0;
            FfPrc = new Classes.CostAvgClass();
            GgPrc.Value1 = 0;
            GgPrc.Value2 = 0;
            TmpTot = 0;
            while (ItmRd.Read()) {
                eTv.Details.Rows[RowNum].Tag = new BillInfo(ItmRd.GetString("billtype"), ItmRd.GetString("hdr.TF1"));
                foreach (string KFlds in ReportFlds)
                    eTv.Details.Cells[RowNum, KFlds].Value = ItmRd[KFlds];
                foreach (TowStringsValue KPrW in ExtraFields)
                    eTv.Details.Cells[RowNum, KPrW.Value1].Value = ItmRd[KPrW.Value1];
                // Rows with incoming quantity are drawn in blue.
                if (ItmRd.GetDouble("qlvu1") > 0)
                    eTv.Details.Rows[RowNum].CellStyle.ForeColor = Color.Blue;
                ShowRowPrices(eTv.Details.Rows[RowNum], ItmRd);
                // Net quantity is totalled per bill type, with thcnt used as the footer caption.
                if (ShowActivityFooter)
                    AddToQuantities(ItmRd.GetString("billtype"), ItmRd.GetString("thcnt"), ItmRd.GetDouble("netqty"));
                RowNum++;
            }
        }


        private void ShowRowPrices(iGRow Rw, TBReader Dr) {
            // ItmQty is the running debit-minus-credit quantity, written to blq as each row is
            // read.
            ItmQty += SpFun.CNumber(Dr["debitqty"]) - SpFun.CNumber(Dr["creditqty"]);
            Rw.Cells["blq"].Value = ItmQty;
            TmpPrc = SpFun.CNumber(Rw.Cells["rprice"].Value);
            // TmpQty becomes the absolute net quantity and TmpIsInPut records its direction, so
            // each branch below works with a positive amount.
            TmpQty = SpFun.CNumber(Rw.Cells["qlvu1"].Value) - SpFun.CNumber(Rw.Cells["qlvu2"].Value);
            TmpIsInPut = TmpQty > 0;
            if (TmpQty < 0)
                TmpQty *= -1;
            bool CstInBill = false;
            if (GnAvg) {
                // For an incoming line priced in the bill, its quantity and value join the pool
                // and CstAv is the pool's value over its quantity. For example, 10 at 5 gives a
                // pool of 10 and 50; a further 10 at 7 gives 20 and 120.
                if (TmpIsInPut) {
                    if (SpFun.CBoolean(Dr["prcinbill"])) {
                        CstInBill = true;
                        GgPrc.Value1 += TmpQty;
                        GgPrc.Value2 += TmpPrc * TmpQty;
                        Rw.Cells["cstAv2"].Value = GgPrc.Value2;
                        Rw.Cells["CstAv"].Value = SpFun.Ratio(GgPrc.Value2, GgPrc.Value1);
                    } else {
                        // For an incoming line not priced in the bill, the previous grid row's
                        // CstAv is carried forward and the pool value is rescaled to it. On the
                        // first row only the quantity is added.
                        if (Rw.Index > 0) {
                            GgPrc.Value1 += TmpQty;
                            TmpPrc = SpFun.CNumber(eTv.Details.Rows[Rw.Index - 1].Cells["CstAv"].Value);
                            GgPrc.Value2 = TmpPrc * GgPrc.Value1;
                            Rw.Cells["CstAv"].Value = TmpPrc;
                            Rw.Cells["cstAv2"].Value = TmpPrc * SpFun.CNumber(Rw.Cells["blq"].Value);
                            Rw.Cells["cstAv3"].Value = TmpTot * TmpQty - TmpPrc * TmpQty;
                        } else {
                            GgPrc.Value1 += TmpQty;
                        }
                    }
                } else {
                    // For an outgoing line priced in the bill, values3 and the quantity leave the
                    // pool, and a negative pool value is made positive before the new unit cost is
                    // worked out.
                    if (SpFun.CBoolean(Dr["prcinbill"])) {
                        GgPrc.Value2 -= SpFun.CNumber(Rw.Cells["values3"].Value);
                        GgPrc.Value1 -= TmpQty;
                        if (GgPrc.Value2 < 0)
                            GgPrc.Value2 *= -1;
                        if (CstInBill)
                            TmpPrc = SpFun.Ratio(GgPrc.Value2, GgPrc.Value1);
                        else {
                            TmpPrc = SpFun.Ratio(GgPrc.Value2, TmpQty);
                            GgPrc.Value2 = TmpPrc * SpFun.CNumber(Rw.Cells["blq"].Value);
                        }
                        Rw.Cells["CstAv"].Value = TmpPrc;
                        Rw.Cells["cstAv2"].Value = GgPrc.Value2;
                        Rw.Cells["cstAv3"].Value = TmpTot * TmpQty - TmpPrc * TmpQty;
                        CstInBill = true;
                    } else {
                        // For an outgoing line not priced in the bill, the current average unit
                        // cost is used. The quantity is capped at the quantity held. For example,
                        // a pool of 20 worth 120 with 25 going out is charged 20 and drops to 0
                        // and 0.
                        TmpTot = SpFun.Ratio(GgPrc.Value2, GgPrc.Value1);
                        Rw.Cells["CstAv"].Value = TmpTot;
                        if (TmpQty > GgPrc.Value1)
                            TmpQty = GgPrc.Value1;
                        Rw.Cells["cstAv2"].Value = TmpTot * TmpQty;
                        Rw.Cells["cstAv3"].Value = TmpPrc - TmpTot * TmpQty;
                        GgPrc.Value1 -= TmpQty;
                        GgPrc.Value2 -= TmpTot * TmpQty;
                    }
                }
                Rw.Cells["cstAvBlnc"].Value = SpFun.CNumber(Rw.Cells["CstAv"].Value) * SpFun.CNumber(Rw.Cells["blq"].Value);
            }
            // FIFO adds priced incoming lines to FfPrc as layers. Outgoing lines take their unit
            // cost from FfPrc.GetQty, and cstLB1 and cstLB2 are derived from it.
            if (Fifo) {
                if (TmpIsInPut) {
                    if (SpFun.CBoolean(Dr["prcinbill"])) {
                        FfPrc.AddPrice(TmpQty, TmpPrc);
                        Rw.Cells["cstLB"].Value = FfPrc.GetAvrg();
                    }
                } else {
                    TmpTot = FfPrc.GetQty(TmpQty);
                    Rw.Cells["cstLB"].Value = TmpTot;
                    Rw.Cells["cstLB1"].Value = TmpTot * TmpQty;
                    Rw.Cells["cstLB2"].Value = TmpPrc - TmpTot * TmpQty;
                }
                Rw.Cells["cstLBBlnc"].Value = SpFun.CNumber(Rw.Cells["cstLB"].Value) * SpFun.CNumber(Rw.Cells["blq"].Value);
            }
        }


        private void ChkOptions_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e) {
            if (InCheck)
                return;
            InCheck = true;
            // Ticking "prtsrls" also ticks the vs field. The guard stops the field handler from
            // reacting to that change.
            if (e.Item.Name == ("prtsrls")) {
                ChkFields["vs"].Checked = e.Item.Checked;
            }
            InCheck = false;
        }


        /// <summary>
        /// Shared re-entry guard for ChkOptions_ItemChecked and ChkFields_ItemChecked.
        /// </summary>
        private bool InCheck = false;
        /// <summary>
        /// GnAvg and Fifo are recomputed on every LocalLoadReport from the price flags and column
        /// visibility.
        /// </summary>
        private bool GnAvg = false;
        private bool Fifo = false;
        private CostAvgClass FfPrc = new CostAvgClass();
        /// <summary>
        /// Both flags default to true, and LocalLoad narrows them only for non-admin users.
        /// </summary>
        private bool ShowPriceCostAvarage = true;
        private bool ShowPriceFIFO = true;
        private void ChkFields_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e) {
            if (InCheck)
                return;
            InCheck = true;
            InCheck = false;
        }

        private void Details_AfterContentsSorted(object sender, EventArgs e) {
            RecalcBalanceField();
        }


        /// <summary>
        /// Walks the rows in display order, adding incoming minus outgoing to blq and the
        /// unit-converted debit minus credit to blValue2. Any non-normal row, such as a group row,
        /// resets both sums, so each group starts from 0. For example, an opening row of 10 in and
        /// a sale of 4 out give 10 and then 6. These values replace the blq values written by
        /// ShowRowPrices.
        /// </summary>
        private void RecalcBalanceField() {
            int QlvuCol = eTv.Details.Cols["qlvu1"].Index;
            int ClvuCol = eTv.Details.Cols["qlvu2"].Index;
            int BlqCol = eTv.Details.Cols["blq"].Index;
            int RqlvuCol = eTv.Details.Cols["ivu2"].Index;
            int RClvuCol = eTv.Details.Cols["ivu"].Index;
            int RBlqCol = eTv.Details.Cols["blValue2"].Index;
            double TmQty = 0;
            double TmVl = 0;
            for (int Fl = 0; Fl < eTv.Details.Rows.Count; Fl++) {
                if (eTv.Details.Rows[Fl].Type == iGRowType.Normal) {
                    TmQty += SpFun.CNumber(eTv.Details.Cells[Fl, QlvuCol].Value) - SpFun.CNumber(eTv.Details.Cells[Fl, ClvuCol].Value);
                    TmVl += SpFun.CNumber(eTv.Details.Cells[Fl, RqlvuCol].Value) - SpFun.CNumber(eTv.Details.Cells[Fl, RClvuCol].Value);
                    eTv.Details.Cells[Fl, BlqCol].Value = TmQty;
                    eTv.Details.Cells[Fl, RBlqCol].Value = TmVl;
                } else {
                    TmQty = 0;
                    TmVl = 0;
                }
            }
        }
    }
}
