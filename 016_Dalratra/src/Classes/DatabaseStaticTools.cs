/*
 * Polls the shared database on a timer for option changes, new notifications and a newer program
 * build, and wraps server-side directory and file procedures as quoted SQL calls.
 * FullInitializeData must set DataBaseInUse before InitializeData will start the timer. Each tick
 * is posted to the captured UI context and runs asynchronously there. Static cursors and flags
 * carry state between ticks: the message ID cursor, the step counter and the pause and busy flags.
 * The timer then fires every Prd milliseconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls;
using System.Runtime;
using System.Runtime.InteropServices;

namespace Dalratra.Classes {
  public struct IntAndTbReader{
    public int ID;
    public TBReader Data;
    public IntAndTbReader(int _id, TBReader _rd){
      ID = _id; Data = _rd;
    }
  }

  public static class DatabaseStaticTools{
      /// <summary>
      /// Cursor passed to GetNotification, so each tick asks only for messages after the last one
      /// already loaded.
      /// </summary>
      public static int LastLoadedMessageID = 0;
      /// <summary>
      /// -1 marks that the read maximum has not been fetched yet for this user.
      /// </summary>
      public static int LastNotifiedMessageID = -1;
      public static List<Strings5AndInt> LoadedMessage = null;
      public static bool PauseActions = false;
      private static bool IsReady = false;
      public static bool DataBaseInUse = false;
      public static int LastOptionsChangeEventID = 0;

      /// <summary>
      /// Milliseconds between ticks; replaced by ThreadPeriodActionTime whenever that setting is
      /// positive.
      /// </summary>
      private static int Prd = 40000;
      private static System.Threading.Timer Tmr = null;
      private static System.Threading.TimerCallback Clb;
      private static WindowsFormsSynchronizationContext UiThread;
      private static bool _inWork = false;
      private static int CurStep = 0;
      private static bool DemoLoaded = false;
      public static bool ForceLoadDemo = false;

      /// <summary>
      /// Null becomes an empty string, and backslashes and single quotes are doubled so the value
      /// can sit inside a quoted SQL literal: O'Brien becomes O''Brien.
      /// </summary>
      private static String SqlText(String value)
      {
        if (value == null) return "";
        return value.Replace("\\", "\\\\").Replace("'", "''");
      }

      public static void ServerCheckAndAddDir(string serverPath)
      {
        // The procedure call and the upsert into ServerTempListDir use the same escaped path, so a
        // repeated path updates the existing row instead of adding one.
        DataFunctions.ExcuteThis("call ServerCheckAndAddDir('" + SqlText(serverPath) + "'); begin insert into ServerTempListDir(Value1) values('" + SqlText(serverPath) + "') on duplicate key update value1 = '" + SqlText(serverPath) + "'; end ;");
      }

      public static void ServerCheckAndDelDir(string serverPath)
      {
        DataFunctions.ExcuteThis("call ServerCheckAndDelDir('" + SqlText(serverPath) + "'); begin delete from ServerTempListDir where Value1 = '" + SqlText(serverPath) + "'; end ;");
      }

      public static bool ServerDirIsExists(string serverPath)
      {
        return SpFun.GetBoolean("call ServerCheckDir('" + SqlText(serverPath) + "');", DataAccessingType.OnlyOnline);
      }

      public static bool ServerFileIsExists(string serverPath)
      {
        return SpFun.GetBoolean("call ServerCheckFile('" + SqlText(serverPath) + "');", DataAccessingType.OnlyOnline);
      }

      public static byte[] ServerReadFile(string serverPath)
      {
        // The file check runs before the read in the same batch.
        return SpFun.OnlineGetFileBytes("call ServerCheckFile('" + SqlText(serverPath) + "'); call ServerReadFileValue('" + SqlText(serverPath) + "');");
      }

      public static bool ServerSaveToFile(string serverPath, byte[] fileData){
        // Null data counts as success with nothing written, and the method returns true without
        // looking at the result of the insert.
        if (fileData == null) return true;
        String lFileHex = SpFun.ConvertBytesToString(fileData);
        DataFunctions.ExcuteThis("insert into ServerWriteFileValues(StringHex,Name) values('" + lFileHex + "','" + SqlText(serverPath) + "');");
        return true;
      }

      public static void ServerDeleteFile(string serverPath)
      {
          DataFunctions.ExcuteThis("call ServerCheckFile('" + SqlText(serverPath) + "'); call ServerDeleteFile('" + SqlText(serverPath) + "');");
      }

      /// <summary>
      /// Rebuilds the message list from empty and reschedules the timer through InitializeData.
      /// </summary>
      public static void Clear(){
        if (LoadedMessage != null) LoadedMessage.Clear();
        IsReady = false;
        InitializeData();
      }

    public static bool StaticToolsReady {
        // Reports ready only while the flag is set and the database is open.
        get { return IsReady && !DatabaseProperties.DatabaseClosed; }
        set { IsReady = value; }
    }

    public static void FullInitializeData()
    {
      DataBaseInUse = true;
      InitializeData();
    }
    public static void InitializeData()
    {
        int lPrd = DatabaseProperties.GeneralProperties.GetInt("ThreadPeriodActionTime");
        if (lPrd > 0) Prd = lPrd;
        IsReady = false;
        if (!DataBaseInUse) return;
        // The timer is created once; later calls only restart it with a 1000 ms due time.
        if (Tmr == null) {
          Clb = new System.Threading.TimerCallback(MethodWork);
          // The work reads through the shared connection, so the timer hands it to the thread that opens the database (and does not wait for it).
          UiThread = new WindowsFormsSynchronizationContext();
          Tmr = new System.Threading.Timer(Clb, null, 1000, 1000);
        }
        else Tmr.Change(1000, 1000);
    }

    private static void MethodWork(Object state) {
      // While the database is closed or no user is logged in, the timer keeps its 1-second
      // cadence. After the first posted run it switches to a 5000 ms delay, then Prd.
      if (DatabaseProperties.DatabaseClosed || Statics.CurrentUser == "") return;
      UiThread.Post(s => RegulerWork(), null);
      Tmr.Change(5000, Prd);
    }

    /// <summary>
    /// Also reports busy while paused or while SpFun.LastActionPeriod is positive, so RegulerWork
    /// skips those ticks.
    /// </summary>
    private static bool InWork {
      get
      {
        if (_inWork) return true;
        if (PauseActions) return true;
        if (SpFun.LastActionPeriod > 0) return true;
        return false;
      }
      set { _inWork = value; }
    }

    public static void ResitRegulerWork()
    {
      CurStep = 0;
    }

    private static void RegulerWork()
    {
      // Prevents a posted run from overlapping one still in progress.
      if (InWork) return;
      DatabaseVoids.CatchAllErrors = false;
      InWork = true;

      LoadDemoVersion();
      Dalratra.Classes.Methods.SMXTools.lSMXTools.DeviceReady();

      // Checked again after DeviceReady, and both flags are restored before leaving early.
      if (PauseActions || SpFun.LastActionPeriod > 0) {
        InWork = false;
        DatabaseVoids.CatchAllErrors = true;
        return;
      }
      LoadFromWeb();
      LoadMessages();
      // Runs cycle 0 to 5: at 5 the default sets -1, and the increment below returns it to 0. The
      // option check in case 1 therefore runs once every six productive ticks.
      switch (CurStep) {
        case 0:
          break;
        case 1:
          DatabaseVoids.CatchAllErrors = false;
          Int32 lChID = (int)(SpFun.GetNumber("select max(ID) as Num from OptionChangeRecord where Name = '" + SqlText(Statics.CurrentUser) + "'", DataAccessingType.OnlyOnline));
          // Properties are cleared only when a newer change record appears for the current user.
          if (lChID > LastOptionsChangeEventID)
          {
            LastOptionsChangeEventID = lChID;
            DatabaseProperties.ClearProperties(false);
          }
          break;
        case 2:
          break;
        case 3:
          break;
        case 4:
          break;
        default: CurStep = -1; break;
      }
      DatabaseVoids.CatchAllErrors = true;
      CurStep++;
      InWork = false;
    }

    private static void LoadDemoVersion()
    {
    }

    private static int CurWebStep = 0;
    public static List<TowStringsAndInt> WebList = null;
    public static TowStringsAndInt LastVersionOnNet = new TowStringsAndInt("", "", 0);

    private static void LoadFromWeb(){
      // Skipped while the demo period is still running.
      if (ProgramProperties.DemoUntil != null) if (ProgramProperties.DemoUntil >= DateTime.Now) return;
      if (CurWebStep > 1500) CurStep = 0;
      // Only step 0 loads web tools, and CurWebStep is never reset here, so the update check runs
      // at most once.
      switch (CurWebStep)
      {
        case 0: LoadWebTools(); break;
      }
      CurWebStep++;
    }

    /// <summary>
    /// Takes the text after the first underscore and passes it to Val, or returns 0 when there is
    /// none.
    /// </summary>
    private static int GetFileVersion(String lName){
      String[] lS = lName.Split('_');
      if (lS.Length > 1) return (int)lS[1].Val();
      return 0;
    }

    /// <summary>
    /// Keeps the last path segment, then the part before the first dot: dir/app_12.zip gives
    /// app_12.
    /// </summary>
    private static String GetFileName(String Lc)
    {
      String[] l = Lc.Split('/');
      if (l.Length != 0) Lc = l[l.Length - 1];
      l = Lc.Split('.');
      if (l.Length != 0) Lc = l[0];
      return Lc;
    }

    private static void LoadWebTools() {
      if (WebList == null) WebList = new List<TowStringsAndInt>();
      String ltst = StaticClasses.WebAppTools.ExecuteWebLink("https://updates.example/index.php?q=getProgramFile&idx=" + DateTime.Now.ToOADate().ToString("ddMMyyyyHHmmss") + "&programType=" + ((int)Statics.ProgramType).ToString(),false).Trim();
      // Responses of 20 characters or fewer are ignored. A newer build is queued with Number 10.
      if (ltst.Length > 20)
      {
        LastVersionOnNet = new TowStringsAndInt(ltst, GetFileName(ltst),0);
        LastVersionOnNet.Number = GetFileVersion(ltst);
        if (LastVersionOnNet.Number > ProgramProperties.ProgramVersion) WebList.Add(new TowStringsAndInt(LastVersionOnNet.Value1, LastVersionOnNet.Value2, 10));
      }
    }

    private static void LoadMessages(){
      if (Dalratra.Controls.ElnoRa.lControls.lControlsStaticTools.UseOLDStyle) return;
      TBReader ldt = DatabaseProperties.CurrentUser.GetNotification(LastLoadedMessageID, 0, true);
      if (ldt == null) return;
      if (ldt.Count == 0) return;
      // A null or empty reader returns before this loop, so the list is created only when at least
      // one message arrives.
      while (ldt.Read()){
        if (LoadedMessage == null) LoadedMessage = new List<Strings5AndInt>();
        if (LastNotifiedMessageID < 0) {
          LastNotifiedMessageID = (int)SpFun.GetNumber("select max(ID) as Num from NotificationListRead where LoginUser = '" + SqlText(Statics.CurrentUser) + "' and PostDelete = 0 and LoginDelete = 0", DataAccessingType.OnlyOnline);
        }
        LoadedMessage.Add(new Strings5AndInt(ldt.GetString("Notification"), ldt.GetString("vHead"), ldt.GetString("vName"), ldt.GetString("vLevel"), ldt.GetString("vSysName"), "", ldt.GetString("LevelName"), ldt.GetInt("ID")));
        // Advancing the cursor to the last row read means the next tick fetches only newer
        // notifications.
        LastLoadedMessageID = ldt.GetInt("ID");
        // Logs one read marker per message, built as ID, user and READ: 57_admin_READ.
        SpFun.InsertValues(DatabaseIndexTables.LogCommands, "IdxName", "'" + LastLoadedMessageID.ToString() + "_" + SqlText(Statics.CurrentUser) + "_READ'");
      }
    }
}

}
