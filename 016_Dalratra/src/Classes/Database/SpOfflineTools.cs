/*
 * Serves query results from a cache of XML files, checks whether a data-entry form's branch,
 * project and job values pass the stored API mission rules, and manages the registry settings and
 * background service process behind both. GetTable turns a query into an index key and looks it up
 * in MyIndexer. On a hit it imports the cached XML file; on a miss it fetches the rows online,
 * exports them with ExportToXml and records the new file name. The cache folder in DataFiles is
 * set only when the LocationForRead getter first finds a registry value, and that getter also
 * reloads the indexer, so it must run before GetTable. AllowOfflineCommand routes each known form
 * type to CheckCommand, which matches mission entries against the form's values using lists loaded
 * once from APIMissions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using StaticClasses;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Classes.Database
{
     public class SpOfflineTools
     {
          /// <summary>
          /// Built once by GeneralAPIParams and then reused, since nothing in this class resets it.
          /// </summary>
          private List<TowStringsValue> _apiParams;

          /// <summary>
          /// Per-instance caches of mapping pairs for job, branch and project rules, loaded on
          /// first use by the Allow...Transaction methods and never refreshed. Rows saved later by
          /// SaveAPIMissions are not seen until a new instance is created.
          /// </summary>
          private List<TowStringsValue> ListJobs;
          private List<TowStringsValue> ListBranchs;
          private List<TowStringsValue> ListProjects;
          /// <summary>
          /// NotSet means the registry has not been read yet, and the property getters replace it
          /// with True or False after the first load.
          /// </summary>
          private SpBoolean _withExtraSaving = SpBoolean.NotSet;
          private SpBoolean _withExtraReading = SpBoolean.NotSet;

          /// <summary>
          /// Filled only when the matching With... getter loads them, and read through
          /// ExtraSavingLocations and ExtraReadingLocations, which return null rather than an empty
          /// list when there are none.
          /// </summary>
          private List<StringAndObjectCollection> _extraSavingLocations;
          private List<StringAndObjectCollection> _extraReadingLocations;

          /// <summary>
          /// Used to find running processes by name and, appended to the program folder, as the
          /// path of the service to start.
          /// </summary>
          public string ProcessName = "SpOfflineService";
          
          private TowStringsValueCollection _loadedValues;
          /// <summary>
          /// Maps query keys to cache file names. It is created in the constructor and reloaded
          /// when LocationForRead finds a folder.
          /// </summary>
          private SpOfflineIndexFile MyIndexer;
          private SpBoolean _enableForRead = SpBoolean.NotSet;
          private string _locationForRead = "";
          private string _lcRead = "";
          /// <summary>
          /// Folder holding the cached XML files, built by the LocationForRead getter as the read
          /// location plus the database name. It stays empty until that getter finds a registry
          /// value.
          /// </summary>
          private string DataFiles = "";

          #region API_Missions

          /// <summary>
          /// Reads every APIMissions row online, ordered by Number. C_Missions, C_MissionOrder and
          /// MiscDescription become the first three strings, the fourth string is empty, and the
          /// two boolean flags become bytes 0 or 1.
          /// </summary>
          public List<Strings4AndInt2> GetAPIMissions()
          {
               var NewList = new List<Strings4AndInt2>();
               TBReader RD = SpFun.GetTBReader("Select * From APIMissions Order By [Number]", DataAccessingType.ForceOnline);
               while (RD.Read())
                    NewList.Add(new Strings4AndInt2(RD.GetString("C_Missions"), RD.GetString("C_MissionOrder"),
                         RD.GetString("MiscDescription"), "", Convert.ToByte(RD.GetBoolean("NotDefault")),
                         Convert.ToByte(RD.GetBoolean("NotOnTyoeSelect"))));
               return NewList;
          }

          /// <summary>
          /// Replaces the whole APIMissions table with the given entries, one insert per entry.
          /// </summary>
          public void SaveAPIMissions(List<Strings4AndInt2> NewList, ICardType Tp)
          {
               string Title;
               // Only NormalBills is handled; any other type shows a message and returns before
               // the delete, so the table keeps its rows.
               switch (Tp)
               {
                    case ICardType.NormalBills:
                         Title = "SpofflineTools";
                         break;
                    default:
                         SpFun.MsgBox("هذا النوع غير متوقع وهذه رسالة خاصة لتحقيق التوافق.");
                         return;
               }
               // The delete runs before the empty check, so a null or empty list clears the table
               // and inserts nothing.
               DataFunctions.ExcuteThis("Delete From APIMissions");
               if (NewList == null || NewList.Count == 0) return;
               string Table = "APIMissions", SqlServerQry = "'" + Title + "'";
               foreach (var V in NewList)
               {
                    // Entries with no Value2 are skipped. Each row is built as Title, then Value1
                    // or Null when it is empty, then Value2, then Value3 or empty text, then
                    // Number and Number2. Single quotes inside text values are doubled, so Value1
                    // O'K becomes 'O''K'.
                    if (!SpFun.NoText(V.Value2))
                    {
                         SqlServerQry = "'" + Title + "'," + (SpFun.NoText(V.Value1) ? "Null" : ("'" + V.Value1.Replace("'", "''") + "'")) + ",'" + V.Value2.Replace("'", "''") + "','" + (V.Value3 ?? "").Replace("'", "''") + "'," + V.Number + "," + V.Number2;
                         SpFun.InsertValues(53, Table, SqlServerQry);
                    }
               }
          }

          /// <summary>
          /// Built on first read: one entry per FileInfos item keyed
          /// APIParams_&lt;IntValue&gt;_FieldName with its translated label, so IntValue 3 gives
          /// APIParams_3_FieldName. A fixed entry for key 11 follows. The result is a list, so a
          /// FileInfos item with IntValue 11 would add a second entry with the same key.
          /// </summary>
          public List<TowStringsValue> GeneralAPIParams
          {
               get
               {
                    if (_apiParams == null)
                    {
                         _apiParams = new List<TowStringsValue>();
                         foreach (IntAndString II in DatabaseProperties.Structure.FileInfos)
                              _apiParams.Add(new TowStringsValue("APIParams_" + II.IntValue + "_FieldName", ProgramLanguage.Term(II.StringValue)));
                         _apiParams.Add(new TowStringsValue("APIParams_11_FieldName", "فرع الحركة"));
                    }
                    return _apiParams;
               }
          }

          #endregion
          
          #region Command_Allown_Online

          /// <summary>
          /// Dispatches on the form's runtime type to the matching overload, and forms of any other
          /// type are allowed. The type checks run in order, so a form matching more than one type
          /// uses the first overload listed.
          /// </summary>
          public bool AllowOfflineCommand(DataForm Frm, StringAndObjectCollection Im)
          {
               if (Frm is FrmBill) return CommandAllowed((FrmBill)Frm, Im);
               if (Frm is EntryBond) return CommandAllowed((EntryBond)Frm, Im);
               if (Frm is FrmBond) return CommandAllowed((FrmBond)Frm, Im);
               if (Frm is JournalEntry) return CommandAllowed((JournalEntry)Frm, Im);
               if (Frm is SingleBond) return CommandAllowed((SingleBond)Frm, Im);
               if (Frm is EntryStockTransfer) return CommandAllowed((EntryStockTransfer)Frm, Im);
               return true;
          }

          /// <summary>
          /// Passes empty alternate values, and ValueInList returns false for empty text, so only
          /// the first value of each pair can allow the command.
          /// </summary>
          private bool CheckCommand(string Jb, string Pr, string Br, StringAndObjectCollection LIm)
          {
               return CheckCommand(Jb, "", Pr, "", Br, "", LIm);
          }

          /// <summary>
          /// Walks each component of the mission collection and acts only on the three mission
          /// names, compared in lowercase; other names are ignored. For each of them the form's
          /// first value is tried, and the alternate is tried only if the first fails. The command
          /// is refused as soon as both fail for one component, while a null collection or null
          /// Items allows everything.
          /// </summary>
          private bool CheckCommand(string Jb, string Jb2, string Pr, string Pr2, string Br, string Br2, StringAndObjectCollection LIm)
          {
               if (LIm == null) return true;
               if (LIm.Items == null) return true;
               foreach (lFastComponent Cmp in LIm.Items)
                    switch (Cmp.Name.ToLowerInvariant())
                    {
                         case "c_branchmission":
                              if (!this.AllowBranchTransaction(SpFun.CString(Cmp.Value), Br))
                                   if (!this.AllowBranchTransaction(SpFun.CString(Cmp.Value), Br2))
                                        return false;
                              break;
                         case "c_projectmission":
                              if (!this.AllowProjectTransaction(SpFun.CString(Cmp.Value), Pr))
                                   if (!this.AllowProjectTransaction(SpFun.CString(Cmp.Value), Pr2))
                                        return false;
                              break;
                         case "c_jobnamemission":
                              if (!this.AllowJobTransaction(SpFun.CString(Cmp.Value), Jb))
                                   if (!this.AllowJobTransaction(SpFun.CString(Cmp.Value), Jb2))
                                        return false;
                              break;
                    }
               return true;
          }

          private bool CommandAllowed(EntryStockTransfer Frm, StringAndObjectCollection LIm)
          {
               // Passes each plain search control as the first value and its I-named counterpart
               // as the alternate, so either one can satisfy a rule.
               return CheckCommand(Frm.SrhCostCenter.Value, Frm.SrhCostCenterI.Value, Frm.SrhProject.Value, Frm.SrhProjectI.Value,
                    Frm.SrhBranch.Value, Frm.SrhBranchI.Value, LIm);
          }

          private bool CommandAllowed(SingleBond Frm, StringAndObjectCollection LIm)
          {
               // Main values go first and contra values second, so a rule passes if either the
               // main side or the contra side matches.
               return CheckCommand(Frm.SrhCostCenter.Value, Frm.SrhContraCostCenter.Value, Frm.xtrSearchData1.Value, Frm.SrhContraProject.Value,
                    Frm.xtrSearchData3.Value, Frm.SrhContraBranch.Value, LIm);
          }

          /// <summary>
          /// Single-value forms pass the cost center as the job, then the project, then the branch;
          /// FrmBond and JournalEntry fill those positions with their generic search controls.
          /// </summary>
          private bool CommandAllowed(FrmBill Frm, StringAndObjectCollection LIm)
          {
               return CheckCommand(Frm.SrhCostCenter.Value, Frm.SrhProject.Value, Frm.SrhBranch.Value, LIm);
          }

          private bool CommandAllowed(FrmBond Frm, StringAndObjectCollection LIm)
          {
               return CheckCommand(Frm.SrhCostCenter.Value, Frm.xtrSearchData1.Value, Frm.xtrSearchData3.Value, LIm);
          }

          private bool CommandAllowed(EntryBond Frm, StringAndObjectCollection LIm)
          {
               return CheckCommand(Frm.SrhCostCenter.Value, Frm.SrhProject.Value, Frm.SrhBranch.Value, LIm);
          }

          private bool CommandAllowed(JournalEntry Frm, StringAndObjectCollection LIm)
          {
               return CheckCommand(Frm.SrhCostCenter.Value, Frm.xtrSearchData1.Value, Frm.xtrSearchData2.Value, LIm);
          }

          /// <summary>
          /// This overload for auto-save grids allows every command without checking.
          /// </summary>
          public bool AllowOfflineCommand(XtrAutoSaveGrid Frm, StringAndObjectCollection Im)
          {
               return true;
          }

          /// <summary>
          /// Loads, once, the Value1/Value2 pairs of job-mission rows whose MiscDescription equals
          /// the literal in the query, reading offline data and lowercasing both values, then
          /// matches through ValueInList. The branch and project methods follow the same pattern
          /// with their own mission names and caches.
          /// </summary>
          private bool AllowJobTransaction(string MIm, string LIm)
          {
               if (ListJobs == null)
               {
                    ListJobs = new List<TowStringsValue>();
                    TBReader RD = SpFun.GetTBReader("Select Value1,Value2 From APIMissions Where C_Missions=N'C_JobNameMission' And MiscDescription='لا'",
                         DataAccessingType.ForceOffline);
                    while (RD.Read())
                         ListJobs.Add(new TowStringsValue(RD.GetString(0).ToLowerInvariant(), SpFun.CString(RD[1]).ToLowerInvariant()));
               }
               return ValueInList(ListJobs, MIm, LIm);
          }

          private bool AllowBranchTransaction(string MIm, string LIm)
          {
               if (ListBranchs == null)
               {
                    ListBranchs = new List<TowStringsValue>();
                    TBReader RD = SpFun.GetTBReader("Select Value1,Value2 From APIMissions Where C_Missions=N'C_BranchMission' And MiscDescription='لا'",
                         DataAccessingType.ForceOffline);
                    while (RD.Read())
                         ListBranchs.Add(new TowStringsValue(RD.GetString(0).ToLowerInvariant(), SpFun.CString(RD[1]).ToLowerInvariant()));
               }
               return ValueInList(ListBranchs, MIm, LIm);
          }

          private bool AllowProjectTransaction(string MIm, string LIm)
          {
               if (ListProjects == null)
               {
                    ListProjects = new List<TowStringsValue>();
                    TBReader RD = SpFun.GetTBReader("Select Value1,Value2 From APIMissions Where C_Missions=N'C_ProjectMission' And MiscDescription='لا'",
                         DataAccessingType.ForceOffline);
                    while (RD.Read())
                         ListProjects.Add(new TowStringsValue(RD.GetString(0).ToLowerInvariant(), SpFun.CString(RD[1]).ToLowerInvariant()));
               }
               return ValueInList(ListProjects, MIm, LIm);
          }

          /// <summary>
          /// Compares case-insensitively. An empty form value LIm refuses, equal mission and form
          /// values allow, and otherwise a loaded pair allows when its Value2 equals the mission
          /// value and its Value1 equals the form value. For example, mission b1 with form value b2
          /// passes only if the pair (b2, b1) was loaded.
          /// </summary>
          private bool ValueInList(List<TowStringsValue> Lst, string MIm, string LIm)
          {
               MIm = MIm.ToLowerInvariant();
               LIm = LIm.ToLowerInvariant();
               if (SpFun.NoText(LIm)) return false;
               if (MIm == LIm) return true;
               foreach (TowStringsValue T in Lst)
                    if (T.Value2 == MIm && T.Value1 == LIm) return true;
               return false;
          }

          #endregion

          #region Download_Info

          /// <summary>
          /// Registry path for extra saving locations; unlike the reading path below, it includes
          /// the program name.
          /// </summary>
          private String ExtraSavingLocation
          {
               get { return @"Software\" + ProgramProperties.ProgamName + @"\ExternalSaving\" + DatabaseProperties.DatabaseName + @"\Locations"; }
          }

          private String ExtraReadingLocation
          {
               get { return @"Software\" + DatabaseProperties.DatabaseName + @"\ExternalReading\Locations"; }
          }

          public bool WithExtraSaving
          {
               get
               {
                    // When running under the service this returns false without loading or caching
                    // the locations, so ExtraSavingLocations is null as well.
                    if (OfflineStaticTools.ExecutByService) return false; //<= لا يوجد خدمات على النسخة التي تحفظ في اكثر من مكان
                    // The registry is read once per instance, so later changes to the locations
                    // are not picked up.
                    if (_withExtraSaving == SpBoolean.NotSet)
                    {
                         _extraSavingLocations = LoadSavingMissions();
                         if (_extraSavingLocations.Count > 0) _withExtraSaving = SpBoolean.True;
                         else _withExtraSaving = SpBoolean.False;
                    }
                    return _withExtraSaving == SpBoolean.True;
               }
          }

          public bool WithExtraReading
          {
               get
               {
                    if (_withExtraReading == SpBoolean.NotSet)
                    {
                         _extraReadingLocations = this.LoadReadingMissions();
                         if (_extraReadingLocations.Count > 0) _withExtraReading = SpBoolean.True;
                         else _withExtraReading = SpBoolean.False;
                    }
                    return _withExtraReading == SpBoolean.True;
               }
          }

          /// <summary>
          /// Returns null rather than an empty list when there are no locations. Reading it also
          /// triggers the first load.
          /// </summary>
          public List<StringAndObjectCollection> ExtraSavingLocations
          {
               get
               {
                    if (WithExtraSaving) return _extraSavingLocations;
                    return null;
               }
          }

          public List<StringAndObjectCollection> ExtraReadingLocations
          {
               get
               {
                    if (WithExtraReading) return _extraReadingLocations;
                    return null;
               }
          }

          /// <summary>
          /// Builds one collection per direct subkey of the saving location: first the subkey's own
          /// values, then the values of each of its child keys. A later value with the same name
          /// overwrites an earlier one. Keys more than two levels below the root are not read, and
          /// an absent root gives an empty list.
          /// </summary>
          public List<StringAndObjectCollection> LoadSavingMissions()
          {
               var I = new List<StringAndObjectCollection>();
               TreeSubKey Tk = RegTools.LoadFullTree(ExtraSavingLocation);
               if (Tk != null)
                    if (Tk.TreeKeys != null)
                         foreach (TreeSubKey T in Tk.TreeKeys)
                         {
                              var FirstInsert = new StringAndObjectCollection();
                              foreach (RegValue V in T)
                                   FirstInsert[V.KeyName] = V.KeyValue;
                              if (T.TreeKeys != null)
                                   foreach (TreeSubKey T2 in T.TreeKeys)
                                        foreach (RegValue V in T2)
                                             FirstInsert[V.KeyName] = V.KeyValue;
                              I.Add(FirstInsert);
                         }
               return I;
          }

          /// <summary>
          /// Same merge as LoadSavingMissions, reading the ExternalReading path instead.
          /// </summary>
          public List<StringAndObjectCollection> LoadReadingMissions()
          {
               var I = new List<StringAndObjectCollection>();
               TreeSubKey Tk = RegTools.LoadFullTree(ExtraReadingLocation);
               if (Tk != null)
                    if (Tk.TreeKeys != null)
                         foreach (TreeSubKey T in Tk.TreeKeys)
                         {
                              var FirstInsert = new StringAndObjectCollection();
                              foreach (RegValue V in T)
                                   FirstInsert[V.KeyName] = V.KeyValue;
                              if (T.TreeKeys != null)
                                   foreach (TreeSubKey T2 in T.TreeKeys)
                                        foreach (RegValue V in T2)
                                             FirstInsert[V.KeyName] = V.KeyValue;
                              I.Add(FirstInsert);
                         }
               return I;
          }
          #endregion

          /// <summary>
          /// Deletes the read location and everything beneath it, including folders of other
          /// databases, then recreates only the current database's folder. Reading LocationForRead
          /// first may also set DataFiles and reload the indexer.
          /// </summary>
          public void ClearOfflineReadFiles()
          {
               var Lc = this.LocationForRead;
               if(SpFun.NoText(Lc)) return ;
               if(!Directory.Exists(Lc)) return;
               Directory.Delete(Lc, true);
               if (!Lc.EndsWith(@"\")) Lc += @"\";
               Lc += DatabaseProperties.DatabaseName;
               CheckAndBuildDirecory(Lc);
          }

          /// <summary>
          /// True if any process named ProcessName exists, whatever its owner or path.
          /// </summary>
          public bool AppIsRunning()
          {
               Process[] P = Process.GetProcessesByName(ProcessName);
               foreach (Process T in P) return true;
               return false;
          }

          /// <summary>
          /// Passing true starts the service from the program folder unless one is already running;
          /// passing false kills every process with that name. Returns an empty string on success,
          /// or the exception message if starting or killing throws.
          /// </summary>
          public string SetProcessState(bool _running)
          {
               try
               {
                    if (_running)
                    {
                         if (AppIsRunning()) return "";
                         Voids.RunApp(ProgramProperties.MyLocation + ProcessName);
                    }
                    else
                    {
                         Process[] P = Process.GetProcessesByName(ProcessName);
                         foreach (Process T in P) T.Kill();
                    }
               }
               catch (Exception Ex)
               {
                    return Ex.Message;
               }
               return "";
          }

          /// <summary>
          /// Wraps the table from GetTable, so this call may fetch online and write a cache file.
          /// </summary>
          public TBReader GetTbReader(String Qry)
          {
               return new TBReader(this.GetTable(Qry));
          }

          private TowStringsValueCollection LoadedValues
          {
               get
               {
                    if (_loadedValues == null)
                    {
                         _loadedValues = new TowStringsValueCollection();
                    }
                    return _loadedValues;
               }
          }

          /// <summary>
          /// These four read saved values straight from the indexer by query text, without the key
          /// rewriting GetTable applies.
          /// </summary>
          public object GetObject(String Qry)
          {
               return MyIndexer.GetSavedValue(Qry, ValueType.NotSet);
          }
          public double GetNumber(String Qry)
          {
               return MyIndexer.GetSavedNumber(Qry);
          }
          public DateTime GetDate(String Qry)
          {
               return MyIndexer.GetSavedDate(Qry);
          }
          public String GetString(String Qry)
          {
               return MyIndexer.GetSavedText(Qry);
          }

          /// <summary>
          /// The cache key is the lowercased query with every occurrence of select, update and
          /// delete removed, so SELECT Name FROM T becomes " name from t". Those words are also cut
          /// from inside names, so selected becomes ed.
          /// </summary>
          public DataTable GetTable(String Qry)
          {
               var Qek = Qry.ToLowerInvariant().Replace("select", "").Replace("update", "").Replace("delete", "");
               string FileName = MyIndexer[Qek];
               while (true)
               {
                    // On a miss the file name comes from the current tick count. The rows are
                    // fetched online, exported, recorded in the index and the index is rebuilt,
                    // and the online table is returned without reading the file back.
                    if (SpFun.NoText(FileName))
                    {
                         FileName = DateTime.Now.Ticks + ".Xml";
                         string Lc = this.DataFiles + @"\" + FileName;
                         TBReader I = SpFun.OnlineGetTBReader(Qry, 0);
                         SpOfflineTools.ExportToXml(I, Lc);
                         MyIndexer[Qek] = FileName;
                         MyIndexer.ReBuild();
                         return I.Data;
                    }
                    DataTable Dt = SpOfflineTools.ImportFromXml(this.DataFiles + @"\" + FileName);
                    // ImportFromXml returns null only when the file is missing. A file that fails
                    // to parse returns the one-column error table, which is treated like a missing
                    // file and refetched.
                    if (Dt != null && !(Dt.Columns.Count == 1 && Dt.Columns[0].ColumnName == "Outpot")) return Dt;
                    // Clearing the name sends the next pass into the online fetch, so the loop
                    // runs at most twice.
                    FileName = "";
               }
          }

          /// <summary>
          /// Registry key holding the settings read and written by the properties below.
          /// </summary>
          public String RegSubKey
          {
               get {return @"Software\" + DatabaseProperties.DatabaseName + @"\SpOfflineSupport"; }
          }

          /// <summary>
          /// Sets the static RegTools flag, which affects every later registry call and not only
          /// this class's, before creating the indexer.
          /// </summary>
          public SpOfflineTools()
          {
               StaticClasses.RegTools.IsLocalMachine = false;
               MyIndexer = new SpOfflineIndexFile(this);
          }

          /// <summary>
          /// True only when the TurnSupportedAndReadOnly flag is set and LocationForRead is not
          /// empty. The result is cached until the setter resets it, and reading LocationForRead
          /// here may set DataFiles and reload the indexer.
          /// </summary>
          public bool EnableForRead
          {
               get
               {
                    if (_enableForRead == SpBoolean.NotSet)
                    {
                         if (SpFun.CBoolean(StaticClasses.RegTools.GetValueRegestry(RegSubKey, "TurnSupportedAndReadOnly")) &&
                              !SpFun.NoText(this.LocationForRead)) _enableForRead = SpBoolean.True;
                         else _enableForRead = SpBoolean.False;
                         _locationForRead = SpFun.CString(StaticClasses.RegTools.GetValueRegestry(RegSubKey, "LocationForRead"));
                    }
                    return _enableForRead == SpBoolean.True;
               }
               // Writes the flag and resets the cache, so the next read checks both the registry
               // and the location again.
               set
               {
                    StaticClasses.RegTools.SetValueRegestry(RegSubKey, "TurnSupportedAndReadOnly", value);
                    _enableForRead = SpBoolean.NotSet;
               }
          }

          /// <summary>
          /// Not cached, so each read goes to the registry.
          /// </summary>
          public bool EnableForSave
          {
               get
               {
                    return SpFun.CBoolean(StaticClasses.RegTools.GetValueRegestry(RegSubKey, "TurnEnabled"));
               }
               set
               {
                    StaticClasses.RegTools.SetValueRegestry(RegSubKey, "TurnEnabled", value);
               }
          }

          public String LocationForRead
          {
               get
               {
                    // The value is cached only when it is not empty, so an empty registry value is
                    // looked up again on every read. The first non-empty read sets DataFiles to
                    // the location plus the database name, so D:\Off with database Acc gives
                    // D:\Off\Acc. It then creates that folder and reloads the indexer.
                    if (SpFun.NoText(_lcRead))
                    {
                         _lcRead = SpFun.CString(StaticClasses.RegTools.GetValueRegestry(RegSubKey, "LocationForRead"));
                         if (!SpFun.NoText(_lcRead))
                         {
                              DataFiles = _lcRead;
                              if (!DataFiles.EndsWith(@"\")) DataFiles += @"\";
                              DataFiles += DatabaseProperties.DatabaseName;
                              CheckAndBuildDirecory(DataFiles);
                              MyIndexer.Reload();
                         }
                    }
                    return _lcRead;
               }
               // Clears the cache so the next read reloads the value, rebuilds DataFiles and
               // reloads the indexer.
               set
               {
                    _lcRead = "";
                    StaticClasses.RegTools.SetValueRegestry(RegSubKey, "LocationForRead", value);
               }
          }

          public string LocationForSave
          {
               get
               {
                    return SpFun.CString(StaticClasses.RegTools.GetValueRegestry(RegSubKey, "LocationForSave"));
               }
               set
               {
                    StaticClasses.RegTools.SetValueRegestry(RegSubKey, "LocationForSave", value);
               }
          }

          /// <summary>
          /// Returns true when the file is absent or was deleted, and false only when the delete
          /// throws.
          /// </summary>
          public static bool DeleteFile(String XFileName)
          {
               if (File.Exists(XFileName))
               {
                    try
                    {
                         File.Delete(XFileName);
                    }
                    catch
                    {
                         return false;
                    }
               }
               return true;
          }

          /// <summary>
          /// Directory.CreateDirectory also creates any parent folders that do not exist.
          /// Exceptions pass to the caller, whereas BuildDirectory turns them into false.
          /// </summary>
          public static void CheckAndBuildDirecory(String XFileName)
          {
               if (!Directory.Exists(XFileName)) Directory.CreateDirectory(XFileName);
          }

          public static bool BuildDirectory(String XFileName)
          {
               try
               {
                    CheckAndBuildDirecory(XFileName);
               }
               catch
               {
                    return false;
               }
               return true;
          }

          /// <summary>
          /// Writes an Export element holding Columns and then Rows. Columns has one element per
          /// column name, containing its Type name; Rows has one Row element per row, named with
          /// the row index, holding one element per written value. Column names become element
          /// names, so each must be a valid XML name or XmlWriter throws.
          /// </summary>
          public static void ExportToXml(TBReader Rd, string Lc)
          {
               // An extension is added only when there is no dot after the first character. So
               // C:\cache\123 gets .Xml, but a path with a dot in any folder name does not.
               if (Lc.IndexOf(".") < 1) Lc += ".Xml";
               // If an old file cannot be deleted, nothing is written and the caller is not told.
               if (!DeleteFile(Lc)) return;
               XmlWriter xmlWriter = XmlWriter.Create(Lc);
               xmlWriter.WriteStartElement("Export");
               xmlWriter.WriteStartElement("Columns");
               foreach (DataColumn DC in Rd.Columns)
               {
                    xmlWriter.WriteStartElement(DC.ColumnName);
                    xmlWriter.WriteStartElement("Type");
                    xmlWriter.WriteValue(DC.DataType.Name);
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
               xmlWriter.WriteStartElement("Rows");
               while (Rd.Read())
               {
                    xmlWriter.WriteStartElement("Row" + Rd.CurrentRowIndex);
                    foreach (DataColumn DC in Rd.Columns)
                    {
                         switch (DC.DataType.Name)
                         {
                              // Binary columns are never written, so they come back empty on
                              // import.
                              case "Byte[]":
                                   break;
                              case "DateTime":
                                   // Null dates and null values of the default types are left out,
                                   // so they stay unset in the imported row. A date is written in
                                   // its default string form with slashes turned into dots.
                                   if (!SpFun.NoValue(Rd[DC.ColumnName]))
                                   {
                                        xmlWriter.WriteStartElement(DC.ColumnName);
                                        xmlWriter.WriteValue(Rd.GetDateTimeValue(DC.ColumnName).ToString().Replace("/", "."));
                                        xmlWriter.WriteEndElement();

                                   }
                                   break;
                              // Int32 values are written even when the field is null, through
                              // GetInt.
                              case "Int32":
                                   xmlWriter.WriteStartElement(DC.ColumnName);
                                   xmlWriter.WriteValue(Rd.GetInt(DC.ColumnName));
                                   xmlWriter.WriteEndElement();
                                   break;
                              default:
                                   if (!SpFun.NoValue(Rd[DC.ColumnName]))
                                   {
                                        xmlWriter.WriteStartElement(DC.ColumnName);
                                        xmlWriter.WriteValue(Rd.GetString(DC.ColumnName));
                                        xmlWriter.WriteEndElement();
                                   }
                                   break;
                         }
                    }
                    xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
               xmlWriter.WriteEndElement();
               xmlWriter.Close();
          }

          /// <summary>
          /// Rebuilds a DataTable from the layout ExportToXml writes. Returns null when the file
          /// does not exist, and on any exception returns a one-column Outpot table holding the
          /// message, which GetTable checks for.
          /// </summary>
          public static DataTable ImportFromXml(string Qry)
          {
               if (!File.Exists(Qry) && !Qry.ToLowerInvariant().EndsWith(".Xml")) Qry += ".Xml";
               if (!File.Exists(Qry)) return null;
               var DT = new DataTable();
               try
               {
                    var Doc = new XmlDocument();
                    // With no resolver, external entities and DTDs referenced by the file are not
                    // fetched.
                    Doc.XmlResolver = null;
                    Doc.Load(Qry);
                    if (Doc.ChildNodes.Count > 0)
                         foreach (XmlNode Nd in Doc.ChildNodes)
                              if (Nd.Name.ToLowerInvariant() == "export")
                              {
                                   // Rows look up their columns by element name, so the Columns
                                   // section must come before Rows. A Rows section read first
                                   // would fail the lookup and end in the catch.
                                   foreach (XmlNode Nd1 in Nd.ChildNodes)
                                        switch (Nd1.Name.ToLowerInvariant())
                                        {
                                             case "columns":
                                                  // The type text is matched in lowercase. Types not
                                                  // listed here, such as Single, get no
                                                  // column. A row value for such a column then fails
                                                  // the column lookup, and the whole import ends in
                                                  // the catch.
                                                  foreach (XmlNode Nd2 in Nd1.ChildNodes)
                                                       switch (Nd2.InnerText.ToLowerInvariant())
                                                       {
                                                            case "byte[]":
                                                                 DT.Columns.Add(Nd2.Name, typeof(byte[]));
                                                                 break;
                                                            case "datetime":
                                                                 DT.Columns.Add(Nd2.Name, typeof(DateTime));
                                                                 break;
                                                            case "double":
                                                                 DT.Columns.Add(Nd2.Name, typeof(double));
                                                                 break;
                                                            case "decimal":
                                                                 DT.Columns.Add(Nd2.Name, typeof(decimal));
                                                                 break;
                                                            case "int64":
                                                                 DT.Columns.Add(Nd2.Name, typeof(long));
                                                                 break;
                                                            case "byte":
                                                                 DT.Columns.Add(Nd2.Name, typeof(byte));
                                                                 break;
                                                            case "int32":
                                                                 DT.Columns.Add(Nd2.Name, typeof(int));
                                                                 break;
                                                            case "int16":
                                                                 DT.Columns.Add(Nd2.Name, typeof(Int16));
                                                                 break;
                                                            case "guid":
                                                                 DT.Columns.Add(Nd2.Name, typeof(Guid));
                                                                 break;
                                                            case "boolean":
                                                                 DT.Columns.Add(Nd2.Name, typeof(Boolean));
                                                                 break;
                                                            case "string":
                                                                 DT.Columns.Add(Nd2.Name, typeof(String));
                                                                 break;
                                                       }
                                                  break;
                                             case "rows":
                                                  foreach (XmlNode Nd3 in Nd1.ChildNodes)
                                                  {
                                                       // Each row starts with every column unset, so
                                                       // elements absent from the file leave DBNull. The
                                                       // Row element's own name is not used.
                                                       DataRow Dr = DT.NewRow();
                                                       foreach (XmlNode Nd4 in Nd3.ChildNodes)
                                                            switch (DT.Columns[Nd4.Name].DataType.Name.ToLowerInvariant())
                                                            {
                                                                 case "byte[]":
                                                                      break;
                                                                 case "datetime":
                                                                      // Texts of two characters or less are skipped.
                                                                      // Longer ones have slashes turned into dots, are
                                                                      // converted to a number by SpFun.CNumber, and are
                                                                      // read as an OLE Automation date.
                                                                      if (Nd4.InnerText.Length > 2)
                                                                           Dr[Nd4.Name] = DateTime.FromOADate(SpFun.CNumber(Nd4.InnerText.Replace("/", ".")));
                                                                      break;
                                                                 case "decimal":
                                                                 case "int64":
                                                                 case "int32":
                                                                 case "int16":
                                                                 case "byte":
                                                                 case "double":
                                                                      // All numeric column types share one path: the text
                                                                      // goes through SpFun.CNumber and the result is
                                                                      // stored in the column.
                                                                      Dr[Nd4.Name] = SpFun.CNumber(Nd4.InnerText);
                                                                      break;
                                                                 case "string":
                                                                      Dr[Nd4.Name] = Nd4.InnerText;
                                                                      break;
                                                                 case "boolean":
                                                                      // Only the text "0" or "false" in any case is false. Any other text,
                                                                      // including an empty element, is stored as true.
                                                                      if (Nd4.InnerText == "0" || Nd4.InnerText.ToLowerInvariant() == "false") Dr[Nd4.Name] = false;
                                                                      else Dr[Nd4.Name] = true;
                                                                      break;
                                                                 case "guid":
                                                                      Dr[Nd4.Name] = Nd4.InnerText;
                                                                      break;
                                                            }
                                                       DT.Rows.Add(Dr);
                                                  }
                                                  break;
                                        }
                              }
               }
               catch (Exception Ex)
               {
                    // Columns and rows added before the failure are dropped, so the caller sees
                    // only the error table.
                    DT.Columns.Clear();
                    DT.Rows.Clear();
                    DT.Columns.Add("Outpot", typeof(string));
                    DT.Rows.Add(new object[] { Ex.Message });
               }
               return DT;
          }
     }
}
