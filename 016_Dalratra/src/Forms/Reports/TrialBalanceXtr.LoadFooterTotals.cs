/*
 * Totals the trial balance's footer columns, builds the SQL filter text for balance queries and
 * handles the form's load, show, level and prepare events. LoadFooterTotals sums balance cells
 * over grid rows whose tree button is not hidden, then adds a footer entry only for each checked
 * field. BalancesStatement joins date, source, entry-number, posted-status, cost/project/branch
 * and agent-group conditions with "and". It then places the result inside a select over several
 * joined tables, and LoadCondition supplies the cost, project and branch part. On report load,
 * entries are checked and loading starts before the tree level is applied.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports {
  public partial class TrialBalanceXtr : FinalReport {

    private void LoadFooterTotals() {
      // Ten accumulators start at 0. Value0/1 take currency or base debit/credit depending on
      // DetailingCurrencies, while Value2/3 always sum the currency columns.
      Double10Values D = new Double10Values(0);
      foreach (iGRow Row in eTv.Details.Rows) {
        // Rows whose tree button is Hidden are skipped entirely, so they add nothing to any total.
        if (Row.TreeButton != iGTreeButtonState.Hidden) {
          if (DetailingCurrencies) {
            D.Value0 += SpFun.CNumber(Row.Cells["CrDebitBalance"].Value);
            D.Value1 += SpFun.CNumber(Row.Cells["CrCreditBalance"].Value);
          } else {
            D.Value0 += SpFun.CNumber(Row.Cells["DebitBalance"].Value);
            D.Value1 += SpFun.CNumber(Row.Cells["CreditBalance"].Value);
          }
          D.Value2 += SpFun.CNumber(Row.Cells["CrDebitBalance"].Value);
          D.Value3 += SpFun.CNumber(Row.Cells["CrCreditBalance"].Value);
          // Opening and closing sums are only gathered when their option is on; otherwise Value4
          // to Value7 stay 0 and their footer entries are never added.
          if (WithOpenningBalances) {
            D.Value4 += SpFun.CNumber(Row.Cells["CrDebitOppBalance"].Value);
            D.Value5 += SpFun.CNumber(Row.Cells["CrCreditOppBalance"].Value);
          }
          if (WithClosingBalances) {
            D.Value6 += SpFun.CNumber(Row.Cells["CrDebitClosBalance"].Value);
            D.Value7 += SpFun.CNumber(Row.Cells["CrCreditClosBalance"].Value);
          }
          D.Value8 += SpFun.CNumber(Row.Cells["QBDebitBalance"].Value);
          D.Value9 += SpFun.CNumber(Row.Cells["QBCreditBalance"].Value);
        }
      }
      // The footer layout is set before any values are added.
      eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
      if (WithOpenningBalances) {
        // An entry appears only if its field is checked. Footer order is opening, base, currency,
        // QB, then closing.
        if (ChkFields["CrDebitOppBalance"].Checked) eTv.AddFooterValue("Opp.Debit", D.Value4, DatabaseProperties.ValuesFormat);
        if (ChkFields["CrCreditOppBalance"].Checked) eTv.AddFooterValue("Opp.Credit", D.Value5, DatabaseProperties.ValuesFormat);
      }
      if (ChkFields["DebitBalance"].Checked) eTv.AddFooterValue("DebitBalance", D.Value0, DatabaseProperties.ValuesFormat);
      if (ChkFields["CreditBalance"].Checked) eTv.AddFooterValue("CreditBalance", D.Value1, DatabaseProperties.ValuesFormat);
      if (ChkFields["CrDebitBalance"].Checked) eTv.AddFooterValue("CrDebitBalnce", D.Value2, DatabaseProperties.ValuesFormat);
      if (ChkFields["CrCreditBalance"].Checked) eTv.AddFooterValue("CrCreditBalnce", D.Value3, DatabaseProperties.ValuesFormat);
      if (ChkFields["QBDebitBalance"].Checked) eTv.AddFooterValue("QBDebitBalance", D.Value8, DatabaseProperties.ValuesFormat);
      if (ChkFields["QBCreditBalance"].Checked) eTv.AddFooterValue("QBCreditBalance", D.Value9, DatabaseProperties.ValuesFormat);
      if (WithClosingBalances) {
        if (ChkFields["CrDebitClosBalance"].Checked) eTv.AddFooterValue("ClosingDbt", D.Value6, DatabaseProperties.ValuesFormat);
        if (ChkFields["CrCreditClosBalance"].Checked) eTv.AddFooterValue("ClosingCdt", D.Value7, DatabaseProperties.ValuesFormat);
      }
    }

    private string BalancesStatement(int Tp) {
      string Str = "";
      string s = "";

      switch (Tp) {
        case 1:
          // Tp 1 selects documents before the from-date. Tp 2 uses the day after the to-date so
          // that date is included, e.g. to-date 100 gives "DocDate<101"; a to-date of 0 leaves Str
          // empty. Other Tp values use the report's date range.
          Str = "DocDate<" + EDFDate.DateValue.ToString();
          break;
        case 2:
          if (EDToDate.DateValue > 0) Str = "DocDate<" + (EDToDate.DateValue + 1).ToString();
          break;
        default:
          Str = GetDateCondition("DocDate");
          break;
      }
      s = GetSourceCondition("Mixed.DocSourceType");
      // Each extra condition is parenthesized and joined with " and " only when Str already has
      // text; otherwise it starts Str.
      if (s.Length > 0 && Str.Trim().Length > 0) Str = "(" + Str + ") and (" + s + ")";
      else if (s.Length > 0) Str = Str + "(" + s + ")";
      s = "";
      if (NmbENF.Value > 0) s = "Mixed.DocEntryNmb>=" + NmbENF.Value;
      if (NmbENT.Value > 0) {
        // Any lower-bound text exceeds 10 characters, so this length test detects whether a lower
        // bound was already written.
        if (s.Length > 10) s += " and ";
        s = s + "Mixed.DocEntryNmb<=" + NmbENT.Value;
      }
      if (s.Length > 10) Str = Str + " and (" + s + ")";
      s = GetPostedRole("Mixed.RecordStatus");
      if (s.Length > 0 && Str.Trim().Length > 0) Str = Str + " and (" + s + ")";
      else if (s.Length > 0) Str = Str + "(" + s + ")";
      s = LoadCondition;
      if (s.Length > 0 && Str.Trim().Length > 0) Str = Str + " and (" + s + ")";
      else if (s.Length > 0) Str = Str + "(" + s + ")";
      s = "";
      // The agent-group filter is only applied when its value is longer than 3 characters.
      if (SrhAgentGroup.Value.Length > 3) {
        s = DatabaseValues.AgentsGroupAccountsCondition(SrhAgentGroup.Value, "AcMainID");
        if (s.Length > 0 && Str.Trim().Length > 0) Str = Str + " and (" + s + ")";
        else if (s.Length > 0) Str = Str + "(" + s + ")";
      }
      // Only the default date-range case stores the built condition in BCndt.
      if (Tp < 1) BCndt = Str;

      // The condition text is placed in parentheses aliased G and joined to WswMixedValues by
      // WswMixedValuesID, then to sheets, to accounts twice (main flag and LinkNmbr2) and to
      // currency rates.
      return "Select " + CrrRateFld(false) + ExBalancesFields() + " from (" +
              Str + ")  as G Join  WswMixedValues as Mixed on Mixed.WswMixedValuesID=G.WswMixedValuesID " +
              "join Sheets as S On S.SheetID=Mixed.SheetID join FnAccounts Acc On Acc.FnAccountID=Mixed.FnMainFlagID " +
              "Join FnAccounts Dtl on Dtl.FnAccountID=Mixed.LinkNmbr2 join CrrRts as Cr on Cr.CrrRtID=Mixed.CrrRtID";
    }

    private string LoadCondition {
      get {
        string S = "";

        // A cost center applies when non-empty; project and branch need more than 5 characters.
        // AddCondition merges each part into S.
        if (SrhMainCost.Value.Length > 0) {
          S = DatabaseValues.CostCenterCondition(SrhMainCost.Value, "CostCenterID");
        }
        S = AddCondition(S, SrhProject.Value.Length > 5 ? DatabaseValues.ProjectsCondition(SrhProject.Value, "MainProjectFlag") : "");
        S = AddCondition(S, SrhBranch.Value.Length > 5 ? DatabaseValues.BranchsCondition(SrhBranch.Value, "BranchID") : "");

        return S;
      }
    }

    /// <summary>
    /// Entries are checked before loading starts, and the tree level is set only after loading and
    /// only for a positive level.
    /// </summary>
    private void TrialBalanceXtr_ReportWillBeLoad(object sender, CancelEventArgs e) {
      DatabaseValues.CheckAllEntries();
      StartLoadReport();
      if (NmbLVL.Value > 0) SetCurLevel();
    }

    private void TrialBalanceXtr_ReportWillBeView(object sender, EventArgs e) {
    }

    private void TrialBalanceXtr_Shown(object sender, EventArgs e) {
      SetForOptions();
    }

    private void NmbLVL_ValueChanged(object sender, EventArgs e) {
      SetCurLevel();
    }

    private void SetCurLevel() {
      // Levels are one-based in the control and zero-based in SetTreeLevel, e.g. 2 gives
      // SetTreeLevel(1); 0 expands every node.
      if (NmbLVL.Value > 0) SetTreeLevel(((int)NmbLVL.Value) - 1); else FinalReport_ExpandAllClick(null, null);
    }

    private void TrialBalanceXtr_BeforePrepare(object sender, EventArgs e) {
      // The field names registered here match the column names used by LoadCondition and the
      // agent-group condition.
      AddConditionField("AcMainID", Term("Account"), ValueType.Search, StaticType.Number, ICardType.AllAccounts);
      AddConditionField("CostCenterID", Term("CostCenter"), ValueType.Search, StaticType.Number, ICardType.CostCenters);
      AddConditionField("MainProjectFlag", Term("Project"), ValueType.Search, StaticType.Number, ICardType.Projects);
      AddConditionField("BranchID", Term("Branch"), ValueType.Search, StaticType.Number, ICardType.Branches);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      // Components are only released on an explicit dispose, while the base class is always
      // called.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
