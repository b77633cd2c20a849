/*
 * Exposes offline reading and saving through a static front over one lazily created SpOfflineTools
 * instance. The first access to OfflineTools creates it and subscribes to Program.DatabaseClosed,
 * whose handler calls Clear to drop the instance and the cached AutoStart, so the next access
 * starts fresh. While the database is closed, the settings getters return false or an empty string
 * without reaching the instance. ExportOfflineData sends a table, tagged with owner details, to
 * each extra saving location. SpOfflineChecing checks that a service folder holds required
 * libraries and copies the program folder into it when they are missing.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Forms;
using Dalratra.Forms.InheritsXtra;
using static Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods;
namespace Dalratra.Classes.Database {
    public static class OfflineStaticTools {
        /// <summary>
        /// NotSet until AutoStart is first read; Clear resets it.
        /// </summary>
        private static SpBoolean _autoStart = SpBoolean.NotSet;
        public static void ExportOfflineData(yDataTable Dt, OfflineEventType Tp, string RcID, string FrmText) {
            // Nothing is exported unless extra saving is enabled.
            if (!OfflineTools.WithExtraSaving) return;
            foreach (StringAndObjectCollection Oy in OfflineTools.ExtraSavingLocations) {
                yDataSet Ds = new yDataSet();
                yDataTable Ln = new yDataTable();
                // A single-row table records the user, group, machine, source table, record and
                // form alongside the data.
                Ln.TableName = "OwnerInfo";
                Ln[0, "UserID"] = Statics.CurrentUser;
                Ln[0, "GroupID"] = Statics.CurrentGroup;
                Ln[0, "TableName"] = Dt.Name;
                Ln[0, "MachineName"] = Environment.MachineName;
                Ln[0, "RecordID"] = RcID;
                Ln[0, "FormText"] = FrmText;
                Ds.Tables.Add(Ln);
                Ds.Tables.Add(Dt);
                Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.OfflineTools.ExportData(Ds, Tp, null, Oy.GetString("SaveLocation"), false);
            }
        }

        public static bool ExecutByService {
            get {
                // Reads EnterToService from this database's OfflineHistory key in the registry and
                // converts it to a boolean.
                string path = "Software\\Elrofen\\" + Dalratra.Classes.ProgramProperties.ProgamName + "\\Users\\" +
                        Dalratra.DatabaseProperties.DatabaseName + "\\OfflineHistory";
                return SpFun.CBoolean(StaticClasses.RegTools.GetValueRegestry(path, "EnterToService"));
            }
        }
        public static void ClearOfflineReadFiles() {
            OfflineTools.ClearOfflineReadFiles();
        }
        public static bool AutoStart {
            get {
                // Computed once from the SQLonServer setting and then cached until Clear.
                if (_autoStart == SpBoolean.NotSet) {
                    if (Dalratra.DatabaseProperties.GeneralProperties.GetBoolean("SQLonServer")) {
                        _autoStart = SpBoolean.True;
                    } else {
                        _autoStart = SpBoolean.False;
                    }
                }
                // Returns true only when SQLonServer is false. For example, SQLonServer true
                // stores True, and the comparison then yields false.
                return _autoStart == SpBoolean.False;
            }
        }
        public static bool AppIsRunning {
            get {
                return OfflineTools.AppIsRunning();
            }
            set {
                OfflineTools.SetProcessState(value);
            }
        }
        private static SpOfflineTools _offlineTools = null;
        public static SpOfflineTools OfflineTools {
            get {
                // Creating the instance and subscribing to DatabaseClosed happen together, so each
                // rebuild after Clear subscribes again.
                if (_offlineTools == null) {
                    Program.DatabaseClosed += Program_DatabaseClosed;
                    _offlineTools = new SpOfflineTools();
                }
                return _offlineTools;
            }
        }
        private static void Program_DatabaseClosed(object sender, EventArgs e) {
            Clear();
        }
        public static void Clear() {
            _offlineTools = null;
            _autoStart = SpBoolean.NotSet;
        }
        public static bool EnableForRead {
            get {
                // A closed database short-circuits here, so reading this property then does not
                // create the instance.
                if (Dalratra.DatabaseProperties.DatabaseClosed)
                    return false;
                return OfflineTools.EnableForRead;

            }
            set {
                OfflineTools.EnableForRead = value;
            }
        }
        public static bool EnableForSave {
            get {
                if (Dalratra.DatabaseProperties.DatabaseClosed)
                    return false;
                return OfflineTools.EnableForSave;

            }
            set {
                OfflineTools.EnableForSave = value;
            }
        }
        public static string LocationForRead {
            get {
                if (Dalratra.DatabaseProperties.DatabaseClosed)
                    return "";

                return OfflineTools.LocationForRead;

            }
            set {
                OfflineTools.LocationForRead = value;
            }
        }
        public static string LocationForSave {
            get {
                if (Dalratra.DatabaseProperties.DatabaseClosed)
                    return "";

                return OfflineTools.LocationForSave;

            }
            set {
                OfflineTools.LocationForSave = value;
                // The registry is updated after the location is assigned. When saving is enabled,
                // it stores the location and a password derived from the connection string;
                // otherwise both values are set to null.
                ValuesCollection ValCl_new = new ValuesCollection();
                if (EnableForSave) {
                    ValCl_new["OfflineToUpdate"] = value;
                    ValCl_new["Password"] = SpFun.GetPass(Statics.DataConnection.ConnectionString, Dalratra.DatabaseProperties.DatabaseName);
                } else {
                    ValCl_new["OfflineToUpdate"] = null;
                    ValCl_new["Password"] = null;
                }
                Dalratra.Classes.ProgramProperties.SetToRegestry(
                                "Software\\Elrofen\\" + Dalratra.Classes.ProgramProperties.ProgamName + "\\Users\\" +
                        Dalratra.DatabaseProperties.DatabaseName + "\\", ValCl_new, true, true, false);
            }
        }
        /// <summary>
        /// The query helpers pass straight to the shared instance and create it on first use.
        /// </summary>
        public static double GetNumber(string Qry) {
            return OfflineTools.GetNumber(Qry);
        }
        public static string GetString(string Qry) {
            return OfflineTools.GetString(Qry);
        }
        public static Image GetImage(string Qry) {
            return null;
        }
        public static DateTime? GetDate(string Qry) {
            return OfflineTools.GetDate(Qry);
        }
        public static object GetObject(string Qry) {
            return OfflineTools.GetObject(Qry);
        }
        public static DataTable GetTable(string Qry) {
            return OfflineTools.GetTable(Qry);
        }
        public static TBReader GetTBReader(string Qry) {
            return OfflineTools.GetTbReader(Qry);
        }
    }
    public class SpOfflineChecing {
        public bool ServiceReady(string Lc) {
            bool Fa = true;
            // A trailing backslash is added so that file names can be joined directly onto the
            // path.
            if (!Lc.EndsWith("\\")) Lc += "\\";
            string Fn = "";
            // The check stops at the first missing file.
            foreach (string Fll in new string[] { "Xtra.Forms.dll", "System.Runtime.Caching.dll" }) {
                Fn = Lc + Fll;
                if (!File.Exists(Fn)) {
                    Fa = false;
                    break;
                }
            }
            // When any file is missing, the folder is removed and refilled from the program's
            // location. The method still returns false, so the caller sees it as not ready for
            // this call.
            if (!Fa) {
                StaticClasses.FolderTools.CheckAndRemoveDir(Lc);
                StaticClasses.FolderTools.CopyFolder(Dalratra.Classes.ProgramProperties.MyLocation, Lc);
            }
            return Fa;
        }
    }
}
