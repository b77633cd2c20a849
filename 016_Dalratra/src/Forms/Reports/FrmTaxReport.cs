/*
 * Builds and runs a tax report. It registers grid columns and options, composes one SELECT over
 * the Views source from the user's ticked fields and filters, and folds the result rows into grid
 * rows keyed by the ticked group fields. FormReady calls LoadOptions, which fills KeyFields and
 * TaxMethods. Those lists must exist before ReportWillBeLoad runs, because GetStatement,
 * GetRowIndex and the totals pass all iterate them. Each reader row's amounts go into columns
 * named after its Cash value, with one set of columns per tax method, and a second pass adds those
 * cells into the Sum columns. The footer totals are the negated sums of all rows read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.Inherits;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports {
  /// <summary>
  /// Report form built on FinalReport. The cost center, project and branch search boxes on the
  /// constants tab and the agent box on the more-options tab feed the WHERE clause built in
  /// GetCondition.
  /// </summary>
  public class FrmTaxReport : FinalReport {
    public FrmTaxReport() {
      InitializeComponent();
      // Set before the end of ReportWillBeLoad, which adds each footer total as a term paired with
      // a formatted value.
      eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
      LoadExtraControls();
      // Passes the three search boxes that GetCondition later turns into filters; the fourth
      // argument is null.
      ReportsTools.PrepareReportWithGroupRules(this, SrhCostCenter, SrhProject, SrhBranch, null);
    }

    /// <summary>
    /// Adds one more search box to the constants tab in code rather than in InitializeComponent,
    /// placing it below the designer's boxes at y 330 with label-area template "105" and Word "5".
    /// </summary>
    private void LoadExtraControls() {
      SrhDynamicCard = new XtrSearchData();
      TbConsts.Controls.Add(SrhDynamicCard);
      SrhDynamicCard.Location = new Point(10, 330);
      SrhDynamicCard.Size = new Size(240, 21);
      SrhDynamicCard.LabelAreaWidthTemplate = 105.ToString();
      SrhDynamicCard.SearchAutoType = ICardType.DynamicAccounts;
      SrhDynamicCard.Word = 5.ToString();
      SrhDynamicCard.Name = "SrhDynamicCard";
    }

    /// <summary>
    /// Created and placed by LoadExtraControls, which the constructor calls.
    /// </summary>
    private XtrSearchData SrhDynamicCard;

    private void FrmTaxReport_FormReady(object sender, EventArgs e) {
      LoadOptions();
    }

    /// <summary>
    /// Names of the group fields in registration order. They serve both as grid column keys and as
    /// reader column names, so every entry must come back as a column of the query built by
    /// GetStatement.
    /// </summary>
    private List<string> KeyFields;

    /// <summary>
    /// Same as the four-argument overload with an empty format.
    /// </summary>
    private void AddGroupField(string Fw, string Trm, bool Chkd) {
      AddGroupField(Fw, Trm, Chkd, "");
    }

    /// <summary>
    /// Registers the column through AddField and also records its name as a grouping key, creating
    /// the list on first use.
    /// </summary>
    private void AddGroupField(string Fw, string Trm, bool Chkd, string Frmt) {
      if (KeyFields == null) KeyFields = new List<string>();
      AddField(Fw, Trm, Chkd, Frmt);
      KeyFields.Add(Fw);
    }

    /// <summary>
    /// Card ids of the tax methods read in LoadOptions. It stays null when there are none, and
    /// ReportWillBeLoad then writes no Sum cells.
    /// </summary>
    private List<string> TaxMethods;

    private void LoadOptions() {
      eTv.Details.GroupBox.Visible = true;
      AddGroupField(FWords.For, 27.ToString(), true);
      AddGroupField("SerialNumber", FWords.SerialNumber, false);
      AddGroupField("TermNumber", FWords.Term, false);
      AddGroupField("Txp", FWords.DocumentType, false);
      AddGroupField("DocumentNumber", FWords.Number, false);
      AddGroupField("BhStartDate", FWords.BhStart, false, DatabaseProperties.ShortDateFormat);
      AddGroupField("DocumentSerial", FWords.DocumentSerial, false);
      AddGroupField("Costcenter", FWords.CostCenter, false);
      AddGroupField(FWords.Project, FWords.Project, false);
      AddGroupField(FWords.BranchW, FWords.BranchW, false);
      AddGroupField("DocumentDate", FWords.Date, false);
      AddGroupField("ExpireDate", FWords.ExpireDate, false);
      AddGroupField("Ratio", Term("Ratio") + " %", false, DatabaseProperties.RatioFormat);
      AddGroupField(FWords.Currency, FWords.Currency, false);
      AddGroupField("UCheckS1", "Unchecked", false);
      // The Sum columns receive per-row totals in ReportWillBeLoad. The unprefixed FullRemain
      // columns are added into those totals together with every per-method column.
      AddField("SumLocalMoney", Term("Local") + " (" + Term("FirstMoney") + ")", true, false, DatabaseProperties.ValuesFormat);
      AddField("SumSecondMoney", Term("Alternative") + " (" + Term("FirstMoney") + ")", true, false, DatabaseProperties.ValuesFormat);
      AddField("SumFirstMoney", Term("cash") + " (" + Term("FirstMoney") + ")", true, false, DatabaseProperties.ValuesFormat);
      AddField("FullRemainLocalMoney", Term("Local"), true, false, DatabaseProperties.ValuesFormat);
      AddField("FullRemainSecondMoney", Term("Alternative"), true, false, DatabaseProperties.ValuesFormat);
      AddField("FullRemainFirstMoney", Term("cash"), true, false, DatabaseProperties.ValuesFormat);
      // Adds three columns per tax method, each keyed by card id plus the same suffix that
      // ReportWillBeLoad appends to a row's Cash value; for example, card id 7 gives
      // 7FullRemainFirstMoney, 7FullRemainSecondMoney and 7FullRemainLocalMoney.
      foreach (TaxSingleClass TxM in DatabaseValues.GetTaxMethods().TaxMethods) {
        if (TaxMethods == null) TaxMethods = new List<string>();
        TaxMethods.Add(TxM.CardID);
        AddField(TxM.CardID + "FullRemainFirstMoney", TxM.CardName + (ProgramLanguage.IsRightToLeft ? "\"" : " ") + Term("cash"), true, false, DatabaseProperties.ValuesFormat);
        AddField(TxM.CardID + "FullRemainSecondMoney", TxM.CardName + (ProgramLanguage.IsRightToLeft ? "\"" : " ") + Term("Alternative"), true, false, DatabaseProperties.ValuesFormat);
        AddField(TxM.CardID + "FullRemainLocalMoney", TxM.CardName + (ProgramLanguage.IsRightToLeft ? "\"" : " ") + Term("Local"), true, false, DatabaseProperties.ValuesFormat);
      }
      // These options are read by indexer in GetStatement. SummError and RowsBalance together
      // decide the Nid filter join, while IncludeNonPosted, CorrectionRecords and RecordLevel
      // become constant columns of the query.
      ChkOptions.AddChoice(FWords.SummError, FWords.SummRecords, false);
      ChkOptions.AddChoice(FWords.RowsBalance, FWords.AllRows, true);
      ChkOptions.AddChoice(FWords.RecordType, FWords.RecordNaturaleTill, true);
      ChkOptions.AddChoice(FWords.GroupType, FWords.BalanceGroups, false);
      ChkOptions.AddChoice("IncludeNonPosted", DatabaseProperties.GeneralProperties.GetBoolean("IncludeNonPosted"),
        Term(FWords.IncludeNonPosted));
      ChkOptions.AddChoice(FWords.CorrectionRecords, true, Term(FWords.UseCorrectionRecord) + " (" + Term(FWords.Balances) + ")");
      ChkOptions.AddChoice(FWords.RecordLevel, true, Term(FWords.RecordLevelConnection) + " (" + Term(FWords.Balances) + ")");
      ChkOptions.AddChoice(FWords.AgentListOrganizeBy, FWords.AgentName, false);
    }
    
    /// <summary>
    /// CashType names keyed by cash number, reloaded on every GetStatement call and read only
    /// through MixField.
    /// </summary>
    private IntAndStringCollection CTFlds;

    /// <summary>
    /// Builds a column expression from the CashType names at tp and tp + 10 plus a fallback Exf.
    /// Each non-empty name gets the literal prefix. Two non-empty parts are wrapped in idefault(a,
    /// b); otherwise SpFun.IsEmpty picks between them. The same rule then joins that result with
    /// Exf, so for tp 14, Exf Views.Cash and both names present, the result is
    /// idefault(idefault(px, py), Views.Cash).
    /// </summary>
    private string MixField(int tp, string Exf) {
      string xs = CTFlds[tp];
      string ys = CTFlds[tp + 10];
      if (!SpFun.NoText(xs)) xs = "¨ " + xs;
      if (!SpFun.NoText(ys)) ys = "¨ " + ys;
      string ss = "";
      if (!SpFun.NoText(xs) && !SpFun.NoText(ys))
        ss = "idefault(" + xs + ", " + ys + ")";
      else ss = SpFun.IsEmpty(xs, ys);
      if (!SpFun.NoText(ss) && !SpFun.NoText(Exf)) ss = "idefault(" + ss + ", " + Exf + ")"; else ss = SpFun.IsEmpty(ss, Exf);
      return ss;
    }

    /// <summary>
    /// Only key fields named source or documentnumber contribute. A ticked one is qualified with
    /// Src. An unticked one is emitted bare, unless AsGrp is set for the Group By list, in which
    /// case it is left out.
    /// </summary>
    private string GetExtraFields(string Src, bool AsGrp) {
      string rs = "";
      foreach (string kv in KeyFields) {
        switch (kv.ToLowerInvariant()) {
          case "source":
          case "documentnumber":
            if (ChkFields[kv].Checked) rs += ", " + Src + "." + kv + " ";
            else if (!AsGrp) rs += ", " + kv;
            break;
          default:
            break;
        }
      }
      return rs;
    }

    /// <summary>
    /// A name with no entry in ChkFields counts as unticked.
    /// </summary>
    private bool FieldIsChecked(string Fw) {
      if (ChkFields[Fw] != null) return ChkFields[Fw].Checked;
      return false;
    }

    /// <summary>
    /// Composes the query from pieces built side by side: um is the outer select list, zm the
    /// joins, tm the column list appended last, and vm an optional Nid filter join. Every key field
    /// adds to um whether ticked or not, so each one comes back as a reader column named after
    /// itself.
    /// </summary>
    private string GetStatement() {
      CTFlds = new IntAndStringCollection();
      // Reloaded on each call and ordered by cash, so MixField sees the CashType names that are
      // current when the report runs.
      TBReader CR = SpFun.GetTBReader("SELECT * FROM CashType order by cash", DataAccessingType.BigStockData);
      while (CR.Read()) CTFlds.Items.Add(new IntAndString(CR.GetInt("cash"), CR.GetString("csflname")));
      // tm always starts with the base columns and the three money sums net of their tax amounts;
      // for example, first_money 500 with firstTaxMoney 50 adds 450 to First_Money.
      string um = "SELECT ";
      string tm = @" PbDate,descriptions,PrintName,Agent,Cash,RECORDLEVELTYPE,RECORDLEVELID,RECORDLEVELNUMBER,
        RECORDLEVELINCOME,PostType,price_extra,price_min,
      Sum(first_money-firstTaxMoney) First_Money,
      Sum(second_money-SecondTaxMoney) Second_Money,
      Sum(Local_Money-LocalTaxMoney) Local_Money ";
      string zm = "";
      string wu = "";
      string jm = "";
      // Guards the Balances join. Both balancecondition and bhstartdate need it, and adding it
      // twice would repeat the alias Bh.
      bool wm = false;
      // Constant AllRows column: 1 when the UCheckS1 field is ticked, otherwise -1.
      string ym = (ChkFields.Items["UCheckS1"].Checked ? ", 1 " : ", -1 ");
      string vm;
      foreach (string kv in KeyFields) {
        if (FieldIsChecked(kv)) {
          switch (kv.ToLowerInvariant()) {
            case "source":
            case "documentnumber":
              // The alias suffix is the name's last two characters, so DocumentNumber joins
              // CashType as Cer and Source joins it as Cce.
              jm = kv.Substring(kv.Length - 2);
              zm = zm + " LEFT JOIN CashType C" + jm + " ON Views." + kv + " = C" + jm + ".Cash ";
              tm = tm + ", C" + jm + ".CsFlName, Views." + kv + " ";
              um = um + ", C" + jm + ".CsFlName As " + kv;
              break;
            case "agent":
              // Maps Agent codes 0 to 3 to translated terms and any other code to Other.
              um = um + ", Case Views.Agent When 0 Then '" + Term("None") + "' When 1 Then '" + Term("Customer") + "' When 2 Then '" + Term("Supplier") + "' When 3 Then '" + Term("Employee") + "' Else '" + Term("Other") + "' End As " + kv;
              tm += ", Views.Agent";
              break;
            case "costcenter":
              zm += " LEFT JOIN CostCenters ON Views.Costcenter = CostCenters.Ccid ";
              tm += ", CostCenters.CcName";
              um = um + ", CostCenters.CcName As " + kv;
              break;
            case "hproject":
              zm += " LEFT JOIN Projects ON Views.HProject = Projects.Pid ";
              tm += ", Projects.PName";
              um = um + ", Projects.PName As " + kv;
              break;
            case "branch":
              zm += " LEFT JOIN Branches ON Views.Branch = Branches.Bid ";
              tm += ", Branches.BName";
              um = um + ", Branches.BName As " + kv;
              break;
            case "descriptions":
              tm += ", descriptions, PrintName ";
              // Second-language mode reads PrintNameE. A null name falls back to the translated
              // Descriptions term.
              if (ProgramLanguage.IsSecondLang) um = um + ", IsNull(PrintNameE, '" + Term("Descriptions") + "') As " + kv;
              else um = um + ", IsNull(PrintName, '" + Term("Descriptions") + "') As " + kv;
              break;
            case "cashtype":
              // Cash type label built from the CashType names at 14 and 24, falling back to the
              // raw Views.Cash value.
              um = um + ", " + MixField(14, "Views.Cash") + " As " + kv;
              tm = tm + ", " + MixField(14, "Views.Cash");
              break;
            case "serialnumber":
              um = um + ", Views.SerialNumber As " + kv;
              tm += ", Views.SerialNumber";
              break;
            case "txp":
              zm += " LEFT JOIN DocTypes ON Views.Txp = DocTypes.Tid ";
              tm += ", DocTypes.TName, DocTypes.TNameE";
              if (ProgramLanguage.IsSecondLang) um = um + ", DocTypes.TNameE As " + kv;
              else um = um + ", DocTypes.TName As " + kv;
              break;
            case "termnumber":
              um = um + ", Views.TermNumber As " + kv;
              tm += ", Views.TermNumber";
              break;
            case "pbdate":
              um = um + ", Views.PbDate As " + kv;
              tm += ", Views.PbDate";
              break;
            case "currencytype":
              // Currency label built from the names at 3 and 13, with no fallback column.
              um = um + ", " + MixField(3, "") + " As " + kv;
              tm = tm + ", " + MixField(3, "");
              break;
            case "balancecondition":
            case "bhstartdate":
              if (!wm) {
                tm += ", Bh.Nid";
                zm += " LEFT JOIN Balances Bh";
                zm += " ON Views.Nid = Bh.Nid ";
                wm = true;
              }
              switch (kv.ToLowerInvariant()) {
                case "balancecondition":
                  // Bh.balancecondition_1 and Bh.bhstartdate_2 are built from the lower-cased key
                  // name, so these column names reach SQL in lower case.
                  um = um + ", " + MixField(1, "Bh." + kv + "_1") + " As " + kv;
                  tm = tm + ", " + MixField(1, "Bh." + kv + "_1");
                  break;
                case "bhstartdate":
                  um = um + ", " + MixField(2, "Bh." + kv + "_2") + " As " + kv;
                  tm = tm + ", " + MixField(2, "Bh." + kv + "_2");
                  break;
              }
              break;
            case "expiredate":
              um = um + ", Views.ExpireDate As " + kv;
              tm += ", Views.ExpireDate";
              break;
            default:
              break;
          }
        }
        else {
          // Unticked fields still appear in um so the reader has every key column. descriptions is
          // replaced by an empty string, and the others are selected bare.
          switch (kv.ToLowerInvariant()) {
            case "descriptions":
              um += ", '' descriptions";
              break;
            default:
              um = um + ", " + kv;
              break;
          }
        }
      }
      vm = "";
      // The Nid filter join is added only when SummError and RowsBalance disagree. With SummError
      // true it keeps Nids whose LocalTaxMoney sums to non-zero, otherwise those whose sum is
      // zero; when the two options are equal, no rows are filtered out.
      if (!(this[FWords.SummError] == this[FWords.RowsBalance])) {
        vm = "(Select tbl.Nid" + GetExtraFields("tbl", false) + "\r\n From Views tbl " + GetCondition2() + "\r\n Group By tbl.Nid" + GetExtraFields("tbl", true) + "\r\n Having " + (this[FWords.SummError] ? "Sum(tbl.LocalTaxMoney) <> 0" : "Sum(tbl.LocalTaxMoney) = 0");
        // The extra condition uses the condition fields registered in BeforePrepare. Replace is
        // plain text substitution, so each of those names gets the tbl prefix wherever it occurs,
        // and any new condition field must be added to this list as well.
        string gm = GetExtraCondition(0);
        if (gm.Length > 0) {
          gm = gm.Replace("Source", "tbl.Source");
          gm = gm.Replace("PbDate", "tbl.PbDate");
          gm = gm.Replace("clot_cardtype", "tbl.clot_cardtype");
          gm = gm.Replace("Agent", "tbl.Agent");
          gm = gm.Replace("IsPosted", "tbl.IsPosted");
          vm = vm + " AND " + gm;
        }
        vm = " INNER JOIN " + vm + ") tblh ON Views.Nid = tblh.Nid";
      }
      // Final order: outer select list, extra fields, currency as CsdName, rate, the
      // IncludeNonPosted flag as a 0 or 1 byte named IsError, the correction and record-level
      // flags, the AllRows constant, then From Views, the Nid filter, the joins, the WHERE clause
      // and tm.
      wu = "Select * From (" + um + ")\r\n " + GetExtraFields("Views", false) + ",  " + SrhCurrency.Value + " CsdName, "
           + NmbRate.Value.ToString() + ", " + System.Convert.ToByte(this["IncludeNonPosted"]).ToString() + " IsError, "
           + SpFun.CInt(this[FWords.CorrectionRecords]).ToString() + ", " + SpFun.CInt(this[FWords.RecordLevel]).ToString() + ", " + ym
           + " AllRows\r\n From [Views] " + vm + " " + zm + "\r\n" + GetCondition() + "\r\n" + tm;
      return wu;
    }

    /// <summary>
    /// WHERE clause for the Nid subquery that carries only the posted-status rule; it is empty when
    /// that rule is empty.
    /// </summary>
    private string GetCondition2() {
      string hs = GetPostedRole("AND ");
      if (!SpFun.NoText(hs)) hs = "WHERE " + hs;
      return hs;
    }

    /// <summary>
    /// os always starts with the parenthesised source condition, so it is never empty. Every later
    /// filter is joined with AND, and the result always begins with WHERE. Cost center, project and
    /// branch use DatabaseValues helpers on the Views columns, while the agent box compares
    /// Views.TaxCard directly.
    /// </summary>
    private string GetCondition() {
      string os = "(" + GetSourceCondition("AND ") + ")";
      string ps = GetDateCondition("Views.PbDate");
      if (!SpFun.NoText(ps)) {
        if (os.Length > 0) os += " AND ";
        os = os + "(" + ps + ")";
      }
      if (!SrhCostCenter.IsEmpty) {
        if (!SpFun.NoText(os)) os += " AND ";
        os = os + "(" + DatabaseValues.CostCenterCondition(SrhCostCenter.Value, "Views.Costcenter") + ")";
      }
      if (!SrhProject.IsEmpty) {
        if (!SpFun.NoText(os)) os += " AND ";
        os = os + "(" + DatabaseValues.ProjectsCondition(SrhProject.Value, "Views.HProject") + ")";
      }
      if (!SrhBranch.IsEmpty) {
        if (!SpFun.NoText(os)) os += " AND ";
        os = os + "(" + DatabaseValues.BranchsCondition(SrhBranch.Value, "Views.Branch") + ")";
      }
      if (!SrhAgent.IsEmpty) {
        if (!SpFun.NoText(os)) os += " AND ";
        os = os + "Views.TaxCard=" + SrhAgent.Value + " ";
      }
      if (!SpFun.NoText(os)) os = "WHERE " + os;
      return os;
    }

    /// <summary>
    /// Runs the query and merges its rows into the grid, then fills the row totals and the footers.
    /// </summary>
    private void FrmTaxReport_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e) {
      double SumFirstMoney = 0;
      double SumSecondMoney = 0;
      double SumLocalMoney = 0;
      String Qr = GetStatement();
      TBReader Rd = SpFun.GetTBReader(Qr, DataAccessingType.BigStockData);
      int rwIndex = 0;
      while (Rd.Read()) {
        // Reader rows with the same key values share one grid row, and each row's amounts land in
        // the columns for its Cash value.
        rwIndex = GetRowIndex(Rd);
        foreach (string kv in KeyFields) {
          eTv.Details.Cells[rwIndex, kv].Value = Rd[kv];
        }
        // The column key is the row's Cash value plus a suffix, matching the per-method columns
        // from LoadOptions, so Cash 7 writes 7FullRemainFirstMoney. A second reader row with the
        // same keys and Cash overwrites the cell, while the running sums still add both rows.
        eTv.Details.Cells[rwIndex, Rd.GetString("Cash") + "FullRemainFirstMoney"].Value = Rd["First_Money"];
        eTv.Details.Cells[rwIndex, Rd.GetString("Cash") + "FullRemainSecondMoney"].Value = Rd["Second_Money"];
        SumFirstMoney += Rd.GetDouble("First_Money");
        SumSecondMoney += Rd.GetDouble("Second_Money");
        eTv.Details.Cells[rwIndex, Rd.GetString("Cash") + "FullRemainLocalMoney"].Value = Rd.GetDouble("Local_Money");
        SumLocalMoney += Rd.GetDouble("Local_Money");
      }
      double rvale = 0;
      double xale = 0;
      double zale = 0;
      // Second pass over every grid row. It starts from the unprefixed FullRemain cells and adds
      // each tax method's cells, so local cells of 100 and -40 give SumLocalMoney 60. A total of
      // zero leaves the Sum cell untouched.
      foreach (iGRow rw in eTv.Details.Rows) {
        rvale = SpFun.CNumber(rw.Cells["FullRemainLocalMoney"].Value);
        xale= SpFun.CNumber(rw.Cells["FullRemainSecondMoney"].Value);
        zale= SpFun.CNumber(rw.Cells["FullRemainFirstMoney"].Value);
        if (TaxMethods != null) {
          foreach (string x in TaxMethods) {
            zale = zale + SpFun.CNumber(rw.Cells[x + "FullRemainFirstMoney"].Value);
            xale = xale + SpFun.CNumber(rw.Cells[x + "FullRemainSecondMoney"].Value);
            rvale = rvale + SpFun.CNumber(rw.Cells[x + "FullRemainLocalMoney"].Value);
          }
          if (rvale != 0) rw.Cells["SumLocalMoney"].Value = rvale;
          if (xale != 0) rw.Cells["SumSecondMoney"].Value = xale;
          if (zale != 0) rw.Cells["SumFirstMoney"].Value = zale;
        }
      }
      // Footers show the negated grand totals, so a read total of 250 appears as -250 in
      // ValuesFormat.
      eTv.AddFooterValue("cash", (SumFirstMoney * -1).ToString(DatabaseProperties.ValuesFormat));
      eTv.AddFooterValue("Alternative", (SumSecondMoney * -1).ToString(DatabaseProperties.ValuesFormat));
      eTv.AddFooterValue("Local", (SumLocalMoney * -1).ToString(DatabaseProperties.ValuesFormat));
    }

    /// <summary>
    /// Searches the grid row by row for one whose key cells all equal the reader's key values when
    /// both sides are turned into strings; the first match wins. With no match it appends a row and
    /// copies the key values, so the cost grows with the rows read times the rows already in the
    /// grid.
    /// </summary>
    private int GetRowIndex(TBReader Rd) {
      for (int i = 0; i < eTv.Details.Rows.Count; i++) {
        bool RowIsTrue = true;
        foreach (string kv in KeyFields) {
          if (SpFun.CString(eTv.Details.Cells[i, kv].Value) != SpFun.CString(Rd[kv])) {
            RowIsTrue = false;
            break;
          }
        }
        if (RowIsTrue) return i;
      }
      int NewRowIndex=eTv.Details.Rows.Add().Index;
      foreach (string kv in KeyFields){
        if (eTv.Details.Cells[NewRowIndex, kv].Value!=Rd[kv]) eTv.Details.Cells[NewRowIndex, kv].Value = Rd[kv];
      }
      return NewRowIndex;
    }

    /// <summary>
    /// Expands the main tab once the form is shown.
    /// </summary>
    private void FrmTaxReport_Shown(object sender, EventArgs e) {
      TabMain.IsExpand = true;
    }

    /// <summary>
    /// Registers the condition fields whose names GetStatement later prefixes with tbl inside the
    /// Nid subquery, so the two lists must stay in step.
    /// </summary>
    private void FrmTaxReport_BeforePrepare(object sender, EventArgs e) {
      AddConditionField("Source", FWords.Source, ValueType.Text);
      AddConditionField("PbDate", FWords.Date, ValueType.Text);
      AddConditionField("clot_cardtype", FWords.AccountType, ValueType.Text);
      AddConditionField("Agent", FWords.Agent, ValueType.Text);
      AddConditionField("IsPosted", FWords.Posted, ValueType.Text);
    }

    private IContainer components;
    private XtrSearchData SrhCostCenter;
    private ObdavoLabel obdavoLabel4;
    private XtrSearchData SrhBranch;
    private ObdavoLabel obdavoLabel3;
    private XtrSearchData SrhProject;
    private ObdavoLabel obdavoLabel2;
    private ObdavoLabel obdavoLabel6;
    /// <summary>
    /// Sits on the more-options tab rather than the constants tab; GetCondition compares its value
    /// with Views.TaxCard.
    /// </summary>
    private XtrSearchData SrhAgent;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the agent box and its label go on TbMoreOptions, and the cost center,
    /// project and branch boxes go on TbConsts. The FormReady, Shown, ReportWillBeLoad and
    /// BeforePrepare events are also wired here.
    /// </summary>
    private void InitializeComponent() {
      SrhCostCenter = new XtrSearchData();
      obdavoLabel2 = new ObdavoLabel();
      obdavoLabel3 = new ObdavoLabel();
      SrhProject = new XtrSearchData();
      obdavoLabel4 = new ObdavoLabel();
      SrhBranch = new XtrSearchData();
      obdavoLabel6 = new ObdavoLabel();
      SrhAgent = new XtrSearchData();
      TbConsts.SuspendLayout();
      ((ISupportInitialize)TbReport).BeginInit();
      SuspendLayout();
      TbMoreOptions.Controls.Add(obdavoLabel6);
      TbMoreOptions.Controls.Add(SrhAgent);
      TbConsts.Controls.Add(obdavoLabel4);
      TbConsts.Controls.Add(SrhBranch);
      TbConsts.Controls.Add(obdavoLabel3);
      TbConsts.Controls.Add(SrhProject);
      TbConsts.Controls.Add(obdavoLabel2);
      TbConsts.Controls.Add(SrhCostCenter);
      TbConsts.CustomColors.BackColor = SystemColors.Control;
      TbConsts.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
      TbConsts.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
      TbConsts.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
      TbConsts.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
      TbConsts.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
      TbConsts.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
      TbConsts.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
      TbConsts.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
      TbConsts.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
      TbConsts.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
      TbConsts.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
      TbConsts.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
      TbConsts.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
      TbConsts.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
      TbConsts.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
      TbConsts.CustomColors.CaptionSelectedText = SystemColors.ControlText;
      TbConsts.CustomColors.CaptionText = SystemColors.ControlText;
      TbConsts.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
      TbConsts.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
      TbConsts.CustomColors.InnerBorderColor = SystemColors.Window;
      TbConsts.Size = new Size(286, 469);
      TbConsts.Controls.SetChildIndex(SrhCostCenter, 0);
      TbConsts.Controls.SetChildIndex(obdavoLabel2, 0);
      TbConsts.Controls.SetChildIndex(SrhProject, 0);
      TbConsts.Controls.SetChildIndex(obdavoLabel3, 0);
      TbConsts.Controls.SetChildIndex(SrhBranch, 0);
      TbConsts.Controls.SetChildIndex(obdavoLabel4, 0);
      TbMoreOptions.Controls.SetChildIndex(SrhAgent, 0);
      TbMoreOptions.Controls.SetChildIndex(obdavoLabel6, 0);
      TbReport.Size = new Size(852, 101);
      TbMoreOptions.CustomColors.BackColor = SystemColors.Control;
      TbMoreOptions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
      TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
      TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
      TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
      TbMoreOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
      TbMoreOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
      TbMoreOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
      TbMoreOptions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
      TbMoreOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
      TbMoreOptions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
      TbMoreOptions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
      TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
      TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
      TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
      TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
      TbMoreOptions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
      TbMoreOptions.CustomColors.CaptionText = SystemColors.ControlText;
      TbMoreOptions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
      TbMoreOptions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
      TbMoreOptions.CustomColors.InnerBorderColor = SystemColors.Window;
      GBx.Location = new Point(0, 120);
      GBx.Size = new Size(852, 722);
      TbConditions.CustomColors.BackColor = SystemColors.Control;
      TbConditions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
      TbConditions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
      TbConditions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
      TbConditions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
      TbConditions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
      TbConditions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
      TbConditions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
      TbConditions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
      TbConditions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
      TbConditions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
      TbConditions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
      TbConditions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
      TbConditions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
      TbConditions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
      TbConditions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
      TbConditions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
      TbConditions.CustomColors.CaptionText = SystemColors.ControlText;
      TbConditions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
      TbConditions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
      TbConditions.CustomColors.InnerBorderColor = SystemColors.Window;
      TbConditions.Size = new Size(286, 416);
      TbConditions.Visible = true;
      ChkPrintOptions.Size = new Size(271, 0);
      GrOthers.CustomColors.BackColor = SystemColors.Control;
      GrOthers.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
      GrOthers.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
      GrOthers.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
      GrOthers.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
      GrOthers.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
      GrOthers.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
      GrOthers.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
      GrOthers.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
      GrOthers.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
      GrOthers.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
      GrOthers.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
      GrOthers.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
      GrOthers.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
      GrOthers.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
      GrOthers.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
      GrOthers.CustomColors.CaptionSelectedText = SystemColors.ControlText;
      GrOthers.CustomColors.CaptionText = SystemColors.ControlText;
      GrOthers.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
      GrOthers.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
      GrOthers.CustomColors.InnerBorderColor = SystemColors.Window;
      GrOthers.Size = new Size(286, 469);
      GrpCustomize.Size = new Size(848, 669);
      Fv.Location = new Point(4, 159);
      Fv.Size = new Size(844, 681);
      GrExlExport.Size = new Size(848, 654);
      ChkFields.Size = new Size(284, 0);
      SrhCostCenter.ClearOnNew = true;
      SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
      SrhCostCenter.DefaultValue = "";
      SrhCostCenter.Id = "FrmTaxReport.SrhCostCenter";
      SrhCostCenter.IsNeeded = false;
      SrhCostCenter.IsUnique = false;
      SrhCostCenter.LabelAreaWidthTemplate = "";
      SrhCostCenter.Location = new Point(15, 85);
      SrhCostCenter.MaxLength = 256;
      SrhCostCenter.Name = "SrhCostCenter";
      SrhCostCenter.RelatedLabel = null;
      SrhCostCenter.SaveInField = "";
      SrhCostCenter.SearchAutoType = ICardType.CostCenters;
      SrhCostCenter.SearchCondition = "";
      SrhCostCenter.SearchType = SearchType.Normal;
      SrhCostCenter.Size = new Size(222, 21);
      SrhCostCenter.TabIndex = 32;
      SrhCostCenter.Text = "XtrSearchData";
      SrhCostCenter.TextEditorWidth = 105;
      SrhCostCenter.Value = "";
      SrhCostCenter.ValueEquation = "";
      SrhCostCenter.Word = "";
      obdavoLabel2.Id = "FrmTaxReport.obdavoLabel2";
      obdavoLabel2.Location = new Point(10, 68);
      obdavoLabel2.Name = "obdavoLabel2";
      obdavoLabel2.Size = new Size(222, 16);
      obdavoLabel2.TabIndex = 33;
      obdavoLabel2.Text = FWords.CostCenter;
      obdavoLabel2.Word = FWords.CostCenter;
      obdavoLabel3.Id = "FrmTaxReport.obdavoLabel3";
      obdavoLabel3.Location = new Point(10, 107);
      obdavoLabel3.Name = "obdavoLabel3";
      obdavoLabel3.Size = new Size(222, 16);
      obdavoLabel3.TabIndex = 35;
      obdavoLabel3.Text = FWords.Project;
      obdavoLabel3.Word = FWords.Project;
      SrhProject.ClearOnNew = true;
      SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
      SrhProject.DefaultValue = "";
      SrhProject.Id = "FrmTaxReport.SrhProject";
      SrhProject.IsNeeded = false;
      SrhProject.IsUnique = false;
      SrhProject.LabelAreaWidthTemplate = "";
      SrhProject.Location = new Point(15, 124);
      SrhProject.MaxLength = 256;
      SrhProject.Name = "SrhProject";
      SrhProject.RelatedLabel = null;
      SrhProject.SaveInField = "";
      SrhProject.SearchAutoType = ICardType.Projects;
      SrhProject.SearchCondition = "";
      SrhProject.SearchType = SearchType.Normal;
      SrhProject.Size = new Size(222, 21);
      SrhProject.TabIndex = 34;
      SrhProject.Text = "XtrSearchData";
      SrhProject.TextEditorWidth = 105;
      SrhProject.Value = "";
      SrhProject.ValueEquation = "";
      SrhProject.Word = "";
      obdavoLabel4.Id = "FrmTaxReport.obdavoLabel4";
      obdavoLabel4.Location = new Point(10, 146);
      obdavoLabel4.Name = "obdavoLabel4";
      obdavoLabel4.Size = new Size(222, 16);
      obdavoLabel4.TabIndex = 37;
      obdavoLabel4.Text = FWords.BranchW;
      obdavoLabel4.Word = FWords.BranchW;
      SrhBranch.ClearOnNew = true;
      SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
      SrhBranch.DefaultValue = "";
      SrhBranch.Id = "FrmTaxReport.SrhBranch";
      SrhBranch.IsNeeded = false;
      SrhBranch.IsUnique = false;
      SrhBranch.LabelAreaWidthTemplate = "";
      SrhBranch.Location = new Point(15, 163);
      SrhBranch.MaxLength = 256;
      SrhBranch.Name = "SrhBranch";
      SrhBranch.RelatedLabel = null;
      SrhBranch.SaveInField = "";
      SrhBranch.SearchAutoType = ICardType.Branches;
      SrhBranch.SearchCondition = "";
      SrhBranch.SearchType = SearchType.Normal;
      SrhBranch.Size = new Size(222, 21);
      SrhBranch.TabIndex = 36;
      SrhBranch.Text = "XtrSearchData";
      SrhBranch.TextEditorWidth = 105;
      SrhBranch.Value = "";
      SrhBranch.ValueEquation = "";
      SrhBranch.Word = "";
      obdavoLabel6.Id = "FrmTaxReport.obdavoLabel6";
      obdavoLabel6.Location = new Point(10, 40);
      obdavoLabel6.Name = "obdavoLabel6";
      obdavoLabel6.Size = new Size(222, 16);
      obdavoLabel6.TabIndex = 39;
      obdavoLabel6.Text = "Agent";
      obdavoLabel6.Word = "Agent";
      SrhAgent.ClearOnNew = true;
      SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
      SrhAgent.DefaultValue = "";
      SrhAgent.Id = "FrmTaxReport.SrhAgent";
      SrhAgent.IsNeeded = false;
      SrhAgent.IsUnique = false;
      SrhAgent.LabelAreaWidthTemplate = "";
      SrhAgent.Location = new Point(15, 60);
      SrhAgent.MaxLength = 256;
      SrhAgent.Name = "SrhAgent";
      SrhAgent.RelatedLabel = null;
      SrhAgent.SaveInField = "";
      SrhAgent.SearchAutoType = ICardType.AgentsCards;
      SrhAgent.SearchCondition = "";
      SrhAgent.SearchType = SearchType.Normal;
      SrhAgent.Size = new Size(222, 21);
      SrhAgent.TabIndex = 38;
      SrhAgent.Text = "XtrSearchData";
      SrhAgent.TextEditorWidth = 105;
      SrhAgent.Value = "";
      SrhAgent.ValueEquation = "";
      SrhAgent.Word = "";
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new Size(852, 842);
      Name = "FrmTaxReport";
      Text = "FrmTaxReport";
      ViewConstsTab = true;
      ViewFieldsTab = true;
      ViewMainConstsTab = true;
      ViewOptionsTab = true;
      ViewRefreshButton = true;
      Word = "TaxReport";
      FormReady += new EventHandler(FrmTaxReport_FormReady);
      Shown += new EventHandler(FrmTaxReport_Shown);
      ReportWillBeLoad += new CancelEventHandler(FrmTaxReport_ReportWillBeLoad);
      BeforePrepare += new EventHandler(FrmTaxReport_BeforePrepare);
      Controls.SetChildIndex(Fv, 0);
      Controls.SetChildIndex(GrExlExport, 0);
      Controls.SetChildIndex(GBx, 0);
      Controls.SetChildIndex(GrpCustomize, 0);
      TbConsts.ResumeLayout(false);
      TbConsts.PerformLayout();
      ((ISupportInitialize)TbReport).EndInit();
      ResumeLayout(false);
    }
  }
}
