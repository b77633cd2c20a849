/*
 * Shows the ledger lines of one main account, up to a date picked in a month calendar, in an
 * editable grid. Users can add or change entries and bonds inline, or open bills, entries and
 * bonds in their own windows. LocalLoad runs on Load: it reads MainSetting into mCurrency,
 * mAccount and mRate, builds SrceTbl, creates the grid columns and calls LoadDate. LoadDate
 * rebuilds every row and stores a ProcessInfo in the ProcessItem cell's AuxValue, which most other
 * methods read back. Edits pass through eGrd_AfterCommitEdit to SetRowType, GotoNextCol,
 * SetChanged, CheckEntredData and SaveData, and totals are recomputed after each commit.
 */
namespace Dalratra.Forms
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Globalization;
  using System.Windows.Forms;
  using EvteRio.Windows.iGridLib;
  using Dalratra.Classes;
  using Dalratra.Controls.EnterData;

  public partial class FrmMainPage : Dalratra.Controls.Forms.ObdavoRibbonForm
  {
    #region -Variables-

    /// <summary>
    /// Date currently shown. It is copied from the calendar in the constructor, replaced by
    /// LoadDate after its query, and used as the date for saves and for the windows ShowWindow
    /// opens.
    /// </summary>
    private DateTime LcDte;
    /// <summary>
    /// SQL fragment appended to the account filter in LoadDate. LocalLoad sets it to "" when the
    /// DontInsertMissingBonds option is on, and otherwise to a clause keeping only rows with a null
    /// BondNumber.
    /// </summary>
    private string LoadUnPosted = "";
    /// <summary>
    /// Kind of source behind a grid row. The numeric values matter: SetRowType casts SrceTbl's int
    /// "Process" column to this enum, and LocalLoad stores 3 for bill types, which maps to Bill.
    /// </summary>
    private enum ProcessType
    {
      Entry,
      Bond,
      Note,
      Bill,
    }

    /// <summary>
    /// Kept boxed in the AuxValue of each row's ProcessItem cell. Because it is a value type, a
    /// changed field has no effect until the struct is assigned back, as SetChanged and SaveData
    /// do.
    /// </summary>
    private struct ProcessInfo
    {
      public ProcessType Type;
      /// <summary>
      /// Set by SetChanged after each committed edit and cleared by SaveData. CheckEntredData
      /// returns without saving while it is false.
      /// </summary>
      public bool DataChanged;
      /// <summary>
      /// Source type id, taken from the view's SourceType or from SrceTbl's Type column. ShowWindow
      /// passes it to RunCommand, and GotoNextCol splices it into a query on the Process table.
      /// </summary>
      public String TypeID;
    }

    /// <summary>
    /// These three are filled by LocalLoad from MainSetting and stay empty or zero until it runs.
    /// </summary>
    private String mCurrency = "";
    private String mAccount = "";
    private Double mRate = 0;
    /// <summary>
    /// One row per selectable process: Process (ProcessType as int), Type (id) and Name (display
    /// text). It fills the Process drop-down, and SetRowType looks typed names up in it.
    /// </summary>
    private DataTable SrceTbl = new DataTable();
    private Boolean InLoad = false;
    
    #endregion

    #region -Init-

    /// <summary>
    /// The grid's columns and rows are built later, in LocalLoad. Subscribing to the calendar here
    /// makes every later date selection reload the grid.
    /// </summary>
    public FrmMainPage(MonthCalendar mTh)
    {
      InitializeComponent();
      LcDte = mTh.SelectionStart;
      mTh.DateChanged += new DateRangeEventHandler(mTh_DateChanged);
      // The "Cards" menu item opens the card command with no account (see FrmMainPage_Click).
      eGrd.AddMenuItem("Cards", "Show card Substituent.").Click += new EventHandler(FrmMainPage_Click);
      eGrd.AddAccountMenus("Account");
      eGrd.DoubleClick += new EventHandler(eGrd_DoubleClick);
    }

    /// <summary>
    /// Opens the current row's source window; does nothing when no cell is current.
    /// </summary>
    void eGrd_DoubleClick(object sender, EventArgs e)
    {
      if (eGrd.CurCell == null) return;
      ShowWindow(eGrd.CurCell.RowIndex);
    }

    //Delete the line from the source
    private void DeletemRow(object sender, EventArgs e)
    {
      // A row without a ProcessInfo or without a key was never saved, so it is only removed from
      // the grid, with InLoad set true around the removal.
      if (eGrd.Cells[eGrd.CurCell.RowIndex, "ProcessItem"].AuxValue == null || eGrd.Rows[eGrd.CurCell.RowIndex].Key.NoText())
      {
        InLoad = true;
        eGrd.Rows.RemoveAt(eGrd.CurCell.RowIndex);
        InLoad = false;
      }
      else if (SpFun.BooleanMessege("Do you want to delete the line from the source"))
      {
        // Only a key that parses as a decimal is spliced into a DELETE. Other keys skip the
        // delete, but the grid is still reloaded. A Note row has no case here, so nothing is
        // deleted for it.
        if (!eGrd.Rows[eGrd.CurCell.RowIndex].Key.NoText() && IsNumericLiteral(eGrd.Rows[eGrd.CurCell.RowIndex].Key))
        {
          ProcessInfo pCsv = (ProcessInfo)eGrd.Cells[eGrd.CurCell.RowIndex, "ProcessItem"].AuxValue;
          switch (pCsv.Type)
          {
            case ProcessType.Bill:
              DataFunctions.ExcuteThis("Delete Bill where BillNumber=" + eGrd.Rows[eGrd.CurCell.RowIndex].Key + ";");
              break;
            case ProcessType.Bond:
              DataFunctions.ExcuteThis("Delete Bond where BondNumber=" + eGrd.Rows[eGrd.CurCell.RowIndex].Key + ";");
              break;
            case ProcessType.Entry:
              DataFunctions.ExcuteThis("Delete Entry where EntryNumber=" + eGrd.Rows[eGrd.CurCell.RowIndex].Key + ";");
              break;
          }
        }
        // Reloads the grid from the database for the shown date, so it reflects whatever the
        // delete did.
        LoadDate(LcDte);
      }
    }

    /// <summary>
    /// Accepts an optional leading sign, a decimal point and surrounding blanks, in the invariant
    /// culture. Thousands separators and exponents are rejected: " -12.5 " gives true, while
    /// "1,000", "1e3" and null give false.
    /// </summary>
    private static bool IsNumericLiteral(String value)
    {
      decimal n;
      return value != null && decimal.TryParse(value,
        NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite,
        CultureInfo.InvariantCulture, out n);
    }

    //Call Slections [Entrance - Transaction - Notice - Note]
    private void MnShowCard(object sender, EventArgs e)
    {
      // Opens the card of the current row's account; does nothing without a current cell or an
      // account.
      if (eGrd.CurCell == null) return;
      if (eGrd["Account", eGrd.CurCell.RowIndex].NoText()) return;
      DatabaseVoids.RunCommand("OpenCard", 0, eGrd["Account", eGrd.CurCell.RowIndex].ToString(), "");
    }

    /// <summary>
    /// Rebuilds the balance combo, then sums Debtor×Rate and Creditor×Rate over every grid row. For
    /// example, Debtor 100 at rate 1.5 plus Debtor 40 at rate 1 shows 190 in NmbSumDebit.
    /// </summary>
    private void RefeachTotals()
    {
      // Passes the date value plus one. SetPopupBalance takes the main balance up to ToDate - 1,
      // which is LcDte's own value, and each currency balance up to ToDate.
      SetPopupBalance(CrBlnce, LcDte.GetDateValue() + 1);
      Double Db = 0;
      Double Cr = 0;
      for (int r = 0; r < eGrd.Rows.Count; r++)
      {
        Db = Db + (eGrd.Cells[r, "Debtor"].Value.Val() * eGrd.Cells[r, "Rate"].Value.Val());
        Cr = Cr + (eGrd.Cells[r, "Creditor"].Value.Val() * eGrd.Cells[r, "Rate"].Value.Val());
      }
      NmbSumDebit.Number = Db;
      NmbSumCredit.Number = Cr;
    }
    
    #endregion

    #region GeneralVoids 

    /// <summary>
    /// Reloads the grid for the first date of the new calendar selection.
    /// </summary>
    void mTh_DateChanged(object sender, DateRangeEventArgs e)
    {
      LoadDate(e.Start);
    }

    /// <summary>
    /// Clears the combo and adds the main balance line (mAccount in the default currency) first.
    /// Then it adds one line per Currency table row, each as "0:", a name, tabs and a formatted
    /// balance, and selects the first line.
    /// </summary>
    private void SetPopupBalance(EnterComboData Cr, Double ToDate)
    {
      Cr.Items.Clear();
      Cr.Items.Add("0:" + Translator.Term("Main Balance") + "\t\t\t" + DatabaseValues.AccountBalance(mAccount, 
        DatabaseProperties.DefaultCurrency, 1, 0, ToDate - 1).ToString(DatabaseProperties.ValuesFormat));

      DataTable DtCrr = SpFun.GetTable("Select CurrencyNumber,CurrencyName from Currency;");
      foreach (DataRow rw in DtCrr.Rows)
      {
        String Sa = "0:" + rw["CurrencyName"].ToString() + "\t\t\t" + DatabaseValues.CurrencyBalance(mAccount, rw["CurrencyNumber"].ToString(), 0, ToDate).ToString(DatabaseProperties.ValuesFormat);
        Cr.Items.Add(Sa);
      }
      Cr.SelectedIndex = 0;
    }
    
    /// <summary>
    /// Returns at once while the form is hidden, leaving LcDte unchanged. Otherwise it shows the
    /// balance up to the day before De in the main form's box, then queries the view for mAccount's
    /// rows up to De, ordered by date, source type and time. It clears the grid and adds one row
    /// per result.
    /// </summary>
    private void LoadDate(DateTime De)
    {
      if (!this.Visible) return;
      //Prev date balance
      Double My = DatabaseValues.AccountBalance(mAccount, mCurrency, mRate, 0, De.GetDateValue() - 1);
      Program.MainForm.TxPrBalance.Text = My.ToString(DatabaseProperties.ValuesFormat);
      DataTable My1 = SpFun.GetTable("SELECT * from ViewEntriesForAccount WHERE (Account = " + mAccount +
        ")" + LoadUnPosted + " AND (CheckInDate<=" +
        De.GetDateValue() + ") ORDER BY CheckInDate,SourceType,CheckInTime");
      if (eGrd.Rows.Count > 0)
        eGrd.Rows.Clear();
      LcDte = De;
      Double mRelatedValue = 0;
      foreach (DataRow mr in My1.Rows)
      {
        // A bill line is skipped when the key of the last grid row, as set by the lines below for
        // that row, equals its EntryNumber.
        if (eGrd.Rows.Count > 0)
        {
          if (eGrd.Rows[eGrd.Rows.Count - 1].Key.CString() == mr["EntryNumber"].ToString()
            && !mr["BillNumber"].NoText())
          {
            continue;
          }
        }
        //Set Type
        ProcessInfo tProcess = new ProcessInfo();
        tProcess.TypeID = mr["SourceType"].ToString();
        iGRow grRW = eGrd.Rows.Add();
        // Rows whose NootScale is above 2 get ReadOnly set to iGBool.False.
        if (mr["NootScale"].CInt() > 2) grRW.CellStyle.ReadOnly = iGBool.False;
        // A provisional key; the bill, bond and entry branches below replace it.
        grRW.Key = mr["EntryNumber"].ToString();

        // If ProcessAccount is mAccount, ProcessValue goes to Creditor when ProcessDebtor is
        // positive and to Debtor otherwise. Otherwise the RelatedValue cell shows ProcessValue,
        // and the amount is RelatedValue, or ProcessValue when ProcessIsLists is 1. Example:
        // ProcessValue 500, RelatedValue 120, ProcessDebtor 1, ProcessIsLists 0 gives RelatedValue
        // "500" and Creditor "120".
        if (!mr["BillNumber"].NoText())
        {
          tProcess.Type = ProcessType.Bill;
          grRW.Cells["Process"].Value = DatabaseValues.BillName(mr["SourceType"].ToString());
          if (mr["ProcessAccount"].CString() == mAccount)
          {
            mRelatedValue = mr["ProcessValue"].CNumber();
            if (System.Convert.ToDouble(mr["ProcessDebtor"]) > 0)
              grRW.Cells["Creditor"].Value = mRelatedValue.ToString(DatabaseProperties.ValuesFormat);
            else grRW.Cells["Debtor"].Value = mRelatedValue.ToString(DatabaseProperties.ValuesFormat);
          }
          else
          {
            grRW.Cells["RelatedValue"].Value = System.Convert.ToDouble(mr["ProcessValue"]).ToString(DatabaseProperties.ValuesFormat);
            if (mr["ProcessIsLists"].CInt() != 1)
            {
              if (System.Convert.ToDouble(mr["ProcessDebtor"]) > 0)
                grRW.Cells["Creditor"].Value = System.Convert.ToDouble(mr["RelatedValue"]).ToString(DatabaseProperties.ValuesFormat);
              else grRW.Cells["Debtor"].Value = System.Convert.ToDouble(mr["RelatedValue"]).ToString(DatabaseProperties.ValuesFormat);
            }
            else
            {
              if (System.Convert.ToDouble(mr["ProcessDebtor"]) > 0)
                grRW.Cells["Creditor"].Value = System.Convert.ToDouble(mr["ProcessValue"]).ToString(DatabaseProperties.ValuesFormat);
              else grRW.Cells["Debtor"].Value = System.Convert.ToDouble(mr["ProcessValue"]).ToString(DatabaseProperties.ValuesFormat);
            }

          }
          grRW.Cells["Details"].Value = mr["Statement"];
          grRW.CellStyle.ReadOnly = iGBool.False;
          //I Add the key here also to know the update this bill.
          grRW.Key = mr["BillNumber"].ToString();
          grRW.Cells["DetailsID"].Value = mr["DetailsID"];
          grRW.Cells["DetailsName"].Value = mr["DetailsName"];
        }
        else
        {
          grRW.Cells["Process"].Value = DatabaseValues.EntryName(mr["SourceType"].ToString());
          // Bond rows are keyed by BondNumber and plain entries by EntryNumber.
          if (!mr["BondNumber"].NoText())
          {
            tProcess.Type = ProcessType.Bond;
            grRW.Cells["Details"].Value = mr["BondNameReal"];
            grRW.Key = mr["BondNumber"].ToString();
          }
          else
          {
            tProcess.Type = ProcessType.Entry;
            grRW.Cells["Details"].Value = mr["BondName"];
            grRW.Key = mr["EntryNumber"].ToString();
          }
          // Amounts are filled only when CreditorCurrency equals mAccount. With CreditorValue 300,
          // RelatedValue 50 and a positive Debtor, the Debtor cell shows 250; otherwise both cells
          // stay empty.
          if (mr["CreditorCurrency"].ToString() == mAccount)
          {
            if (System.Convert.ToDouble(mr["Debtor"]) > 0)
              grRW.Cells["Debtor"].Value = (System.Convert.ToDouble(mr["CreditorValue"]) - 
                mr["RelatedValue"].CNumber()).ToString(DatabaseProperties.ValuesFormat);
            if (System.Convert.ToDouble(mr["Creditor"]) > 0)
              grRW.Cells["Creditor"].Value = (System.Convert.ToDouble(mr["DebtorValue"])
                - mr["RelatedValue"].CNumber()).ToString(DatabaseProperties.ValuesFormat);
          }
        }
        grRW.Cells["CheckIn"].Value = mr["CheckInDate"];
        grRW.Cells["CurrencyNumber"].Value = mr["CurrencyName"];
        grRW.Cells["CheckInTime"].Value = mr["CheckInTime"].CDate().ToString(DatabaseProperties.TimeFormat);
        // The currency cell shows the name and keeps the currency number in AuxValue.
        grRW.Cells["CurrencyNumber"].AuxValue = mr["CurrencyNumber"];
        grRW.Cells["Rate"].Value = mr["Rate"].CNumber().ToString(DatabaseProperties.RateFormat);
        // Cost-center text comes from the ProcessAccount fields, project text from the
        // OppsiteAccount fields and branch text from the DebitorAccount fields, each as "name -
        // number".
        if (!mr["CostCenterIn"].NoText())
          grRW.Cells["CostCenterIn"].Value = mr["ProcessAccountName"].ToString() + " - " + mr["ProcessAccountNumber"].ToString();
        if (!mr["ProjectIn"].NoText())
          grRW.Cells["ProjectIn"].Value = mr["OppsiteAccountName"].ToString() + " - " + mr["OppsiteAccountNumber"].ToString();
        if (!mr["BranchIn"].NoText())
          grRW.Cells["BranchIn"].Value = mr["DebitorAccountName"].ToString() + " - " + mr["DebitorAccountNumber"].ToString();
        if (!mr["BillNumber"].NoText())
        {
          // Bill rows show "CreditorAccountNumber - DebitorAccountNumber" and keep ProcessAccount
          // in AuxValue.
          grRW.Cells["Account"].Value = mr["CreditorAccountNumber"].CString() + " - " + mr["DebitorAccountNumber"].CString();
          grRW.Cells["Account"].AuxValue = mr["ProcessAccount"];
        }
        else
        {
          // An entry with no account shows a translated placeholder.
          if (mr["Account"].NoText())
          {
            grRW.Cells["Account"].Value = Translator.Term("Account not Defined");
            grRW.CellStyle.ReadOnly = iGBool.False;
          }
          else
          {
            grRW.Cells["Account"].Value = mr["Account"];
            grRW.Cells["Account"].AuxValue = mr["Account"];
          }
        }
        // The cell holds fixed text; the struct in AuxValue carries the row's type and state.
        grRW.Cells["ProcessItem"].Value = "ProcessItem";
        grRW.Cells["ProcessItem"].AuxValue = tProcess;
      }
      // Totals come first, then the grid's numbering and its blank row for new input.
      RefeachTotals();
      eGrd.SetNumbers();
      eGrd.AddRowIfNeeded();
    }

    #endregion

    #region - Process Data -
    /// <summary>
    /// Leaves the row unchanged for an empty, non-numeric or unknown account. It sets currency and
    /// rate only when the account has a default currency. Cost center, project and branch are
    /// always overwritten, even with empty defaults.
    /// </summary>
    private void ResetAccountDefaults(int Rw)
    {
      String AccountNumber = eGrd["Account", Rw].CString();
      if (AccountNumber.Length == 0) return;
      if (!IsNumericLiteral(AccountNumber)) return;
      DataTable Dtca = SpFun.GetTable("SELECT DefaultCurrencyNumber,AutoCurrency,DefaultCostCenter,DefaultProject,DefaultBranch FROM Account WHERE AccountNumber = " + AccountNumber + ";");
      if (Dtca.Rows.Count == 0) return;
      DataRow nr = Dtca.Rows[0];
      if (!nr["DefaultCurrencyNumber"].NoText())
      {
        eGrd["CurrencyNumber", Rw] = nr["DefaultCurrencyNumber"].CString();
        eGrd["Rate", Rw] = DatabaseValues.CurrencyRate(nr["DefaultCurrencyNumber"].CString()).ToString(DatabaseProperties.RateFormat);
      }
      eGrd["CostCenterIn", Rw] = nr["DefaultCostCenter"].CString();
      eGrd["ProjectIn", Rw] = nr["DefaultProject"].CString();
      eGrd["BranchIn", Rw] = nr["DefaultBranch"].CString();
    }
    
    //Process [Entrance - Transaction - Notice]
    private void ShowWindow(int Rw)
    {
      // Rows without a ProcessInfo return. Entry opens AddNewEntry with the key, Bond opens
      // AddEntryThree with TypeID and key, and Bill opens either a new bill or the existing one.
      // Note does nothing.
      iGRow grRW = eGrd.Rows[Rw];
      if (grRW.Cells["ProcessItem"].AuxValue.NoText()) return;
      ProcessInfo pData = (ProcessInfo)grRW.Cells["ProcessItem"].AuxValue;
      // The calendar date is stored as an OLE date in TempNumber before any window is opened.
      DatabaseValues.TempNumber = Program.MainForm.mTh.SelectionStart.ToOADate();
      switch (pData.Type)
      {
        case ProcessType.Entry:
          DatabaseVoids.RunCommand("AddNewEntry", 0, grRW.Key, "", LcDte, true);
          break;
        case ProcessType.Bond:
          DatabaseVoids.RunCommand("AddEntryThree", 0, pData.TypeID, grRW.Key, LcDte, true);
          break;
        case ProcessType.Bill:
          if (grRW.Key.NoText())
          {
            // A new bill gets the shown date. If the row has an account, it also gets pay method
            // index 1 and that account as agent account.
            Forms.DataEntry.Warehouses.FrmBill frm = (Forms.DataEntry.Warehouses.FrmBill)DatabaseVoids.RunCommand("Bill", 0, pData.TypeID, "");
            if (!frm.NoText())
            {
              String agAcc = eGrd["Account", grRW.Index].CString();
              if (agAcc.Length > 0)
              {
                frm.CmbPayMethod.SelectedIndex = 1;
                frm.SrhAgAccount.Value = agAcc;
              }
              frm.InDate.Value = LcDte;
            }
          }
          else DatabaseVoids.RunCommand("Bill", 0, pData.TypeID, grRW.Key, LcDte, true);
          break;
      }
    }
    #endregion

    #region -Process Events-
    /// <summary>
    /// The whole body is inside one try. Any failure, such as a MainSetting table with no rows,
    /// shows one message and leaves the form partly built. SrceTbl is filled before the columns
    /// because the Process drop-down is built from it.
    /// </summary>
    public void LocalLoad()
    {
      try
      {
        //Load Combo Control
        SrceTbl.Columns.Add("Process", typeof(int));
        SrceTbl.Columns.Add("Type", typeof(string));
        SrceTbl.Columns.Add("Name", typeof(string));


        DataRow DtMain = SpFun.GetTable("SELECT DefaultCurrencyNumber,MainAccount,ShowBasicColumns,ShowOptionalColumns,ShowHideColumns,HideColumnPassword FROM MainSetting;").Rows[0];
        //MainSetting
        if (DtMain["DefaultCurrencyNumber"].NoText()) mCurrency = DatabaseProperties.DefaultCurrency;
        else mCurrency = DtMain["DefaultCurrencyNumber"].ToString();
        mAccount = DtMain["MainAccount"].ToString();
        mRate = DatabaseValues.CurrencyRate(mCurrency);
        // ShowOptionalColumns is a comma list of entry types, and empty items are skipped. For
        // example, "A,,B" adds two rows, each with EntryType(...) as its Process value.
        String[] Dra = DtMain["ShowOptionalColumns"].ToString().Split(',');
        foreach (String Dr in Dra)
        {
          if (Dr.Length > 0)
            SrceTbl.Rows.Add(DatabaseValues.EntryType(Dr), Dr, DatabaseValues.EntryName(Dr));
        }
        // Bill types get Process 3, which SetRowType casts to ProcessType.Bill.
        Dra = DtMain["ShowBasicColumns"].ToString().Split(',');
        foreach (String Dr in Dra)
        {
          if (Dr.Length > 0)
            SrceTbl.Rows.Add(3, Dr, DatabaseValues.BillName(Dr));
        }


        //Set Columns
        //First item [Type of Process] is required
        iGCol iClm = eGrd.Cols.Add("Process", Translator.Term("Process"), 200);
        //Combo Control Only.... this is required after create column....
        EnterDataGrid.ColInfo eInf = new EnterDataGrid.ColInfo();
        iGDropDownList idd = new iGDropDownList();
        idd.MaxVisibleRowCount = 20;
        //Give The Column Control A Combo control to fill the column
        foreach (DataRow drr in SrceTbl.Rows)
        {
          idd.Items.Add(drr[2].ToString());
        }
        iClm.CellStyle.DropDownControl = idd;
        iClm.CellStyle.ValueType = typeof(string);
        eInf.ColType = EnterDataGrid.ColType.Text;
        eInf.Needed = true;
        iClm.Tag = eInf;
        // Debtor and Creditor each name the other as the related column passed to AddNumber.
        eGrd.AddNumber("Debtor", Translator.Term("Debtor"), false, 100, DatabaseProperties.ValuesFormat, "Creditor", "", "");
        eGrd.AddNumber("Creditor", Translator.Term("Creditor"), false, 100, DatabaseProperties.ValuesFormat, "Debtor", "", "");
        //Add ReadyOnly column In Download Form
        eGrd.AddNumber("RelatedValue", Translator.Term("Related Value"), false, 100, DatabaseProperties.ValuesFormat, "", "", "").CellStyle.ReadOnly = iGBool.False;
        eGrd.Cols["RelatedValue"].CellStyle.Selectable = iGBool.True;
        eGrd.AddSearchColumn("CurrencyNumber", Translator.Term("Currency"), "CurrencyNumber", "CurrencyName", "CurrencyName", true, "CurrencyNumber", null, null, 150, SearchControlType.Currencies);
        eGrd.AddNumberViewOnly("Rate", Translator.Term("Rate"), 125, DatabaseProperties.RateFormat);
        eGrd.AddSearchColumn("Account", Translator.Term("Account"), "AccountNumber", "AccountName", "AccountName", true, "CurrencyNumber", null, 200, SearchControlType.Accounts);
        eGrd.AddNumberViewOnly("Details", Translator.Term("Statement"), 125, "Account");
        eGrd.AddSearchColumn("CostCenterIn", Translator.Term("Cost Center"), "CenterNumber", "CenterName", "CenterName", true, "CurrencyNumber", null, 200, SearchControlType.CostCenters);
        eGrd.AddSearchColumn("ProjectIn", Translator.Term("ProjectIn"), "CenterNumber", "CenterName", "CenterName", true, "CurrencyNumber", null, 200, SearchControlType.Projects);
        eGrd.AddSearchColumn("BranchIn", Translator.Term("BranchIn"), "CenterNumber", "CenterName", "CenterName", true, "CurrencyNumber", null, 200, SearchControlType.Branches);
        eGrd.AddText("CheckIn");
        eGrd.AddText("CheckInTime", ProgramLanguage.Term("Time"), 100, false);
        eGrd.AddNumber("DetailsID", Translator.Term("Process Number"), false, 100, DatabaseProperties.ValuesFormat, "", "", "").CellStyle.ReadOnly = iGBool.False;
        eGrd.AddNumber("DetailsName", Translator.Term("Details"), false, 100, DatabaseProperties.ValuesFormat, "", "", "").CellStyle.ReadOnly = iGBool.False;

        //ADD Data Column and Edit to return the done Process when [Entrance - Transaction - Notice] Open
        iGCol iO = eGrd.Cols.Add("ProcessItem", Translator.Term("ProcessItem"), 50);
        iO.CellStyle.TypeFlags = iGCellTypeFlags.HasEllipsisButton | iGCellTypeFlags.NoTextEdit;
        eGrd.NewRowAdded += new RowEventHandler(eGrd_NewRowAdded);
        // Set just before the first LoadDate, so the first query already uses it.
        LoadUnPosted = DatabaseProperties.GetXtrBoolOption("DontInsertMissingBonds") ? "" : " AND (BondNumber Is Null)";
        LoadDate(LcDte);
        //Form
        this.RightToLeftLayout = Program.MainForm.RightToLeftLayout;
        this.RightToLeft = Program.MainForm.RightToLeft;
        eGrd.RightToLeft = this.RightToLeft;
        this.MinimumSize = new System.Drawing.Size(0, 0);
        SetSize();
        // Keeps this form fitted whenever the main form is resized.
        Program.MainForm.SizeChanged += new EventHandler(MainForm_SizeChanged);
        eGrd.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(eGrd_EllipsisButtonClick);
        eGrd.KeyDown += new System.Windows.Forms.KeyEventHandler(eGrd_KeyDown);
        // A second handler beside the designer-wired eGrd_AfterCommitEdit_1, which only recomputes
        // totals.
        eGrd.AfterCommitEdit += new iGAfterCommitEditEventHandler(eGrd_AfterCommitEdit);
        eGrd.CurCellChanged += new EventHandler(eGrd_CurCellChanged);
        // Every column after Process is visible only if its key is in ShowHideColumns. With
        // "Debtor,Account", only Process, Debtor and Account stay visible, and a column keyed
        // HideColumnPassword is left as it is.
        String[] SPr = DtMain["ShowHideColumns"].ToString().Split(',');
        foreach (iGCol iCs in eGrd.Cols)
        {
          if (iCs.Index > 0 && iCs.Key != "HideColumnPassword") iCs.Visible = SpFun.InRange(iCs.Key, SPr);
        }
        eGrd.LoadStyle();

        // FrmMainPage_Shown later overwrites this ReadOnly setting from AllowCommand.
        LoadAccessLevel();
      }
      catch (Exception)
      {
        SpFun.MsgBox("Cannot Show this form, Plase modify data in Main Setting");
      }
    }

    private void LoadAccessLevel()
    {
      eGrd.ReadOnly = DatabaseValues.DoNotOpen();
    }

    /// <summary>
    /// Opens the card command with no account.
    /// </summary>
    void FrmMainPage_Click(object sender, EventArgs e)
    {
      DatabaseVoids.RunCommand("OpenCard", 0, "", "");
    }

    private void eGrd_CurCellChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Clears the row's error, then returns unless DataChanged is set. Entry, Bond and Note rows
    /// are checked before saving; bills are neither checked nor saved here. Any exception,
    /// including a null AuxValue that cannot be unboxed, becomes an "Insufficient Parameters"
    /// error.
    /// </summary>
    private void CheckEntredData(int Rw)
    {
      try
      {
        eGrd.ShowError("", Rw);
        ProcessInfo pDat = (ProcessInfo)eGrd.Cells[Rw, "ProcessItem"].AuxValue;
        if (!pDat.DataChanged) return;
        switch (pDat.Type)
        {
          case ProcessType.Entry:
          case ProcessType.Bond:
          case ProcessType.Note:
            // && binds tighter than ||, so the error shows when both amounts are missing or the
            // rate is missing.
            if (eGrd.Cells[Rw, "Debtor"].Value.NoNumber() && eGrd.Cells[Rw, "Creditor"].Value.NoNumber()
              || eGrd.Cells[Rw, "Rate"].Value.NoNumber())
            {
              eGrd.ShowError("Insufficient Parameters", Rw);
              return;
            }
            if (eGrd.Cells[Rw, "Account"].Value.NoText() ||
              eGrd.Cells[Rw, "CurrencyNumber"].Value.NoText())
            {
              eGrd.ShowError("Insufficient Parameters", Rw);
              return;
            }
            SaveData(Rw);
            break;
        }
      }
      catch (Exception)
      {
        eGrd.ShowError("Insufficient Parameters", Rw);
      }
    }

    /// <summary>
    /// Entry: a positive Debtor is sent with mAccount before the row account; otherwise Creditor is
    /// sent with the two swapped. For example, Creditor 75 sends 75 with the row account first.
    /// Bond sends both values. The returned key is stored, so the next save passes it back. Note
    /// writes nothing, but its flag is still cleared.
    /// </summary>
    private void SaveData(int Rw)
    {
      ProcessInfo pDat = (ProcessInfo)eGrd.Cells[Rw, "ProcessItem"].AuxValue;
      //This is a manual edit
      switch (pDat.Type)
      {
        case ProcessType.Entry:
          Double Vls = eGrd.Cells[Rw, "Debtor"].Value.Val();
          if (Vls > 0)
          {
            eGrd.Rows[Rw].Key = DatabaseValues.BuildEntry(eGrd.Rows[Rw].Key.CString(), "", eGrd["ProjectIn", Rw].CString(), eGrd["BranchIn", Rw].CString(),
              eGrd["CostCenterIn", Rw].CString(), LcDte.GetDateValue(), mAccount, eGrd["Account", Rw].ToString(),
              Vls, eGrd["CurrencyNumber", Rw].ToString(), eGrd["Rate", Rw].Val(), eGrd.Cells[Rw, "CheckIn"].Value.CString());
          }
          else
          {
            Vls = eGrd.Cells[Rw, "Creditor"].Value.Val();
            eGrd.Rows[Rw].Key = DatabaseValues.BuildEntry(eGrd.Rows[Rw].Key.CString(), "", eGrd["ProjectIn", Rw].CString(), eGrd["BranchIn", Rw].CString(),
              eGrd["CostCenterIn", Rw].CString(), LcDte.GetDateValue(), eGrd["Account", Rw].ToString(), mAccount,
              Vls, eGrd["CurrencyNumber", Rw].CString(), eGrd["Rate", Rw].Val(), eGrd.Cells[Rw, "CheckIn"].Value.CString());
          }
          break;
        case ProcessType.Bond:
          eGrd.Rows[Rw].Key = DatabaseValues.BuildBond(eGrd.Rows[Rw].Key.CString(), pDat.TypeID, eGrd["ProjectIn", Rw].CString(), eGrd["BranchIn", Rw].CString(),
            eGrd["CostCenterIn", Rw].CString(), LcDte.GetDateValue(), mAccount, eGrd["Account", Rw].ToString(),
            eGrd.Cells[Rw, "Debtor"].Value.Val(), eGrd.Cells[Rw, "Creditor"].Value.Val(),
            eGrd["CurrencyNumber", Rw].ToString(), eGrd.Cells[Rw, "Rate"].Value.Val(), eGrd.Cells[Rw, "CheckIn"].Value.CString());
          break;
      }
      pDat.DataChanged = false;
      eGrd.Cells[Rw, "ProcessItem"].AuxValue = pDat;
    }
    #endregion

    #region -Events-

    /// <summary>
    /// Replaces any existing ProcessInfo, so DataChanged resets to false. A name with no match
    /// becomes an Entry with TypeID "AddNewEntry", and the cell shows SrceTbl's first name. For
    /// bills, a quick bill type opens its window at once, and both amount cells get ReadOnly set to
    /// False.
    /// </summary>
    private void SetRowType(iGRow Rw)
    {
      ProcessInfo pData = new ProcessInfo();
      DataView Dv = new DataView(SrceTbl);
      // Quotes are doubled for RowFilter, so O'Neil becomes 'O''Neil'.
      Dv.RowFilter = "Name='" + Convert.ToString(Rw.Cells["Process"].Value).Replace("'", "''") + "'";
      if (Dv.ToTable().Rows.Count > 0)
      {
        pData.Type = (ProcessType)(int)Dv.ToTable().Rows[0]["Process"];
        pData.TypeID = Dv.ToTable().Rows[0]["Type"].ToString();
        Rw.Cells["Process"].Value = Dv.ToTable().Rows[0]["Name"];
      }
      else
      {
        pData.Type = ProcessType.Entry;
        pData.TypeID = "AddNewEntry";
        Rw.Cells["Process"].Value = SrceTbl.Rows[0]["Name"];
      }
      Rw.Cells["ProcessItem"].AuxValue = pData;
      if (pData.Type == ProcessType.Bill)
      {
        if (DatabaseValues.BillIsQuickForMainPage(pData.TypeID))
        {
          //to get accoun default
          ShowWindow(Rw.Index);
        }
        Rw.Cells["Debtor"].ReadOnly = iGBool.False;
        Rw.Cells["Creditor"].ReadOnly = iGBool.False;
      }
    }

    //[After Commit] occurs when the user has edited the cell's content.
    private void eGrd_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
    {
      // Process is handled first, so the ProcessInfo exists before GotoNextCol, SetChanged and
      // CheckEntredData read it.
      if (eGrd.Cols[e.ColIndex].Key == "Process") SetRowType(eGrd.Rows[e.RowIndex]);
      if (eGrd.Cols[e.ColIndex].Key == "Account")
      {
        if (!eGrd["Account", e.RowIndex].NoText())
        {
          String AutoCurr = DatabaseValues.AccountDefaultCurrency(eGrd["Account", e.RowIndex].ToString());
          // The main account cannot be a counter account, so its value and AuxValue are cleared.
          if (eGrd["Account", e.RowIndex].ToString() == mAccount)
          {
            String strMsg = Translator.Term("You cannot use main account in any transaction, Please use it in section") + ":" + DatabaseValues.AccountName(mAccount);
            SpFun.MsgBox(strMsg);
            eGrd.Cells[e.RowIndex, "Account"].Value = "";
            eGrd.Cells[e.RowIndex, "Account"].AuxValue = "";
          }
          if (AutoCurr.Length > 0)
          {
            eGrd["CurrencyNumber", e.RowIndex] = AutoCurr;
            eGrd["Rate", e.RowIndex] = DatabaseValues.CurrencyRate(AutoCurr);
          }
          // Runs after the AutoCurr step, so an account's DefaultCurrencyNumber, when set,
          // replaces that currency and rate.
          ResetAccountDefaults(e.RowIndex);
        }
      }
      if (eGrd.Cells[e.RowIndex, "ProcessItem"].AuxValue != null)
      {
        GotoNextCol(e.RowIndex, eGrd.Cols[e.ColIndex].Key);
      }
      // SetChanged must come before CheckEntredData, which returns early while DataChanged is
      // false.
      SetChanged(e.RowIndex);
      CheckEntredData(e.RowIndex);
    }

    /// <summary>
    /// Ignores rows without a ProcessInfo and swallows any exception.
    /// </summary>
    private void SetChanged(int Rw)
    {
      try
      {
        if (eGrd.Cells[Rw, "ProcessItem"].AuxValue.NoText()) return;
        ProcessInfo pDat = (ProcessInfo)eGrd.Cells[Rw, "ProcessItem"].AuxValue;
        pDat.DataChanged = true;
        eGrd.Cells[Rw, "ProcessItem"].AuxValue = pDat;
      }
      catch
      { }
    }

    /// <summary>
    /// First locks both amount cells, then unlocks them and moves the current cell by type. Entry:
    /// after Process it goes to Debtor, or to Creditor when Debtor is hidden. After Debtor or
    /// Creditor it goes to Account if visible, and after Account to the next row's Process. Bill
    /// unlocks both and goes to Account. Exceptions are swallowed.
    /// </summary>
    private void GotoNextCol(int Rw, String ColName)
    {
      try
      {
        ProcessInfo pDat = (ProcessInfo)eGrd.Cells[Rw, "ProcessItem"].AuxValue;
        eGrd.Cells[Rw, "Debtor"].ReadOnly = iGBool.True;
        eGrd.Cells[Rw, "Creditor"].ReadOnly = iGBool.True;
        eGrd.Cells[Rw, "Debtor"].Selectable = iGBool.False;
        eGrd.Cells[Rw, "Creditor"].Selectable = iGBool.False;
        switch (pDat.Type)
        {
          case ProcessType.Entry:
          case ProcessType.Bond:
          case ProcessType.Note:
            if (pDat.Type == ProcessType.Entry)
            {
              eGrd.Cells[Rw, "Debtor"].ReadOnly = iGBool.False;
              eGrd.Cells[Rw, "Debtor"].Selectable = iGBool.True;
              eGrd.Cells[Rw, "Creditor"].ReadOnly = iGBool.False;
              eGrd.Cells[Rw, "Creditor"].Selectable = iGBool.True;
            }
            switch (ColName)
            {
              case "Process":
                if (pDat.Type == ProcessType.Entry)
                {
                  if (eGrd.Cols["Debtor"].Visible) eGrd.CurCell = eGrd.Cells[Rw, "Debtor"];
                  else if (eGrd.Cols["Creditor"].Visible) eGrd.CurCell = eGrd.Cells[Rw, "Creditor"];
                }
                else
                {
                  // For a Bond or Note, the Process row's TbSources and TbTargets are split on
                  // commas. A listed Debtor or CreditorValue moves to Creditor; otherwise Creditor
                  // is unlocked. Then a listed Creditor or DebtorValue moves to Debtor; otherwise
                  // Debtor is unlocked. When both match, the cell ends on Debtor.
                  String[] Spn = SpFun.GetString("Select TbSources,TbTargets from Process where ProcessNumber =" + pDat.TypeID + ";", DataAccessingType.ExecuteScalar).Split(',');
                  if (SpFun.InRange("Debtor", Spn) || SpFun.InRange("CreditorValue", Spn))
                    eGrd.CurCell = eGrd.Cells[Rw, "Creditor"];
                  else
                  {
                    eGrd.Cells[Rw, "Creditor"].ReadOnly = iGBool.False;
                    eGrd.Cells[Rw, "Creditor"].Selectable = iGBool.True;
                  }
                  if (SpFun.InRange("Creditor", Spn) || SpFun.InRange("DebtorValue", Spn))
                    eGrd.CurCell = eGrd.Cells[Rw, "Debtor"];
                  else
                  {
                    eGrd.Cells[Rw, "Debtor"].ReadOnly = iGBool.False;
                    eGrd.Cells[Rw, "Debtor"].Selectable = iGBool.True;
                  }
                }

                break;
              case "Debtor":
              case "Creditor":
                if (eGrd.Cols["Account"].Visible)
                {
                  eGrd.CurCell = eGrd.Cells[Rw, "Account"];
                }
                break;
              case "Account":
                eGrd.CurCell = eGrd.Cells[Rw + 1, "Process"];
                break;
            }
            break;
          case ProcessType.Bill:
            eGrd.Cells[Rw, "Debtor"].ReadOnly = iGBool.False;
            eGrd.Cells[Rw, "Debtor"].Selectable = iGBool.True;
            eGrd.Cells[Rw, "Creditor"].ReadOnly = iGBool.False;
            eGrd.Cells[Rw, "Creditor"].Selectable = iGBool.True;
            if (eGrd.Cols["Account"].Visible)
            {
              eGrd.CurCell = eGrd.Cells[Rw, "Account"];
            }
            break;

        }
      }
      catch
      {
      }
    }


    //[KeyDown] occurs when a key is pressed while the control has focus.
    private void eGrd_KeyDown(object sender, KeyEventArgs e)
    {
      // F3 opens the current row's source window, and F5 reloads the shown date.
      if (e.KeyCode == System.Windows.Forms.Keys.F3 && eGrd.CurCell != null) ShowWindow(eGrd.CurCell.RowIndex);
      else if (e.KeyCode == System.Windows.Forms.Keys.F5) LoadDate(LcDte);
    }

    //[EllipsisButtonClick] occurs after an ellipsis button in a cell has been clicked.
    private void eGrd_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
    {
      // The ellipsis button opens a window only in the ProcessItem column.
      if (eGrd.Cols[e.ColIndex].Key == "ProcessItem") ShowWindow(e.RowIndex);
    }

    private void MainForm_SizeChanged(object sender, EventArgs e)
    {
      SetSize();
    }
    /// <summary>
    /// Both branches place the form top-left, 20 pixels narrower than the main form. The height is
    /// 195 less when maximized and 192 less otherwise; a maximized main form of 1000×700 gives
    /// 980×505.
    /// </summary>
    private void SetSize()
    {
      if (Program.MainForm.WindowState == FormWindowState.Maximized)
      {
        this.Left = 0;
        this.Width = Program.MainForm.Width - 20;
        this.Top = 0;
        this.Height = Program.MainForm.Height - 195;
      }
      else
      {
        this.Left = 0;
        this.Width = Program.MainForm.Width - 20;
        this.Top = 0;
        this.Height = Program.MainForm.Height - 192;
      }
    }

    //When a new row has been added to the grid, set its process item, currency and rate
    private void eGrd_NewRowAdded(object sender, RowEventArgs e)
    {
      // A new row gets no ProcessInfo here. Until its Process cell is committed, DeletemRow treats
      // it as unsaved and SetChanged ignores it.
      eGrd.Cells[e.RowIndex, "ProcessItem"].Value = "ProcessItem";
      eGrd["CurrencyNumber", e.RowIndex] = mCurrency;
      eGrd["Rate", e.RowIndex] = mRate.ToString(DatabaseProperties.RateFormat); 
    }
    #endregion

    private void FrmMainPage_Load(object sender, EventArgs e)
    {
      // All grid setup and the first load happen here.
      LocalLoad();
    }

    private void FrmMainPage_Shown(object sender, EventArgs e)
    {
      // Overrides the ReadOnly that LoadAccessLevel set, using the FrmMainPage command permission.
      eGrd.ReadOnly = !DatabaseVoids.AllowCommand("FrmMainPage", ICommandType.Command);
    }

    private void mvNxtToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Moves the main form's calendar one day forward and switches the ribbon to the main page
      // tab.
      Program.MainForm.mTh.SelectionStart = Program.MainForm.mTh.SelectionStart.AddDays(1);
      Program.MainForm.RbMain.CurrentTabPage = Program.MainForm.RbMainPage;
    }

    private void mvPrevToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Same as Move Next, one day back.
      Program.MainForm.mTh.SelectionStart = Program.MainForm.mTh.SelectionStart.AddDays(-1);

      Program.MainForm.RbMain.CurrentTabPage = Program.MainForm.RbMainPage;
    }

    private void eGrd_AfterCommitEdit_1(object sender, iGAfterCommitEditEventArgs e)
    {
      // Recomputes the footer totals after every committed cell edit.
      RefeachTotals();
    }

  }
}
