/*
 * Edits the offline saving, reading and API missions and keeps a live status line for the offline
 * workflow. FormWillBeLoad builds the grid columns (LocalPrepare). FormLoaded fills the grids from
 * the registry and OfflineStaticTools (AfterLoaded). Accepted writes them back as "MissionNN"
 * registry subkeys and, when a report folder is set, as .QQXml tree files. A one-second timer
 * rebuilds the status text from file counts and SpFun.GetNumber values, and runs the commands
 * queued in ExtraMissions, one per tick. ChkRptItmsNms decides whether the report folder is shown
 * and whether TvSaving has the SaveWithExternalTool column.
 */
using Elegant.Ui;
using StaticClasses;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Tools
{
    /// <summary>
    /// Options dialog with OK/Cancel behaviour inherited from FormOKCancel; the Accepted event
    /// handled below is where all settings are persisted.
    /// </summary>
    public class OfflineOptions : FormOKCancel
    {
        /// <summary>
        /// Polls once a second from construction until FormClosed stops it; every status refresh
        /// and queued command runs on its Tick.
        /// </summary>
        Timer Tmr = null;
        /// <summary>
        /// Queue of command codes consumed by RunCurrentCommand, oldest first; code 1 means clear
        /// the offline read files.
        /// </summary>
        List<int> ExtraMissions = null;
        /// <summary>
        /// Snapshot of OfflineStaticTools.LocationForSave taken in the constructor, so the tick
        /// keeps counting files in that folder even if the static value changes later.
        /// </summary>
        string OfflineLoc = "";
        /// <summary>
        /// Value of OfflineStaticTools.ExecutByService captured in AfterLoaded; Accept compares
        /// against it to detect a change made while the form was open.
        /// </summary>
        bool OLDServiceIsOn = false;

        private System.ComponentModel.IContainer components = null;
        private XtrButton BtState;
        private ObdavoLabel LpState;
        private XtrButton BtRefreshOfflineFiles;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private ObdavoToggleButton TgGeneral;
        private Elegant.Ui.Separator separator2;
        public ObdavoToggleButton TgSaveOptions;
        public Elegant.Ui.Separator SppAccounts;
        public ObdavoGroupBox GrGeneral;
        public ObdavoToggleButton TrSaveOptions;
        public Elegant.Ui.Separator separator1;
        public ObdavoGroupBox GrReadOptions;
        public ObdavoGroupBox GrSaveOptions;
        private XtrEnterDataGrid TvSaving;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrEnterDataGrid TvReading;
        public ObdavoToggleButton obdavoToggleButton1;
        public Elegant.Ui.Separator separator3;
        public ObdavoGroupBox GrAPI;
        private XtrEnterDataGrid TvAPI;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle1;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle1;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle1;
        private XtrButton BtActivate;
        /// <summary>
        /// When checked, shows TxPLoc and its browse button, hides BtState, drops the
        /// SaveWithExternalTool column, and makes Accept write QQXml files and OffRdMosn mission
        /// keys for every saved row.
        /// </summary>
        private XtrCheckBox ChkRptItmsNms;
        /// <summary>
        /// Base folder for the report output; Accept appends a trailing backslash and builds a
        /// TempTree subfolder under it.
        /// </summary>
        private XtrDataText TxPLoc;
        private XtrButton xtrButton1;
        /// <summary>
        /// Checking it forces ChkRptItmsNms on and makes TxPLoc required; the state is stored as
        /// ExcuteTreeSave under the SavingMisions key.
        /// </summary>
        private XtrCheckBox ChkTreeExecute;

        /// <summary>
        /// The timer starts here, but WinForms timer ticks are delivered through the message loop,
        /// so no Tick can run before this constructor finishes and ExtraMissions is assigned.
        /// </summary>
        public OfflineOptions()
        {
            InitializeComponent();
            Tmr = new Timer();
            Tmr.Interval = 1000;
            Tmr.Tick += new EventHandler(Tmr_Tick);
            Tmr.Start();
            OfflineLoc = OfflineStaticTools.LocationForSave;
            ExtraMissions = new List<int>();
        }

        /// <summary>
        /// Rebuilds LpState from scratch each second. Example: 3 files in OfflineLoc, 2 in one
        /// extra location, 4 rejected and 0 read gives "WaitingsCount5,NotSavedCount4".
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            // The button shows the opposite action of the current AppIsRunning state, so clicking
            // it toggles that state.
            if (OfflineStaticTools.AppIsRunning) BtState.Text = Term("TxtClose");
            else BtState.Text = Term("Start");
            int ii = 0;
            // Directory.GetFiles without a search option counts only files directly in the folder,
            // not in subfolders; a missing folder counts as zero.
            if (System.IO.Directory.Exists(OfflineLoc)) ii = System.IO.Directory.GetFiles(OfflineLoc).Length;
            string s = "";
            // Extra reading locations are added to the same waiting total only when
            // WithExtraReading is on; each location string comes from the "Location" entry of its
            // collection.
            if (OfflineStaticTools.OfflineTools.WithExtraReading)
            {
                foreach (StringAndObjectCollection OO in OfflineStaticTools.OfflineTools.ExtraReadingLocations)
                {
                    s = OO.GetString("Location");
                    if (System.IO.Directory.Exists(s)) ii += System.IO.Directory.GetFiles(s).Length;
                }
            }
            // Cleared first so text from the previous tick never accumulates.
            LpState.Text = "";
            if (ii > 0) LpState.Text = "WaitingsCount" + ii.ToString();
            // ii is reused; the waiting count has already been written into the label, so
            // overwriting it here is harmless.
            ii = (int)(SpFun.GetNumber("OfflineSavingReject", DataAccessingType.GeneralOprator));
            if (ii > 0)
            {
                // A comma is added only when an earlier part was written, so the text never starts
                // with a separator.
                if (!LpState.Text.NoText()) LpState.Text += ",";
                LpState.Text += "NotSavedCount" + ii.ToString();
            }
            ii = (int)(SpFun.GetNumber("OfflineReadingRate", DataAccessingType.GeneralOprator));
            if (ii > 0)
            {
                if (!LpState.Text.NoText()) LpState.Text += ",";
                LpState.Text += "BillRealCount" + ii.ToString();
            }

            // Re-enables the button that BtState_Click disabled, which limits the user to one
            // toggle per tick.
            BtState.Enabled = true;
            if (ExtraMissions.Count > 0)
            {
                RunCurrentCommand();
            }
        }
        /// <summary>
        /// Handles only the head of the queue per call, so n queued commands take n ticks. Unknown
        /// codes are removed without doing anything.
        /// </summary>
        private void RunCurrentCommand()
        {
            if (ExtraMissions.Count == 0) return;
            int Cmnd = ExtraMissions[0];
            switch (Cmnd)
            {
                case 1:
                    // After the files are cleared the refresh button, disabled at click time,
                    // becomes usable again.
                    OfflineStaticTools.ClearOfflineReadFiles();
                    BtRefreshOfflineFiles.Enabled = true;
                    break;
            }
            ExtraMissions.RemoveAt(0);//در صورت اجرای آن ها باید حذف   شوند
        }
        /// <summary>
        /// Disables the button until the next tick re-enables it, then flips the shared running
        /// flag; the tick also updates the button caption.
        /// </summary>
        private void BtState_Click(object sender, EventArgs e)
        {
            BtState.Enabled = false;
            OfflineStaticTools.AppIsRunning = !OfflineStaticTools.AppIsRunning;
        }

        /// <summary>
        /// Defers the clearing to the timer instead of doing it in the click. Because the button
        /// stays disabled until RunCurrentCommand handles code 1, at most one code 1 can be queued
        /// from here at a time.
        /// </summary>
        private void BtRefreshOfflineFiles_Click(object sender, EventArgs e)
        {
            ExtraMissions.Add(1);
            BtRefreshOfflineFiles.Enabled = false;
        }

        private void OfflineOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops polling once the form is closed; the timer is created in code, so nothing else
            // stops it.
            Tmr.Stop();
        }

        private void OfflineOptions_FormWillBeLoad(object sender, EventArgs e)
        {
            // Columns must exist before AfterLoaded fills the grids by column key, and this event
            // is wired to run before FormLoaded.
            LocalPrepare();
        }
        /// <summary>
        /// Removes the column first so repeated calls from ChkRptItmsNms_CheckedChanged never add
        /// it twice. When the checkbox is checked the column stays absent. The combo stores "false"
        /// or "1".
        /// </summary>
        private void CheckAndAddExternalToolFields()
        {
            if (TvSaving.Cols.KeyExists("SaveWithExternalTool")) TvSaving.Cols.RemoveAt("SaveWithExternalTool");
            if (ChkRptItmsNms.Checked) return;
            List<TowStringsValue> SourceList = new List<TowStringsValue>();
            SourceList.Add(new TowStringsValue("false", Term("TxtFalse")));
            SourceList.Add(new TowStringsValue("1", Term("TxtTrue")));
            XtrGridTools.AddComo(TvSaving, "SaveWithExternalTool", "استفاده از خروجی ابزاری بیرونی", 150, SourceList, false);
        }
        /// <summary>
        /// Column order matters: the save loops skip the first column index (saving) or the first
        /// two (reading) when writing AdditionalTypes, so the order columns are added here decides
        /// what is left out.
        /// </summary>
        private void LocalPrepare()
        {
            CheckAndAddExternalToolFields();
            AddGeneralCols(TvSaving, true);

            List<TowStringsValue> RowTypesList = new List<TowStringsValue>();
            // Every card type from DatabaseValues becomes a combo item keyed by its integer id as
            // text.
            foreach (IntAndString m in DatabaseValues.CardTypes())
                RowTypesList.Add(new TowStringsValue(m.IntValue.ToString(), m.StringValue));
            XtrGridTools.AddComo(TvSaving, "WorkWithToolKeyForSave", "برنامه جانبی فعال برای ذخیره سازی قرائت", 150, RowTypesList, false);
            TvSaving.AddTextColumn("SpecialFileFormat", "الگوی فایل ورودی دستگاه", 120, false);
            TvSaving.SetColForceLeftToRight("SpecialFileFormat");
            AddGeneralCols(TvReading, false);



            // The Id column searches NormalBills cards; SaveAPIMissions reads the cell's AuxValue
            // rather than its display value.
            TvAPI.AddSearchColumn("Id", "کارت", false, ICardType.NormalBills);
            XtrGridTools.AddScriptCol(TvAPI, "APITypeOfTransfer", "نحوه انتقال اطلاعات", "", 120, true, OfflineStaticTools.OfflineTools.GeneralAPIParams);
            XtrGridTools.AddScriptCol(TvAPI, "APIFunciton", "متد فراخوانی", "", 120, true, OfflineStaticTools.OfflineTools.GeneralAPIParams);
            TvAPI.AddBoolean("URNumber", "فرخوانی برای اطلاعات شی منفی");
            TvAPI.AddBoolean("ClientsPast", Term("Past") + "رخدادهای گذشته منفی");
            TvAPI.MinRowsCount = 50;
        }
        /// <summary>
        /// AsSaving picks the folder column key: "OutFilesFolder" for TvSaving and "Location" for
        /// TvReading. These are the exact keys the load and save methods use for the registry, so
        /// they must stay in step.
        /// </summary>
        private void AddGeneralCols(XtrEnterDataGrid eTv, bool AsSaving)
        {
            XtrGridTools.AddFolderBrowser(eTv, AsSaving ? "OutFilesFolder" : "Location", "OutFilesFolder", 200, true, true);
            eTv.AddSearchColumn("ApplayToGroup", "ApplayToGroup", false, ICardType.UsersGroups);
            eTv.AddSearchColumn("Branch", "Branch", false, ICardType.Branches);
            eTv.AddSearchColumn("Project", "Project", false, ICardType.Projects);
            eTv.AddSearchColumn("CostCenter", "CostCenter", false, ICardType.CostCenters);
            eTv.MinRowsCount = 100;
            // The same key chosen for the folder column must be passed here, or the left-to-right
            // setting targets a different column.
            eTv.SetColForceLeftToRight(AsSaving ? "OutFilesFolder" : "Location");
            eTv.AddTextColumn("Columns_0", "LeftColumnPropertyName", 150, false);
            eTv.AddTextColumn("Columns_1", "WhereAsLeftColumnValue", 150, false);
            eTv.AddTextColumn("Columns_2", "RightColumnPropertyName", 150, false);
        }

        private void OfflineOptions_FormLoaded(object sender, EventArgs e)
        {
            AfterLoaded();
        }
        /// <summary>
        /// Each grid is prepared and given a new empty record before its Load method writes cells
        /// into it.
        /// </summary>
        private void AfterLoaded()
        {
            OLDServiceIsOn = OfflineStaticTools.ExecutByService;
            TvReading.PrepareMe();
            TvReading.NewRecord();
            TvSaving.PrepareMe();
            TvSaving.NewRecord();
            TvAPI.PrepareMe();
            TvAPI.NewRecord();
            LoadSavingMissions();
            LoadReadingMissions();
            LoadAPIMissions();
        }

        /// <summary>
        /// Order: prepare the report service, persist the three mission sets, signal a change of
        /// ExecutByService, then clear the cached database properties.
        /// </summary>
        private void OfflineOptions_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The service is prepared only when reporting is on and a folder was given.
            if (ChkRptItmsNms.Checked && !TxPLoc.Text.NoText())
            {
                SpOfflineChecing OC = new SpOfflineChecing();
                OC.ServiceReady(TxPLoc.Text);
            }
            SaveSavingMissions();
            SaveReadingMissions();
            SaveAPIMissions();
            // Runs only if ExecutByService differs from its value at load time; the current
            // FormCommand number is then inserted into tempdb.dbo.LabLine.
            if (!OLDServiceIsOn.Equals(OfflineStaticTools.ExecutByService))
            {
                int CmndId = (int)(SpFun.GetNumber("FormCommand", DataAccessingType.GeneralOprator));
                DataFunctions.ExcuteThis("INSERT INTO tempdb.dbo.LabLine VALUES(" + CmndId.ToString() + ")");
            }
            DatabaseProperties.ClearProperties();
        }

        /// <summary>
        /// Nothing is touched when there are no stored API missions, so the grid keeps its empty
        /// record.
        /// </summary>
        private void LoadAPIMissions()
        {
            List<Strings4AndInt2> Dt = OfflineStaticTools.OfflineTools.GetAPIMissions();
            if (Dt.Count == 0) return;
            // Grows the grid with 25 spare rows whenever it cannot hold every mission plus one.
            // Example: 50 rows and 60 missions gives 50 < 61, so 85 rows.
            if (TvAPI.Rows.Count < Dt.Count + 1) XtrGridTools.SetRowsCount(Dt.Count + 25, TvAPI);
            int j = 0;
            foreach (Strings4AndInt2 S in Dt)
            {
                TvAPI["Id", j] = S.Value1;
                TvAPI["APITypeOfTransfer", j] = S.Value2;
                TvAPI["APIFunciton", j] = S.Value3;
                TvAPI["URNumber", j] = S.Number;
                TvAPI["ClientsPast", j] = S.Number2;
                j++;
            }
        }
        /// <summary>
        /// Only rows with a non-empty APITypeOfTransfer are kept. The fourth string is always
        /// empty, and both booleans are stored as integers.
        /// </summary>
        private void SaveAPIMissions()
        {
            List<Strings4AndInt2> StrC = new List<Strings4AndInt2>();
            for (int i = 0; i < TvAPI.Rows.Count; i++)
            {
                if (!TvAPI.Cells[i, "APITypeOfTransfer"].Value.NoText())
                {
                    StrC.Add(new Strings4AndInt2(TvAPI.Cells[i, "Id"].AuxValue.CString(),
                        TvAPI.Cells[i, "APITypeOfTransfer"].Value.CString(),
                        TvAPI.Cells[i, "APIFunciton"].Value.CString(),
                        "", TvAPI["URNumber", i].CInt(), TvAPI["ClientsPast", i].CInt()));
                }
            }
            OfflineStaticTools.OfflineTools.SaveAPIMissions(StrC, ICardType.NormalBills);
        }


        /// <summary>
        /// Reads from a registry path built from ProgamName, the same path SaveSavingMissions
        /// writes to.
        /// </summary>
        private void LoadSavingMissions()
        {
            string ExtraKey = @"Software\" + ProgramProperties.ProgamName + @"\" + DatabaseProperties.DatabaseName + @"\SavingMisions";
            string Key = "";
            ChkRptItmsNms.Checked = (RegTools.GetValueRegestry(ExtraKey, "OfflineSavingReport")).CBoolean();
            ChkTreeExecute.Checked = (RegTools.GetValueRegestry(ExtraKey, "ExcuteTreeSave")).CBoolean();
            TxPLoc.Text = (RegTools.GetValueRegestry(ExtraKey, "OfflineSavingReportLocation")).CString();

            List<StringAndObjectCollection> Data = OfflineStaticTools.OfflineTools.LoadSavingMissions();
            // Example: 120 stored missions and 100 rows gives 170 rows; fewer missions than rows
            // leaves the grid size unchanged.
            if (Data.Count > TvSaving.Rows.Count) XtrGridTools.SetRowsCount(Data.Count + 50, TvSaving);
            int j = 0;
            foreach (StringAndObjectCollection OO in Data)
            {

                // Entries without Items don't take up a grid row, because j advances only inside
                // this branch.
                if (OO.Items != null)
                {
                    foreach (lFastComponent Ooo in OO.Items)
                    {
                        // Stored values with no matching column are skipped. This includes
                        // SaveWithExternalTool when the report checkbox, loaded just above, has
                        // removed that column.
                        if (TvSaving.Cols.KeyExists(Ooo.Name))
                        {
                            switch (Ooo.Name.ToLowerInvariant())
                            {
                                case "savewithexternaltool":
                                    // The stored value is turned into "1" or "0" via a boolean
                                    // before it is written to the cell.
                                    TvSaving[Ooo.Name, j] = Convert.ToByte(Ooo.Value.CBoolean()).ToString();
                                    break;
                                default:
                                    TvSaving[Ooo.Name, j] = Ooo.Value;
                                    break;
                            }
                        }
                    }
                    j++;

                }
            }
        }
        /// <summary>
        /// Uses the fixed "Dalratra" segment, matching SaveReadingMissions; each MissionNN subkey
        /// becomes one grid row, in the order the registry tree returns them.
        /// </summary>
        private void LoadReadingMissions()
        {
            string ExtraKey = @"Software\Dalratra\" + DatabaseProperties.DatabaseName + @"\ReadingMisions";
            string Key = "";
            TreeSubKey PCL = RegTools.LoadFullTree(ExtraKey);
            int i = 0;
            if (PCL != null)
            {
                if (PCL.TreeKeys != null)
                {

                    // Same growth rule as saving missions: 50 spare rows when the subkeys
                    // outnumber the rows.
                    if (PCL.TreeKeys.Count > TvReading.Rows.Count) XtrGridTools.SetRowsCount(PCL.TreeKeys.Count + 50, TvReading);
                    foreach (TreeSubKey T in PCL.TreeKeys)
                    {
                        foreach (RegValue R in T)
                        {
                            if (TvReading.Cols.KeyExists(R.KeyName)) TvReading[R.KeyName, i] = R.KeyValue;
                        }
                        if (T.TreeKeys != null)
                        {
                            // Values under nested subkeys, such as AdditionalTypes written on
                            // save, are copied into the same row by value name.
                            foreach (TreeSubKey sT in T.TreeKeys)
                                foreach (RegValue R in sT) TvReading[R.KeyName, i] = R.KeyValue;
                        }
                        i++;
                    }
                }
            }
        }
        /// <summary>
        /// Counts the rows RowIsreadyForSave accepts; SaveSavingMissions uses it to recognise the
        /// last mission.
        /// </summary>
        private int GetSavingMissionsCount()
        {
            int MisionCount = 0;
            for (int i = 0; i < TvSaving.Rows.Count; i++)
            {
                if (XtrGridTools.RowIsreadyForSave(i, TvSaving)) MisionCount++;
            }
            return MisionCount;
        }

        /// <summary>
        /// Both subtrees are deleted first, so rows removed in the grid disappear from the
        /// registry. Missions are renumbered consecutively: ready rows 0, 3 and 7 become Mission01
        /// to Mission03.
        /// </summary>
        private void SaveSavingMissions()
        {
            string ExtraKey = @"Software\" + ProgramProperties.ProgamName + @"\" + DatabaseProperties.DatabaseName + @"\SavingMisions";
            string Key = "";
            string ExtraKey2 = @"Software\Dalratra\" + DatabaseProperties.DatabaseName + @"\OffRdMosn";
            int counter = GetSavingMissionsCount();
            RegTools.DeleteSubTree(ExtraKey);
            RegTools.DeleteSubTree(ExtraKey2);
            bool TmPathIsOk = false; string TmpPath = ""; string XMLPath = "";
            if (ChkTreeExecute.Checked) RegTools.SetValueRegestry(ExtraKey, "ExcuteTreeSave", 1);
            if (ChkRptItmsNms.Checked)
            {
                RegTools.SetValueRegestry(ExtraKey, "OfflineSavingReport", 1);
                if (!TxPLoc.Text.NoText())
                {
                    TmPathIsOk = true;
                    // Normalises the folder so later concatenation works: "D:\Out" becomes
                    // "D:\Out\".
                    TmpPath = TxPLoc.Text; if (!TmpPath.EndsWith(@"\")) TmpPath += @"\";
                    FolderTools.CheckAndBuildDir(TmpPath + @"TempTree");
                    RegTools.SetValueRegestry(ExtraKey, "OfflineSavingReportLocation", TxPLoc.Text);
                    // When the ForTree service is not active, the user is asked a yes/no question.
                    // On yes, a text file QQXExport.txt is written to the folder and run through
                    // ExecuteAsAdmin, but only if the write returned true.
                    if (!PcTools.ServiceActivated(SpService.ForTree))
                    {
                        if (Dalratra.Classes.SpFun.BooleanMessege("سیستم شما آمادگی مناسبی جهت استفاده بهینه از منبع برنامه ندارد برای یک بار آماده سازی در فضای ویندوز خود مجاز به جابجائی نمیباشید آیا حاضر به انجام این عملیات هستید"))
                        {
                            string tst = TmpPath + @"QQXExport.txt";
                            if(FileTools.SaveToFile(tst,@"INSERT INTO " + TmpPath + @" VALUES('" + TmpPath + @"\','Path')"))
                                FileTools.ExecuteAsAdmin(tst);
                        }
                    }
                }
            }
            int MissionId = 0;
            for (int i = 0; i < TvSaving.Rows.Count; i++)
            {
                if (XtrGridTools.RowIsreadyForSave(i, TvSaving))
                {
                    MissionId++;
                    Key = ExtraKey + @"\Mission" + MissionId.ToString("00");
                    RegTools.SetValueRegestry(Key, "OutFilesFolder", TvSaving["OutFilesFolder", i].CString());
                    // Starts at index 1, so column 0 is never written. Each non-empty cell is
                    // stored under AdditionalTypes, named by its column key.
                    for (int j = 1; j < TvSaving.Cols.Count; j++)
                    {
                        if (!TvSaving[j, i].NoText()) { RegTools.SetValueRegestry(Key + @"\AdditionalTypes", TvSaving.Cols[j].Key, TvSaving[j, i].CString());
                        }
                    }

                    // One tree file per mission. The file name uses an unpadded id
                    // (Invoker2.QQXml) while the registry key is padded (Mission02). Nesting:
                    // XTRES, then Object SpTransfer, then Data, then Object STransfer with
                    // SpOffStates 3, then Data, then the SpOffEx objects.
                    if (TmPathIsOk)
                    {
                        List<TreeObject> QQT = new List<TreeObject>();
                        XMLPath = TmpPath + @"TempTree\" + DatabaseProperties.DatabaseName + @"\Invoker" + MissionId.ToString() + @".QQXml";
                        FileTools.DeleteFile(XMLPath);
                        TreeObject RootXMLKey = new TreeObject("XTRES", null);
                        QQT.Add(RootXMLKey);
                        TreeObject NormalRootKey = new TreeObject("Object", null); //<Object>
                        NormalRootKey.AddChild("RefId", "SpTransfer");
                        NormalRootKey.AddChild("AllowInsert", 0);
                        NormalRootKey.AddChild("AllowDelete", 0);
                        NormalRootKey.AddChild("SourceType", 0);
                        NormalRootKey.AddChild("FieldList", 0);
                        NormalRootKey.AddChild("SourceTable", DatabaseProperties.DatabaseName);
                        NormalRootKey.AddChild("ExecuteType", 3);
                        NormalRootKey.AddChild("AcceptButtons", 3);
                        TreeObject Data = NormalRootKey.AddMainChild("Data");
                        TreeObject MissionInfo = Data.AddMainChild("Object"); //<Object>
                        MissionInfo.AddChild("RefId", "STransfer");
                        MissionInfo.AddChild("AllowInsert", 0);
                        MissionInfo.AddChild("AllowDelete", 0);
                        MissionInfo.AddChild("SourceType", 0);
                        MissionInfo.AddChild("FieldList", 0);
                        MissionInfo.AddChild("ExecuteType", 3);
                        MissionInfo.AddChild("AcceptButtons", 3);
                        MissionInfo.AddChild("SourceTable", DatabaseProperties.DatabaseName);
                        // The file-format text is passed as a second argument only when the column
                        // exists and the cell is not empty.
                        if (TvSaving.Cols.KeyExists("SpecialFileFormat") && !TvSaving["SpecialFileFormat", i].NoText()) MissionInfo.AddChild("Info1", "SpOffStates 3,'" + TvSaving["SpecialFileFormat", i].CString() + "'");
                        else MissionInfo.AddChild("Info1", "SpOffStates 3");
                        MissionInfo.AddChild("ConnectionString", EnCoding.PassCode(DatabaseProperties.DatabaseName, Statics.DataConnection.ConnectionString));
                        TreeObject MissionData = MissionInfo.AddMainChild("Data");
                        TreeObject MissionObject = MissionData.AddMainChild("Object"); //<Object>
                        MissionObject.AddChild("RefId", "STransfer");
                        MissionObject.AddChild("AllowInsert", 0);
                        MissionObject.AddChild("AllowDelete", 0);
                        MissionObject.AddChild("SourceType", 0);
                        MissionObject.AddChild("FieldList", 0);
                        MissionObject.AddChild("ExecuteType", 3);
                        MissionObject.AddChild("AcceptButtons", 3);
                        MissionObject.AddChild("SourceTable", DatabaseProperties.DatabaseName);
                        MissionObject.AddChild("Info1", "SpOffEx 1,'" + SpFun.CString(TvSaving["OutFilesFolder", i]) + "'");
                        MissionObject.AddChild("ConnectionString", EnCoding.PassCode(DatabaseProperties.DatabaseName, Statics.DataConnection.ConnectionString));
                        // True only for the last ready row, since MissionId reaches counter there.
                        // Only that file gets the closing "SpOffEx 2" object.
                        if (MissionId >= counter)
                        {
                            TreeObject LastMission = MissionData.AddMainChild("Object"); //<Object>
                            LastMission.AddChild("RefId", "STransfer");
                            LastMission.AddChild("AllowInsert", 0);
                            LastMission.AddChild("AllowDelete", 0);
                            LastMission.AddChild("SourceType", 0);
                            LastMission.AddChild("FieldList", 0);
                            LastMission.AddChild("ExecuteType", 3);
                            LastMission.AddChild("AcceptButtons", 3);
                            LastMission.AddChild("SourceTable", DatabaseProperties.DatabaseName);
                            LastMission.AddChild("Info1", "SpOffEx 2");
                            LastMission.AddChild("ConnectionString", EnCoding.PassCode(DatabaseProperties.DatabaseName, Statics.DataConnection.ConnectionString));
                        }
                        // The filled Object is attached to the root only after all of its children
                        // are built, just before export.
                        RootXMLKey.AddChild(NormalRootKey);
                        FileTools.ExportXMLFile(XMLPath, QQT);
                    }
                    // When ChkRptItmsNms is checked, || short-circuits, so the
                    // SaveWithExternalTool column, which is absent in that state, is never read.
                    // Otherwise a row needs the flag set and a non-empty folder.
                    if (ChkRptItmsNms.Checked || (((TvSaving["SaveWithExternalTool", i]).CBoolean()) && (!TvSaving["OutFilesFolder", i].NoText())))
                    {
                        Key = ExtraKey2 + @"\Mission" + MissionId.ToString("00");
                        RegTools.SetValueRegestry(Key, "OutFilesFolder", SpFun.CString(TvSaving["OutFilesFolder", i]));
                        RegTools.SetValueRegestry(Key, "LoadingWay", "SpOffChkMain");
                        RegTools.SetValueRegestry(Key, "ProccessWay", "SpOffEx 2");
                        RegTools.SetValueRegestry(Key, "SourceTableList", "SpOffStates 3");
                        RegTools.SetValueRegestry(Key, "ConnectionEncoding", SpFun.GetPass(Statics.DataConnection.ConnectionString, DatabaseProperties.DatabaseName));
                        RegTools.SetValueRegestry(Key, "AllowToOverwrite", "0");
                        RegTools.SetValueRegestry(Key, "AutoReturnValues", "AutoReturnValues");
                        RegTools.SetValueRegestry(Key, "ProgramVersion", ProgramProperties.ProgramViewVersion);
                        RegTools.SetValueRegestry(Key, "", @"【");
                        // A row is inserted with SpFun.InsertValues only while the LabLine count
                        // for Note=0 is below one; the check repeats for every qualifying mission.
                        if (SpFun.GetNumber("Select count(*) from tempdb.dbo.LabLine where Note=0", DataAccessingType.GeneralOprator) < 1) SpFun.InsertValues(53, "OfflineSaving", @"【" + SpFun.NowValue().ToString());
                        RegTools.SetValueRegestry(Key, "KeyTimer", @"0 0 2 * *");
                    }

                }
            }
        }
        /// <summary>
        /// Same delete-then-renumber scheme as saving missions, but it always uses the fixed
        /// "Dalratra" path. The folder is normalised even when reporting is off, although it is
        /// used only when TmPathIsOk.
        /// </summary>
        private void SaveReadingMissions()
        {
            string ExtraKey = @"Software\Dalratra\" + DatabaseProperties.DatabaseName + @"\ReadingMisions";
            string Key = "";
            RegTools.DeleteSubTree(ExtraKey);
            int MissionId = 0;
            string XMLPath = "";
            bool TmPathIsOk = ChkRptItmsNms.Checked && (!TxPLoc.Text.NoText());
            string TmpPath = TxPLoc.Text; if (!TmpPath.EndsWith(@"\")) TmpPath += @"\";

            for (int i = 0; i < TvReading.Rows.Count; i++)
            {
                if (XtrGridTools.RowIsreadyForSave(i, TvReading))
                {
                    MissionId++;
                    Key = ExtraKey + @"\Mission" + MissionId.ToString("00");

                    RegTools.SetValueRegestry(Key, "Location", SpFun.CString(TvReading["Location", i]));

                    RegTools.SetValueRegestry(Key, "ConnectionEncoding", SpFun.GetPass(Statics.DataConnection.ConnectionString, DatabaseProperties.DatabaseName));
                    // Starts at index 2, so the first two columns are not written into
                    // AdditionalTypes.
                    for (int j = 2; j < TvReading.Cols.Count; j++)
                    {
                        if (!TvReading[j, i].NoText()) { RegTools.SetValueRegestry(Key + @"\AdditionalTypes", TvReading.Cols[j].Key, TvReading[j, i].CString()); }
                    }
                    // Unlike saving, every reading file gets its closing "SpOffChk 2" object, and
                    // TempTree is built inside the loop for each mission.
                    if (TmPathIsOk)
                    {
                        // Example: folder "D:\Out\", database "Main", mission 1 gives
                        // "D:\Out\TempTree\Main\Reader1.QQXml".
                        XMLPath = TmpPath + @"TempTree\" + DatabaseProperties.DatabaseName + @"\Reader" + MissionId.ToString() + @".QQXml";
                        FileTools.DeleteFile(XMLPath);
                        FolderTools.CheckAndBuildDir(TmpPath + @"TempTree");
                        List<TreeObject> QQT = new List<TreeObject>();
                        TreeObject RootXMLKey = new TreeObject("XTRES", null);
                        QQT.Add(RootXMLKey);
                        TreeObject NormalRootKey = new TreeObject("Object", null); //<Object>
                        NormalRootKey.AddChild("RefId", "SpTransfer");
                        NormalRootKey.AddChild("AllowInsert", 0);
                        NormalRootKey.AddChild("AllowDelete", 0);
                        NormalRootKey.AddChild("SourceType", 0);
                        NormalRootKey.AddChild("FieldList", 0);
                        NormalRootKey.AddChild("SourceTable", DatabaseProperties.DatabaseName);
                        NormalRootKey.AddChild("ExecuteType", 3);
                        NormalRootKey.AddChild("AcceptButtons", 3);
                        TreeObject Data = NormalRootKey.AddMainChild("Data");
                        TreeObject MissionObject = Data.AddMainChild("Object"); //<Object>
                        MissionObject.AddChild("RefId", "STransfer");
                        MissionObject.AddChild("AllowInsert", 0);
                        MissionObject.AddChild("AllowDelete", 0);
                        MissionObject.AddChild("SourceType", 0);
                        MissionObject.AddChild("FieldList", 0);
                        MissionObject.AddChild("ExecuteType", 3);
                        MissionObject.AddChild("AcceptButtons", 3);
                        MissionObject.AddChild("SourceTable", DatabaseProperties.DatabaseName);
                        MissionObject.AddChild("Info1", "SpOffChk 3,'" + SpFun.CString(TvReading["Location", i]) + "'");
                        MissionObject.AddChild("ConnectionString", EnCoding.PassCode(DatabaseProperties.DatabaseName, Statics.DataConnection.ConnectionString));
                        TreeObject MissionData = MissionObject.AddMainChild("Data");
                        TreeObject LastMission = MissionData.AddMainChild("Object"); //<Object>
                        LastMission.AddChild("RefId", "STransfer");
                        LastMission.AddChild("AllowInsert", 0);
                        LastMission.AddChild("AllowDelete", 0);
                        LastMission.AddChild("SourceType", 0);
                        LastMission.AddChild("FieldList", 0);
                        LastMission.AddChild("ExecuteType", 3);
                        LastMission.AddChild("AcceptButtons", 3);
                        LastMission.AddChild("SourceTable", DatabaseProperties.DatabaseName);
                        LastMission.AddChild("Info1", "SpOffChk 2");
                        LastMission.AddChild("ConnectionString", EnCoding.PassCode(DatabaseProperties.DatabaseName, Statics.DataConnection.ConnectionString));
                        RootXMLKey.AddChild(NormalRootKey);
                        FileTools.ExportXMLFile(XMLPath, QQT);
                    }
                }
            }
        }

        private void BtActivate_Click(object sender, EventArgs e)
        {
            ExportAPIMissions();
        }
        /// <summary>
        /// Runs only from the Activate button, not from Accept. The Services subtree is cleared,
        /// then only the first ready row whose URNumber is false is written, as Mission01, because
        /// of the break.
        /// </summary>
        private void ExportAPIMissions()
        {
            string ExtraKey = @"Software\Dalratra\" + DatabaseProperties.DatabaseName + @"\Services";
            string Key = "";
            int MissionId = 0;
            RegTools.DeleteSubTree(ExtraKey);
            for (int i = 0; i < TvAPI.Rows.Count; i++)
            {
                if (XtrGridTools.RowIsreadyForSave(i, TvAPI) && (!SpFun.CBoolean(TvAPI["URNumber", i])))
                {
                    MissionId++;
                    Key = ExtraKey + @"\Mission" + MissionId.ToString("00");
                    RegTools.SetValueRegestry(Key, "Type", "OfflineReceive");
                    // TimeoutInMinutes is written only when ClientsPast is set; otherwise the
                    // value is simply absent.
                    if (SpFun.CBoolean(TvAPI["ClientsPast", i])) RegTools.SetValueRegestry(Key, "TimeoutInMinutes", 1);
                    RegTools.SetValueRegestry(Key, "ProccessWay", "48");
                    RegTools.SetValueRegestry(Key, "ConnectionEncoding", SpFun.GetPass(Statics.DataConnection.ConnectionString, DatabaseProperties.DatabaseName));
                    break;
                }
            }
        }

        /// <summary>
        /// The folder field and its browse button are shown only in report mode, and BtState is
        /// hidden while they are shown. The SaveWithExternalTool column is then removed or
        /// re-added; values in it before removal are not restored here.
        /// </summary>
        private void ChkRptItmsNms_CheckedChanged(object sender, EventArgs e)
        {
            TxPLoc.Visible = xtrButton1.Visible = ChkRptItmsNms.Checked;
            BtState.Visible = !TxPLoc.Visible;
            CheckAndAddExternalToolFields();
        }

        private void xtrButton1_Click(object sender, EventArgs e)
        {
            // An empty result from the folder dialog leaves the current path unchanged.
            string FPath = SpFun.GetFolderLocation();
            if (FPath.Length > 0) TxPLoc.Text = FPath;
        }

        /// <summary>
        /// Setting ChkRptItmsNms.Checked fires its own handler, which shows the folder field.
        /// Unchecking this box only drops the required flag and leaves report mode on.
        /// </summary>
        private void ChkTreeExecute_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkTreeExecute.Checked)
            {
                if (!ChkRptItmsNms.Checked) ChkRptItmsNms.Checked = true;
                TxPLoc.IsNeeded = true;
            }
            else TxPLoc.IsNeeded = false;
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its
        /// controls.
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
        /// Four group boxes share one location and size. Only GrGeneral starts visible, and each
        /// toggle in radio group "NavigationGroup" shows its MyGroupBox. BtState starts disabled
        /// until the first tick, TxPLoc and the browse button start hidden, and TvSaving and
        /// TvReading share one set of style objects.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfflineOptions));
            this.BtState = new XtrButton();
            this.LpState = new ObdavoLabel();
            this.BtRefreshOfflineFiles = new XtrButton();
            this.obdavoNavigationBar1 = new ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.TgGeneral = new ObdavoToggleButton();
            this.GrGeneral = new ObdavoGroupBox();
            this.xtrButton1 = new XtrButton();
            this.TxPLoc = new XtrDataText();
            this.ChkRptItmsNms = new XtrCheckBox();
            this.separator2 = new Elegant.Ui.Separator();
            this.TgSaveOptions = new ObdavoToggleButton();
            this.GrSaveOptions = new ObdavoGroupBox();
            this.TvSaving = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle();
            this.SppAccounts = new Elegant.Ui.Separator();
            this.TrSaveOptions = new ObdavoToggleButton();
            this.GrReadOptions = new ObdavoGroupBox();
            this.TvReading = new XtrEnterDataGrid();
            this.separator1 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new ObdavoToggleButton();
            this.GrAPI = new ObdavoGroupBox();
            this.ChkTreeExecute = new XtrCheckBox();
            this.TvAPI = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle1 = new iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle1 = new iGColHdrStyle();
            this.BtActivate = new XtrButton();
            this.separator3 = new Elegant.Ui.Separator();
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle1 = new iGCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            this.GrSaveOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvSaving)).BeginInit();
            this.GrReadOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvReading)).BeginInit();
            this.GrAPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvAPI)).BeginInit();
            this.SuspendLayout();
            // 
            // BtState
            // 
            this.BtState.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtState.Enabled = false;
            this.BtState.Id = "OfflineOptions.BtState";
            this.BtState.Location = new Point(274, 372);
            this.BtState.MyCommand = FormCommand.None;
            this.BtState.Name = "BtState";
            this.BtState.PauseEvent = false;
            this.BtState.Size = new Size(137, 30);
            this.BtState.TabIndex = 3;
            this.BtState.Text = "Start";
            this.BtState.Word = "Start";
            this.BtState.Click += new EventHandler(this.BtState_Click);
            // 
            // LpState
            // 
            this.LpState.Id = "OfflineOptions.LpState";
            this.LpState.Location = new Point(12, 19);
            this.LpState.Name = "LpState";
            this.LpState.Size = new Size(401, 99);
            this.LpState.TabIndex = 4;
            this.LpState.Word = "";
            // 
            // BtRefreshOfflineFiles
            // 
            this.BtRefreshOfflineFiles.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtRefreshOfflineFiles.Id = "OfflineOptions.BtRefreshOfflineFiles";
            this.BtRefreshOfflineFiles.Location = new Point(321, 317);
            this.BtRefreshOfflineFiles.MyCommand = FormCommand.None;
            this.BtRefreshOfflineFiles.Name = "BtRefreshOfflineFiles";
            this.BtRefreshOfflineFiles.PauseEvent = false;
            this.BtRefreshOfflineFiles.Size = new Size(190, 30);
            this.BtRefreshOfflineFiles.TabIndex = 3;
            this.BtRefreshOfflineFiles.Text = "RefreshOfflineFiles";
            this.BtRefreshOfflineFiles.Word = "RefreshOfflineFiles";
            this.BtRefreshOfflineFiles.Click += new EventHandler(this.BtRefreshOfflineFiles_Click);
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.TgGeneral);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.TgSaveOptions);
            this.obdavoNavigationBar1.Controls.Add(this.SppAccounts);
            this.obdavoNavigationBar1.Controls.Add(this.TrSaveOptions);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Id = "OfflineOptions.obdavoNavigationBar1";
            this.obdavoNavigationBar1.Location = new Point(8, 8);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new Size(143, 394);
            this.obdavoNavigationBar1.TabIndex = 33;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "OfflineOptions.separator5";
            this.separator5.Location = new Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = SeparatorOrientation.Horizontal;
            this.separator5.Size = new Size(139, 5);
            this.separator5.TabIndex = 8;
            // 
            // TgGeneral
            // 
            this.TgGeneral.Id = "OfflineOptions.TgGeneral";
            this.TgGeneral.Location = new Point(2, 9);
            this.TgGeneral.MyGroupBox = this.GrGeneral;
            this.TgGeneral.Name = "TgGeneral";
            this.TgGeneral.Pressed = true;
            this.TgGeneral.RadioGroupName = "NavigationGroup";
            this.TgGeneral.Size = new Size(139, 28);
            this.TgGeneral.SmallImages.Images.AddRange(new ControlImage[] {
            new ControlImage("Normal", ((Image)(resources.GetObject("TgGeneral.SmallImages.Images"))))});
            this.TgGeneral.TabIndex = 0;
            this.TgGeneral.Text = "General";
            this.TgGeneral.TextAlign = ContentAlignment.MiddleLeft;
            this.TgGeneral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TgGeneral.Word = "General";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.GrGeneral.BackColor = Color.Transparent;
            this.GrGeneral.Controls.Add(this.xtrButton1);
            this.GrGeneral.Controls.Add(this.TxPLoc);
            this.GrGeneral.Controls.Add(this.ChkRptItmsNms);
            this.GrGeneral.Controls.Add(this.LpState);
            this.GrGeneral.Controls.Add(this.BtRefreshOfflineFiles);
            this.GrGeneral.Location = new Point(155, 4);
            this.GrGeneral.Name = "GrGeneral";
            this.GrGeneral.RelatedControl = this.TgGeneral;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new Size(524, 363);
            this.GrGeneral.TabIndex = 34;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Word = "";
            // 
            // xtrButton1
            // 
            this.xtrButton1.Id = "OfflineOptions.xtrButton1";
            this.xtrButton1.Location = new Point(374, 153);
            this.xtrButton1.MyCommand = FormCommand.None;
            this.xtrButton1.Name = "xtrButton1";
            this.xtrButton1.PauseEvent = false;
            this.xtrButton1.Size = new Size(24, 23);
            this.xtrButton1.TabIndex = 7;
            this.xtrButton1.Text = "...";
            this.xtrButton1.Visible = false;
            this.xtrButton1.Word = "...";
            this.xtrButton1.Click += new EventHandler(this.xtrButton1_Click);
            // 
            // TxPLoc
            // 
            this.TxPLoc.ActivateAltAction = false;
            this.TxPLoc.CharsList = "";
            this.TxPLoc.ClearOnNew = true;
            this.TxPLoc.Id = "OfflineOptions.TxPLoc";
            this.TxPLoc.IsNeeded = false;
            this.TxPLoc.IsUnique = false;
            this.TxPLoc.LabelAreaWidthTemplate = "OutFilesFolder";
            this.TxPLoc.LabelText = "OutFilesFolder";
            this.TxPLoc.LabelTip = "";
            this.TxPLoc.Location = new Point(33, 154);
            this.TxPLoc.MaxLength = 256;
            this.TxPLoc.Name = "TxPLoc";
            this.TxPLoc.RelatedLabel = null;
            this.TxPLoc.ReserveWord = "";
            this.TxPLoc.SaveInField = "";
            this.TxPLoc.Size = new Size(339, 21);
            this.TxPLoc.TabIndex = 6;
            this.TxPLoc.TextEditorWidth = 234;
            this.TxPLoc.ValueEquation = "";
            this.TxPLoc.Visible = false;
            this.TxPLoc.Word = "OutFilesFolder";
            // 
            // ChkRptItmsNms
            // 
            this.ChkRptItmsNms.Id = "OfflineOptions.ChkRptItmsNms";
            this.ChkRptItmsNms.Location = new Point(12, 129);
            this.ChkRptItmsNms.Name = "ChkRptItmsNms";
            this.ChkRptItmsNms.Size = new Size(150, 23);
            this.ChkRptItmsNms.TabIndex = 5;
            this.ChkRptItmsNms.Text = "OfflineSavingReport";
            this.ChkRptItmsNms.Word = "OfflineSavingReport";
            this.ChkRptItmsNms.CheckedChanged += new EventHandler(this.ChkRptItmsNms_CheckedChanged);
            // 
            // separator2
            // 
            this.separator2.Id = "OfflineOptions.separator2";
            this.separator2.Location = new Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = SeparatorOrientation.Horizontal;
            this.separator2.Size = new Size(139, 5);
            this.separator2.TabIndex = 2;
            // 
            // TgSaveOptions
            // 
            this.TgSaveOptions.Id = "OfflineOptions.TgSaveOptions";
            this.TgSaveOptions.Location = new Point(2, 46);
            this.TgSaveOptions.MyGroupBox = this.GrSaveOptions;
            this.TgSaveOptions.Name = "TgSaveOptions";
            this.TgSaveOptions.RadioGroupName = "NavigationGroup";
            this.TgSaveOptions.Size = new Size(139, 28);
            this.TgSaveOptions.SmallImages.Images.AddRange(new ControlImage[] {
            new ControlImage("Normal", ((Image)(resources.GetObject("TgSaveOptions.SmallImages.Images"))))});
            this.TgSaveOptions.TabIndex = 1;
            this.TgSaveOptions.Text = "SaveOptions";
            this.TgSaveOptions.TextAlign = ContentAlignment.MiddleLeft;
            this.TgSaveOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TgSaveOptions.Word = "SaveOptions";
            // 
            // GrSaveOptions
            // 
            this.GrSaveOptions.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.GrSaveOptions.BackColor = Color.Transparent;
            this.GrSaveOptions.Controls.Add(this.TvSaving);
            this.GrSaveOptions.Location = new Point(155, 4);
            this.GrSaveOptions.Name = "GrSaveOptions";
            this.GrSaveOptions.RelatedControl = this.TgSaveOptions;
            this.GrSaveOptions.ReplasmentLabel = "";
            this.GrSaveOptions.Size = new Size(524, 363);
            this.GrSaveOptions.TabIndex = 36;
            this.GrSaveOptions.TabStop = false;
            this.GrSaveOptions.Text = "SaveOptions";
            this.GrSaveOptions.Visible = false;
            this.GrSaveOptions.Word = "SaveOptions";
            // 
            // TvSaving
            // 
            this.TvSaving.AfectRowSaveEvent = false;
            this.TvSaving.AllowAddRows = true;
            this.TvSaving.AllowDeleteRows = true;
            this.TvSaving.AllowRemoveSeparateCol = true;
            this.TvSaving.AllowUserToSortData = true;
            this.TvSaving.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.TvSaving.AutoLoadData = true;
            this.TvSaving.AutoRecalculate = true;
            this.TvSaving.AutoSaveData = true;
            this.TvSaving.BackColorEvenRows = Color.LemonChiffon;
            this.TvSaving.BackColorOddRows = Color.White;
            this.TvSaving.BorderStyle = iGBorderStyle.Sunken;
            this.TvSaving.ClearOnNew = true;
            this.TvSaving.Color_CurrentCell = Color.Empty;
            this.TvSaving.Color_HoverCell = Color.Empty;
            this.TvSaving.CurrencyField = "";
            this.TvSaving.CustomShowSource = "";
            this.TvSaving.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvSaving.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvSaving.EndEditByArrows = true;
            this.TvSaving.IsNeeded = true;
            this.TvSaving.Location = new Point(7, 20);
            this.TvSaving.MainField = "";
            this.TvSaving.MinRowsCount = 0;
            this.TvSaving.Name = "TvSaving";
            this.TvSaving.NeedToSetChange = true;
            this.TvSaving.ProcessEnter = false;
            this.TvSaving.ProcessTab = false;
            this.TvSaving.RecordGuideField = "";
            this.TvSaving.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvSaving.SaveinTable = "";
            this.TvSaving.ShowControlsInAllCells = false;
            this.TvSaving.ShowNumbers = true;
            this.TvSaving.ShowUnifyWidthMenu = true;
            this.TvSaving.Size = new Size(510, 334);
            this.TvSaving.TabIndex = 0;
            this.TvSaving.UniqueRowKey = false;
            this.TvSaving.UseProgramStyle = true;
            this.TvSaving.WindowKey = "";
            this.TvSaving.Word = "";
            // 
            // SppAccounts
            // 
            this.SppAccounts.Id = "OfflineOptions.SppAccounts";
            this.SppAccounts.Location = new Point(2, 76);
            this.SppAccounts.Name = "SppAccounts";
            this.SppAccounts.Orientation = SeparatorOrientation.Horizontal;
            this.SppAccounts.Size = new Size(139, 5);
            this.SppAccounts.TabIndex = 9;
            // 
            // TrSaveOptions
            // 
            this.TrSaveOptions.Id = "OfflineOptions.TrSaveOptions";
            this.TrSaveOptions.Location = new Point(2, 83);
            this.TrSaveOptions.MyGroupBox = this.GrReadOptions;
            this.TrSaveOptions.Name = "TrSaveOptions";
            this.TrSaveOptions.RadioGroupName = "NavigationGroup";
            this.TrSaveOptions.Size = new Size(139, 28);
            this.TrSaveOptions.SmallImages.Images.AddRange(new ControlImage[] {
            new ControlImage("Normal", ((Image)(resources.GetObject("TrSaveOptions.SmallImages.Images"))))});
            this.TrSaveOptions.TabIndex = 10;
            this.TrSaveOptions.Text = "ReadOptions";
            this.TrSaveOptions.TextAlign = ContentAlignment.MiddleLeft;
            this.TrSaveOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TrSaveOptions.Word = "ReadOptions";
            // 
            // GrReadOptions
            // 
            this.GrReadOptions.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.GrReadOptions.BackColor = Color.Transparent;
            this.GrReadOptions.Controls.Add(this.TvReading);
            this.GrReadOptions.Location = new Point(155, 4);
            this.GrReadOptions.Name = "GrReadOptions";
            this.GrReadOptions.RelatedControl = this.TrSaveOptions;
            this.GrReadOptions.ReplasmentLabel = "";
            this.GrReadOptions.Size = new Size(524, 363);
            this.GrReadOptions.TabIndex = 35;
            this.GrReadOptions.TabStop = false;
            this.GrReadOptions.Text = "ReadOptions";
            this.GrReadOptions.Visible = false;
            this.GrReadOptions.Word = "ReadOptions";
            // 
            // TvReading
            // 
            this.TvReading.AfectRowSaveEvent = false;
            this.TvReading.AllowAddRows = true;
            this.TvReading.AllowDeleteRows = true;
            this.TvReading.AllowRemoveSeparateCol = true;
            this.TvReading.AllowUserToSortData = true;
            this.TvReading.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.TvReading.AutoLoadData = true;
            this.TvReading.AutoRecalculate = true;
            this.TvReading.AutoSaveData = true;
            this.TvReading.BackColorEvenRows = Color.LemonChiffon;
            this.TvReading.BackColorOddRows = Color.White;
            this.TvReading.BorderStyle = iGBorderStyle.Sunken;
            this.TvReading.ClearOnNew = true;
            this.TvReading.Color_CurrentCell = Color.Empty;
            this.TvReading.Color_HoverCell = Color.Empty;
            this.TvReading.CurrencyField = "";
            this.TvReading.CustomShowSource = "";
            this.TvReading.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvReading.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvReading.EndEditByArrows = true;
            this.TvReading.IsNeeded = true;
            this.TvReading.Location = new Point(7, 20);
            this.TvReading.MainField = "";
            this.TvReading.MinRowsCount = 0;
            this.TvReading.Name = "TvReading";
            this.TvReading.NeedToSetChange = true;
            this.TvReading.ProcessEnter = false;
            this.TvReading.ProcessTab = false;
            this.TvReading.RecordGuideField = "";
            this.TvReading.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvReading.SaveinTable = "";
            this.TvReading.ShowControlsInAllCells = false;
            this.TvReading.ShowNumbers = true;
            this.TvReading.ShowUnifyWidthMenu = true;
            this.TvReading.Size = new Size(510, 334);
            this.TvReading.TabIndex = 1;
            this.TvReading.UniqueRowKey = false;
            this.TvReading.UseProgramStyle = true;
            this.TvReading.WindowKey = "";
            this.TvReading.Word = "";
            // 
            // separator1
            // 
            this.separator1.Id = "OfflineOptions.separator1";
            this.separator1.Location = new Point(2, 113);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = SeparatorOrientation.Horizontal;
            this.separator1.Size = new Size(139, 5);
            this.separator1.TabIndex = 11;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "OfflineOptions.obdavoToggleButton1";
            this.obdavoToggleButton1.Location = new Point(2, 120);
            this.obdavoToggleButton1.MyGroupBox = this.GrAPI;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "NavigationGroup";
            this.obdavoToggleButton1.Size = new Size(139, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new ControlImage[] {
            new ControlImage("Normal", ((Image)(resources.GetObject("obdavoToggleButton1.SmallImages.Images"))))});
            this.obdavoToggleButton1.TabIndex = 12;
            this.obdavoToggleButton1.Text = "API";
            this.obdavoToggleButton1.TextAlign = ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "API";
            // 
            // GrAPI
            // 
            this.GrAPI.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.GrAPI.BackColor = Color.Transparent;
            this.GrAPI.Controls.Add(this.ChkTreeExecute);
            this.GrAPI.Controls.Add(this.TvAPI);
            this.GrAPI.Controls.Add(this.BtActivate);
            this.GrAPI.Location = new Point(155, 4);
            this.GrAPI.Name = "GrAPI";
            this.GrAPI.RelatedControl = this.obdavoToggleButton1;
            this.GrAPI.ReplasmentLabel = "";
            this.GrAPI.Size = new Size(524, 363);
            this.GrAPI.TabIndex = 37;
            this.GrAPI.TabStop = false;
            this.GrAPI.Visible = false;
            this.GrAPI.Word = "";
            // 
            // ChkTreeExecute
            // 
            this.ChkTreeExecute.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ChkTreeExecute.Id = "OfflineOptions.ChkTreeExecute";
            this.ChkTreeExecute.Location = new Point(12, 324);
            this.ChkTreeExecute.Name = "ChkTreeExecute";
            this.ChkTreeExecute.Size = new Size(150, 23);
            this.ChkTreeExecute.TabIndex = 6;
            this.ChkTreeExecute.Text = "ExcuteTreeSave";
            this.ChkTreeExecute.Word = "ExcuteTreeSave";
            this.ChkTreeExecute.CheckedChanged += new EventHandler(this.ChkTreeExecute_CheckedChanged);
            // 
            // TvAPI
            // 
            this.TvAPI.AfectRowSaveEvent = false;
            this.TvAPI.AllowAddRows = true;
            this.TvAPI.AllowDeleteRows = true;
            this.TvAPI.AllowRemoveSeparateCol = true;
            this.TvAPI.AllowUserToSortData = true;
            this.TvAPI.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.TvAPI.AutoLoadData = true;
            this.TvAPI.AutoRecalculate = true;
            this.TvAPI.AutoSaveData = true;
            this.TvAPI.BackColorEvenRows = Color.LemonChiffon;
            this.TvAPI.BackColorOddRows = Color.White;
            this.TvAPI.BorderStyle = iGBorderStyle.Sunken;
            this.TvAPI.ClearOnNew = true;
            this.TvAPI.Color_CurrentCell = Color.Empty;
            this.TvAPI.Color_HoverCell = Color.Empty;
            this.TvAPI.CurrencyField = "";
            this.TvAPI.CustomShowSource = "";
            this.TvAPI.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle1;
            this.TvAPI.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle1;
            this.TvAPI.EndEditByArrows = true;
            this.TvAPI.IsNeeded = true;
            this.TvAPI.Location = new Point(6, 16);
            this.TvAPI.MainField = "";
            this.TvAPI.MinRowsCount = 0;
            this.TvAPI.Name = "TvAPI";
            this.TvAPI.NeedToSetChange = true;
            this.TvAPI.ProcessEnter = false;
            this.TvAPI.ProcessTab = false;
            this.TvAPI.RecordGuideField = "";
            this.TvAPI.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvAPI.SaveinTable = "";
            this.TvAPI.ShowControlsInAllCells = false;
            this.TvAPI.ShowNumbers = true;
            this.TvAPI.ShowUnifyWidthMenu = true;
            this.TvAPI.Size = new Size(512, 298);
            this.TvAPI.TabIndex = 0;
            this.TvAPI.UniqueRowKey = false;
            this.TvAPI.UseProgramStyle = true;
            this.TvAPI.WindowKey = "";
            this.TvAPI.Word = "";
            // 
            // BtActivate
            // 
            this.BtActivate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtActivate.Id = "OfflineOptions.BtActivate";
            this.BtActivate.Location = new Point(374, 324);
            this.BtActivate.MyCommand = FormCommand.None;
            this.BtActivate.Name = "BtActivate";
            this.BtActivate.PauseEvent = false;
            this.BtActivate.Size = new Size(137, 30);
            this.BtActivate.TabIndex = 3;
            this.BtActivate.Text = "Activate";
            this.BtActivate.Word = "Activate";
            this.BtActivate.Click += new EventHandler(this.BtActivate_Click);
            // 
            // separator3
            // 
            this.separator3.Id = "OfflineOptions.separator3";
            this.separator3.Location = new Point(2, 150);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = SeparatorOrientation.Horizontal;
            this.separator3.Size = new Size(139, 5);
            this.separator3.TabIndex = 13;
            // 
            // OfflineOptions
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 411);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.BtState);
            this.Controls.Add(this.GrSaveOptions);
            this.Controls.Add(this.GrReadOptions);
            this.Controls.Add(this.GrAPI);
            this.Controls.Add(this.GrGeneral);
            this.Font = new Font("Tahoma", 8.5F);
            this.Name = "OfflineOptions";
            this.Text = "OfflineOptions";
            this.Word = "OfflineOptions";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.OfflineOptions_Accepted);
            this.FormLoaded += new EventHandler(this.OfflineOptions_FormLoaded);
            this.FormWillBeLoad += new EventHandler(this.OfflineOptions_FormWillBeLoad);
            this.FormClosed += new FormClosedEventHandler(this.OfflineOptions_FormClosed);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.GrAPI, 0);
            this.Controls.SetChildIndex(this.GrReadOptions, 0);
            this.Controls.SetChildIndex(this.GrSaveOptions, 0);
            this.Controls.SetChildIndex(this.BtState, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            this.GrSaveOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvSaving)).EndInit();
            this.GrReadOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvReading)).EndInit();
            this.GrAPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvAPI)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
