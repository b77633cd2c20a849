/*
 * Runs a timed batch over agent records. The agent and group search boxes filter which agents are
 * loaded into the Tv grid. Then every two seconds a URL is built from a script cell of the AcTv
 * command grid for the next agent, and the embedded browser navigates to it. Any of the three stop
 * buttons, or F5, flips InWork; starting needs at least one command row. Two WinForms timers share
 * CurStep and the flags: RTmr posts rows while InPostingRow is set, and Tmr, idle during posting,
 * then steps the selection through AcTv and stops all work once it passes the last row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Explorer;
using Dalratra.Controls;
using Dalratra.Properties;

using Dalratra.Forms.DataEntry.Custumize.Tools;

using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Chating
{
  public partial class WebChatMission : Controls.Forms.XtrForm
  {
    /// <summary>
    /// One-second timer whose Enabled state is what InWork reports; it is created on the first
    /// StartWork and reused afterwards.
    /// </summary>
    private Timer Tmr = null;
    private string MType = "";
    public Strings4AndInt2 Steps;
    public TBReader Db = null;
    private DataRow MainDr = null;
    private string AutoLoad = "";
    private Control tmpclickedButton;
    /// <summary>
    /// Step counter shared by both timers: Tmr_Tick increments it to pick the AcTv row to select,
    /// and PostRow uses its parity to decide whether to navigate.
    /// </summary>
    private int CurStep = 0;
    /// <summary>
    /// Index of the Tv row being posted; -1 means none yet, so the first posting tick moves to row
    /// 0.
    /// </summary>
    private int _curRow = -1;
    private bool InMainMission = false;
    /// <summary>
    /// True while RTmr is posting agent rows; it makes Tmr_Tick return without doing anything.
    /// </summary>
    private bool InPostingRow = false;
    private ThreeStringsValues TblInf = default(ThreeStringsValues);
    private string[] CurCols = null;
    private Timer RTmr = null;
    /// <summary>
    /// Row of AcTv whose script builds each URL; nothing in this class assigns it, so it stays 0.
    /// </summary>
    private int CurCommand = 0;
    //------------------------------
    public WebChatMission()
    {
      // The form subscribes to the application-wide InputSpy key event; WebChatMission_FormClosed
      // removes the handler, and that FormClosed hook is only added in LoadOptions.
      InitializeComponent();
      //-------------
      Elegant.Ui.InputSpy.KeyDown += new EventHandler<Elegant.Ui.InputSpyKeyEventArgs>(InputSpy_KeyDown);
      //-------------
    }
    //------------------------------
    private void InputSpy_KeyDown(object sender, Elegant.Ui.InputSpyKeyEventArgs e)
    {
      Keys Kc=e.KeyCode;
      // Only F5 matters, and it can start work but never stop it; stopping is left to the buttons.
      if(Kc!=Keys.F5)return;
        if (!InWork) InWork = true;
    }
    //------------------------------
    public void ShowMe(String BTp, String OnKey)
    {
      //-----------
      if (SpFun.IsGuid(OnKey)) AutoLoad = OnKey; 
      // MType is both the T_BasicDefinitions Id read below and the key that
      // XtrGridTools.ShowGridData uses to fill AcTv.
      MType = BTp;
      //-----------
      ControlsLibraries.AddControlsNeededLocker(null,SrhAgent,SrhGroup);
      //-----------
      TBReader Db = SpFun.GetTBReader("SELECT * FROM T_BasicDefinitions Where Id=" + SqlText(MType), DataAccessingType.OpenReader);
      // MainDr stays null if no definition row matches; PostRow later writes each agent key into
      // its Id column.
      if (Db.Read()) MainDr = Db.CurrentRow;
        FormLoaded += new EventHandler(WebChatMission_FormLoaded);
        ShowMe();
    }
    //------------------------------
      /// <summary>
      /// Do it before the form loaded
      /// </summary>
      private void WebChatMission_FormWillBeLoad(object sender, EventArgs e)
    {
      //-------------------
      LoadOptions();
      // Columns must exist before FormLoaded fills AcTv and before LoadRecords copies fields into
      // Tv by column key.
      PrepareGrid();
      //-------------------
    }
    //------------------------------
    private void WebChatMission_FormLoaded(object sender, EventArgs e)
    {
      XtrGridTools.ShowGridData(AcTv, MType);
      Tv.ReadOnly=AcTv.ReadOnly=true;
    }
    //------------------------------
    private void LoadOptions()
    {
      //--------------------------
      TabMain.IsExpand = false;
      TabMain.Visible = false;
      //--------------------------
      RbMainBt.CurrentTabPage = RbMainBt.TabPages[0];
      //--------------------------
      FormClosed += new FormClosedEventHandler(WebChatMission_FormClosed);
      // Tmr is still null here, so StopWork only resets the three button images and returns before
      // touching their text.
      InWork = false;
    }
    //------------------------------
    private void WebChatMission_FormClosed(object sender, FormClosedEventArgs e)
    {
      //-------------
      Elegant.Ui.InputSpy.KeyDown -= new EventHandler<Elegant.Ui.InputSpyKeyEventArgs>(InputSpy_KeyDown);
      //-------------
      if (Tmr != null) Tmr.Stop();
      if (RTmr != null) RTmr.Stop();
    }
    //------------------------------
    private void PrepareGrid()
    {
      //----------------------
      AcTv.AddTextColumn("99302", "107220", 125, true);
      //----------------------
      List<TowStringsValue> Lst = new List<TowStringsValue>();
      // Key and translated term pairs handed to both script columns below.
      Lst.Add(new TowStringsValue("107238", ProgramLanguage.Term("23792")));// اوتز
      Lst.Add(new TowStringsValue("107264", ProgramLanguage.Term("6690")));// عنوان
      Lst.Add(new TowStringsValue("107292", ProgramLanguage.Term("107322")));//راهنمای دستور در پایین فرم
      Lst.Add(new TowStringsValue("107338", ProgramLanguage.Term("93560")));// اوتز تک
      Lst.Add(new TowStringsValue("107368", ProgramLanguage.Term("107398")));// نوع دستور
      Lst.Add(new TowStringsValue("107418", ProgramLanguage.Term("107446")));// نوع پرداخت
      //-------------
      XtrGridTools.AddScriptCol(AcTv, "107464", "6690","", 200,false,Lst);
      XtrGridTools.AddScriptCol(AcTv, "107488", "107512", "", 200, false,Lst,true);
      //-------------
      Tv.AddBoolean("126090", "126090");
      // LoadRecords copies Dr[Cl.Key] for every Tv column whose key is not select, so these keys
      // are the field names it reads from the agent query.
      Tv.AddNumber("106886","92668",false, "","","103728");
      Tv.AddTextColumn("108938","92788",125,false);

      Tv.AddTextColumn("23498","23498",125,false);
      Tv.AddTextColumn("23512","23512",125,false);
      Tv.AddTextColumn("111160","111176",125,false);
    }
    //------------------------------
    
    //------------ Private Props ------------------
    private bool InWork
    {
      get
      {
        // Before the first start there is no timer, so work counts as stopped.
        if (Tmr == null) return false;
        return Tmr.Enabled;
      }
      set
      {
        // The setter does not compare with the current value; setting true while running calls
        // StartWork again, which reloads records and restarts from step 0.
        if (value) StartWork();
        else StopWork();
      }
    }
    /// <summary>
    /// Check this setting
    /// </summary>
    /// <returns></returns>
    private bool DataReadyToPost()
    {
      //---------------------------
      if (AcTv.Rows.Count < 1)
      {
        // With no command rows there is nothing to build a URL from, so starting is refused with a
        // tip on the ribbon.
        ShowTip(RbMainBt, ProgramLanguage.Term("1053736"));//هیچ حساب طراحی نشده است
        return false;
      }
      //---------------------------
      LoadRecords();
      // LoadRecords has already started RTmr, so posting begins even when this returns false.
      return Tv.Rows.Count > 0;
    }
    /// <summary>
    /// For User's Stop button
    /// </summary>
    private Control ClickedButton { get { return tmpclickedButton; } }
    // -------------------------
    private void BtStop_Click(object sender, EventArgs e)
    {
      // Kept for ClickedButton; all three stop buttons share this handler and flip the same state.
      tmpclickedButton = (Control)sender;
        InWork = !InWork;
    }
    // -------------------------
    private void StopWork()
    {
      // Each of the three ribbon tabs carries a stop button, so all three are switched back to the
      // idle image.
      BtStop.DefaultLargeImage = BtStop.DefaultSmallImage = BtStop2.DefaultLargeImage = BtStop2.DefaultSmallImage = BtStop3.DefaultLargeImage = BtStop3.DefaultSmallImage = Resources.Pic035;
      //------------------
      if (RTmr != null) RTmr.Stop();
      InPostingRow = false;
      // Without Tmr, work never started, so the caption is left as is.
      if (Tmr == null) return;
      Tmr.Stop();
      BtStop.Text = BtStop2.Text = BtStop3.Text = ProgramLanguage.Term("193280");//ادامه
    }
    // -------------------------
    private void StartWork()
    {
      //-----------------------------
      if(!DataReadyToPost())return;
      //-----------------------------
      if (Tmr == null)
      {
        Tmr = new Timer();
        Tmr.Interval = 1000;
        Tmr.Tick += new EventHandler(Tmr_Tick);
      }
      //--------------------
      CurStep = 0;
      // Both counters are reset after LoadRecords has started RTmr; the first RTmr tick is two
      // seconds away on the UI thread, so posting sees these values.
      _curRow = -1;
      //--------------------
      Tmr.Start();
      //---------------
      BtStop.DefaultLargeImage = BtStop.DefaultSmallImage = BtStop2.DefaultLargeImage = BtStop2.DefaultSmallImage = BtStop3.DefaultLargeImage = BtStop3.DefaultSmallImage = Resources.Pic033;
      BtStop.Text = BtStop2.Text = BtStop3.Text = ProgramLanguage.Term("1148766");//توقف
    }
    //------------ Prepare ------------------
    ///<summary>
    /// To check web page loading 
    /// </summary>
    private bool IsBusy { get { return Wb.IsBusy; } }
    //------------ Main Mission Sections ---------------
    // True/False state must be changed properly
    // True in here changed by conditions, and must set to False in end of mission
    private void Tmr_Tick(object sender, EventArgs e)
    {
      //---------------
      if (InMainMission || InPostingRow || IsBusy) return;
      //---------------
      CurStep++;
      //---------------
      if (CheckRecord(CurStep, AcTv))
      {
        // InMainMission is set and cleared with nothing between, so a selected command row causes
        // no further action; once CurStep reaches AcTv.Rows.Count, CheckRecord fails and
        // InWork=false stops both timers.
        InMainMission = true;
        //--------------
        InMainMission = false;
        return;
      }
      //---------------
      InWork = false;
    }
    //---------------------------------------------
    private bool CheckRecord(int CRw, xGrid Gr)
    {
      // Out-of-range indexes return false without selecting anything; negative indexes are not
      // checked.
      if (CRw >= Gr.Rows.Count) return false;
      SetSelectedRow(CRw, Gr);
      return true;
    }
    //----------------------------
    private void SetSelectedRow(int CRw, xGrid Gr)
    {
      while (Gr.SelectedRows.Count > 0) Gr.SelectedRows[0].Selected = false;
      while (Gr.SelectedCells.Count > 0) Gr.SelectedCells[0].Selected = false;
      Gr.CurRow = Gr.Rows[CRw];
      Gr.Rows[CRw].Selected = true;
    }
    //-------------------------------------------------
    string AddToCondition(string Cndt, string NewCndt)
    {
      if (!Cndt.NoText()) Cndt += " AND ";
      // Example: with Cndt "(A)" and NewCndt "B" the result is "(A) AND (B)"; when NoText is true
      // for Cndt, only the parenthesized new term is returned.
      return Cndt + "(" + NewCndt + ")";
    }
    //-------------------------------------------------
    /// <summary>
    /// Quoted text for a SQL statement
    /// </summary>
    private static string SqlText(object Value)
    {
      // Example: O'Neil becomes 'O''Neil', keeping the value inside one SQL string literal.
      return "'" + Convert.ToString(Value).Replace("'", "''") + "'";
    }
    //-------------------------------------------------
    private void LoadRecords()
    {
      //------------------------------
      TbCards.Visible = true;
      RbMainBt.CurrentTabPage = TbCards;
      //------------------------------
      _curRow = -1;
      //------------------------------
      string Wb = "";
      if (!SrhAgent.IsEmpty) Wb = AddToCondition(Wb, "AgentCode=" + SqlText(SrhAgent.Value));
      if (!SrhGroup.IsEmpty) Wb = AddToCondition(Wb, DatabaseValues.AgentsGroupCondition(SrhGroup.Value, "A"));
      string Cn = SpFun.GetSelectStatement(16);
      if (!Wb.NoText()) Cn += " WHERE " + Wb;
      TBReader Dr = SpFun.GetTBReader(Cn + " Order By PersianName;", DataAccessingType.OpenReader);
      XtrGridTools.SetRowsCount(Dr.Count, Tv);
      while (Dr.Read())
      {
        // The row key holds the record Id; PostRow copies it into MainDr["Id"] before replacing
        // parameters.
        Tv.Rows[Dr.CurrentRowIndex].Key = Dr.GetString("Id");
        foreach (iGCol Cl in Tv.Cols)
        {
          string ColKey=Cl.Key.ToLowerInvariant();
          // The comparison is on the lowercased key, so a column keyed select in any letter case
          // is skipped.
          if (ColKey == "select") continue;
          Tv[Cl.Key, Dr.CurrentRowIndex] = Dr[Cl.Key];
        }
      }
      PostRecords();
    }
    // ---------------------------------------
    private void PostRecords()
    {
      if (RTmr == null)
      {
        RTmr = new Timer();
        RTmr.Interval = 2000;
        RTmr.Tick += new EventHandler(RTmr_Tick);
      }
      // The two-second interval gives each navigation time before the next row; RTmr_Tick still
      // runs while the browser is busy, since only Tmr_Tick checks IsBusy.
      RTmr.Start();
      //--------------
      InPostingRow = true;
    }
    //------------------------------------
    /// <summary>
    /// To stop mission of Work
    /// </summary>
    private void EndPosting()
    {
      //---------------------
      RTmr.Stop();
      InPostingRow = false;
      // ChkClose is checked by default in the designer, so a finished run closes the form unless
      // the user clears it.
      if(ChkClose.Checked)Close();
    }
    //------------------------
    private void RTmr_Tick(object sender, EventArgs e)
    {
      // A true result ticks the boolean column of the current row; a false one steps _curRow back.
      if (PostRow()) Tv["126090", _curRow] = true;
      else _curRow--;
    }
    //-----------------
    private bool PostRow()
    {
      // Only even steps post. Each such tick moves to the next Tv row and returns after navigating
      // without changing CurStep, so with non-empty URLs rows 0, 1 and 2 go out on successive
      // ticks. An empty URL falls through and makes CurStep odd; the next tick only increments it,
      // so that row is marked twice and the following row waits one extra tick.
      switch (CurStep % 2)
      {
        case 0:
          //---------------
          _curRow++;
          // Posting ends when Tv runs out of rows or the command row is missing.
          if (!CheckRecord(_curRow, Tv) || !CheckRecord(CurCommand, AcTv))
          {
            EndPosting();
            return false;
          }
          string Json = SpFun.CString(AcTv["107464", CurCommand]);
          MainDr["Id"]=Tv.Rows[_curRow].Key;
          // A script beginning with (sp_ is run as a query after parameter replacement, and its
          // returned string becomes the URL; any other script is the URL text itself after
          // replacement.
          if (Json.Trim().ToLowerInvariant().StartsWith("(sp_")) Json = SpFun.GetString(StatementsTools.ReplaceParams(Json,MainDr),DataAccessingType.OpenReader);
          else Json = StatementsTools.ReplaceParams(Json, MainDr,false);
          Json = SpHTMLTools.GetUtfLocFromString(Json, false);
          if (!Json.NoText())
          {
            Wb.Navigate(HttpUtility.UrlPathEncode(Json));
            return true;
          }
          break;
      }
      CurStep++;
      // Reached on odd steps or an empty URL; shows the browser's current address in TxLoc.
      if (Wb.Url != null) TxLoc.Text = SpFun.CString(Wb.Url.AbsoluteUri);
      return true;
    }
    //---------------------------------------------
    private string[] GetCols(ICardType Ctp)
    {
      //---------------------
      List<string> Lst = new List<string>();
      // Returns two column keys for agent cards or any of the three account types, and an empty
      // array for other types.
      switch (Ctp)
      {
        case ICardType.AgentsCards :
          Lst.Add("108938");
          Lst.Add("106886");
          break;
        case ICardType.MainAccounts :
        case ICardType.NormalAccounts :
        case ICardType.AllAccounts :
          Lst.Add("109792");
          Lst.Add("99558");
          break;
      }
      return Lst.ToArray();
    }

    private void Wb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
    {
      // Shows the browser's current Url, not e.Url, so during Navigating this is the page being
      // left.
      if (Wb.Url != null) TxLoc.Text = Wb.Url.AbsoluteUri;
    }

    private void Wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
    {
      if (Wb.Url != null) TxLoc.Text = Wb.Url.AbsoluteUri;
    }

    private void WebChatMission_Shown(object sender, EventArgs e)
    {
      if (!AutoLoad.NoText())
      {
        // An agent match wins; the group table is only queried when the agent lookup gives a
        // number not above zero.
        if(SpFun.GetNumber("SELECT AgentCode FROM T_Agents Where Id="+SqlText(AutoLoad), DataAccessingType.OpenReader)>0)SrhAgent.Value=AutoLoad;
        else if (SpFun.GetNumber("SELECT AutoCode FROM T_AgentGroups Where Id=" + SqlText(AutoLoad), DataAccessingType.OpenReader) > 0) SrhGroup.Value = AutoLoad;
      }
    }

  }
}
