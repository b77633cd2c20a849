/*
 * Provides lazily created shared helper objects and moves form customizations and form designs
 * between database tables and XML files under a root folder read from the registry. The
 * ExternalSubTypeSaves setting decides which store is used: when it is off, customizations are
 * read from DesDalratraCustomization and both save methods return at once. When it is on,
 * GetExternalSaveDir and GeneralSaveDir build the file paths, and the readers load the same files
 * the savers write. Design reads fall back to the desFormsType table when no usable file is found.
 * Text placed in SQL or filter strings first passes through SqlText.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes.Database;
using System.IO;

namespace Dalratra.Classes.Database
{
    public static class ExternalValues
    {
        /// <summary>
        /// Created on the first read of DataFileTools and reused by every later call.
        /// </summary>
        private static ExternalFileTools _fileTools;
        public static ExternalFileTools DataFileTools
        {
            get {
                if (_fileTools == null) _fileTools = new ExternalFileTools();
                return _fileTools;
            }
        }

        /// <summary>
        /// Tp 0 gives bill fields, 1 bond fields and 2 item fields; 3 or any other value gives an
        /// empty list.
        /// </summary>
        public static List<ImportFieldType> GetImportFieldType(int Tp, TowStringsIntBoolean? FmTp, string tbl)
        {
            switch (Tp)
            {
                case 1:
                    return new ImportExportInfo().BondsFieldsTypes();
                case 2:
                    return new ImportExportInfo().ItemsFieldsTypes();
                case 0:
                    return new ImportExportInfo().BillsFieldsTypes();
                case 3:
                    break;
            }
            return new List<ImportFieldType>();
        }

        /// <summary>
        /// Same lazy pattern: one OtherDbValues instance is created on first access and then
        /// shared.
        /// </summary>
        private static OtherDbValues mCl;
        public static OtherDbValues MyClass
        {
            get
            {
                if (mCl == null)
                    mCl = new OtherDbValues();
                return mCl;
            }
        }

        private static spFilesTools _spFilesTools;
        public static spFilesTools FileTools
        {
            get
            {
                if (_spFilesTools == null) _spFilesTools = new spFilesTools();
                return _spFilesTools;   
            }  
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL literal, e.g. O'Neil becomes
        /// O''Neil; null is passed through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// The registry key ends with the database name, so each database has its own root; root
        /// D:\Saves with ForMain Design gives D:\Saves\Design\.
        /// </summary>
        private static string GeneralSaveDir(string ForMain)
        {
            string sSaveDir = SpFun.CString(ProgramProperties.SingleGetFromRegestry("ExternalSavesFolder_" + DatabaseProperties.DatabaseName, ""));
            if (!sSaveDir.EndsWith(@"\")) sSaveDir += @"\";
            sSaveDir = sSaveDir + ForMain + @"\";
            return sSaveDir;
        } 


        /// <summary>
        /// Appends the user group's description as a subfolder only when UseGroupForLayoutSave is
        /// false, creates the folder, then adds FormKey.xml, e.g.
        /// D:\Saves\Customize\Sales\Form1.xml.
        /// </summary>
        public static string GetExternalSaveDir(string FormKey, string UsGD, string ForMain)
        {
            string sSaveDir = GeneralSaveDir(ForMain);
            if (!DatabaseProperties.GeneralProperties.GetBoolean("UseGroupForLayoutSave"))
                sSaveDir = sSaveDir + SpFun.GetString("Select isnull(UsGroupDsc ,'') from UsersGroup where UsGroupID='" + SqlText(UsGD) + "'", DataAccessingType.Main) + @"\";

            if (!Directory.Exists(sSaveDir))
                Directory.CreateDirectory(sSaveDir);

            

            sSaveDir = sSaveDir + FormKey + @".xml";
            return sSaveDir;
        }
        /// <summary>
        /// An empty CrName means no name filter, so every customization of the form is returned.
        /// </summary>
        public static DataTable GetExternalSaveCustomize(string FormKey, string UsGD)
        {
            return GetExternalSaveCustomize(FormKey, UsGD, "");
        }
        /// <summary>
        /// In database mode, unless CustomizationsUserSpecific is set, only rows with no user name
        /// or the current user's name are kept; without CrName the rows are limited to the current
        /// branch, and with CrName they are limited to that name instead. In file mode the whole
        /// Customize table is returned, or only its rows matching CrName.
        /// </summary>
        public static DataTable GetExternalSaveCustomize(string FormKey, string UsGD, string CrName)
        {
            bool bUsers = DatabaseProperties.GeneralProperties.GetBoolean("CustomizationsUserSpecific");
            if (!DatabaseProperties.GeneralProperties.GetBoolean("ExternalSubTypeSaves"))
            {
                if (SpFun.NoText(CrName))
                    return SpFun.GetTable("Select * from DesDalratraCustomization where CrForm='" + SqlText(FormKey) + "' " + (bUsers ? "" : " and (isnull(CrExtUsName ,'') = '' or isnull(CrExtUsName,'-1') ='" + SqlText(Convert.ToString(Statics.CurrentUser)) + "' )") + " and CrBrNo = " + Statics.BranchCode , DataAccessingType.General);
                else
                    return SpFun.GetTable("Select * from DesDalratraCustomization where CrForm='" + SqlText(FormKey) + "' " + (bUsers ? "" : " and (isnull(CrExtUsName ,'') = '' or isnull(CrExtUsName,'-1') ='" + SqlText(Convert.ToString(Statics.CurrentUser)) + "' )") + " and isnull(CrName ,'')='" + SqlText(CrName) + "'" , DataAccessingType.General);

            }
            string sFileName = GetExternalSaveDir(FormKey, UsGD, @"Customize");
            // Returns null rather than an empty table, so callers must check for null.
            if (!File.Exists(sFileName)) return null;

            DataSet TB = SpFun.ReadXMLFile(sFileName);
            if (TB.Tables.IndexOf("Customize") > -1)
            {
                if (SpFun.NoText(CrName))
                    return TB.Tables["Customize"];

                DataView Dv = new DataView(TB.Tables["Customize"]);
                // The DataView filter repeats the database name test, and ToTable copies only the
                // matching rows into a new table.
                Dv.RowFilter = "isnull(CrName ,'')='" + SqlText(CrName) + "'";
                return Dv.ToTable();
            }
            else return null;
        }
        /// <summary>
        /// The file path here has no group subfolder and the folder is not created. Any error while
        /// reading is swallowed, so a bad file behaves like a missing one.
        /// </summary>
        public static DataTable GetFormDisignTable(string FrmKy)
        {
            DataTable Dttb = null;
            if (DatabaseProperties.GeneralProperties.GetBoolean("ExternalSubTypeSaves") && DatabaseProperties.GeneralProperties.GetBoolean("ExternalSubTypeSaves"))
            {
                string sFileName = GeneralSaveDir(@"Design");
                if (!SpFun.NoText (sFileName))
                {
                    sFileName = sFileName + FrmKy + @".xml";
                    try
                    {
                        if (File.Exists(sFileName))
                        {
                            DataSet TB = SpFun.ReadXMLFile(sFileName);
                            if (TB.Tables.IndexOf("Design") > -1)
                            {
                                Dttb = TB.Tables ["Design"];
                            }
                        }
                        
                    }
                    catch
                    {
                    }
                }
            }
            if (Dttb == null)
            {
                // The N prefix makes the form key a Unicode literal.
                Dttb = SpFun.GetTable("select * from desFormsType where FormType=N'" + SqlText(FrmKy) + "'", DataAccessingType.General);
            }
            return Dttb;
        }

        /// <summary>
        /// Writes the exported design to Design\TypeTpSave.xml, the path GetFormDisignTable reads;
        /// the export title includes DesignID, and errors are ignored.
        /// </summary>
        public static void ExternalSaveFormDesign( string TypeTpSave ,  string DesignID)
        {
            if (!DatabaseProperties.GeneralProperties.GetBoolean("ExternalSubTypeSaves")) return;
            string sFileName = GeneralSaveDir(@"Design");
            if (SpFun.NoText(sFileName)) return;

            
            try
            {
                if (!Directory.Exists(sFileName))
                    Directory.CreateDirectory(sFileName);
                sFileName = sFileName + TypeTpSave + @".xml";
                SpFun.ExportThisToXML(SpFun.GetExportedDataOfDesign(TypeTpSave), sFileName, DesignID + " Design Export", "", "", true);
            }
            catch
            {

            }
            
        }

        public static void ExternalSaveCustomize(string FormKey, string UsGD)
        {
            ExternalSaveCustomize(FormKey, UsGD, "");
        }
        /// <summary>
        /// Writes every customization of the form for the group and current branch, so this file is
        /// what GetExternalSaveCustomize reads in file mode.
        /// </summary>
        public static void ExternalSaveCustomize(string FormKey, string UsGD, string CrName)
        {
            if (!DatabaseProperties.GeneralProperties.GetBoolean("ExternalSubTypeSaves")) return;
            string sFileName = GetExternalSaveDir(FormKey, UsGD, @"Customize");
            if (SpFun.NoText(sFileName)) return;
            DataSet TB = new DataSet();
            string Ss = "Select * from DesDalratraCustomization where CrForm='" + SqlText(FormKey) + "' and isnull(CrUsGroup,'')='" + SqlText(UsGD) + "'";

            // The file holds every customization of the form, so CrName does not narrow what is written.

            Ss += " and CrBrNo = " + Statics.BranchCode;

            DataTable Dt = SpFun.GetTable(Ss, DataAccessingType.Zero);
            // The name must be Customize because the reader finds the table by that name and
            // returns null without it.
            Dt.TableName = "Customize";
            TB.Tables.Add(Dt);
            SpFun.ExportThisToXML(TB, sFileName, "All", "", "", true);
        }

    }
}
