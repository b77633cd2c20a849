/*
 * Builds and runs an events report. On form ready it fills the source, operator and event-type
 * checklists from several data sources and records each source in Lst. When the report is about to
 * load, it assembles one SQL batch, runs it against central data and copies each returned row into
 * the report grid. MyStatement writes the batch: it rebuilds a working table of events with
 * translated event types and formatted times, then selects from it between @Date1 and @Date2,
 * filtered by the text MyCondition makes from the checked boxes. Servers below version 10 take a
 * separate path that runs extra statements immediately and keeps a marker row in
 * eXTRA_TEMP_REPORT_DATA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
namespace Dalratra.Forms.Reports
{
  public partial class EventsViewer : FinalReport
  {
    //==================================== Declares =============
    private List<ThreeStringsValues> Lst = new List<ThreeStringsValues>();
    /// <summary>
    /// Tri-state cache of the server-version test. It stays NotSet until the first MyStatement call
    /// and is then fixed for the life of the form, so the version is read only once.
    /// </summary>
    private SpBoolean IsOldVersion = SpBoolean.NotSet;
    /// <summary>
    /// Filled from the tags query in FormReady and searched only by GetObjectID.
    /// </summary>
    private List<TowStringsAndInt> ObByID = new List<TowStringsAndInt>(); // This for build relationshit
    #region CODE
    //==================================== My function =============
    private string MyCondition()
    {
      // Starts from the condition the base report builds for E_ID; every later section appends to
      // this text.
      string st = LocalSourceCondition("E_ID");
      #region --- Devices ---
      // Checking the source keyed "26" adds the device column to the condition even when no other
      // source is chosen.
      if (ChkReportSources["26"].Checked) st += " + E_DeviceID";
      // Walks Lst in the order FormReady filled it, and only for keys that exist in
      // ChkReportSources and are checked. Entries such as E_Options that were never added as
      // choices are skipped here.
      foreach (ThreeStringsValues V in Lst)
        if (ChkReportSources.Items.IndexOfKey(V.Value1) > -1 && ChkReportSources[V.Value1].Checked)
        {
          // The " | " separator is added only once the text is longer than two characters, so the
          // first checked source gets no leading separator.
          if (st.Length > 2) st += " | ";
          int I = SpFun.CInt(V.Value1);
          // Key 26 contributes its Value3 plus "_ID". Any other key contributes its own key text.
          if (I == 26)
            st += " + " + V.Value3 + "_ID";
          else
            st += " + " + V.Value1;
        }
      // Wraps the device part in parentheses only when something was collected, so an empty
      // selection stays empty.
      if (st.Length > 0) st = " (" + st + ") ";
      #endregion --- End Devices ---
      #region --- Options ---
      // op1 collects every checked event type. op2 collects only types whose key is above 9, which
      // among the choices added in FormReady is only "10".
      string op1 = "";
      string op2 = "";
      foreach (ListViewItem I in ChkOptions.Items)
        if (I.Checked)
        {
          if (I.Name.Val() > 9)
          {
            if (op2.Length > 2) op2 += " | ";
            op2 += "(E_Type = " + I.Name;
          }
          if (op1.Length > 2) op1 += " | ";
          op1 += "(E_Type = " + I.Name;
        }
      if (op2.Length > 2)
      {
        // If a device part exists, it is combined with the op2 group; otherwise the op2 group
        // alone becomes the condition.
        if (st.Length > 2) st = " (" + st + ") +  (" + op2 + ") ";
        else st = " (" + op2 + ") ";  
      }
      if (op1.Length > 2)
      {
        op1 = " (" + op1 + ") ";
        // A " + " joiner goes in only when earlier text is longer than three characters, so the
        // first group never starts with a joiner.
        if (st.Length > 3) st += " + ";
        st += op1;
      }
      #endregion --- Options ---
      #region --- User ---
      op1 = "";
      foreach (ListViewItem Li in LvUsers.Items)
        if (Li.Checked)
        {
          if (op1.Length > 2) op1 += " | ";
          // Single quotes in the user code are doubled before it is placed in the quoted literal,
          // e.g. a'b becomes a''b.
          op1 += "(E_User = '" + Li.Name.Replace("'", "''") + "')";
        }
      if (op1.Length > 2)
      {
        op1 = " (" + op1 + ") ";
        if (st.Length > 3) st += " + ";
        st += op1;
      }
      #endregion --- Users ---
      // Once any device, type or user text exists, the whole block is prefixed with " + " so it
      // can follow the date test in MyStatement's final WHERE.
      if (st.Trim().Length > 3) st = " + " + st;
      #region --- Date ---
      // The date part comes from the base report's GetDateCondition for E_InTime and is appended
      // after the prefix above.
      op1 = GetDateCondition("E_InTime");
      if (op1.Length > 2)
      {
        op1 = " (" + op1 + ") ";
        if (st.Length > 3) st += " + ";
        st += op1;
      }
      #endregion --- Date ---
      return st;
    }
    private string MyStatement()
    {
      if (IsOldVersion == SpBoolean.NotSet) {
        // Versions below 10 select the old path; 10 and above select the new one.
        if (DatabaseProperties.ServerVersion < 10) IsOldVersion = SpBoolean.True;
        else IsOldVersion = SpBoolean.False;
      }
      // Drops and recreates TemporyTableForReport12 so each run starts empty, then inserts events
      // with E_Type mapped through the CASE to the current language's term. Codes 1–7, 9 and 10
      // have terms; any other code gives empty text. The printed time is "-" for 1900/01/01;
      // otherwise it is a two-digit hour and minute with A.M. or P.M., e.g. 09:05 gives "09:05
      // A.M.". Date_InTime is rebuilt from year, month and day at 00:00, so it holds the date
      // only.
      string st = " If Object_id('TemporyTableForReport12') is not null Drop Table TemporyTableForReport12" +
        " Create Table TemporyTableForReport12 (E_ID bigint, Value1 nvarchar(60), Value2 nvarchar(50), EventType nvarchar(18), Value3 nvarchar(250), " +
        " InTimeForQuery DateTime, InTimeForPrinting nvarchar(20),  Date_InTime datetime)" +
        " Insert into TemporyTableForReport12 (E_ID, Value1, Value2, EventType, Value3, InTimeForQuery , InTimeForPrinting , Date_InTime ) " +
        " Select E_ID, IIF (Right(@Value1,1) = ':', Replace(@Value1, ':', ''), @Value1) Value1, @Value2 Value2, Case E_Type when 1 then '" + ProgramLanguage.Term("Checkin") +
        "' when 2 then '" + ProgramLanguage.Term("Checkout") +
        "' when 3 then '" + ProgramLanguage.Term("Absent") +
        "' when 4 then '" + ProgramLanguage.Term("Manual") +
        "' when 5 then '" + ProgramLanguage.Term("Remote O") +
        "' when 6 then '" + ProgramLanguage.Term("Remote C") +
        "' when 7 then '" + ProgramLanguage.Term("Cloud O") +
        "' when 9 then '" + ProgramLanguage.Term("Bell") +
        "' when 10 then '" + ProgramLanguage.Term("Timetable") +
        "' else '' End EventType, E_IN IIF (E_EventComment = '' or E_EventComment is null, '', ', ' + E_EventComment) ,IIF ( E_INTime = '1900/01/01', '-', Right('0' + IIF (DATEPART(hh, E_INTime) > 12, Ltrim(Str(12 - DATEPART(hh, E_INTime))), Ltrim(Str(DATEPART(hh, E_INTime)))), 2) + ':' + Right('0' + Ltrim(Str(DATEPART(mi, E_INTime))), 2) + IIF (DATEPART(hh, E_INTime) > 12, ' P.M.', ' A.M.')) InTimeForPrinting, CAST(CAST(YEAR(E_INTime) as varchar) + '/' + CAST(MONTH(E_INTime) as varchar) + '/' + CAST(DAY(E_INTime) as varchar) + ' 00:00' as datetime)";
      st += "";
      #region --- Recreate Old Value ---
      if (IsOldVersion == SpBoolean.True)
      {
        // Executed at once, not added to the batch: null query times are set to 1900/01/01 so the
        // IsNull tests and the later delete can find them.
        DataFunctions.ExcuteThis("Update TemporyTableForReport12 Set InTimeForQuery = '1900/01/01' where InTimeForQuery is null ");
        // Refills the table from events joined to devices, equipment names with language ID 2, and
        // tags matched on user code. A value ending in ':' has its colons removed, e.g. "Door:"
        // becomes "Door".
        DataFunctions.ExcuteThis(" Insert into TemporyTableForReport12 (E_ID, Value1, Value2, EventType, Value3, InTimeForQuery , InTimeForPrinting , Date_InTime ) " +
                       " Select E_ID, IIF (Right(IsNull(EquippmentTypeEnglishName.E_Value,''),1) = ':', Replace(IsNull(EquippmentTypeEnglishName.E_Value,''), ':', ''), IsNull(EquippmentTypeEnglishName.E_Value,'')) Value1, " +
                       " IsNull(IND_TAGS_1.IND_TAGS,'') Value2, " +
                       " Case E_Type when 1 then '" + ProgramLanguage.Term("Checkin") + "' when 2 then '" + ProgramLanguage.Term("Checkout") +
                       "' when 3 then '" + ProgramLanguage.Term("Absent") +
                       "' when 4 then '" + ProgramLanguage.Term("Manual") +
                       "' when 5 then '" + ProgramLanguage.Term("Remote O") +
                       "' when 6 then '" + ProgramLanguage.Term("Remote C") +
                       "' when 7 then '" + ProgramLanguage.Term("Cloud O") +
                       "' when 9 then '" + ProgramLanguage.Term("Bell") +
                       "' when 10 then '" + ProgramLanguage.Term("Timetable") +
                       "' else '' End EventType, E_IN IIF (E_EventComment = '' or E_EventComment is null, '', ', ' + E_EventComment) ,IIF ( IsNull(InTimeForQuery, '1900/01/01') = '1900/01/01', '-', Right('0' + IIF (DATEPART(hh, InTimeForQuery) > 12, Ltrim(Str(12 - DATEPART(hh, InTimeForQuery))), Ltrim(Str(DATEPART(hh, InTimeForQuery)))), 2) + ':' + Right('0' +  Ltrim(Str(DATEPART(mi, InTimeForQuery))), 2) + IIF (DATEPART(hh, InTimeForQuery) > 12, ' P.M.', ' A.M.')) InTimeForPrinting, CAST(CAST(YEAR(InTimeForQuery) as varchar) + '/' + CAST(MONTH(InTimeForQuery) as varchar) + '/' + CAST(DAY(InTimeForQuery) as varchar) + ' 00:00' as datetime) " +
                       " FROM    dbo.TB_EVENTS INNER JOIN " +
                       " dbo.DEVICES ON dbo.DEVICES.D_ID = dbo.TB_EVENTS.E_DeviceID LEFT OUTER JOIN dbo.TB_EQUIPMENT_TYPES LIST AS EquippmentTypeArabicName ON (EquippmentTypeArabicName.KK = 25) LEFT OUTER  " +
                       " JOIN dbo.TB_EQUIPMENT_TYPES_TRANSLATED AS EquippmentTypeEnglishName ON (EquippmentTypeEnglishName.E_EQ_ID = dbo.DEVICES.D_EQ_ID) AND  " +
                       " (EquippmentTypeEnglishName.E_LNG_ID = 2) LEFT OUTER JOIN " +
                       " dbo.IND_TAGS AS IND_TAGS_1 ON dbo.TB_EVENTS.E_UserCode = IND_TAGS_1.IND_TAGS_USR");
        // On this path st is replaced by just the delete of rows still dated 1900/01/01, and that
        // delete runs inside the final batch before the select.
        st = " Delete TemporyTableForReport12 where InTimeForQuery = '1900/01/01'";
      }
      #endregion --- Recreate Old Value ---
      string ss = "";
      string Cnd;
      if (IsOldVersion == SpBoolean.True)
      {
        // Inserts a marker row whose eV_INT1 is 0. The update below and the Exists test in ss both
        // target rows with eV_INT1 = 0.
        DataFunctions.ExcuteThis("Insert eXTRA_TEMP_REPORT_DATA (eV_STRVALUE1,eV_INT1, eV_STRVALUE2, eV_STRVALUE3, eV_STRVALUE4, eV_STRVALUE5, eV_DATE1, eV_STRVALUE6,EV_INT3, eV_STRVALUE7) values ('0','0','','','','',getdate(), '', 0, '')");
        string q = "Update eXTRA_TEMP_REPORT_DATA Set eV_STRVALUE1 = '@Date1', eV_STRVALUE2 = '@Date2' ";
        foreach (ThreeStringsValues V in Lst)
        {
          // Sets one column per Lst entry, named "eV_STRVALUE" plus the entry's key, to its Value2
          // with single quotes doubled.
          q += ", eV_STRVALUE" + V.Value1 + " = '" + (V.Value2 ?? "").Replace("'", "''") + "'";
        }
        q += " where eV_INT1 = 0";
        DataFunctions.ExcuteThis(q);
        ss = " Exists (Select * from eXTRA_TEMP_REPORT_DATA GG where GG.eV_INT1 = 0)";
      }
      else
      {
        // Builds an AND chain of key = 'Value2' tests from Lst. If Lst is empty, ss ends up as
        // "()".
        foreach (ThreeStringsValues V in Lst)
        {
          if (!SpFun.NoText(ss)) ss += " and ";
          ss += "(" + V.Value1 + " = '" + (V.Value2 ?? "").Replace("'", "''") + "')";
        }
        ss = "(" + ss + ")";
      }
      // Batch order: declare @Value1 and @Value2, clear them when ss holds, run st, then select
      // the working table rows between @Date1 and @Date2 plus MyCondition, ordered by date.
      Cnd = " Declare @Value1 nvarchar(60), @Value2 nvarchar(50) If " + ss + " Select @Value1 = '', @Value2 = '' " + st + " Select TT.E_ID,  TT.Value1,  TT.Value2,  TT.EventType, TT.Value3,  TT.InTimeForQuery,  TT.InTimeForPrinting,  TT.Date_InTime from TemporyTableForReport12 TT where @Date1 <= TT.Date_InTime and TT.Date_InTime <= @Date2 " + MyCondition() + " Order By TT.Date_InTime";
      return Cnd;
    }
    #endregion // End Code
    public EventsViewer()
    {
      InitializeComponent();
      // Removes the inherited currency and rate rows from the base report's layout.
      RemoveCellRow(SrhCurrency);
      RemoveCellRow(NmbRate);
    }
    /// <summary>
    /// Lower-cases the key and returns the first ObByID entry whose Value1 equals it exactly, or
    /// null when none does. Only entries whose Value1 is already lower case can match.
    /// </summary>
    private System.Nullable<TowStringsAndInt> GetObjectID(string iKy) // This function for build relationshit
    {
      iKy = iKy.ToLowerInvariant();
      foreach (TowStringsAndInt W in ObByID)
        if (iKy == W.Value1) return W;
      return null;
    }
    private void EventsViewer_FormReady(object sender, EventArgs e) {
      // Loads user groups except those titled admin. Each one goes into Lst and the source list
      // under key "3", with "Gr_" plus the group ID as its value.
      TBReader R = SpFun.GetTBReader(@"Select 'Gr_'+ Cast(UG_ID as nvarchar(max)) ID, UG_TITLE Title from USERS_GROUPS where isnull(userGroupTitle, UG_TITLE) != 'admin' order by UG_TITLE", DataAccessingType.FromClientData);
      while (R.Read())
      {
        Lst.Add(new ThreeStringsValues("3", R.GetString("ID"), R.GetString("Title")));
        ChkReportSources.AddChoice("3", R.GetString("ID"), true);
      }
      // Devices and active groups are keyed by their own IDs, with translated titles in Lst and
      // raw titles in the checklist.
      R = SpFun.GetTBReader("Select D_ID ID, D_TITLE Title from DEVICES order by D_TITLE", DataAccessingType.FromClientData);
      while (R.Read())
      {
        Lst.Add(new ThreeStringsValues(R.GetString("ID"), Translator.Term(R.GetString("Title")), ""));
        ChkReportSources.AddChoice(R.GetString("ID"), R.GetString("Title"), true);
      }
      R = SpFun.GetTBReader("Select G_ID ID, G_TITLE Title from GROUPS_ where G_Active = 1", DataAccessingType.FromLocalData);
      while (R.Read())
      {
        Lst.Add(new ThreeStringsValues(R.GetString("ID"), Translator.Term(R.GetString("Title")), ""));
        ChkReportSources.AddChoice(R.GetString("ID"), R.GetString("Title"), true);
      }
      // Only Identifier becomes a visible choice; Other Events, Operator and Area Checkpoint are
      // added to Lst alone.
      Lst.Add(new ThreeStringsValues("IND_EX", Translator.Term("Identifier"), ""));
      ChkReportSources.AddChoice("IND_EX", "Identifier", true);
      Lst.Add(new ThreeStringsValues("E_Options", Translator.Term("Other Events"), ""));
      Lst.Add(new ThreeStringsValues("E_User", Translator.Term("Operator"), ""));
      Lst.Add(new ThreeStringsValues("E_LocationID", Translator.Term("Area Checkpoint"), ""));
      // Fills the operator list; the checked codes become E_User tests in MyCondition.
      R = SpFun.GetTBReader(@"Select U_CODE AS USER_CODE, U_ID IK  From USERS_LIST Order By 1", DataAccessingType.FromUsersData);
      while (R.Read())
      {
        LvUsers.AddChoice(R.GetString("USER_CODE"), true, R.GetString("IK"));
      }
      R = SpFun.GetTBReader("SELECT CAST(IND_TAGS_MEMBERSHIP_ID as nvarchar(max)) + '.' + Trim(IND_TAGS) + ' - '+ Left(IsNull(IND_EX,''), 20) id, UPPER(IND_EX) as T FROM IND_TAGS Where IND_TAGS_IS_BELONG_TO_USERS = 1  ORDER BY 1", DataAccessingType.FromTagsData);
      while (R.Read())
      {
        // Each tag's lower-cased upper-case text is kept with a built ID string ending in a
        // backslash-wrapped "Is Undefined" term.
        ObByID.Add(new TowStringsAndInt(R.GetString("ID") + @"\" + Term("Is Undefined") + @"\", R.GetString("T").ToLowerInvariant(), 33));
        ChkReportSources.AddChoice(R.GetString("T"), true, R.GetString("ID") + @"\" + Term("Is Undefined") + @"\");
      }
      // The codes match the CASE in MyStatement; code 8 is not offered.
      ChkOptions.AddChoice("1", "Checkin", true);
      ChkOptions.AddChoice("2", "Checkout", true);
      ChkOptions.AddChoice("3", "Absent", true);
      ChkOptions.AddChoice("4", "Manual", true);
      ChkOptions.AddChoice("5", "Remote O", true);
      ChkOptions.AddChoice("6", "Remote C", true);
      ChkOptions.AddChoice("7", "Cloud O", true);
      ChkOptions.AddChoice("9", "Bell", true);
      ChkOptions.AddChoice("10", "Timetable", true);
      // Column names here must match the aliases selected in MyStatement, because ReportWillBeLoad
      // writes cells by these names.
      AddField("Value2", "ID", true);
      AddField("Value1", "Values", true);
      AddField("EventType", "EventType", true);
      AddField("Value3", "Value3", true);
      AddField("InTimeForQuery", "Time", true, DatabaseProperties.ShortDateFormat);
      AddField("InTimeForPrinting", "Time", true, "");
      AddField("Date_InTime", "User", true);
      eTv.Details.GroupBox.Visible = true;
      AddCollapseAll();
    }
    private void EventsViewer_ReportWillBeLoad(object sender, CancelEventArgs e)
    {
      string A = MyStatement();
      TBReader T = SpFun.GetTBReader(A, DataAccessingType.FromCentralData);
      // Sizes the grid to the result count first; each row is then written at the reader's current
      // index.
      eTv.Details.Rows.Count = T.Rows.Count;
      while (T.Read())
      {
        eTv.Details.Rows[T.CurrentRowIndex].Key = T.GetString("E_ID");
        // Stores the translated event-type text in the row's Tag beside E_ID as the row key.
        eTv.Details.Rows[T.CurrentRowIndex].Tag = new TowStringsValue(T.GetString("EventType"),"");
        eTv.Details.Cells[T.CurrentRowIndex, "Value1"].Value = T["Value1"];
        eTv.Details.Cells[T.CurrentRowIndex, "Value2"].Value = T["Value2"];
        eTv.Details.Cells[T.CurrentRowIndex, "EventType"].Value = T["EventType"];
        eTv.Details.Cells[T.CurrentRowIndex, "Value3"].Value = T.IsNull("Value3", "Value3");
        eTv.Details.Cells[T.CurrentRowIndex, "InTimeForQuery"].Value = T["InTimeForQuery"];
        eTv.Details.Cells[T.CurrentRowIndex, "InTimeForPrinting"].Value = T["InTimeForQuery"];
        eTv.Details.Cells[T.CurrentRowIndex, "Date_InTime"].Value = T["Date_InTime"];
      }
      #region --- Recreate Old Value ---
      // Old path only: repeats the null-time update and adds another marker row after the rows are
      // read.
      if (IsOldVersion == SpBoolean.True)
      {
        DataFunctions.ExcuteThis(" Update TemporyTableForReport12 Set InTimeForQuery = '1900/01/01' where InTimeForQuery is null ");
        DataFunctions.ExcuteThis("Insert eXTRA_TEMP_REPORT_DATA (eV_STRVALUE1,eV_INT1, eV_STRVALUE2, eV_STRVALUE3, eV_STRVALUE4, eV_STRVALUE5, eV_DATE1, eV_STRVALUE6,EV_INT3, eV_STRVALUE7) values ('0','0','','','','',getdate(), '', 0, '')");
      }
      #endregion --- Recreate Old Value ---
    }
    #region CODE Generated by Visual Co
    /// <summary>
    /// Designer container that Dispose releases.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Checklist of operator codes, filled in FormReady and read by MyCondition.
    /// </summary>
    private Dalratra.Controls.Explorer.StyledCheckBoxes LvUsers;
    private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
    /// <summary>
    /// Disposes designer components only when called from Dispose, then lets the base form release
    /// its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout: places the operator list and its label in the TbConsts panel and hooks
    /// FormReady and ReportWillBeLoad. Those two handlers drive the whole report.
    /// </summary>
    private void InitializeComponent()
    {
      this.LvUsers = new Dalratra.Controls.Explorer.StyledCheckBoxes();
      this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
      this.TbConsts.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
      this.SuspendLayout();
      // 
      // TbConsts
      // 
      this.TbConsts.Controls.Add(this.obdavoLabel1);
      this.TbConsts.Controls.Add(this.LvUsers);
      this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
      this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
      this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
      this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
      this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
      this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
      this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
      this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
      this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
      this.TbConsts.Size = new System.Drawing.Size(286, 306);
      this.TbConsts.Controls.SetChildIndex(this.LvUsers, 0);
      this.TbConsts.Controls.SetChildIndex(this.obdavoLabel1, 0);
      // 
      // TbMoreOptions
      // 
      this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
      this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
      this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
      this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
      this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
      this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
      this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
      this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
      this.TbMoreOptions.Expand = true;
      this.TbMoreOptions.IsExpand = true;
      // 
      // GBx
      // 
      this.GBx.Location = new System.Drawing.Point(0, 154);
      this.GBx.Size = new System.Drawing.Size(868, 626);
      // 
      // TbConditions
      // 
      this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
      this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
      this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
      this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
      this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
      this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
      this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
      this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
      this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
      this.TbConditions.Size = new System.Drawing.Size(286, 295);
      // 
      // GrOthers
      // 
      this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
      this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
      this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
      this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
      this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
      this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
      this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
      this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
      this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
      this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
      this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
      this.GrOthers.Expand = false;
      this.GrOthers.IsExpand = false;
      this.GrOthers.Size = new System.Drawing.Size(286, 348);
      // 
      // GrpCustomize
      // 
      this.GrpCustomize.Size = new System.Drawing.Size(848, 512);
      // 
      // LvUsers
      // 
      this.LvUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LvUsers.CheckBoxes = true;
      this.LvUsers.DefaultValue = new string[0];
      this.LvUsers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.LvUsers.Location = new System.Drawing.Point(4, 56);
      this.LvUsers.Name = "LvUsers";
      this.LvUsers.RightToLeftLayout = true;
      this.LvUsers.SaveInField = "";
      this.LvUsers.Size = new System.Drawing.Size(278, 190);
      this.LvUsers.TabIndex = 32;
      this.LvUsers.UseCompatibleStateImageBehavior = false;
      this.LvUsers.Value = "";
      this.LvUsers.ValueType = Dalratra.Controls.Explorer.IValueType.String;
      this.LvUsers.View = System.Windows.Forms.View.Details;
      // 
      // obdavoLabel1
      // 
      this.obdavoLabel1.Id = "37";
      this.obdavoLabel1.Location = new System.Drawing.Point(5, 33);
      this.obdavoLabel1.Name = "TaTa4";
      this.obdavoLabel1.Size = new System.Drawing.Size(48, 13);
      this.obdavoLabel1.TabIndex = 33;
      this.obdavoLabel1.Text = "Users \'S Code";
      this.obdavoLabel1.Word = "Users \'S Code";
      // 
      // EventsViewer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(868, 780);
      this.Name = "EventsViewer";
      this.Text = "EventsViewer";
      this.ViewConstsTab = true;
      this.ViewFieldsTab = true;
      this.ViewMainConstsTab = true;
      this.ViewOptionsTab = true;
      this.Word = "EventsViewer";
      this.FormReady += new System.EventHandler(this.EventsViewer_FormReady);
      this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.EventsViewer_ReportWillBeLoad);
      this.Controls.SetChildIndex(this.GrpCustomize, 0);
      this.Controls.SetChildIndex(this.GBx, 0);
      this.TbConsts.ResumeLayout(false);
      this.TbConsts.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion CODE Generated by Visual Co
  }
}
