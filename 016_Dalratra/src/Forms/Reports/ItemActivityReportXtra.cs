/*
 * A report form built on FinalReport that lists item movements (its default source is
 * "Tbl_Items_Movement") in the eTv grid, and from a selected row opens the underlying bill or runs
 * an inventory check. The constructor resets the option and accumulator fields and builds the
 * form. It then adds two context-menu entries and a double-click handler, and sets which grid
 * columns are recalculated as in, out and balance. Rows are re-sorted each time the grid finishes
 * grouping. Per-bill quantities are summed in TotQuantities through AddToQuantities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.Reports
{
    public partial class ItemActivityReportXtra : FinalReport
    {
        GeneralReportFields PFields;
        /// <summary>
        /// Running totals with one entry per lower-cased bill id, held in Value1; the quantity sum
        /// is in Number.
        /// </summary>
        List<TowStringsAndDouble> TotQuantities;
        bool GnAvg;
        bool Fifo;
        bool ShowNet;
        bool ShowPriceCostAvarage;
        bool ShowPriceFIFO;
        bool InCheck;
        double CostMin;
        double CostMax;
        double CostTot;
        double CostQtyTot;
        double SaleQtyTot;
        double SaleTot;
        bool wGrp;
        bool TmpIsInPut;
        double TmpQty;
        double TmpPrc;
        double TmpTot;
        double TmpBlnc;
        CostAvgClass FfPrc;
        TowDoubleValues GgPrc;
        double TotIn;
        double TotOut;
        double VUTotIn;
        double VUTotOut;
        int Unt;
        string BlnceTerm;
        bool SetForMin;
        bool WithExtraFields;
        string ExFd;
        bool DetailSerials;
        bool ShowTotals;
        string RPSource;
        List<BillBarcodeFinder> BFndr;
        private IContainer components;
        private XtrSearchData SrhStore;
        private EnterComboData CmbUnit;
        private XtrSearchData SrhItem;
        private XtrSearchData SrhGroup;
        private EnterTextData TxSerial;
        private XtrSearchData SrhAgent;
        private XtrSearchData SrhMainCost;
        private XtrSearchData SrhAgentsGroup;
        private XtrSearchData SrhAccount;
        private ObdavoLabel LpCostCenter;
        private ObdavoLabel LpAccount;
        private ObdavoLabel LpAgentGroup;
        private XtrSearchData SrhBranch;
        private XtrSearchData SrhProject;
        private ObdavoLabel LpBranch;
        private ObdavoLabel LpProject;
        private ObdavoLabel LpVariableUnits;
        private XtrSearchData SrhVariableUnit;
        private XtrSearchData SrhImC2;
        private XtrSearchData SrhImC1;
        private XtrNumeric NbLvl;
        private XtrEnterDataGrid TvReportFields;
        /// <summary>
        /// Linear search using a case-sensitive string compare on Value1; returns -1 when no entry
        /// matches, including on an empty list. Pass a lower-cased id to find entries stored by
        /// AddToQuantities.
        /// </summary>
        private int IndexOfBillType(string BiID)
        {
            for (int i = 0; i < TotQuantities.Count; i++)
            {
                if (TotQuantities[i].Value1 == BiID)
                    return i;
            }
            return -1;
        }
        private void AddToQuantities(string Bl, string BlName, double Qty)
        {
            // Lower-casing merges ids that differ only in case. For example, adding ("SB", name,
            // 2) and then ("sb", name, 3) leaves a single entry with Number 5.
            Bl = Bl.ToLowerInvariant();
            int ind = IndexOfBillType(Bl);
            if (ind < 0)
                TotQuantities.Add(new TowStringsAndDouble(Bl, BlName, Qty));
            else
                TotQuantities[ind] = new TowStringsAndDouble(Bl, BlName, TotQuantities[ind].Number + Qty);
        }

        public ItemActivityReportXtra()
        {
            PFields = null;
            TotQuantities = new List<TowStringsAndDouble>();
            GnAvg = false; Fifo = false; ShowNet = true; ShowPriceCostAvarage = true; ShowPriceFIFO = true; InCheck = false;
            CostMin = 0; CostMax = 0; CostTot = 0; CostQtyTot = 0; SaleQtyTot = 0; SaleTot = 0; wGrp = false; TmpIsInPut = false;
            TmpQty = 0; TmpPrc = 0; TmpTot = 0; TmpBlnc = 0; FfPrc = new CostAvgClass(); GgPrc = new TowDoubleValues();
            TotIn = 0; TotOut = 0; VUTotIn = 0; VUTotOut = 0; Unt = 0; BlnceTerm = ""; SetForMin = false;
            WithExtraFields = false; ExFd = ""; DetailSerials = false; ShowTotals = false;
            // Default data source name; the report starts from this value until something
            // reassigns RPSource.
            RPSource = "Tbl_Items_Movement";
            BFndr = null;
            components = null;
            this.InitializeComponent();
            eTv.AddMenu("مشاهده قید", "ItemActivityReportNew").Click += new EventHandler(ItemActivityReportNew_Click);
            eTv.AddMenu("بررسی موجودی", "InventoryChecklistNew").Click += new EventHandler(InventoryChecklistNew_Click);
            // A double-click does the same thing as the first menu entry and opens the bill for
            // the selected row.
            eTv.Details.CellDoubleClick += new iGCellDoubleClickEventHandler(Details_CellDoubleClick);
            eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
            this.AddCollapseAll();
            CalcCol mm; mm = new CalcCol();
            // The column set depends on the stored version number. A value of 11 selects
            // TotalIn/TotalOut/Balance, while 10 or less selects InQty/OutQty/BlancePrice.
            if (SpFun.GetNumber("Accounts_Version", DataAccessingType.FastFormNested ) > 10)
            {
                mm.PosetiveCol = "TotalIn";
                mm.Necative = "TotalOut";
                mm.BalanceCol = "Balance";
            }
            else
            {
                mm.PosetiveCol = "InQty";
                mm.Necative = "OutQty";
                mm.BalanceCol = "BlancePrice";
            }
            eTv.Details.RecalcCol = mm;
            eTv.Details.AfterAutoGroupRowCreated += new iGAfterAutoGroupRowCreatedEventHandler(Details_AfterAutoGroupRowCreated);
            eTv.Details.AfterContentsGrouped += new EventHandler(Details_AfterContentsGrouped);
            // Applies the shared group rules to the cost-center, project, branch and store search
            // controls.
            ReportsTools.PrepareReportWithGroupRules(this, SrhMainCost, SrhProject, SrhBranch, SrhStore);
            PFields = new GeneralReportFields();
        }

        private void Details_AfterContentsGrouped(object sender, EventArgs e)
        {
            // Sorting must run before ResitAfterContentsGrouped, so the reset works on the final
            // row order.
            eTv.Details.Sort();
            eTv.Details.ResitAfterContentsGrouped();
        }

        private void Details_AfterAutoGroupRowCreated(object sender, iGAfterAutoGroupRowCreatedEventArgs e)
        {

        }

        private void Details_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            // Passes null as the EventArgs; this is harmless because the target handler never
            // reads e.
            ItemActivityReportNew_Click(sender, null);
        }

        private void InventoryChecklistNew_Click(object sender, EventArgs e)
        {
            // Does nothing when no cell is current. Otherwise the current row's Key, converted to
            // a string, is passed to the "InventoryChecklist" command.
            if (eTv.Details.CurCell != null)
            {
                Dalratra.Classes.DatabaseVoids.RunCommand("InventoryChecklist", 0, SpFun.CString(eTv.Details.Rows[eTv.Details.CurCell.RowIndex ].Key) , "");
            }
        }

        private void ItemActivityReportNew_Click(object sender, EventArgs e)
        {
            // Only the first selected cell decides the row. Rows whose AuxValue is null are
            // ignored.
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].RowTextCell.AuxValue != null)
                {
                    // The cast requires AuxValue to hold a BillInfo, and any other type throws
                    // here. BillType and BillGuide are then passed to the "ShowBill" command.
                    BillInfo bi = (BillInfo)(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].RowTextCell.AuxValue);
                    Dalratra.Classes.DatabaseVoids.RunCommand("ShowBill", 0, bi.BillType, bi.BillGuide);
                }
            }
        }
    }
}
