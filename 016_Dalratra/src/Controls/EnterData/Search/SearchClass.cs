/*
 * A modal picker that looks up a record from typed text and returns one field of the chosen row as
 * a string. A SearchThis overload first tries the EqualSearch condition and then the word-based
 * SearchStatement condition. It returns at once when exactly one row matches, and opens the dialog
 * only for zero or several matches or when a forced search is asked for. While the dialog is open,
 * each change of the text box reruns StartSearch, which refills the grid from RtDt. Enter,
 * double-click or OK copy the current row's return field into RtValue and close the dialog. Both
 * condition builders split Flds on commas and pass their result through SecStmnt.
 */
using Dalratra.Classes;
using Dalratra.Controls.ForProgram;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dalratra.Controls.EnterData.Search
{
  /// <summary>
  /// کلاس جست و جوی پویا
  /// </summary>
  public class SearchClass : Dalratra.Controls.Forms.ObdavoRibbonForm
  {
    /// <summary>
    /// Appended to every grid search; stays empty unless the constructor receives a non-empty order
    /// column.
    /// </summary>
    private string OrderByColumn = "";
    /// <summary>
    /// At -1 SecStmnt adds nothing; any value of 0 or more is appended to the condition.
    /// </summary>
    private int SecurityLevel = -1;
    public SearchControlType SearchType = SearchControlType.Accounts;
    private string SearchSurce = "";
    /// <summary>
    /// Comma-separated field list; each name gets its own condition per word and also sets the
    /// grid's columns.
    /// </summary>
    private string Flds = "";
    private string ReturnField = "";
    /// <summary>
    /// Result of the dialog path; it keeps its earlier value when the dialog closes with no
    /// selection.
    /// </summary>
    private string RtValue = "";
    private CancelEventHandler Cnl;
    /// <summary>
    /// Last text searched, handed to Statics.DynamicSearchText when the add-new button opens an
    /// entry form.
    /// </summary>
    private string TxtInSearch = "";
    /// <summary>
    /// Grid rows are filled from this table, so a grid row index is used directly as an RtDt row
    /// index here and in SetSelected.
    /// </summary>
    private DataTable RtDt;
    /// <summary>
    /// When true, the dialog opens and stays open even if only one row matches.
    /// </summary>
    private bool SearchAnyWay = false;
    /// <summary>
    /// Set by Cancel so that any later StartSearch returns at once, without refilling the grid or
    /// closing the dialog.
    /// </summary>
    private bool CancelSearch = false;
    /// <summary>
    /// کلاس جست و جوی پویا
    /// </summary>
    /// <param name="SrSource">منبع جست و جو در یک عبارت از بخش عبارتی دستور </param>
    /// <param name="SrFields">فیلدهایی که باید جست و جو در آن ها انجام شود</param>
    /// <param name="IDField">فیلدی که شماره مستند در آن قرار دارد</param>
    /// <param name="RsTp">نوع سیستم جست و جو برای تعبیه کردن دکمه سرچ داینامیک</param>
    public SearchClass(string SrSource, string SrFields, string IDField, SearchControlType RsTp , string _orderByCl , int _securityLevel,string CrKey)
    {
      CO5sEPhCP6SpH4XhV2.NJOADhoFiIhdt67r9V.c7qQbgazhIZnZ();
      InitializeComponent();
      // With an empty column no ordering fragment is built and OrderByColumn stays empty.
      if (_orderByCl.Length > 0)
        OrderByColumn = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(249762) + _orderByCl;
      SearchSurce = SrSource;
      Flds = SrFields;
      ReturnField = IDField;
      SecurityLevel = _securityLevel;
      SearchType = RsTp ;
      EGrd.FormKey = CrKey;
      // From here on, each move to a new cell shows details for that row's return-field value.
      EGrd.CurCellChanged += new EventHandler(EGrd_CurCellChanged);
    }
    void EGrd_CurCellChanged(object sender, EventArgs e)
    {
        // RtDt must already be filled; the current grid row index is read as an RtDt row index.
        if (EGrd.CurCell != null)
        DatabaseVoids.ShowInfo(SpFun.CString(RtDt.Rows[EGrd.CurRow.Index][ReturnField]), SearchType);
    }
    /// <summary>
    /// جست جو بر می گرداند
    /// </summary>
    public string SearchThis(string Tx)
    {
      return SearchThis(Tx, null);
    }
    /// <summary>
    /// جست و جوی موجودیت
    /// </summary>
    public string SearchThis(string Tx, CancelEventHandler Fc)
    {
      Cnl = Fc;
      return SearchThis(Tx, false, Fc);
    }
    /// <summary>
    /// جست و جوی موجودیت در صورت وجود
    /// </summary>
    public string SearchIfExist(string Tx)
    {
      try
      {
        // Any number of matches is accepted and the first column of the first row is returned; no
        // match and any exception both give "".
        DataTable Dt = SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866356) + ReturnField + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19970) + SearchSurce + SearchStatement(Tx), DataAccessingType.SimpleDataAccessing);
        if (Dt.Rows.Count > 0)
        {
          return Dt.Rows[0][0].ToString();
        }
        return "";
      }
      catch
      {
        return "";
      }
    }

    public string SearchThis(string Tx, bool LcSearchAnyWay)
    {
      return SearchThis(Tx, LcSearchAnyWay, null);
    }
    /// <summary>
    /// جست و جوی موجودیت
    /// </summary>
    /// <param name="Tx">متن جست و جو</param>
    /// <param name="LcSearchAnyWay">به هر حال جست و جو شود ولو فقط یک جواب دهد</param>
    /// <param name="YC">رویداد فرمان جست و جو شروع شد برای اینکه اگر بخواهیم جست و جو دیگری داشته باشیم بخش مربوطه از بین برود</param>
    public string SearchThis(string Tx, bool LcSearchAnyWay , CancelEventHandler YC)
    {
      // Kept in fields because StartSearch, which runs after the dialog opens, reads SearchAnyWay.
      Cnl = YC;
      SearchAnyWay = LcSearchAnyWay;
      try
      {
        TxtInSearch = Tx;
        // First step: if the EqualSearch condition matches exactly one row, that value is returned
        // and no dialog opens. Zero or several matches fall through to the word search.
        if (!LcSearchAnyWay)
        {
          DataTable Dt = SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866356) + ReturnField + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19970) + SearchSurce + EqualSearch(Tx), DataAccessingType.SimpleDataAccessing);
          if (Dt.Rows.Count == 1)
            return Dt.Rows[0][0].ToString();
        }
        if (Cnl != null)
        {
          CancelEventArgs Z = new CancelEventArgs();
          // The handler receives the text as sender; setting Cancel returns "" before the word
          // search runs.
          Cnl(Tx, Z);
          if (Z.Cancel == true)
            return "";
        }
        DataTable Dt1 = SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866356) + ReturnField + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19970) + SearchSurce + SearchStatement(Tx), DataAccessingType.SimpleDataAccessing);
        // 0 rows opens an empty dialog, 1 row returns its first column, and 3 rows open the
        // dialog. SearchAnyWay forces the dialog in every case.
        if (!(Dt1.Rows.Count <= 1 && Dt1.Rows.Count != 0) || SearchAnyWay == true)
        {
          // Attached before mTx.Text is set, so that assignment runs StartSearch and the grid is
          // filled before the dialog shows.
          mTx.TextChanged += new EventHandler(mTx_TextChanged);
          EGrd.FieldsToFill = Flds;
          Voids.PrepareForLanguage(this);
          // A forced search starts from a fixed text; otherwise the caller's text is used with a
          // fixed suffix.
          if (LcSearchAnyWay)
            mTx.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
          else
            mTx.Text = Tx + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
          EGrd.LoadStyle();
          Voids.PlaySound();
          // Blocks until the dialog closes; the return value is whatever SetSelected or
          // StartSearch stored in RtValue.
          ShowDialog(Program.MainForm);
          // Cleared here so text shared through the add-new button does not reach later forms.
          Statics.DynamicSearchText = "";
          return RtValue;
        }
        else
          return Dt1.Rows[0][0].ToString();
      }
      catch (Exception)
      {
        // Any failure, including an error from GetTable, returns "", the same as a cancel.
        return "";
      }
    }

    string SecStmnt(string MainSrhTxt)
    {
      string ReturnData = MainSrhTxt;
      // Because of Trim, a whitespace-only condition counts as empty and gets the alternative
      // fragment with no earlier text to join.
      if (SecurityLevel > -1)
      {
        if (MainSrhTxt.Trim().Length > 0)
          ReturnData = MainSrhTxt + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(422890) + SecurityLevel.ToString();
        else
          ReturnData = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(422814) + SecurityLevel.ToString();
      }
      return ReturnData;
    }

    void mTx_TextChanged(object sender, EventArgs e)
    {
      StartSearch();
    }

    void StartSearch()
    {
      TxtInSearch = mTx.Text;
      // TxtInSearch is updated even after a cancel, but no search runs.
      if (CancelSearch == true) return;
      // Unlike the lookups in SearchThis, this one selects ReturnField plus Flds, appends
      // OrderByColumn and uses the DynamicSearch access type.
      RtDt = SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866386) + ReturnField + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10616) + Flds + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19970) + SearchSurce + SearchStatement(mTx.Text) + OrderByColumn, DataAccessingType.DynamicSearch);
      // Same one-match rule as SearchThis: if typing narrows 5 rows to 1, RtValue takes that row
      // and the dialog closes, unless SearchAnyWay is set.
      if (!(RtDt.Rows.Count <= 1 && RtDt.Rows.Count != 0) || SearchAnyWay == true)
      {
        EGrd.NormalFill(RtDt);
        if (RtDt.Rows.Count > 0)
        {
          // The first row is made current so Enter or OK have a row; OK is disabled while the grid
          // is empty.
          EGrd.CurRow = EGrd.Rows[0];
          BtOK.Enabled = true;
        }
        else
          BtOK.Enabled = false;
      }
      else
      {
        RtValue = RtDt.Rows[0][ReturnField].ToString();
        Close();
      }
    }

    string EqualSearch(string Tx)
    {
      string ReturnData = "";
      // Empty text leaves the condition empty, so only SecStmnt's security part can remain.
      if (Tx.Length > 0)
      {
        // Quotes are doubled, e.g. O'Neil becomes O''Neil, so the term fits inside a quoted
        // literal.
        Tx = Tx.Trim().Replace("'", "''");
        foreach (string Fld in Flds.Split(','))
        {
          if (ReturnData.Length > 1)
            ReturnData += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(131122);
          ReturnData += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(15738) + Fld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230798) + Tx + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
        }
      }
      // The prefix and parentheses are added only when at least one field condition was built.
      if (ReturnData.Length > 2)
        ReturnData = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19986) + "(" + ReturnData + ")";
      return SecStmnt(ReturnData);
    }

    string SearchStatement(string Tx)
    {
      string ReturnData = "";
      // Splits on single spaces; runs of spaces give empty pieces, which the Trim check below
      // skips.
      string[] Ss = Tx.Trim().Split(' ');
      foreach (string S in Ss)
      {
        if (S.Trim().Length > 0)
        {
          if (ReturnData.Length > 0)
            ReturnData += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(241654);
          else
            ReturnData += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(732);
          foreach (string Fld in Flds.Split(','))
          {
            // A joiner goes in unless the text ends with an opening fragment. For "ab cd" with
            // fields "A,B" this gives: opener, A cond, joiner, B cond, closer, then the second
            // opener, A cond, joiner, B cond, closer.
            if (!ReturnData.Trim().EndsWith(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866422)) && !ReturnData.Trim().EndsWith(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(732)))
              ReturnData += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(131122);
            ReturnData += Fld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866430) + S.Replace("'", "''") + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(647446);
          }
          ReturnData += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(738);
        }
      }
      if (ReturnData.Length > 0)
        ReturnData = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19986) + ReturnData;
      return SecStmnt(ReturnData);
    }

    void SearchClass_Shown(object sender, EventArgs e)
    {
      // The add-new button shows only when SearchSurce equals one of eight fixed sources after
      // lower-casing.
      obdavoOKButton1.Visible = SearchNewEnable();
      mTx.Select();
    }
    void mTx_KeyDown(object sender, KeyEventArgs e)
    {
      // With the text box focused, arrow keys move the grid's current row, stopping at either end,
      // and Enter selects; nothing happens on an empty grid.
      if (EGrd.Rows.Count > 0)
      {
        if (e.KeyCode == Keys.Up)
        {
          if (EGrd.CurRow.Index > 0)
            EGrd.CurRow = EGrd.Rows[EGrd.CurRow.Index - 1];
        }
        else if (e.KeyCode == Keys.Down)
        {
          if (EGrd.CurRow.Index < EGrd.Rows.Count - 1)
            EGrd.CurRow = EGrd.Rows[EGrd.CurRow.Index + 1];
        }
        else if (e.KeyCode == Keys.Return)
        {
          SetSelected();
        }
      }
    }
    void SetSelected()
    {
      // Returns without closing when nothing is selected or no rows were loaded; RtValue is then
      // unchanged.
      if (EGrd.SelectedRows.Count == 0 || RtDt.Rows.Count == 0) return;
      RtValue = RtDt.Rows[EGrd.CurRow.Index][ReturnField].ToString();
      Close();
    }
    private void BtOK_Click(object sender, EventArgs e)
    {
      SetSelected();
    }
    private void EGrd_DoubleClick(object sender, EventArgs e)
    {
      SetSelected();
    }
    private void EGrd_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        SetSelected();
    }

    private void BtCancel_Click(object sender, EventArgs e)
    {
      // Stops StartSearch from refilling the grid or choosing a row while the form closes.
      CancelSearch = true;
      Close();
    }

    private void obdavoOKButton1_Click(object sender, EventArgs e)
    {
      // Passes the typed text to the entry form opened next; Frm_FormClosed clears it.
      Statics.DynamicSearchText = TxtInSearch;
      // Only the Accounts, Agents and Items cases store the form returned by RunCommand; the other
      // cases keep the Form created here.
      Form Frm = new Form();
      switch (SearchType)
      {
        case SearchControlType.Accounts:
          Frm = (Form)DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(924), 0, "", "");
          break;
        case SearchControlType.Branches:
          DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(886), 0, "", "");
          break;
        case SearchControlType.CostCenters:
          DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(860), 0, "", "");
          break;
        case SearchControlType.Groups:
          DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(982), 0, "", "");
          break;
        case SearchControlType.Projects:
          DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(904), 0, "", "");
          break;
        case SearchControlType.Stors:
          DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1008), 0, "", "");
          break;
        case SearchControlType.Agents:
          Frm = (Form)DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1032), 0, "", "");
          break;
        case SearchControlType.ClosingAccounts:
          DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(826), 0, "", "");
          break;
        case SearchControlType.Items:
          Frm = (Form)DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1058), 0, "", "");
          break;
        case SearchControlType.Receivers:
          DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(81818), 0, "", "");
          break;
      }
      if (Frm != null)
        Frm.FormClosed += new FormClosedEventHandler(Frm_FormClosed);
    }

    void Frm_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Reruns the search after the entry form closes so a newly added record can appear; if it is
      // the only match, it is chosen and the dialog closes.
      StartSearch();
      Statics.DynamicSearchText = "";
    }

    bool SearchNewEnable()
    {
      string Src = SearchSurce.ToLowerInvariant();
      return Src == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225628)
        || Src == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225660)
        || Src == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1257908)
        || Src == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225494)
        || Src == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1257924)
        || Src == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225644)
        || Src == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225676)
        || Src == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225692);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;
    #region Auto Generated Vid
    EnterTextData mTx;
    ForProgram.EGrid EGrd;
    EvteRio.Windows.iGridLib.iGCellStyle eGrid1DefaultCellStyle;
    EvteRio.Windows.iGridLib.iGColHdrStyle eGrid1DefaultColHdrStyle;
    EvteRio.Windows.iGridLib.iGCellStyle eGrid1RowTextColCellStyle;
    private ForProgram.ObdavoCancelButton BtCancel;
    private ForProgram.ObdavoOKButton BtOK;
    private ForProgram.ObdavoOKButton obdavoOKButton1;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchClass));
      this.EGrd = new Dalratra.Controls.ForProgram.EGrid();
      this.eGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
      this.eGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
      this.eGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
      this.mTx = new Dalratra.Controls.EnterData.EnterTextData();
      this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
      this.BtOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
      this.obdavoOKButton1 = new Dalratra.Controls.ForProgram.ObdavoOKButton();
      this.obdavoPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
      this.SuspendLayout();
      // 
      // obdavoPanel1
      // 
      this.obdavoPanel1.Controls.Add(this.BtCancel);
      this.obdavoPanel1.Controls.Add(this.mTx);
      this.obdavoPanel1.Controls.Add(this.obdavoOKButton1);
      this.obdavoPanel1.Controls.Add(this.BtOK);
      this.obdavoPanel1.Controls.Add(this.EGrd);
      this.obdavoPanel1.Size = new System.Drawing.Size(614, 419);
      // 
      // EGrd
      // 
      this.EGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.EGrd.AutoFillColumnSize = true;
      this.EGrd.CellCtrlBackColor = System.Drawing.Color.Gainsboro;
      this.EGrd.DefaultCol.CellStyle = this.eGrid1DefaultCellStyle;
      this.EGrd.DefaultCol.ColHdrStyle = this.eGrid1DefaultColHdrStyle;
      this.EGrd.DefaultRow.Height = 23;
      this.EGrd.FieldsToFill = "";
      this.EGrd.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 8.5F);
      this.EGrd.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EGrd.Header.Height = 20;
      this.EGrd.Location = new System.Drawing.Point(4, 4);
      this.EGrd.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(214070);
      this.EGrd.ReadOnly = true;
      this.EGrd.RecalcCol1 = false;
      this.EGrd.RowHieght = 23;
      this.EGrd.RowMode = true;
      this.EGrd.RowTextCol.CellStyle = this.eGrid1RowTextColCellStyle;
      this.EGrd.SelCellsBackColorNoFocus = System.Drawing.Color.Gainsboro;
      this.EGrd.Size = new System.Drawing.Size(606, 320);
      this.EGrd.TabIndex = 0;
      this.EGrd.TreeCol = null;
      this.EGrd.TreeLines.Color = System.Drawing.SystemColors.WindowText;
      this.EGrd.UseUltraColors = true;
      this.EGrd.DoubleClick += new System.EventHandler(this.EGrd_DoubleClick);
      this.EGrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EGrd_KeyDown);
      // 
      // mTx
      // 
      this.mTx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.mTx.CaptionLenght = 18;
      this.mTx.CaptionWidth = 125;
      mTx.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866448);
      this.mTx.IsNeeded = false;
      this.mTx.IsUnique = false;
      mTx.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
      this.mTx.Location = new System.Drawing.Point(5, 336);
      this.mTx.MinimumSize = new System.Drawing.Size(100, 21);
      this.mTx.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866524);
      this.mTx.PassChar = '\0';
      this.mTx.SaveInField = "";
      this.mTx.Size = new System.Drawing.Size(604, 21);
      this.mTx.TabIndex = 1;
      this.mTx.Value = "";
      this.mTx.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130312);
      this.mTx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mTx_KeyDown);
      // 
      // BtCancel
      // 
      this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.BtCancel.BackColor = System.Drawing.SystemColors.Control;
      this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.BtCancel.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866534);
      this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.BtCancel.Location = new System.Drawing.Point(386, 366);
      this.BtCancel.MyCommand = "";
      this.BtCancel.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130404);
      this.BtCancel.Size = new System.Drawing.Size(108, 44);
      this.BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130424)))))});
      this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
      this.BtCancel.TabIndex = 7;
      this.BtCancel.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130482);
      this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.BtCancel.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94836);
      this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
      // 
      // BtOK
      // 
      this.BtOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.BtOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtOK.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866610);
      this.BtOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.BtOK.Location = new System.Drawing.Point(501, 366);
      this.BtOK.MyCommand = "";
      this.BtOK.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(160560);
      this.BtOK.Size = new System.Drawing.Size(108, 44);
      this.BtOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(160572)))))});
      this.BtOK.StartLocation = new System.Drawing.Point(0, 0);
      this.BtOK.TabIndex = 6;
      this.BtOK.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(422158);
      this.BtOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.BtOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.BtOK.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94548);
      this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
      // 
      // obdavoOKButton1
      // 
      this.obdavoOKButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.obdavoOKButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.obdavoOKButton1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866686);
      this.obdavoOKButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.obdavoOKButton1.Location = new System.Drawing.Point(267, 366);
      this.obdavoOKButton1.MyCommand = "";
      this.obdavoOKButton1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(422158);
      this.obdavoOKButton1.Size = new System.Drawing.Size(108, 44);
      this.obdavoOKButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866762)))))});
      this.obdavoOKButton1.StartLocation = new System.Drawing.Point(0, 0);
      this.obdavoOKButton1.TabIndex = 6;
      this.obdavoOKButton1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(422158);
      this.obdavoOKButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.obdavoOKButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.obdavoOKButton1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32746);
      this.obdavoOKButton1.Click += new System.EventHandler(this.obdavoOKButton1_Click);
      // 
      // SearchClass
      // 
      this.CancelButton = this.BtCancel;
      this.ClientSize = new System.Drawing.Size(614, 419);
      this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1866828);
      this.Shown += new System.EventHandler(this.SearchClass_Shown);
      this.obdavoPanel1.ResumeLayout(false);
      this.obdavoPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
