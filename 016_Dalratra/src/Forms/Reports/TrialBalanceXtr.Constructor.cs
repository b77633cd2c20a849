/*
 * Builds a trial-balance report grid for the TrialBalanceXtr form, plus the form's option handling
 * and context menus. On load, LocalLoadReport picks the accounts table, fills header lines from
 * the active filters through AddValueToHeader, then fills detail rows. LoadDetails fills those
 * rows through AddAccount, which keeps a filtered view of the shared RpDt table and sums the
 * values ShowAccount returns for each row. Moving the current cell stores that row's values for
 * external reports. Double-clicking a row or using the context menus sends the selected row to
 * other commands.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Classes;
using System.Data;
using Dalratra.Controls.ViewData;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra;
using System.ComponentModel;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls;
using Xtra.Enums;
using Dalratra.Forms.Inherits;
using Dalratra.Classes.Database;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{
    public partial class TrialBalanceXtr : FinalReport
    {
        private void SetForOptions()
        {            
            // The grid's group box is hidden whenever the totals-only option is checked.
            eTv.Details.GroupBox.Visible = !ChkOptions["TotalsOnly".Trmd()].Checked;
            if (ChkOptions["WithOpenningBalances".Trmd()] != null && ChkOptions["WithClosingBalances".Trmd()] != null)
            {
                // The opening and closing balance options can only be used with intermediate
                // levels. Without them, both are cleared before being made read-only, so they
                // cannot stay checked while locked.
                if (this["IntermediateLevels".Trmd()])
                {
                    ((SpListViewItem)ChkOptions["WithOpenningBalances".Trmd()]).ReadOnly = false;
                    ((SpListViewItem)ChkOptions["WithClosingBalances".Trmd()]).ReadOnly = false;
                }
                else
                {
                    this["WithOpenningBalances".Trmd()] = this["WithClosingBalances".Trmd()] = false;
                    ((SpListViewItem)ChkOptions["WithOpenningBalances".Trmd()]).ReadOnly = true;
                    ((SpListViewItem)ChkOptions["WithClosingBalances".Trmd()]).ReadOnly = true;
                }
            }
         }

        private void ChkFields_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Setting the linked option's Checked below can raise this event again. The InCheck
            // flag makes that nested call return at once.
            if (InCheck) return;
            InCheck = true;
            // Only the item with this name is mirrored onto the matching option; checks on any
            // other field change nothing here.
            if (e.Item.Name == "LinkedFieldName".Trmd())
                ChkOptions["LinkedOptionName".Trmd()].Checked = e.Item.Checked;
            InCheck = false;
        }

        public TrialBalanceXtr()
        {
            InitializeComponent();
            // Each menu's Click handler works on the row of the first selected cell.
            eTv.AddMenu("FilesMenu".Trmd(), "ViewAccountStatement".Trmd()).Click += new EventHandler(AgentStatementNew_Click);
            eTv.AddMenu("TrialBalanceXtr".Trmd(), "ViewMovementForm".Trmd()).Click += new EventHandler(TrialBalanceXtr_Click);
            eTv.AddMenu("ShowCardInJournal".Trmd(),"ShowCard".Trmd()).Click += new EventHandler(MnShowCard_Click);
            AddCollapseAll();
            eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
            // CalcCol1 and CalcCol2 name the two value pairs that the footer layout set above
            // works with.
            eTv.CalcCol1 = SpFun.GetTowStringsValues("TransBalanceNum".Trmd(), DatabaseProperties.ValuesFormat);
            eTv.CalcCol2 = SpFun.GetTowStringsValues("TransBalanceDeptNum".Trmd(), DatabaseProperties.ValuesFormat);
            eTv.WithBalance = true;
            eTv.FooterHeight = 100;
            // Group rows are excluded from the totals-row calculation.
            MyTotalsRow.CalculateGoupRow = false;
            eTv.Details.CurCellChanged += new EventHandler(Details_CurCellChanged);
            // Group-specific rules apply to the cost-center, project and branch search fields only
            // when the user's group keeps financial reports separate.
            if (UserProperties.Group.SeparateFinancialReports)
                ReportsTools.PrepareReportWithGroupRules(this, SrhMainCost, SrhProject, SrhBranch, null);
            eTv.Details.CellDoubleClick += Details_CellDoubleClick;
        }

        private void Details_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            // Reuses the account-statement menu handler, passing null event args because that
            // handler ignores them.
            AgentStatementNew_Click(sender, null);
        }

        private void Details_CurCellChanged(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            int ind = eTv.Details.CurCell.RowIndex;
            // Rows whose tree button is CollapsedLeaf are skipped, so the stored values keep those
            // of the last other row visited.
            if (eTv.Details.CurCell.Row.TreeButton != iGTreeButtonState.CollapsedLeaf)
            {                
                // The row key is stored as the account number.
                AddTempValueForExternalReport("AccountNo".Trmd(), eTv.Details.CurCell.RowKey);
                AddTempValueForExternalReport("Branch".Trmd(), 
                    SpFun.IsNull(eTv.Details.Cells[ind, "MNColCostCenter".Trmd()].AuxValue,SrhMainCost.Value));
                AddTempValueForExternalReport("ClrcmtColProject".Trmd(),
                    SpFun.IsNull(eTv.Details.Cells[ind, "MNColProject".Trmd()].AuxValue, SrhProject.Value));
                AddTempValueForExternalReport("ClrcmtColBranch".Trmd(),
                    SpFun.IsNull(eTv.Details.Cells[ind, "MNColBranch".Trmd()].AuxValue, SrhBranch.Value));                
                AddTempValueForExternalReport("ClrcmtColCurrency".Trmd(), eTv.Details.Cells[ind, "Currency".Trmd()].AuxValue);
                AddTempValueForExternalReport("CurRate".Trmd(), eTv.Details.Cells[ind, "ColRate".Trmd()].AuxValue);
                AddTempValueForExternalReport("DlvRptColShortDes".Trmd(), eTv.Details.Cells[ind,"ColShortDes".Trmd()].AuxValue);
                AddTempValueForExternalReport("ACNColPrice".Trmd(), eTv.Details.Cells[ind, "ColPrice".Trmd()].AuxValue);
                AddTempValueForExternalReport("LbLColPayment".Trmd(), eTv.Details.Cells[ind, "ColPayment".Trmd()].AuxValue);
                AddTempValueForExternalReport("DateLastPyment".Trmd(), eTv.Details.Cells[ind, "ColLastPayment".Trmd()].AuxValue);
            }
        }
        
        private void MnShowCard_Click(object sender, EventArgs e)
        {
            // The three nested checks need a selected cell, at least one column and a non-blank
            // row key before any command runs.
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    if (!SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key))
                    {
                        DatabaseVoids.RunCommand(ICardType.AllAccounts, SpFun.CString(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key));
                    }
                }
            }
        }
        private void TrialBalanceXtr_Click(object sender, EventArgs e)
        {
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    if (!SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key))
                    {
                        DatabaseVoids.RunCommand("TrialBalanceXtr".Trmd(), 0, SpFun.CString(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key),"");
                    }
                }
            }
        }
        private void AgentStatementNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    int Ind = eTv.Details.SelectedCells[0].RowIndex;
                    if (!SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key))
                    {
                        DatabaseVoids.RunCommand("AgentStatementNew".Trmd(), 0, "", "");
                    }

                   
                }
            }
        }
        private void TrialBalanceXtr_FormReady(object sender, EventArgs e)
        {
            // LocalPrepare runs first, then the four search-type condition fields are registered,
            // one each for accounts, cost centers, projects and branches.
            LocalPrepare();
            AddConditionField("ACColAC".Trmd(), Term("MutSpellCheck".Trmd()), ValueType.Search, 0, ICardType.AllAccounts);
            AddConditionField("PRSCostCentr".Trmd(), Term("CostCenterNum".Trmd()), ValueType.Search, 0, ICardType.CostCenters);
            AddConditionField("DisInINRecordCol".Trmd(), Term("MNColProject".Trmd()), ValueType.Search, 0, ICardType.Projects);
            AddConditionField("ClrInXLSlctBrnch".Trmd(), Term("MNColBranch".Trmd()), ValueType.Search, 0, ICardType.Branches);
        }
        private List<TowStringsValue> RplsPrmts(int Tp)
        {
            List<TowStringsValue> Prms = new List<TowStringsValue>();
            // Only 2 selects the detailed report type; any other value, such as 1, gives the
            // totals type.
            if (Tp == 2)
                Prms.Add(new TowStringsValue("ReportType".Trmd(), "DetailedReport".Trmd()));
            else
                Prms.Add(new TowStringsValue("ReportType".Trmd(), "TotalsReport".Trmd()));
            // The date values are converted with ToString, so the parameters carry the numeric
            // date values rather than the displayed text.
            Prms.Add(new TowStringsValue("FromDate".Trmd(), EDFDate.DateValue.ToString()));
            Prms.Add(new TowStringsValue("ToDate".Trmd(), EDToDate.DateValue.ToString()));
            return Prms;
        }
        private void LoadHead()
        {
            // Every filter line goes to header column 0 except the to-date, which gets column 1 so
            // it can sit beside the from-date.
            if (SrhAccount.Value.Length > 0)
                AddValueToHeader(0, obdavoLabel1.Text + "MNSprtr".Trmd() + SrhAccount.Text);
            if (SrhMainCost.Value.Length > 0)
                AddValueToHeader(0, obdavoLabel2.Text + "MNSprtr".Trmd() + SrhMainCost.Text);
            if (SrhProject.Value.Length > 0)
                AddValueToHeader(0, SrhProject.LabelText + "MNSprtr".Trmd() + SrhProject.Text);
            if (SrhBranch.Value.Length > 0)
                AddValueToHeader(0, SrhBranch.LabelText + "MNSprtr".Trmd() + SrhBranch.Text);
            if (EDFDate.DateValue > 0)
                AddValueToHeader(0, EDFDate.LabelText + "MNSprtr".Trmd() + EDFDate.Text);
            if (EDToDate.DateValue > 0)
                AddValueToHeader(1, EDToDate.LabelText + "MNSprtr".Trmd() + EDToDate.Text);

        }

        internal void AddValueToHeader(int Col, string Vlu)
        {
            AddColToHeaderIfNeeded(Col);
            // Each header column's Tag counts the lines written to it. With an unset Tag read as
            // 0, the first call on column 0 gives MxRow 1, adds a row and writes row 0. A second
            // call gives MxRow 2 and writes row 1. A later first call on column 1 writes row 0
            // without adding a row, because two rows already exist.
            int MxRow = (int)SpFun.CNumber(eTv.Header.Cols[Col].Tag) + 1;
            if (MxRow > eTv.Header.Rows.Count) eTv.Header.Rows.Add();
            eTv.Header.Cells[MxRow - 1, Col].Value = Vlu;
            eTv.Header.Cols[Col].Tag = MxRow;
        }
        private void AddColToHeaderIfNeeded(int Clw)
        {
            // Adds columns one at a time until index Clw exists, resizing the widths after each
            // add. For example, Clw 1 on an empty header adds two columns.
            while (eTv.Header.Cols.Count < Clw + 1)
            {
                eTv.Header.Cols.Add();
                eTv.Header.SetColsWidth();
            }
        }
        private void LocalLoadReport(ObdavoReportGrid Tv)
        {
            // Users with locked accounts read from AC_ACTMP instead of Ac_AC. AcTBL must be set
            // before LoadDetails, which uses it in the currency condition.
            AcTBL = DatabaseProperties.CurrentUser.LockAccounts ? "AC_ACTMP" : "Ac_AC";
            LoadHead();
            LoadDetails();
            // The header is shown only if LoadHead added at least one line.
            eTv.Header.Visible = eTv.Header.Rows.Count > 0;          
        }
        private void LoadDetails()
        {
            WithExtraFields = ExtraFields.Length != 0;
            // RpDt must be filled before any AddAccount call, because AddAccount returns empty
            // values when it is null.
            RpDt = SpFun.GetTable(ShowStatement(),DataAccessingType.NoLock);
            ShowLastPayment = eTv.Details.Cols["DateLastPayment".Trmd()].Visible || eTv.Details.Cols["LastBuyingBill".Trmd()].Visible;
            // Accounts come from one of three sources, checked in order. A dynamic-account filter
            // wins, then an agent group, otherwise the single account in SrhAccount.
            if (SrhDnmcAcc.Value.Length > 0)
            {
                ExFd = GetExtraFielsStatement(RplsPrmts(2));
                TBReader Tb = SpFun.GetTBReader(
                    "exec [XtraSpGetTrialBalanceXtr] '" + ExFd +
                    "',@IntermediateLevels," +
                    (this["IsOptionalRate"] ? "'" + AcTBL + ".[Currency] in " + SrhCurrency.Value.Replace("'", "''") + "',''" : "'" + SrhCurrency.Value.Replace("'", "''") + "'") +
                    ",@WithContraAccount,@AcCurrency,@HideBalance2 \r\n" +
                    "select AcKey,* from Ac where KeyFrom='" + SrhDnmcAcc.Value.Replace("'", "''") + "' order by Acpos"
                    , DataAccessingType.NoLock);
                // Each row read from the batch starts a level-0 branch, using its AcKey column and
                // the Intrl flag as the main-account marker.
                while (Tb.Read())
                    AddAccount(0, Tb.GetString("AcKey"), Tb.CurrentRow, Tb.GetBoolean("Intrl"));
            }
            else
                if (!SrhAgentGroup.IsEmpty)
                {
                    ExFd = GetExtraFielsStatement(RplsPrmts(2));
                    TBReader Tb = SpFun.GetTBReader(
                        "exec [XtraSpGetTrialBalanceXtr] '" + ExFd +
                        "',@IntermediateLevels," +
                        (this["IsOptionalRate"] ? "'" + AcTBL + ".[Currency] in " + SrhCurrency.Value.Replace("'", "''") + "',''" : "'" + SrhCurrency.Value.Replace("'", "''") + "'") +
                        ",@WithContraAccount,@AcCurrency,@HideBalance2 \r\n" +
                        "select AcKey,* from Ac where AgentGroup='" + SrhAgentGroup.Value.Replace("'", "''") + "' order by Acpos"
                        , DataAccessingType.NoLock);
                    while (Tb.Read())
                        AddAccount(0, Tb.GetString("AcKey"), Tb.CurrentRow, Tb.GetBoolean("Intrl"));
                }
                else
                    AddAccount(0, SrhAccount.Value, null, SrhAccount.Value.Length > 1 ? DatabaseValues.IsMainAccount(SrhAccount.Value) : false);
        }
        private Double10Values AddAccount(int Lvl, string MainAc, DataRow MDr, bool IsMain)
        {
            // These accumulators sum the values ShowAccount returns for each child row of MainAc,
            // so a caller receives the total for the whole branch.
            double AcValue1 = 0;
            double AcValue2 = 0;
            double AcDebValue1 = 0;
            double AcDepValue2 = 0;
            double AcCrdValue1 = 0;
            double AcCrdValue2 = 0;
            double TotalAcValue1 = 0;
            double TotalAcValue2 = 0;
            double AcCurrencyValue1 = 0;
            if (RpDt == null) return new Double10Values();
            DataView Dvw = new DataView(RpDt);
            if (TreeReport)
            {
                // In tree mode, main accounts match children on MainAcc2 and other accounts on
                // MainAcc. An empty MainAc selects the top-level rows, where MainAcc2 is blank or
                // null.
                if (MainAc.Length > 0)
                {
                    if (IsMain)
                        Dvw.RowFilter = "MainAcc2='" + MainAc + "'";
                    else
                        Dvw.RowFilter = "MainAcc='" + MainAc + "'";
                }
                else
                {
                    Dvw.RowFilter = "(MainAcc2='' or MainAcc2 is null)";
                }
            }
            else
                if (!SpFun.NoText(MainAc))
                    Dvw.RowFilter = "MainAcc='" + MainAc + "' and " + DatabaseValues.AccountConditionMainOnly(SrhAccount.Value,"Acpos") + "and Intrl=0";
            // ToTable copies the filtered rows, so new grid rows can be added while the loop runs.
            DataTable Dtb = Dvw.ToTable();
            foreach (DataRow Dr in Dtb.Rows)
            {
                // Each matching row gets a new grid row before ShowAccount fills it in.
                Double10Values DVls = ShowAccount(Lvl, eTv.Details.Rows.Add(), Dr, IsMain);
                AcValue1 += DVls.Value1;
                AcValue2 += DVls.Value2;
                AcDebValue1 += DVls.Value3;
                AcDepValue2 += DVls.Value4;
                 AcCrdValue1 += DVls.Value5; 
                AcCrdValue2 += DVls.Value6;
                TotalAcValue2 += DVls.Value7;
                TotalAcValue1 += DVls.Value8;
                AcCurrencyValue1 += DVls.Value9;
                }
            // The first argument is always 0, and the two total sums are passed in swapped order
            // relative to their names.
            return new Double10Values(0, AcValue1, AcValue2,AcDebValue1, AcDepValue2, AcCrdValue1, AcCrdValue2, TotalAcValue2, TotalAcValue1, AcCurrencyValue1);
       }
    }
}
