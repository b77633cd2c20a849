/*
 * Builds point-of-sale reports for one POS, chosen by the POSID passed to the constructor, on top
 * of the FinalReport base form. FormReady adds one ribbon button per report, loads the option
 * checkboxes and presets the bill-number and form ranges from POS_Data. Each report handler first
 * calls ReloadReport, then sets the shared query state (SrcQry, SrcFld, SrcDate, WithBillType),
 * reads WherePublicCondition to build its SQL, fills eTv.Details, and finishes with ShowFooters.
 * PublicCondition is rebuilt on every read from that state and from the filter controls, so the
 * state must be set before the condition is read.
 */
using System;
using Dalratra;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.ViewData.ObdavoReportView;
using Dalratra.Controls.ViewData;
using EvteRio.Windows.iGridLib;
using System.Data;
using Translator = Dalratra.Classes.ProgramLanguage;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using System.Drawing;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{
  public partial class POSReports : FinalReport
  {
    /// <summary>
    /// Column name that PublicCondition filters by bill type through GetBillTypeCondition; an empty
    /// value (length of one or less) turns the bill-type filter off. Only BillsTotals_Click sets it
    /// to a non-empty value.
    /// </summary>
    public string WithBillType = "";
    /// <summary>
    /// POSID of the point of sale this form reports on, taken from the constructor and concatenated
    /// into every query.
    /// </summary>
    private string MyPOS = "";
    /// <summary>
    /// Caption of the optional "PO" column in the bills report; kept in step with WithPlc by the
    /// PlaceTerm setter.
    /// </summary>
    private string _plcFld = "";
    private bool WithPlc = false;
    /// <summary>
    /// Cache for TermsTable; it is built on the first read and reused for the life of the form.
    /// </summary>
    private string _tmrTbl = "";
    /// <summary>
    /// Running quantity total filled by the item and group loaders and shown by the Quantity footer
    /// in ShowFooters.
    /// </summary>
    private double Qty = 0;
    private double Ttl = 0;
    /// <summary>
    /// Per-pay-type totals written by ShowBillsFooter (pay types 1 to 4); the loaders reset them to
    /// zero.
    /// </summary>
    private double TtCh = 0;
    private double TtCrdt = 0;
    private double TtBank = 0;
    private double TtHk = 0;
    /// <summary>
    /// Column appended to SrcQry when PublicCondition sets DataSourceField; the handlers reset it
    /// to CuReferance before each report.
    /// </summary>
    private string SrcFld = "CuReferance";
    /// <summary>
    /// Backing field of SrcQry, the table or subquery alias that PublicCondition uses to qualify
    /// its column names.
    /// </summary>
    private string _src = "pi";
    /// <summary>
    /// Column used for the from-form and to-form bounds in PublicCondition. Setting SrcQry
    /// overwrites it, so a distinct date column must be assigned after SrcQry.
    /// </summary>
    private string SrcDate;
    /// <summary>
    /// Date of the to-form, read by ShowFooters for the LastForm balance footer.
    /// </summary>
    private double nTDate = 0;

    #region procs

    /// <summary>
    /// Every report handler calls this first, so that columns, rows and footer values from the
    /// previous report never mix with the new one.
    /// </summary>
    private void ReloadReport(string Txt)
    {
      eTv.Details.Cols.Clear();
      eTv.Details.Rows.Clear();
      eTv.Footer.Rows.Clear();
      // The clicked button's text becomes the form caption, which labels the report that is now
      // shown.
      Text = Txt;

    }

    /// <summary>
    /// Fills ChkOptions with the option keys that the this[...] indexer reads in
    /// GetCashTransactions, ShowFooters and PublicCondition. Keys are fixed here, so any code that
    /// reads an option key must use one of these.
    /// </summary>
    private void LocalLoadOptions()
    { 
      ChkOptions.AddChoice("LstPrice", Translator.Term(MFrm.POS_TypePice), true);
      ChkOptions.AddChoice("ByCost", Translator.Term(MFrm.POS_CostConc), false);
      ChkOptions.AddChoice("WithDis", "مع ضريبة مضافة", true);
      ChkOptions.AddChoice("ExDis", "بدون ضريبة", false);
      ChkOptions.AddChoice("CashInBox", "خصم المحل", false);
      ChkOptions.AddChoice("LastForm", "خصم من السعر", false);
      ChkOptions.AddChoice("Quantity", "خصم السعر", true);
      ChkOptions.AddChoice("CashOnly", "خصم رياضي", true);
      ChkOptions.AddChoice("CreditOnly", "CreditOnly", true);
      // Adds one extra choice per pay type, in Sorted order. The key is the pay-type name with the
      // literal prefix text removed, and the caption wraps the full name between two literals.
      TBReader OS = SpFun.GetTBReader("SELECT ID,PaytypeName FROM PayTypes ORDER BY Sorted", DataAccessingType.Cached);
      while (OS.Read())
        ChkOptions.AddChoice(OS.GetString("PaytypeName").Replace("نوع الدفع", ""), "نوع الدفع" + OS.GetString("PaytypeName") + "فقط", true);
      ChkOptions.Visible = true;
      obdavoRibbonGroup5.Visible = false;
    }

    /// <summary>
    /// Combines bill-type codes 1 to 4 into one clause, one code per checked option, each compared
    /// with SrcQry.WithBillType and joined with AND. For example, with SrcQry "pi", WithBillType
    /// "PayType" and the first two options checked, the result is "(pi.PayType=1 AND
    /// pi.PayType=2)". With no option checked, the result is an empty string.
    /// </summary>
    private string GetBillTypeCondition()
    {
      string Rs = "";
      if (ChkOptions["WithTax"].Checked)
        Rs = SrcQry + "." + WithBillType + "=1";
      if (ChkOptions["NTax"].Checked)
      {
        if (Rs.Length > 1)
          Rs += " AND ";
        Rs += SrcQry + "." + WithBillType + "=2";
      }

      if (ChkOptions["WithDep"].Checked)
      {
        if (Rs.Length > 1)
          Rs += " AND ";
        Rs += SrcQry + "." + WithBillType + "=3";
      }

      if (ChkOptions["NDep"].Checked)
      {
        if (Rs.Length > 1)
          Rs += " AND ";
        Rs += SrcQry + "." + WithBillType + "=4";
      }


      // The result is wrapped in parentheses only when something was added, so that an empty
      // result stays empty for the length check in PublicCondition.
      if (Rs.Length > 1)
        Rs = "(" + Rs + ")";
      return Rs;
    }

    /// <summary>
    /// Assigning a non-empty caption turns on WithPlc, which makes BillsTotals_Click add and fill
    /// the "PO" column. An empty caption turns it off.
    /// </summary>
    public string PlaceTerm
    {
      get { return _plcFld; }
      set { _plcFld = value; WithPlc = !_plcFld.NoText(); }
    }
    
    #endregion

    #region Constructors

    /// <summary>
    /// ForPOS is kept as text and concatenated into later SQL, so it must be a bare POSID number.
    /// </summary>
    public POSReports(string ForPOS)
      : base()
    {
      InitializeComponent();
      MyPOS = ForPOS;
      // The fields and refresh controls are hidden here; every report is produced by the ribbon
      // buttons that FormReady adds.
      ViewFieldsTab = false;
      ViewRefreshButton = false;
      eTv.FooterHeight = 100;
      string S = "";
      // Reads the two condition fragments stored for this POS, for use as LoadBillsCondition.
      TBReader RD = SpFun.GetTBReader("Select InPaper,SecondInPaper From POS_Data Where POSID=" + ForPOS + ";", DataAccessingType.NewConnection);
      if (RD.Read())
      {
        // A fragment is used only when it is longer than five characters. The two are joined as
        // "(A)&(B)"; when only the second is long enough, the result is "(B)" with no separator.
        if (RD.GetString("InPaper").Length > 5)
          S += "(" + RD.GetString("InPaper") + ")";
        if (RD.GetString("SecondInPaper").Length > 5)
        {
          if (S.Length > 5)
            S += "&";
          S += "(" + RD.GetString("SecondInPaper") + ")";
        }
      }
      LoadBillsCondition = S;
      TbConsts.Expand = true;
    }

    /// <summary>
    /// Formats a number with four decimals and drops the last two characters, so the value keeps
    /// two decimals cut rather than rounded at that point. For example, 45123.98765 becomes
    /// "45123.9877" and then "45123.98". PublicCondition and FormReady use it to write numeric
    /// bounds into SQL.
    /// </summary>
    private string LstNumM(double Nmb)
    {
      string S = Nmb.ToString("0.0000");
      S = S.Substring(0, S.Length - 2);
      return S;
    }
    #endregion

    #region viewValues

    /// <summary>
    /// Runs once the form is ready. It wires each ribbon button to its report handler, loads the
    /// options, and presets the range controls from POS_Data.
    /// </summary>
    private void POSReports_FormReady(object sender, EventArgs e)
    {
      AddRpButton("GrV").Click += GroupsReport_Click;
      AddRpButton("MdV").Click += ItemsReports_Click;
      AddRpButton("MgV").Click += BillsTotals_Click;
      AddRpButton("XV").Click += POSDaylyTotalsReports_Click;
      AddRpButton("*V").Click += POSReportsCl_Click;
      AddRpButton("ŕ⊓V").Click += POSClosingReports_Click;
      AddRpButton("ðV").Click += POSReports_Carriers_Click;
      LocalLoadOptions();
      decimal D;
      // When the database uses a date type, the form pickers search and return DocDate instead of
      // the name.
      if (DatabaseProperties.DateType > 0)
      {
        SrFP.SearchinFields = SrTP.SearchinFields = "DocDate";
        SrFP.ReturnFields = SrTP.ReturnFields = "DocDate";
      }
      // ToNumber sets the lower limit of both number boxes and the start value of the from box;
      // FromNumber below sets the upper limit and the value of the to box. A value of zero or less
      // leaves the controls unchanged.
      D = (decimal)SpFun.GetNumber("Select ToNumber From POS_Data Where POSID=" + MyPOS + ";",
                      DataAccessingType.DataReader);
      if (D > 0)
      {
        NmbFNum.Minimum = NmbTNum.Minimum = D;
        NmbFNum.Value = D;
      }
      D = (decimal)SpFun.GetNumber("Select FromNumber From POS_Data Where POSID=" + MyPOS + ";",
                      DataAccessingType.DataReader);
      if (D > 0)
      {
        NmbTNum.Maximum = NmbFNum.Maximum = D;
        NmbTNum.Value = D;
      }

      string S = SpFun.GetString("SELECT UseCurrency FROM POS_Data WHERE POSID=" + MyPOS + ";",
            DataAccessingType.NewConnection);
      // UseCurrency holds a comma list of cu AutoIDs. When it is present, both form pickers are
      // restricted to those rows that belong to this POS and are not in CreateStatus 5.
      if (S.Length > 0)
      {
        string X = " FROM cu Where CreateStatus<>5 AND UseCurrency>0 AND AutoID IN(" + S + ") AND (POSID=" + MyPOS + ")";
        SrTP.SearchSource = X;
        SrFP.SearchSource = X;
        // NID is the highest allowed AutoID. Its name becomes the to-form only when it is longer
        // than three characters.
        double NID = SpFun.GetNumber("SELECT MAX(AutoID)" + X, DataAccessingType.DataReader);
        double Bid = 0;
        string ZS = SpFun.GetString("SELECT Name" + X + " AND AutoID>=" + LstNumM(NID)
            , DataAccessingType.DataReader);
        if (ZS.Length > 3)
        {
          SrTP.Value = ZS;
          // Bid is the highest allowed AutoID below NID, and the name of a row in the range Bid to
          // NID becomes the from-form. For example, with allowed IDs 7, 9 and 12, NID is 12 and
          // Bid is 9.
          Bid = SpFun.GetNumber("SELECT MAX(AutoID)" + X + " AND AutoID NOT IN(SELECT AutoID" + X + " AND AutoID>=" + LstNumM(NID)
            + ") AND AutoID<" + LstNumM(NID), DataAccessingType.DataReader);
          if (NID > 3)
          {
            ZS = SpFun.GetString("SELECT Name" + X + " AND AutoID>=" + LstNumM(Bid) + " AND AutoID<=" + NID.ToString()
                , DataAccessingType.DataReader);
            SrFP.Value = ZS;
          }
        }
      }

      // AlwaysSearch is switched on only after the preset values are assigned.
      SrFP.AlwaysSearch = true;
      SrTP.AlwaysSearch = true;
    }

    #endregion

    #region POSReports_Carriers

    /// <summary>
    /// Lists cm rows with HaveCarry set that are not in CreateStatus 5. Rows are addressed by the
    /// reader's CurrentRowIndex, so the row count is set from RD.Count before reading.
    /// </summary>
    private void POSReports_Carriers_Click(object sender, EventArgs e)
    {
      string Qr = "";
      Qr = "SELECT AutoID,RId FROM cm WHERE HaveCarry=1 AND CreateStatus<>5 ";
      TBReader RD = SpFun.GetTBReader(Qr, DataAccessingType.DataReader);
      ReloadReport(((System.Windows.Forms.Control)sender).Text);
      AddField("AutoID", Term("MyCode"), true);
      AddField("CustomerName", Term("CustomerName"), false);
      AddField("Amount", "Amount", true, DatabaseProperties.ValuesFormat);
      AddField("NotVoided", "NotVoided", true, DatabaseProperties.ValuesFormat);
      AddField("LastDate", "LastDate", true, DatabaseProperties.ValuesFormat);
      eTv.Details.Rows.Count = RD.Count;
      while (RD.Read())
      {
        eTv.Details.Cells[RD.CurrentRowIndex, "AutoID"].Value = RD["AutoID"];
        eTv.Details.Cells[RD.CurrentRowIndex, "CustomerName"].Value = RD["CustomerName"];
        eTv.Details.Cells[RD.CurrentRowIndex, "Amount"].Value = RD["Amount"];
        eTv.Details.Cells[RD.CurrentRowIndex, "NotVoided"].Value = RD["NotVoided"];
        eTv.Details.Cells[RD.CurrentRowIndex, "LastDate"].Value = RD["LastDate"];
      }
    }
    #endregion

    #region POSClosingReports

    /// <summary>
    /// Builds a grouped query on cu for one account through SecriptGenerator. The date bounds are
    /// strict and are added only when positive, so passing zero leaves that side open.
    /// </summary>
    private TBReader GetCashTransactions(string Ac, double Fdt, double Tdt)
    {
      SecriptGenerator DQ = new SecriptGenerator();
      DQ.SelectStatement =
          "SELECT `ToAccount`,`ByCuPart`, SUM(Amount) As Amount FROM(SELECT ToAccount,ByCuPart," +
          "DocDate,`Amount` FROM cu H ";
      DQ.GroupByFields =
        "SELECT ToAccount,ByCuPart,DocDate) AS TX Good By ToAccount";
      DQ.AddCondition("FromAccount", Ac);
      if (Fdt > 0)
        DQ.AddCondition("DocDate", Fdt.ToString(), ValueType.Number, ConditionType.GThan);
      if (Tdt > 0)
        DQ.AddCondition("DocDate", Tdt.ToString(), ValueType.Number, ConditionType.LThan);
      // HWere is filtered only when exactly one of LstPrice and ByCost is checked. The value is
      // LstPrice as a byte: 1 when checked, 0 otherwise.
      if (!(this["LstPrice"] == this["ByCost"]))
        DQ.AddCondition("HWere",
              Convert.ToByte(this["LstPrice"]).ToString(),
              ValueType.Number);
      return SpFun.GetTBReader(DQ.ToString(), DataAccessingType.DataReader);
    }
    
    /// <summary>
    /// Sums POS sales in pi for one pay type between two strict date bounds. Pay type 1 sums
    /// ByAmount and groups on TheCash; other pay types sum Amount and group on PayType.
    /// </summary>
    private TBReader GetSalesForPayType(int PayType, double Fdt, double Tdt)
    {
      // Converts amounts into the report currency. When the currency is not the main one and
      // RateByDate is set, the rate for each row's date comes from Get_Currencyrate. Otherwise
      // every amount is divided by RpRate, written with four decimals.
      string SourceFld = !IsMainCr && RateByDate
        ? "(CASE WHEN pi.CurrencyID=" + SrhCurrency.Value + " THEN pi.Amount ELSE pi.Amount/Get_Currencyrate(" + SrhCurrency.Value + ",pi.DocDate) END)"
        : "(CASE WHEN pi.CurrencyID=" + SrhCurrency.Value + " THEN pi.Amount ELSE pi.Amount/" + RpRate.ToString("0.0000") + " END)";
      SecriptGenerator DQ = new SecriptGenerator();
      if (PayType == 1)
      {
        DQ.SelectStatement =
            "SELECT SUM(ByAmount) AS MRS FROM (Select ByAmount," + SourceFld + " FROM pi";
        DQ.GroupByFields =
            "SELECT `TheCash` FROM(" +
            "SELECT pi.`TheCash`,pi.DocDate FROM pi ";
      }
      else
      {
        DQ.SelectStatement =
           "SELECT SUM(Amount) AS MRS FROM (Select Amount," + SourceFld + " FROM pi";
        DQ.GroupByFields =
           "SELECT `PayType` FROM(" +
           "SELECT pi.`PayType`,pi.DocDate FROM pi ";
      }
      DQ.AddCondition("POSID", MyPOS);
      DQ.AddCondition("PayType", PayType.ToString(), ValueType.Number);
      if (Fdt > 0)
        DQ.AddCondition("DocDate", Fdt.ToString(), ValueType.Number, ConditionType.GThan);
      if (Tdt > 0)
        DQ.AddCondition("DocDate", Tdt.ToString(), ValueType.Number, ConditionType.LThan);
      if (!(this["LstPrice"] == this["ByCost"]))
        DQ.AddCondition("HWere",
              Convert.ToByte(this["LstPrice"]).ToString(),
              ValueType.Number);
      return SpFun.GetTBReader(DQ.ToString(), DataAccessingType.DataReader);
    }

    /// <summary>
    /// Adds a 10-pixel green row that marks the break between sections of the closing report.
    /// </summary>
    private void AddSplitRow()
    { 
      EvteRio.Windows.iGridLib.iGRow gr = eTv.Details.Rows.Add();
      gr.Height = 10;
      foreach (iGCell cel in gr.Cells)
        cel.BackColor = Color.LawnGreen;
    }

    /// <summary>
    /// Closing report for the POS main account, in four sections separated by AddSplitRow: opening
    /// balances per currency, sales per pay type, cash transactions, and the net total per
    /// currency. GroupedByAcc carries the running balance per currency name from section to
    /// section.
    /// </summary>
    private void POSClosingReports_Click(object sender, EventArgs e)
    {
      // These two updates run before the report is read and change stored data every time the
      // button is pressed.
      DataFunctions.ExcuteThis("UPDATE cu SET HaveCashInfo=0 WHERE VType=3 AND HaveCashInfo>0;");
      DataFunctions.ExcuteThis("UPDATE POSBills SET FromNum=PNum WHERE FromNum=0 AND POS=" + MyPOS + ";", 3600);
      ReloadReport(((System.Windows.Forms.Control)sender).Text);
      #region validate Data
      // The report needs a start point, either a from-form or a from-date of at least 3; otherwise
      // it marks SrFP as missing and stops.
      if (SpFun.NoText(SrFP.Value) && EDFDate.DateValue < 3)
      {
        ShowNotEntred(SrFP); return;
      }
      #endregion
      string Ac = SpFun.GetString("SELECT MainAccount FROM POS_Data WHERE POSID=" + MyPOS + ";", DataAccessingType.DataReader);
      // Fdt is the from-form's DocDate, or the from-date when no form is chosen. Adding .00001
      // moves it just past that moment, so the strict GThan bounds used below do not pick up the
      // start document itself.
      double Fdt = SpFun.NoText(SrFP.Value) ? EDFDate.DateValue : SpFun.GetNumber("SELECT DocDate FROM cu WHERE AutoID=" + SrFP.Value + ";", DataAccessingType.DataReader); Fdt += .00001;
      double rT = NmbRate.Value;
      // A zero rate is replaced by 1 so that the division of the opening balances cannot divide by
      // zero.
      if (rT == 0) rT = 1;
      double CBal = DatabaseValues.AccountBalance(Ac, SrhCurrency.Value, NmbRate.Value, 0, Fdt, false);
      eTv.Details.AddColumn("Trm", Translator.Term("Trm"));
      eTv.Details.AddColumn("DocID", Translator.Term("DocID"));
      eTv.Details.AddColumn("sar", Translator.Term("sar"), 125, DatabaseProperties.ValuesFormat);
      eTv.Details.AddColumn("msd", Translator.Term("msd"), 125, DatabaseProperties.ValuesFormat);
      eTv.Details.AddColumn("-", Translator.Term("-"), 125, DatabaseProperties.ValuesFormat);
      eTv.Details.AddColumn("sAccNum", Translator.Term("sAccNum"));
      iGRow Refresh;
      string TermInBills = Translator.Term("OpenBlc");
      TBReader Rd = DatabaseValues.AccountCurrenciesBalance(Ac, 0, Fdt, this["ByCost"]);
      StringAndDoubleCollection GroupedByAcc = new StringAndDoubleCollection();
      while (Rd.Read())
      {
        Refresh = eTv.Details.Rows.Add();
        Refresh.Cells["Trm"].Value = TermInBills;
        Refresh.Cells["DocID"].Value = Rd.GetString("Code");
        // Positive balances go to the "sar" column and negative ones to "msd" as a positive
        // number. Both seed GroupedByAcc with the signed value under the currency name; for
        // example, -250 shows 250 in msd and seeds -250.
        CBal = Rd.GetDouble("Amount") / rT;
        if (CBal > 0)
        {
          Refresh.Cells["sar"].Value = GroupedByAcc[Rd.GetString("CurrencyName")] = CBal;
        }
        else
          Refresh.Cells["msd"].Value = GroupedByAcc[Rd.GetString("CurrencyName")] = (CBal * -1);
      }
      AddSplitRow();
      double ETdt = 0;
      // The end point is the to-form's DocDate when one is chosen, otherwise the to-date. A value
      // above 1 is pushed .00002 later so that the strict LThan bound still includes it.
      if (!SpFun.NoText(SrTP.Value))
        ETdt = SpFun.GetNumber("SELECT DocDate FROM cu WHERE AutoID=" + SrTP.Value + ";", DataAccessingType.DataReader);
      else if (EDToDate.DateValue < 3)
        ETdt = EDToDate.DateValue;
      else ETdt = EDToDate.DateValue;
      if (ETdt > 1) ETdt += .00002;
      foreach (DataRow Tb in SpFun.GetTable("SELECT ID,PaytypeName FROM PayTypes ORDER BY Sorted", DataAccessingType.Cached).Rows)
      {
        int tqIDC = SpFun.CInt(Tb["ID"]); TermInBills = Translator.Term(SpFun.CString(Tb["PaytypeName"]));
        Rd = GetSalesForPayType(tqIDC, Fdt, ETdt);
        while (Rd.Read())
        {
          CBal = Rd.GetDouble("MRS");
          Refresh = eTv.Details.Rows.Add();
          Refresh.Cells["Trm"].Value = SpFun.IsSecondLanguage(Rd["PaymentTerm"], Rd["SecPaymentTerm"]) +
            ":" + TermInBills + "(" + DatabaseValues.AccountName(Rd.GetString("AccountNumber")) + ")";
          Refresh.Cells["DocID"].Value = Rd.GetString("Code");
          // Only pay type 1 changes the running balance; the other pay types show their "oldcard"
          // value in the "-" column and leave GroupedByAcc as it is.
          if (tqIDC == 1)
          {
            if (CBal > 0)
              Refresh.Cells["sar"].Value = CBal;
            else
              Refresh.Cells["msd"].Value = -CBal;
            GroupedByAcc[Rd.GetString("CurrencyName")] += CBal;
          }
          else
            Refresh.Cells["-"].Value = Rd["oldcard"];
        }
      }
      AddSplitRow();
      Rd = GetCashTransactions(Ac, Fdt, ETdt);
      while (Rd.Read())
      {
        Refresh = eTv.Details.Rows.Add();
        Refresh.Cells["Trm"].Value = SpFun.IsSecondLanguage(Rd["eXr"], Rd["arXr"]) +
            "," + Rd.GetString("ByCuPart") + " " + Rd.GetDate("DocDate").ToString(DatabaseProperties.TimeFormat);
        Refresh.Cells["DocID"].Value = SpFun.IsSecondLanguage(Rd["Code"], Rd["SecName"]);
        CBal = Rd.GetDouble("Amount");
        if (CBal > 0)
          Refresh.Cells["sar"].Value = CBal;
        else Refresh.Cells["msd"].Value = CBal * -1;
        // Cash transactions are added with their sign to the balance of their currency.
        GroupedByAcc[Rd.GetString("CurrencyName")] += CBal;
        Refresh.Cells["sAccNum"].Value = Rd["CuReferance"];
      }
      AddSplitRow();
      TermInBills = ProgramLanguage.Term("msd");
      // Prints one net row per currency, skipping entries with an empty currency key. The sign is
      // split across sar and msd in the same way as the opening rows.
      foreach (StringAndDouble Nb in GroupedByAcc.Items)
      {
        if (!Nb.Txt.NoText())
        {
          Refresh = eTv.Details.Rows.Add();
          Refresh.Cells["Trm"].Value = TermInBills;
          Refresh.Cells["DocID"].Value = DatabaseValues.CurrencyName(Nb.Txt);
          if (Nb.Value > 0)
            Refresh.Cells["sar"].Value = Nb.Value;
          else Refresh.Cells["msd"].Value = -Nb.Value;
        }
      }
    }

    /// <summary>
    /// Lists bills with date and converted amount, ordered by date, filtered by the public
    /// condition and the payment-type condition.
    /// </summary>
    private void POSReportsCl_Click(object sender, EventArgs e)
    {
      string SourceFld = !IsMainCr && RateByDate
        ? "(CASE WHEN pi.CurrencyID=" + SrhCurrency.Value + " THEN pi.Amount ELSE pi.Amount/Get_Currencyrate(" + SrhCurrency.Value + ",pi.DocDate) END)"
        : "(CASE WHEN pi.CurrencyID=" + SrhCurrency.Value + " THEN pi.Amount ELSE pi.Amount/" + RpRate.ToString("0.0000") + " END)";
      DataFunctions.ExcuteThis("UPDATE cu SET HaveCashInfo=0 WHERE VType=3 AND HaveCashInfo>0;");
      DataFunctions.ExcuteThis("UPDATE POSBills SET FromNum=PNum WHERE FromNum=0 AND POS=" + MyPOS + ";", 1800);
      WithBillType = "";
      SrcFld = "CuReferance";
      eTv.Details.GroupBox.Visible = false;
      ReloadReport(((System.Windows.Forms.Control)sender).Text);
      // SrcQry is set before SrcDate, because the SrcQry setter overwrites SrcDate; reversing the
      // two lines would make the form bounds compare against "pi" rather than DocDate.
      SrcQry = "pi";
      string Con = GetByBaymentCondetion("PayType");
      if (Con.Length > 0) Con = " AND (" + Con + ")";
      SrcDate = "DocDate";
      string Qr =
          "SELECT DocDate," + SourceFld + " AS Amount,CuReferance,PayType FROM pi" + WherePublicCondition + Con + " ORDER BY DocDate;";
      TBReader RD = SpFun.GetTBReader(Qr, DataAccessingType.DataReader);
      eTv.Details.AddColumn("DocDate", Translator.Term("DocDate"), 150, DatabaseProperties.ShortDateFormat + " HH:mm");
      eTv.Details.AddColumn("Amount", Translator.Term("Amount"), 150, DatabaseProperties.ValuesFormat);
      eTv.Details.Rows.Count = RD.Count;
      while (RD.Read())
      {
        eTv.Details.Cells[RD.CurrentRowIndex, "DocDate"].Value = RD["DocDate"];
        eTv.Details.Cells[RD.CurrentRowIndex, "Amount"].Value = RD["Amount"];
      }
      eTv.Details.FrozenArea.ColCount = 1;
      ShowFooters();
    }
    #endregion

    #region POSDaylyTotalsReports

    /// <summary>
    /// Returns a derived table, GttmrTable, that maps each pay-type ID (tmrid) to its translated
    /// name (tnTXt) through a VALUES list. For IDs 1 and 2 with translated names T1 and T2, the
    /// list is "(1,T1),(2,T2)".
    /// </summary>
    private string TermsTable
    {
      get
      {
        if (_tmrTbl.NoText())
        {
          string S = "";
          TBReader Rd = SpFun.GetTBReader("SELECT ID,PaytypeName FROM PayTypes ORDER BY Sorted", DataAccessingType.Cached);
          while (Rd.Read())
          {
            if (S.Length > 1)
              S += ",";
            S += "(" + Rd.GetString("ID") + "," + Translator.Term(Rd.GetString("PaytypeName")) + ")";
          }
          _tmrTbl = "(SELECT * FROM(Values" + S + ") AS temost (tmrid,tnTXt)) AS GttmrTable";
        }
        return _tmrTbl;
      }
    }
    /// <summary>
    /// Totals report that joins filtered pi rows to the pay-type names and adds one count of
    /// matching rows to every row.
    /// </summary>
    private void POSDaylyTotalsReports_Click(object sender, EventArgs e)
    {
      string SourceFld = !IsMainCr && RateByDate
        ? "(CASE WHEN CurrencyID=" + SrhCurrency.Value + " THEN Amount ELSE Amount/Get_Currencyrate(" + SrhCurrency.Value + ",DocDate) END)"
        : "(CASE WHEN CurrencyID=" + SrhCurrency.Value + " THEN Amount ELSE Amount/" + RpRate.ToString("0.0000") + " END)";
      DataFunctions.ExcuteThis("UPDATE cu SET HaveCashInfo=0 WHERE VType=3 AND HaveCashInfo>0;");
      WithBillType = "";
      SrcFld = "CuReferance";
      eTv.Details.GroupBox.Visible = false;
      ReloadReport(((System.Windows.Forms.Control)sender).Text);
      SrcQry = "pi";
      string Con = GetByBaymentCondetion("PayType");
      if (Con.Length > 0) Con = " AND (" + Con + ")";
      // WC is captured while SrcQry is "pi". Changing SrcQry afterwards changes only WCF, because
      // PublicCondition is rebuilt on every read.
      string WC = WherePublicCondition + Con;
      SrcQry = "(SELECT `InvID` FROM InvSales UNION SELECT `InvID` FROM invtr)";
      string SrcF = SrcFld;
      SrcFld = "CuReferance";
      string WCF = WherePublicCondition + Con;
      SrcFld = SrcF;
      // The count subquery is joined ON 1=1, so every result row carries the same ConvertedForVoid
      // count.
      string Qr =
          "SELECT GttmrTable.tnTXt AS PaymentTerm,VD.ConvertedForVoid," + SourceFld + " AS CurAmount,SrcV.* FROM (SELECT * FROM pi" + WC +
          ") AS SrcV INNER JOIN " + TermsTable + " ON GttmrTable.tmrid=SrcV.PayType LEFT JOIN (SELECT COUNT('*') AS ConvertedForVoid FROM pi" + WCF +
          ") AS VD ON 1=1 ORDER BY SrcV.VType DESC";
      TBReader RD = SpFun.GetTBReader(Qr, DataAccessingType.DataReader);
      eTv.Details.AddColumn("DocDate", Translator.Term("DocDate"), 150, DatabaseProperties.ShortDateFormat);
      eTv.Details.AddColumn("Amount", Translator.Term("Amount"), 150, DatabaseProperties.ValuesFormat);
      eTv.Details.AddColumn("PayType", Translator.Term("BillType"));
      eTv.Details.AddColumn("ConvertedForVoid", Translator.Term("NotVoided"), 150, DatabaseProperties.ValuesFormat);
      eTv.Details.Rows.Count = RD.Count;
      while (RD.Read())
      {
        eTv.Details.Cells[RD.CurrentRowIndex, "DocDate"].Value = RD["DocDate"];
        eTv.Details.Cells[RD.CurrentRowIndex, "Amount"].Value = RD["Amount"];
        eTv.Details.Cells[RD.CurrentRowIndex, "PayType"].Value = RD["PaymentTerm"];
        eTv.Details.Cells[RD.CurrentRowIndex, "ConvertedForVoid"].Value = RD["ConvertedForVoid"];
      }
      eTv.Details.FrozenArea.ColCount = 1;
      ShowFooters();
    }
    #endregion

    #region POSReports

    /// <summary>
    /// Looks up the POS main account and passes it to DatabaseVoids.RunCommand with the form as the
    /// last argument.
    /// </summary>
    private void POSReports_Click(object sender, EventArgs e)
    {
      string Con = SpFun.GetString("SELECT MainAccount FROM POS_Data WHERE POSID=" + MyPOS + ";", DataAccessingType.DataReader);
      object O;
      O = DatabaseVoids.RunCommand("DllFile:Addition:Dalratra.Forms.Reports.WebReport", 0, Con, "", null, true, this);

    }
    #endregion

    #region Bills Report

    /// <summary>
    /// Bill-level report. Setting WithBillType to "PayType" makes PublicCondition apply the
    /// bill-type options to this report only.
    /// </summary>
    private void BillsTotals_Click(object sender, EventArgs e)
    {
      double Ttl = 0;
      SrcFld = "CuReferance";
      WithBillType = "PayType";
      eTv.Details.GroupBox.Visible = true;
      ReloadReport(((System.Windows.Forms.Control)sender).Text);
      eTv.AddCol("Pi2Bls", Translator.Term("Φﬁ"), 150);
      eTv.AddCol("TheCash", Translator.Term("TheCash"), 150).Visible = false;
      eTv.AddCol("DocDate", Translator.Term("DocDate"), 150, DatabaseProperties.DateFormat);
      eTv.AddCol("Amount", Translator.Term("msd"), 150, DatabaseProperties.ValuesFormat);
      eTv.AddCol("ExtraDis", Translator.Term("ExtraDis"), 150, DatabaseProperties.ValuesFormat);
      eTv.AddCol("TotalDis", Translator.Term("TotalDis"), 150, DatabaseProperties.ValuesFormat);
      eTv.AddCol("Amount2", Translator.Term("Amount"), 150, DatabaseProperties.ValuesFormat);
      eTv.Details.AddColumn("PayType", Translator.Term("BillType"));
      eTv.Details.AddColumn("%Desc%", Translator.Term("%Desc%"));
      eTv.Details.AddColumn("ConvertedForVoid", Translator.Term("NotVoided"), 150, DatabaseProperties.ValuesFormat);
      eTv.Details.AddColumn("AmountAf", Translator.Term("AmountAf"), 150, DatabaseProperties.ValuesFormat);
      if (WithPlc)
        eTv.Details.AddColumn("PO", PlaceTerm);
      SrcQry = "pi";
      string SourceFld;
      // The choice of currency conversion is the same as in GetSalesForPayType, but the column
      // names here are left unqualified.
      if (IsMainCr || !RateByDate)
        SourceFld = "(CASE WHEN CurrencyID=" + SrhCurrency.Value + " THEN Amount ELSE Amount/" + RpRate.ToString("0.0000") + " END)";
      else
        SourceFld = "(CASE WHEN CurrencyID=" + SrhCurrency.Value + " THEN Amount ELSE Amount/Get_Currencyrate(" + SrhCurrency.Value + ",DocDate) END)";
      string Qr = "SELECT GttmrTable.tnTXt AS PaymentTerm,SrcV.VType AS Pi2Bls,SrcV.Name AS `%Desc%`,SrcV.CuReferance AS DocID,SrcV.SoID AS HadNotes," +
          SourceFld + " AS CurAmount,SrcV.* FROM (SELECT * FROM pi";
      string WC = WherePublicCondition;
      // Rows are ordered by VType descending and then by date, and each row takes its pay-type
      // name from TermsTable.
      Qr += WC + ") AS SrcV INNER JOIN " + TermsTable + " ON GttmrTable.tmrid=SrcV.PayType ORDER BY SrcV.VType DESC,SrcV.DocDate";
      TBReader RD = SpFun.GetTBReader(Qr, DataAccessingType.DataReader);
      string lStr = SrhCurrency.Value.ToLowerInvariant();
      while (RD.Read())
      {
        iGRow Tr = eTv.Details.Rows.Add();
        // Bills with a SoID greater than zero are shown in blue.
        if (RD.GetInt("HadNotes") > 0) Tr.CellStyle.ForeColor = System.Drawing.Color.Blue;
        Tr.Cells["TheCash"].Value = RD["TheCash"];
        Tr.Cells["Pi2Bls"].Value = RD["Pi2Bls"];
        Tr.Cells["DocDate"].Value = RD["DocDate"];
        Tr.Cells["PayType"].Value = RD["PaymentTerm"];
        Tr.Cells["%Desc%"].Value = RD["%Desc%"];
        // For bills with a positive Amount, TotalDis shows SpFun.Ratio of Amount minus TotalDis
        // plus ExtraDis, taken with the current rate; otherwise it shows 0.
        Tr.Cells["TotalDis"].Value = RD.GetDouble("Amount") > 0
          ? SpFun.Ratio(RD.GetDouble("Amount") - RD.GetDouble("TotalDis") + RD.GetDouble("ExtraDis"), NmbRate.Value)
          : 0;
        if (WithPlc)
          Tr.Cells["PO"].Value = RD["PO"];
        Tr.Cells["ConvertedForVoid"].Value = RD["DocID"];
        Tr.Cells["ExtraDis"].Value = RD["ExtraDis"];
        Tr.Cells["Amount"].Value = RD.GetDouble("CurAmount");
        Tr.Cells["Amount2"].Value = RD.GetDouble("Amount2");
        if (Tr.Cells["ConvertedForVoid"].Value.CNumber() > 0)
          Tr.Cells["AmountAf"].Value = Tr.Cells["Amount"].Value.CNumber() - Tr.Cells["ConvertedForVoid"].Value.CNumber();
        Ttl += Tr.Cells["Amount"].Value.CNumber();
      }
      ShowBillsFooter();
      ShowFooters();
    }

    #endregion

    #region Items Report

    /// <summary>
    /// Item sales report: defines the item columns, several of them hidden, and hands the grid to
    /// LoadItemsSalesReport.
    /// </summary>
    private void ItemsReports_Click(object sender, EventArgs e)
    {
      WithBillType = "";
      SrcFld = "CuReferance";
      eTv.Details.GroupBox.Visible = true;
      ReloadReport(((System.Windows.Forms.Control)sender).Text);
      eTv.AddCol("ReceivingTerm", Translator.Term("ReceivingTerm"), 200).Visible = false;
      eTv.AddCol("ItemGroupName", Translator.Term("ItemGroupName"), 200).Visible = false;
      eTv.AddCol("BarcodeNumber", Translator.Term("BarcodeNumber"), 200);
      eTv.AddCol("ItemName", Translator.Term("Name"), 200);
      eTv.AddCol("Quantity", Translator.Term("Quantity"), 150, DatabaseProperties.QuantityFormat);
      eTv.AddCol("Amount", Translator.Term("Amount"), 150, DatabaseProperties.ValuesFormat);
      eTv.AddCol("PriceValue", Translator.Term("PriceValue"), 200).Visible = false;
      eTv.AddCol("CxPlace", Translator.Term("CxPlace"), 200).Visible = false;
      eTv.AddCol("Field3", Translator.Term("Field3"), 200).Visible = false;
      eTv.AddCol("StockName", Translator.Term("StockName"), 200);
      eTv.AddCol("UnitName", Translator.Term("UnitName"), 200);
      LoadItemsSalesReport(eTv.Details);
    }

    /// <summary>
    /// Joins InvTr lines to their pi bill, where pi.VType equals ModeType+1 and pi.PNum equals
    /// MainID. It groups the lines by MID and sums the quantity and the quantity times PriceValue.
    /// </summary>
    private void LoadItemsSalesReport(ReportGrid nTv)
    {
      SrcQry = "pi";
      string SourceFld;
      if (IsMainCr || !RateByDate)
        SourceFld = "(CASE WHEN CurrencyID=" + SrhCurrency.Value + " THEN Amount ELSE Amount/" + RpRate.ToString("0.0000") + " END)";
      else
        SourceFld = "(CASE WHEN CurrencyID=" + SrhCurrency.Value + " THEN Amount ELSE Amount/Get_Currencyrate(" + SrhCurrency.Value + ",DocDate) END)";
      string Qr = "SELECT X.*,SUM(X.Quantity) AS Quantity,SUM(X.Quantity*X.PriceValue) AS Ttl FROM (SELECT InvTr.*," + SourceFld +
          " AS CurAmount FROM InvTr INNER JOIN pi ON pi.VType=InvTr.ModeType+1 AND pi.PNum=InvTr.MainID" + WherePublicCondition +
          ") AS X GROUP BY X.MID ORDER BY X.ItemName";
      DataTable Tb = SpFun.GetTable(Qr, DataAccessingType.DataReader);
      SrcQry = "pi";
      nTv.Rows.Count = Tb.Rows.Count;
      POSReports This = this;
      double Z;
      // All running totals are cleared before the loop, so that values from an earlier report are
      // not added again.
      TtHk = Ttl = Qty = This.TtBank = This.TtCrdt = This.TtCh = Z = 0;
      for (int i = 0; i < Tb.Rows.Count; i++)
      {
        if (SpFun.CInt(Tb.Rows[i]["HadNotes"]) > 0) nTv.Rows[i].CellStyle.ForeColor = System.Drawing.Color.Blue;
        nTv.Cells[i, "ReceivingTerm"].Value = Tb.Rows[i]["ReceivingTerm"];
        nTv.Cells[i, "ItemGroupName"].Value = Tb.Rows[i]["ParentID"];
        nTv.Cells[i, "BarcodeNumber"].Value = Tb.Rows[i]["BarcodeNumber"];
        nTv.Cells[i, "ItemName"].Value = Tb.Rows[i]["ItemName"];
        nTv.Cells[i, "PriceValue"].Value = Tb.Rows[i]["PriceValue"];
        nTv.Cells[i, "CxPlace"].Value = Tb.Rows[i]["CPPlace"];
        nTv.Cells[i, "Field3"].Value = Tb.Rows[i]["Field3"];
        nTv.Cells[i, "StockName"].Value = Tb.Rows[i]["StockName"];
        nTv.Cells[i, "UnitName"].Value = Tb.Rows[i]["UnitName"];
        // Each row's key is the MID it was grouped by.
        nTv.Rows[i].Key = Tb.Rows[i]["MID"].ToString();
        nTv.Cells[i, "Quantity"].Value = Tb.Rows[i]["Quantity"];
        Qty += SpFun.CNumber(Tb.Rows[i]["Quantity"]);
        nTv.Cells[i, "Amount"].Value = Tb.Rows[i]["Ttl"];
        Ttl += SpFun.CNumber(Tb.Rows[i]["Ttl"]);
      }
      ShowFooters();
    }

    #endregion

    #region Groups Report

    /// <summary>
    /// Group sales report: same columns pattern as the items report, with ItemGroupName shown,
    /// filled by LoadGroupReport.
    /// </summary>
    private void GroupsReport_Click(object sender, EventArgs e)
    {
      WithBillType = "";
      SrcFld = "CuReferance";
      eTv.Details.GroupBox.Visible = false;
      ReloadReport(((System.Windows.Forms.Control)sender).Text);
      eTv.AddCol("CxPlace", Translator.Term("CxPlace"), 200).Visible = false;
      eTv.AddCol("Field3", Translator.Term("Field3"), 200).Visible = false;
      eTv.AddCol("StockName", Translator.Term("StockName"), 200);
      eTv.AddCol("Quantity", Translator.Term("Quantity"), 150, DatabaseProperties.QuantityFormat);
      eTv.AddCol("Amount", Translator.Term("Amount"), 150, DatabaseProperties.ValuesFormat);
      eTv.AddCol("ItemGroupName", Translator.Term("ItemGroupName"), 200);
      LoadGroupReport(eTv.Details);
    }

    /// <summary>
    /// Same join as LoadItemsSalesReport, grouped by ItemGroupID instead of MID, and each row is
    /// keyed by that ID.
    /// </summary>
    private void LoadGroupReport(ReportGrid nTv)
    {
      string SourceFld;
      if (IsMainCr || !RateByDate)
        SourceFld = "(CASE WHEN CurrencyID=" + SrhCurrency.Value + " THEN Amount ELSE Amount/" + RpRate.ToString("0.0000") + " END)";
      else
        SourceFld = "(CASE WHEN CurrencyID=" + SrhCurrency.Value + " THEN Amount ELSE Amount/Get_Currencyrate(" + SrhCurrency.Value + ",DocDate) END)";
      SrcQry = "pi";
      string Qr = "SELECT X.*,SUM(X.Quantity) AS Quantity,SUM(X.Quantity*X.PriceValue) AS Ttl FROM (SELECT InvTr.*," + SourceFld +
          " AS CurAmount FROM InvTr INNER JOIN pi ON pi.VType=InvTr.ModeType+1 AND pi.PNum=InvTr.MainID" + WherePublicCondition +
          ") AS X GROUP BY X.ItemGroupID ORDER BY X.ItemGroupName";
      SrcQry = "pi";
      DataTable Tb = SpFun.GetTable(Qr, DataAccessingType.DataReader);
      nTv.Rows.Count = Tb.Rows.Count;
      POSReports This = this;
      double Z = 0;
      TtHk = Ttl = Qty = This.TtBank = This.TtCrdt = This.TtCh = Z;
      for (int i = 0; i < Tb.Rows.Count; i++)
      {
        if (SpFun.CInt(Tb.Rows[i]["HadNotes"]) > 0) nTv.Rows[i].CellStyle.ForeColor = System.Drawing.Color.Blue;
        nTv.Cells[i, "CxPlace"].Value = Tb.Rows[i]["CPPlace"];
        nTv.Cells[i, "Field3"].Value = Tb.Rows[i]["Field3"];
        nTv.Cells[i, "StockName"].Value = Tb.Rows[i]["StockName"];
        nTv.Cells[i, "ItemGroupName"].Value = Tb.Rows[i]["UnitName"];
        nTv.Rows[i].Key = Tb.Rows[i]["ItemGroupID"].ToString();
        nTv.Cells[i, "Quantity"].Value = Tb.Rows[i]["Quantity"];
        Qty += SpFun.CNumber(Tb.Rows[i]["Quantity"]);
        nTv.Cells[i, "Amount"].Value = Tb.Rows[i]["Ttl"];
        Ttl += SpFun.CNumber(Tb.Rows[i]["Ttl"]);
      }
      ShowFooters();
    }
    #endregion
    #region viewFooters

    /// <summary>
    /// First stores the per-pay-type totals in TtCh, TtCrdt, TtBank and TtHk: cash (type 1) keeps
    /// the gross sum, and types 2 to 4 subtract the Amount2 sum. It then writes one footer per P9
    /// group.
    /// </summary>
    private void ShowBillsFooter()
    {
      SrcQry = "pi";
      string SQL = "Select SUM(Amount) AS TahoAmount,SUM(Amount2) AS ConvertedForVoid,PayType FROM pi" + WherePublicCondition + " GROUP BY PayType";
      SrcQry = "pi";
      TBReader rdT = SpFun.GetTBReader(SQL, DataAccessingType.DataReader);
      while (rdT.Read())
      { 
        switch(rdT.GetInt("PayType"))
        {
          case 1:
            TtCh= rdT.GetDouble("TahoAmount");break;
          case 2:
            TtCrdt= rdT.GetDouble("TahoAmount") - rdT.GetDouble("ConvertedForVoid");break;
          case 3:
            TtBank= rdT.GetDouble("TahoAmount") - rdT.GetDouble("ConvertedForVoid");break;
          case 4:
            TtHk= rdT.GetDouble("TahoAmount") - rdT.GetDouble("ConvertedForVoid");break;
        }
      }

      eTv.Footer.Rows.Clear();
      eTv.Footer.Cols.Clear();
      eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;

      string SQL2 = "SELECT SUM(Amount) AS ArAmn,SUM(TotalDis) AS TotalDis,SUM(ExtraDis) AS ExtraDis,(SELECT PaytypeName FROM PayTypes WHERE ID=W.PayType) AS PaytypeName FROM pi W";
      // The alias W is set before WherePublicCondition is read, so that the filter columns are
      // qualified with the alias of this query.
      SrcQry = "W";
      SQL2+=WherePublicCondition+ " GROUP BY P9 ORDER BY P9 DESC";

      TBReader Rd = SpFun.GetTBReader(SQL2, DataAccessingType.DataReader);
      double Qr = 0;
      double Q2 = 0;
      while (Rd.Read())
      {
        // Each group footer shows Amount plus TotalDis minus ExtraDis, and the "Ttl" footer shows
        // the sum of these values across groups.
        Q2 = Rd.GetDouble("ArAmn") + Rd.GetDouble("TotalDis") - Rd.GetDouble("ExtraDis");
        eTv.AddFooterValue(Q2, Rd.GetString("PaytypeName"), DatabaseProperties.ValuesFormat);
        Qr += Q2;
      }
      eTv.AddFooterValue("Ttl", Qr, DatabaseProperties.ValuesFormat);
    }
    
    /// <summary>
    /// Rebuilds the footer from scratch; each checked option adds its own value. It also rewrites
    /// the header with the chosen form range and, when a customer is set, adds a breakdown per pay
    /// type and customer.
    /// </summary>
    private void ShowFooters()
    {
      double Z = 0;
      eTv.Footer.Rows.Clear();
      eTv.Footer.Cols.Clear();
      eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
      double Tt = 0;
      // The discount footer sums only positive ExtraDis and positive TotalDis for this POS. Z
      // collects the running figure that the ExDis block shows as AmountNDis.
      if (this["WithDis"])
      {
        SrcQry = "(SELECT `InvID` FROM InvSales UNION SELECT `InvID` FROM invtr)";
        SrcFld = "CuReferance";
        Tt = SpFun.GetNumber("SELECT SUM(ExtraDis) FROM pi WHERE ExtraDis>0 AND (POSID=" + (MyPOS) + " " + AndPublicCondition + ")", DataAccessingType.DataReader);
        Tt += SpFun.GetNumber("SELECT SUM(TotalDis) FROM pi WHERE TotalDis>0 AND POSID=" + (MyPOS) + " " + AndPublicCondition, DataAccessingType.DataReader);
        eTv.AddFooterValue("WithDep", Tt, DatabaseProperties.ValuesFormat);
        Z += Tt;
      }
      if (this["ExDis"])
      {
        Tt = SpFun.GetNumber("SELECT SUM(Amount) FROM pi WHERE (POSID=" + (MyPOS) + " " + AndPublicCondition + ")", DataAccessingType.DataReader);
        eTv.AddFooterValue("ExDis", Tt, DatabaseProperties.ValuesFormat);
        eTv.AddFooterValue("AmountNDis", Z, DatabaseProperties.ValuesFormat);
        Z += Tt;
      }
      if (this["CashInBox"])
      {
        Tt = DatabaseValues.AccountBalance(DatabaseValues.BillCachAccount(SpFun.GetString("SELECT LastAccount FROM POS_Data WHERE POSID=" + MyPOS + ";", DataAccessingType.DataReader))
          , false);
        eTv.AddFooterValue("CashInBox", Tt, DatabaseProperties.ValuesFormat);
      }
      // The LastForm footer is shown only when the to-form value is longer than five characters
      // and its DocDate is positive. It shows the cash account balance as of that date, in the
      // default currency.
      if (this["LastForm"] && SrTP.Value.Length > 5)
      {
        nTDate = 0; nTDate = SpFun.GetNumber("SELECT DocDate FROM cu WHERE AutoID=" + SrTP.Value + ";", DataAccessingType.DataReader);
        if (nTDate > 0)
        {
          eTv.AddFooterValue("LastForm", DatabaseValues.AccountBalance(DatabaseValues.BillCachAccount(SpFun.GetString("SELECT LastAccount FROM POS_Data WHERE POSID=" + MyPOS + ";", DataAccessingType.DataReader))
              , DatabaseProperties.DefaultCurrency, DatabaseValues.CurrencyRate(DatabaseProperties.DefaultCurrency), 0, nTDate), DatabaseProperties.ValuesFormat);
        }
      }
      SrcQry = "pi";
      if (this["Quantity"])
        eTv.AddFooterValue(Translator.Term("Quantity"), Qty, DatabaseProperties.QuantityFormat);
      // SrcFld is saved and restored around this query, so that the caller's setting survives
      // while DataSourceField is built with CuReferance.
      string XcrF = SrcFld;
      SrcFld = "CuReferance";
      TBReader rd = SpFun.GetTBReader("SELECT PaytypeName,SUM(Amount) AS Amount FROM pi INNER JOIN PayTypes ON PayTypes.ID=pi.PayType" + WherePublicCondition + " AND pi.AutoID IN(SELECT AutoID FROM pi" + WherePublicCondition + ") GROUP BY PaytypeName;", DataAccessingType.DataReader);
      SrcFld = XcrF;
      // Ttl is reset and rebuilt from the pay-type sums, and each pay-type footer is divided by
      // the current rate.
      Ttl = 0;
      while (rd.Read())
      {
        Ttl += rd.GetDouble("Amount");
        eTv.AddFooterValue(Term(rd.GetString("PaytypeName")), rd.GetDouble("Amount") / NmbRate.Value, DatabaseProperties.ValuesFormat);
      }
      eTv.Header.Rows.Clear();
      // Clearing the Tag of the first header column before AddValueToHeader leaves only the form
      // range in the header.
      if (eTv.Header.Cols.Count > 0)
        eTv.Header.Cols[0].Tag = null;
      if (SrFP.Text.Length > 0)
        AddValueToHeader(0, SrFP.LabelText + ": " + SrFP.Text);
      if (SrTP.Text.Length > 0)
        AddValueToHeader(0, SrTP.LabelText + ": " + SrTP.Text);

      SrcFld = "CuReferance";
      // For the selected customer, sums amounts per pay type and name, restricted to pi rows that
      // also pass the public condition. Each row is written as a "pay type\name" footer.
      if (!SrhDnc.IsEmpty)
      {
        SrcQry = "(Select ClientID FROM pi)";
        TBReader TbsV = SpFun.GetTBReader("SELECT AccountNumber,POSID FROM POS_Data WHERE POSID=" + (SrhDnc.Value) + ";", DataAccessingType.NewConnection);
        while (TbsV.Read())
        {
          TBReader Rdks = SpFun.GetTBReader("SELECT SUM(Amount) AS Amount,PaytypeName,pi.Name AS Cuname FROM pi INNER JOIN PayTypes ON PayTypes.ID=pi.PayType WHERE(" + DatabaseValues.AccountCondition(TbsV.GetString("AccountNumber"), TbsV.GetString("POSID")) + ") AND pi.AutoID IN(SELECT AutoID FROM pi" + WherePublicCondition + ") GROUP BY PaytypeName,pi.Name;", DataAccessingType.DataReader);
          Ttl = 0; while (Rdks.Read())
          {
            eTv.AddFooterValue(ProgramLanguage.Term(Rdks.GetString("PaytypeName")) + "\\" + Rdks.GetString("Cuname"), Rdks.GetDouble("Amount"), DatabaseProperties.ValuesFormat);
          }
        }
      }
      // The closing Amount footer is the total divided by NmbRate.Value.
      eTv.AddFooterValue(Translator.Term("Amount"), Ttl / NmbRate.Value, DatabaseProperties.ValuesFormat);
      eTv.Details.FrozenArea.ColCount = 1;
    }
    #endregion
    /// <summary>
    /// Date of the newest pi row for this POS, taken as the highest AutoID.
    /// </summary>
    private DateTime LastInserted
    {
      get
      {
        return SpFun.CDate(SpFun.GetObject("SELECT DocDate FROM pi WHERE POSID=" + MyPOS + " ORDER BY AutoID DESC;", DataAccessingType.DataReader));
      }
    }
    #region Conditions
    /// <summary>
    /// The public condition prefixed with " WHERE ", or an empty string when there is no condition,
    /// so that it can be appended to a FROM clause.
    /// </summary>
    private string WherePublicCondition
    {
      get
      {
        string S = PublicCondition ;
        if (S.Length>0)
          S=" WHERE "+S;
        return S;
      }
    }
    /// <summary>
    /// The same condition prefixed with " AND ", for queries that already have a WHERE clause.
    /// </summary>
    private string AndPublicCondition
    {
      get
      {
        string S = PublicCondition;
        if (S.Length > 0)
          S = " AND " + S;
        return S;
      }
    }
    /// <summary>
    /// Reading fills SrcDate with the source when it is empty. Writing sets both the source and
    /// SrcDate, so a date column that differs from the source must be assigned afterwards.
    /// </summary>
    private string SrcQry
    {
      get
      {
        if(SrcDate.NoText())
         SrcDate=_src;
        return _src;
      }
      set { _src = SrcDate = value; }
    }

    /// <summary>
    /// Rebuilt on each read from SrcQry, SrcDate, SrcFld, WithBillType and the filter controls. As
    /// a side effect, reading it sets DataSourceField to SrcQry.SrcFld.
    /// </summary>
    private string PublicCondition
    {
      get
      {
        DataSourceField = SrcQry + "." + SrcFld;
        string Rs = "";
        string FmCnd = "";
        if (OnLastCashClose)
        {
          // This string is always longer than five characters, so the wrapped form is used. With
          // SrcQry "pi" and MyPOS "3", it becomes "(pi.POSID=3 AND (<SourceCondition>)) AND
          // pi.POSID=3 ".
          Rs = SrcQry + ".POSID=" + MyPOS + " AND (" + SourceCondition + ")";
          if (Rs.Length > 5)
            Rs = "(" +Rs+ ") AND "+SrcQry+".POSID=" + MyPOS + " ";
          else
            Rs = SrcQry + ".POSID=" + MyPOS + " ";
          double NTDate = 0;
          if (SrFP.Value.Length > 3)
          {
            if (Rs.Length > 1)
              Rs += " AND ";
            // The from-form bound compares SrcDate with the form's DocDate, cut to two decimals by
            // LstNumM.
            Rs += SrcDate + " >=" + LstNumM(SpFun.GetNumber("SELECT DocDate FROM cu WHERE AutoID=" + SrFP.Value + ";", DataAccessingType.DataReader));
          }
          FmCnd = GetPostedRole(SrcQry + "");
          if (FmCnd != null && FmCnd.Length > 3)
          {
            if (Rs.Length > 1)
              Rs += " AND ";
            Rs += FmCnd;
          }
          if (SrTP.Value.Length > 3)
          {
            if (Rs.Length > 1) Rs += " AND ";
            Rs += SrcDate + " <=" + LstNumM(SpFun.GetNumber("SELECT DocDate FROM cu WHERE AutoID=" + SrTP.Value + ";", DataAccessingType.DataReader));
          }
          // Dates of 3 or less count as unset. The to-date is used as an exclusive bound at the
          // next day, so the whole of the last day is included. For example, a to-date of 45000
          // gives "<45001".
          if (EDFDate.DateValue > 3)
          {
            if (Rs.Length > 1)
              Rs += " AND ";
            // A source named "meet" uses its name column as the date column.
            Rs += " " + SrcQry + "." + (SrcQry.ToLowerInvariant()=="meet"?"name":"DocDate") + ">=" + EDFDate.DateValue.ToString();
          }
          if (EDToDate.DateValue > 3)
          {
            if (Rs.Length > 1)
              Rs += " AND ";
            Rs += " " + SrcQry + "." + (SrcQry.ToLowerInvariant() == "meet" ? "name" : "DocDate") + "<" + (EDToDate.DateValue + 1).ToString();
          }
          // A bill number of zero leaves that side of the POSBillNum range open.
          if (NmbFNum.Value > 0)
          {
            if (Rs.Length > 1)
              Rs += " AND ";
            Rs += SrcQry + ".POSBillNum>=" + NmbFNum.Value.ToString();
          }
          if (NmbTNum.Value > 0)
          {
            if (Rs.Length > 1)
              Rs += " AND ";
            Rs += SrcQry + ".POSBillNum<=" + NmbTNum.Value.ToString();
          }
          if (!SrhCostCenter.IsEmpty)
          {
            if (Rs.Length > 1) Rs += " AND ";
            Rs += DatabaseValues.CostCenterCondition(SrhCostCenter.Value,SrcQry + ".CCostID");
          }

          // The cash-only or credit-only filter applies only to sources other than meet and pi,
          // and only when exactly one of the two options is checked.
          if (SrcQry.ToLowerInvariant() != "meet" && SrcQry.ToLowerInvariant() != "pi")
          {
            if (this["CashOnly"] != this["CreditOnly"])
            {
              if (Rs.Length > 1) Rs += " AND ";
              if (this["CashOnly"])
                Rs += SrcQry + ".TheCash=0";
              else Rs += SrcQry + ".TheCash=1";
            }
          }
          if (WithBillType.Length > 1)
          {
            FmCnd = GetBillTypeCondition();
            if (FmCnd.Length > 1)
            {
              if (Rs.Length > 1) Rs += " AND ";
              Rs += "(" + FmCnd + ")";
            }
          }
        }
        return Rs;
        }
    }

    #endregion

    /// <summary>
    /// Always true, so PublicCondition always builds its condition.
    /// </summary>
    private bool OnLastCashClose { get{return true;}}

    /// <summary>
    /// Runs after the form is first displayed: it enables the rate box and expands the main tab.
    /// </summary>
    private void POSReports_Shown(object sender, EventArgs e)
    {
      NmbRate.Enabled = true;
      TabMain.IsExpand = true;
    }
  }
}
