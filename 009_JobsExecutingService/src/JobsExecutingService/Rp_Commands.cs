/*
 * Runs the job service's "rp_" text commands. ExcuteLocalCommand splits a command line with
 * GetCommandsArgs, whose first item is the lowercased command name. The name is recognised from
 * Items or from the device and FTP command lists, and the remaining comma-separated arguments go
 * to a worker method. The workers move table data between SQL Server and an Rp_Table XML layout:
 * ExportToXml writes it, ImportFromXml reads it into memory, and ImportDataFromXML and
 * ReBuildTableFromXML insert it through GetTableDetails and ImportToData. Other workers read Excel
 * sheets, export one change event with its related rows, call web links, manage local files,
 * folders and archives, convert images and encrypt files. Query-style commands return a DataReader
 * and action commands return null, with most errors turned into a false result, a saved report or
 * a one-row "Exception" table.
 */
using TransactionsController.Classes;
using StaticClasses;
using Functions = StaticClasses.Functions;
using StringAndObject = TransactionsController.Classes.StringAndObject;
using WebAppTools = TransactionsController.Classes.WebAppTools;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace JobsExecutingService {
    /// <summary>
    /// Keeps no per-call state apart from the lazily created CryptTools instance and the public
    /// fields at the end, so every method works only from its arguments and the SpConnection it is
    /// given.
    /// </summary>
    public static class Rp_Commands {
        #region Methods
        /// <summary>
        /// Cmd must begin with a command name that GetCommandsArgs recognises, because Args[0] is
        /// read without a length check and an unrecognised name yields an empty list. Spp is the
        /// database the table commands run against. Vt is used only by the two web-link commands.
        /// Action commands return null, and so does every case whose arguments are too few.
        /// </summary>
        public static DataReader ExcuteLocalCommand(string Cmd, SpConnection Spp, ValuesCollection Vt) {
            Cmd = Cmd.Trim();

            #region Clear Command
            while (Cmd.StartsWith("\r") || Cmd.StartsWith("\n")) {
                Cmd = Cmd.Substring(1);
            }

            #endregion

            DataReader ret_V = null;
            string LocCon = "";
            string Passw = "";

            // Args[0] is the lowercased command name and Args[1..] are the comma-separated
            // arguments, so "Rp_Copy a.txt,b.txt,0" dispatches as rp_copy with a source, a target
            // and an overwrite flag.
            string[] Args = (GetCommandsArgs(Cmd).ToArray());
            string Cm = Args[0];

            // Case labels are lowercase because GetCommandsArgs lowercases the name. A recognised
            // name without a case here, such as one from Dvc_Commands or FTP_Commands, falls
            // through and returns null.
            switch (Cm) {
                #region Case - 2 rp_toxmltable
                case "rp_toxmltable":
                    // ExportToXml checks for at least a query and a path itself, so no length test
                    // is made here.
                    ExportToXml(Args, Spp);
                    break; 
                #endregion

                #region Case - 3 rp_fromxmltable
                case "rp_fromxmltable":
                    if (Args.Length <= 1) {
                        break;
                    }
                    // Args[1] is the XML path; the table is rebuilt in memory and the database is
                    // not touched.
                    return ImportFromXml(Args[1]);
                #endregion

                #region Case - 4 rp_fromexcelsheet
                case "rp_fromexcelsheet":
                    if (Args.Length <= 1) {
                        break;
                    }

                    // The optional third argument selects the sheet by 1-based position or by
                    // name; an empty value means the first sheet.
                    string FromIndex = "";
                    if (Args.Length > 2) {
                        FromIndex = Args[2];
                    }
                    return GetDataFromExcelSheet(Args[1], FromIndex);
                #endregion

                #region Case - 5 rp_deletefile
                case "rp_deletefile":
                    if (Args.Length <= 1) {
                        break;
                    }
                    // DeleteFile's success flag is ignored, and a missing file counts as nothing
                    // to do.
                    DeleteFile(Args[1]);
                    break;
                #endregion

                #region Case - 6 rp_rebuildtablefromxml
                case "rp_rebuildtablefromxml":
                    if (Args.Length <= 2) {
                        break;
                    }
                    // Args[1] is the XML path and Args[2] the target table, which is dropped and
                    // recreated.
                    ReBuildTableFromXML(Args[1], Args[2], Spp);
                    break;
                #endregion

                #region Case - 7 rp_localdirectories
                case "rp_localdirectories":
                    if (Args.Length > 1) {
                        return GetLocalDirectories(Args[1]);
                    } else {
                        // An empty location makes GetLocalDirectories list the ready drives
                        // instead of subfolders.
                        return GetLocalDirectories("");
                    }
                #endregion

                #region Case - 8 rp_localfiles
                case "rp_localfiles":
                    if (Args.Length <= 1) {
                        break;
                    }
                    return GetLocalFiles(Args[1]);
                #endregion

                #region Case - 9 rp_buildlocaldirectory
                case "rp_buildlocaldirectory":
                    if (Args.Length <= 1) {
                        break;
                    }
                    // BuildDirectory reports failure only through its ignored return value, so
                    // this command returns null either way.
                    BuildDirectory(Args[1]);
                    break;
                #endregion

                #region Case - 10 rp_deletelocaldirectory
                case "rp_deletelocaldirectory":
                    if (Args.Length <= 1) {
                        break;
                    }
                    // DeleteDirectory removes the whole tree; any failure is swallowed and the
                    // command still returns null.
                    DeleteDirectory(Args[1]);
                    break;
                #endregion

                #region Case - 11 rp_compress
                case "rp_compress":
                    if (Args.Length <= 2) {
                        break;
                    }
                    // Args[1] is the source and Args[2] the archive path, which gets ".zip" when
                    // it contains no dot.
                    CompressLocation(Args[1], Args[2]);
                    break;
                #endregion

                #region Case - 12 rp_extract
                case "rp_extract":
                    if (Args.Length <= 2) {
                        break;
                    }
                    // Args[1] is the archive and Args[2] the destination passed to
                    // ZipTools.Extract.
                    ExtractFile(Args[1], Args[2]);
                    break;
                #endregion

                #region Case - 13 rp_copy
                case "rp_copy":
                    if (Args.Length <= 1) {
                        break;
                    }

                    // Overwriting is the default. A fourth argument keeps it only when it is
                    // "true" in any case or a number above 0, so "0" turns it off.
                    bool OvR = true;

                    if (Args.Length > 3) {
                        OvR = Args[3].ToLowerInvariant() == "true" || Functions.Val(Args[3]) > 0;
                    }

                    CopyLocation(Args[1], Args[2], OvR);
                    break;
                #endregion

                #region Case - 14 rp_importfromxml
                case "rp_importfromxml":
                    if (Args.Length <= 2) {
                        break;
                    }
                    // If the table does not exist yet, ImportDataFromXML hands over to
                    // ReBuildTableFromXML, so this command can also create tables.
                    ImportDataFromXML(Args[1], Args[2], Spp);
                    break;
                #endregion

                #region Case - 15 rp_convertimagefield
                case "rp_convertimagefield":
                    if (Args.Length <= 1) {
                        break;
                    }
                    // Both image commands take the whole Args array and read their own optional
                    // format, width and height positions.
                    ConvertImageField(Args, Spp);
                    break;
                #endregion

                #region Case - 16 rp_convertimage
                case "rp_convertimage":
                    if (Args.Length <= 1) {
                        break;
                    }
                    ConvertImageFile(Args, Spp);
                    break;
                #endregion

                #region Case - 17 rp_executeweblink
                case "rp_executeweblink":
                    if (Args.Length <= 1) {
                        break;
                    }
                    // Args[1] is the URL; the optional Args[2] is passed to ExecuteWebLink as its
                    // jsonData parameter.
                    LocCon = Args[1].Trim();

                    if (Args.Length > 2) {
                        Passw = Args[2].Trim();
                    }

                    // The response text becomes the single "Result" column of a one-row table.
                    ret_V = new DataReader(ExecuteWebLink(LocCon, false, Passw));

                    if (ret_V != null && Vt != null) {
                        // Each name/value pair in Vt is copied into the result reader by name
                        // through CopyValue.
                        foreach (StringAndObject Sto in Vt.Items) {
                            ret_V.CopyValue(Sto.Name, Sto.Value, true);
                        }
                    }

                    break;
                #endregion

                #region Case - 18 rp_postweblink
                case "rp_postweblink":
                    if (Args.Length <= 1) {
                        break;
                    }

                    LocCon = Args[1].Trim();

                    if (Args.Length > 2) {
                        Passw = Args[2].Trim();
                    }

                    // Same as rp_executeweblink except that AsPost is passed as true.
                    ret_V = new DataReader(ExecuteWebLink(LocCon, true, Passw));
                    if (ret_V != null && Vt != null) {
                        foreach (StringAndObject Sto in Vt.Items) {
                            ret_V.CopyValue(Sto.Name, Sto.Value, true);
                        }
                    }

                    break;
                #endregion

                #region Case - 19 rp_printfastreport
                case "rp_printfastreport":
                    // PrintTemplate receives every argument including the command name. An empty
                    // return means the print succeeded; any other text is saved as an error
                    // message together with the full command.
                    string Result = TransactionsController.Classes.FastReportClass.PrintTemplate(Args);
                    if (Functions.NoValue(Result)) {
                        break;
                    }
                    PublicCommands.SaveMessage(Cmd, "Error During Printing : " + Result);
                    break;
                #endregion

                #region Case - 20 rp_fullxmlexport
                case "rp_fullxmlexport":
                    if (Args.Length <= 2) {
                        break;
                    }
                    // The path comes first and the event ID second, so "rp_fullxmlexport
                    // out.xml,42" exports event 42 to out.xml; Args[2] is converted with CInt.
                    return FullExportXML(Functions.CInt(Args[2]), Args[1], Spp);
                #endregion

                #region Case - 21 rp_fullxmlimport
                case "rp_fullxmlimport":
                    if (Args.Length <= 1) {
                        break;
                    }
                    // The file is imported through SpDataSet and deleted afterwards; this command
                    // always returns null.
                    return FullImportXML(Args[1], Spp);
                #endregion

                #region Case - 22 rp_encryptfile
                case "rp_encryptfile":
                    // EncryptFile reads the source, target and optional passwords itself and
                    // returns early when there are fewer than three items.
                    EncryptFile(Args, Spp);
                    break;
                #endregion

                #region Case - 23 rp_decryptfile
                case "rp_decryptfile":
                    DecryptFile(Args, Spp);
                    break;
                #endregion
            }


            // ret_V is set only by the two web-link cases; every other case that breaks ends here
            // with null.
            return ret_V;
        }
        /// <summary>
        /// Sheet selection examples: "2" picks the second sheet, and "Sales" matches a sheet named
        /// sales in any case. "02" is not taken as a number, because 2 formats back as "2", so only
        /// a sheet named 02 matches. Returns null when the file is missing or no sheet matches.
        /// </summary>
        public static DataReader GetDataFromExcelSheet(string Lc, string SheetIndex) {
            SheetIndex = SheetIndex.Trim().ToLowerInvariant();

            if (!FileTools.FileExists(Lc)) {
                return null;
            }

            // Indx keeps the number only when the text is exactly its plain integer form.
            // Otherwise it becomes 0, which matches no 1-based position, and the name test
            // decides.
            int Indx = (int)Functions.Val(SheetIndex);

            if (Indx.ToString("0") != SheetIndex) {
                Indx = 0;
            }

            // An empty index means the first sheet.
            if (Functions.NoValue(SheetIndex)) {
                Indx = 1;
            }

            ExcelLoader Ldr = new ExcelLoader(Lc);

            DataTable Dt = null;

            // Position and name are tested together for each sheet, so a name match on an earlier
            // sheet wins. For example, the text "3" selects a sheet named "3" at position 1 before
            // the loop reaches the third sheet.
            for (int i = 0; i < Ldr.MySheetsNames.Count; i++) {
                if ((i + 1) == Indx) {
                    Dt = Ldr.GetSheetData(i);
                    break;
                }

                if (Ldr.MySheetsNames[i].ToLowerInvariant() == SheetIndex) {
                    Dt = Ldr.GetSheetData(i);
                    break;
                }
            }

            if (Dt != null) {
                return new DataReader(Dt);
            }

            return null;
        }
        /// <summary>
        /// The ID column is dropped before the table joins the export set, so exported rows carry
        /// no ID values. DataSet.Tables.Add throws when a table of the same name is already in the
        /// set; in FullExportXML that exception ends the export through its catch.
        /// </summary>
        private static void AddExportTable(DataSet Ds, DataTable Tb) {
            if (Tb.Columns.IndexOf("ID") >= 0) {
                Tb.Columns.Remove("ID");
            }
            Ds.Tables.Add(Tb);
        }
        /// <summary>
        /// Loads the XML into a TreeObject and writes it to the database with SpDataSet.SaveFrom.
        /// The source file is deleted only after SaveFrom returns without throwing. Any exception
        /// is reported with the file name and leaves the file in place. The method always returns
        /// null.
        /// </summary>
        public static DataReader FullImportXML(string Lc, SpConnection Spp) {
            try {
                TreeObject Tr = FileTools.LoadXMLFile(Lc);

                SpDataSet Mc = new SpDataSet();
                string Rs = ""; Mc.SaveFrom(Tr, Spp);

                if (!Functions.NoValue(Rs) && !Rs.StartsWith("Affected")) {
                    Reporting.SaveReport("Error When Importing File : " + Lc, Rs);
                    return null;
                }

                FileTools.DeleteFile(Lc);

                Reporting.SaveReport("File Imported : " + Lc);

            } catch (Exception exc) {
                Reporting.SaveReport("Error When Importing File : " + Lc + " \n ", exc.Message);
                return null;
            }
            return null;
        }
        /// <summary>
        /// Bracket-quotes a SQL Server identifier and doubles closing brackets, so "a]b" becomes
        /// "[a]]b]". Table and column names built into SQL here go through this, while string
        /// values are quoted by doubling single quotes.
        /// </summary>
        private static string QuoteName(string Nm) {
            return "[" + Nm.Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Updates the pair whose key matches nKy ignoring case, keeping the stored key's spelling,
        /// or appends a new pair. For example, setting "user" when "User" exists replaces the value
        /// stored under "User".
        /// </summary>
        static void SetValue(List<TowStringsValue> Lst, string nKy, string Vu) {
            string nm = nKy.ToLowerInvariant();

            for (int i = 0; i < Lst.Count; i++) {
                if (Lst[i].Value1.ToLowerInvariant() == nm) {
                    Lst[i] = new TowStringsValue(Lst[i].Value1, Vu);
                    return;
                }
            }

            Lst.Add(new TowStringsValue(nKy, Vu));
        }
        /// <summary>
        /// Writes one change event, the Qry273 row whose ID is EvntID, to the file Lc through
        /// EventXmlExporter. For a delete, only the event's own details are written. Otherwise the
        /// changed record, the matching rows of tables that Fun104 lists with DeleteAction=1, and
        /// the TypeID list from Fun195 are added. Every path returns null, including success and
        /// any exception.
        /// </summary>
        public static DataReader FullExportXML(int EvntID, string Lc, SpConnection Spp) {

            try {

                DataReader Rd = Spp.GetTable("Select * From DBInformations");

                if (Rd.MyData == null) {
                    return null;
                }

                // The version is the second underscore-separated part of the first column name in
                // DBInformations, so a column "Version_12" gives "12". A name without an
                // underscore throws on [1], and the outer catch turns that into null.
                string DataVersion = Rd.MyData.Columns[0].ColumnName.Split(new char[] { '_' })[1];

                Rd = Spp.GetTable("Select * From Qry273 Where ID=" + EvntID.ToString());
                if (Rd == null || !Rd.Read()) {
                    return null;
                }

                // CardGuide is the key column of the record table unless the event's ObjectID is
                // 13, in which case UsGuide is used.
                string GuideField = "CardGuide";

                string RecordGuide = Rd.GetString("CardGuide");
                string RecordTable = Rd.GetString("DataSource");

                int EventType = Rd.GetInt("EventID");
                int ObjID = Rd.GetInt("ObjectID");

                if (ObjID == 13) {
                    GuideField = "UsGuide";
                }

                // An empty path, key column, record key or table name stops the export before any
                // SQL is built from them.
                foreach (string Vu in new string[] { Lc, GuideField, RecordGuide, RecordTable }) {
                    if (Functions.NoValue(Vu)) {
                        return null;
                    }
                }

                // The record is looked up by its key. The table and column come from Qry273 and
                // are bracket-quoted, and the key value has its single quotes doubled.
                DataReader Rd2 = Spp.GetTable("Select * From " + QuoteName(RecordTable) + " Where " + QuoteName(GuideField) + "='" + RecordGuide.Replace("'", "''") + "'");

                string Qry = "";

                ThreeStringsValuesCollections StCls = new ThreeStringsValuesCollections();

                List<TowStringsValue> Extra = new List<TowStringsValue>();

                DataSet Ds = new DataSet();

                // EventID 0, 1 and 2 become RecordInsert, RecordUpdate and RecordDelete; any other
                // value leaves the EventType text empty.
                switch (EventType) {
                    case 0: // InsertedEvent
                        Qry = "RecordInsert";
                        break;

                    case 1: // UpdatedEvent
                        Qry = "RecordUpdate";
                        break;

                    case 2: // DeleteEvent
                        Qry = "RecordDelete";
                        break;
                }

                // These details come from the Qry273 row in Rd. They must be read before Rd is
                // reassigned to the Fun104 and Fun195 results below.
                SetValue(Extra, "Database", Spp.DatabaseName);
                SetValue(Extra, "TypeID", Functions.CString(EventType));
                SetValue(Extra, "EventType", Qry);
                SetValue(Extra, "Version", DataVersion);
                SetValue(Extra, "Date", Rd.GetString("RecordDate"));
                SetValue(Extra, "DateValue", Rd.GetString("RecordDateValue"));
                SetValue(Extra, "User", Rd.GetString("UserGuide"));
                SetValue(Extra, "Group", Rd.GetString("GroupGuide"));
                SetValue(Extra, "GuideField", GuideField);
                SetValue(Extra, "DataSource", RecordTable);
                SetValue(Extra, "RecordID", RecordGuide);
                SetValue(Extra, "FormText", Rd.GetString("FormText"));

                // A deleted record no longer exists, so only the empty DataSet, the details and
                // the Qry273 table are exported.
                if (EventType == 2) {
                    EventXmlExporter.Export(Lc, DataVersion, Spp.DatabaseName, Ds, RecordTable, Extra, StCls, null, Rd.MyData);
                    return null;
                }

                // Nothing is exported when the record is not found or its key column is empty.
                if (Rd2 != null && Rd2.Read()) {
                    DataRow Drw = Rd2.Row;

                    if (!Functions.NoValue(Drw[GuideField])) {
                        // The record is read a second time into Rd3, so its table becomes the main
                        // export table under the record table's name, without the ID column.
                        Qry = "Select * From " + QuoteName(RecordTable) + " Where " + QuoteName(GuideField) + "='" + Functions.CString(Drw[GuideField]).Replace("'", "''") + "'";

                        DataReader Rd3 = Spp.GetTable(Qry);
                        if (Rd3 != null) {
                            DataTable Tmp__B = Rd3.MyData;

                            Tmp__B.TableName = RecordTable;

                            AddExportTable(Ds, Tmp__B);

                            if (Rd3.Read()) {

                                // Fun104 lists the tables related to the record table. Only those
                                // with DeleteAction=1 are kept, and TBL011, TBL010 and TBL022 are
                                // excluded. Each row gives a child table and its column that
                                // refers to the record.
                                Rd = Spp.GetTable("Select RTable As DataSource,RColumn As RelatedField From dbo.Fun104('" + RecordTable.Replace("'", "''") + "') Where FTable='" + RecordTable.Replace("'", "''") + "' And DeleteAction=1 And RTable not in('TBL011','TBL010','TBL022')");
                                while (Rd.Read()) {
                                    // Child rows are those whose related column equals the record
                                    // key, in ID order. Tables with no matching rows are left out
                                    // of both the DataSet and StCls.
                                    Qry = "Select * From " + QuoteName(Rd.GetString("DataSource")) + " Where " + QuoteName(Rd.GetString("RelatedField")) + "='" + RecordGuide.Replace("'", "''") + "' Order By ID";
                                    DataReader Tmp = Spp.GetTable(Qry);

                                    if (Tmp.MyData != null && Tmp.Count > 0) {
                                        string Prm = Rd.GetString("RelatedField");
                                        // For each child table added, StCls gets an entry holding
                                        // the table name, "MainID" and the link column.
                                        StCls.Add(Rd.GetString("DataSource"), "MainID", Prm);

                                        Tmp.MyData.TableName = Rd.GetString("DataSource");

                                        AddExportTable(Ds, Tmp.MyData);
                                    }
                                }

                                // Fun195 is called with the record key, ObjectID and event type.
                                // Its TypeID column becomes Lst, which stays null when the query
                                // returns no table, and its whole table is passed as the last
                                // Export argument.
                                Rd = Spp.GetTable("Select * From dbo.Fun195('" + RecordGuide.Replace("'", "''") + "'," + ObjID + "," + EventType.ToString() + ")");

                                List<string> Lst = null;

                                if (Rd.MyData != null) {
                                    Lst = Rd.GetListFromTable("TypeID");
                                }

                                EventXmlExporter.Export(Lc, DataVersion, Spp.DatabaseName, Ds, RecordTable, Extra, StCls, Lst, Rd.MyData);

                            } else if (EventType == 2) {
                                EventXmlExporter.Export(Lc, DataVersion, Spp.DatabaseName, Ds, RecordTable, Extra, StCls, null, Rd.MyData);
                            }

                        }

                    }

                    return null;
                }

            } catch (Exception) {
            }

            return null;

        }
        /// <summary>
        /// Returns the text that WebAppTools.ReadFile gives for Lnk as a one-row table with a
        /// single string column named "Result". AsPost and jsonData are passed through unchanged.
        /// </summary>
        private static DataTable ExecuteWebLink(string Lnk, bool AsPost, string jsonData) {
            string V = WebAppTools.ReadFile(Lnk, AsPost, jsonData);

            DataTable Tb = new DataTable();

            Tb.Columns.Add("Result", typeof(string));

            Tb.Rows.Add(V);

            return Tb;
        }
        /// <summary>
        /// Args are: 1 the source image path, 2 an optional output path, 3 an optional format
        /// ("png" or "bmp", anything else JPEG), and 4 and 5 an optional width and height (0 when
        /// absent), all handed to ZipTools.ConvertImageFile. Without an output path the source file
        /// is replaced. A failure at any step ends the method silently.
        /// </summary>
        private static void ConvertImageFile(String[] Args, SpConnection Spp) {
            string File = "";
            string NewFile = "";

            int newWidth = 0;
            int newHeigth = 0;

            if (Args.Length < 2) {
                return;
            }

            File = Args[1];

            if (Functions.NoValue(File)) {
                return;
            }

            if (Args.Length > 2) {
                NewFile = Args[2];
            }

            // JPEG is used when no format is given or the name is not recognised.
            System.Drawing.Imaging.ImageFormat ImgFrm = System.Drawing.Imaging.ImageFormat.Jpeg;

            if (Args.Length > 3) {
                switch (Args[3].ToLowerInvariant()) {
                    case "png":
                        ImgFrm = System.Drawing.Imaging.ImageFormat.Png;
                        break;

                    case "bmp":
                        ImgFrm = System.Drawing.Imaging.ImageFormat.Bmp;
                        break;
                }
            }

            if (Args.Length > 4) {
                newWidth = (int)Functions.Val(Args[4]);
            }

            if (Args.Length > 5) {
                newHeigth = (int)Functions.Val(Args[5]);
            }

            System.Drawing.Image Img = ZipTools.GetImageFromLoc(File);
            if (Img == null) {
                return;
            }

            System.Drawing.Image NImg = ZipTools.ConvertImageFile(Img, newWidth, newHeigth);

            if (NImg == null) {
                return;
            }

            // When the source is overwritten, Img is disposed before the file is deleted and
            // rewritten with NImg; only NImg is used after that point.
            if (Functions.NoValue(NewFile)) {
                try {
                    if (System.IO.File.Exists(File)) {
                        Img.Dispose();
                        System.IO.File.Delete(File);
                    }
                    NImg.Save(File, ImgFrm);
                } catch (Exception) {

                }
            } else {
                try {
                    // An existing output file is deleted first so that Save writes a fresh file.
                    if (System.IO.File.Exists(NewFile)) {
                        System.IO.File.Delete(NewFile);
                    }
                    NImg.Save(NewFile, ImgFrm);
                } catch  {

                }
            }


        }
        /// <summary>
        /// Args are: 1 the table, 2 the image column, 3 an optional format, and 4 and 5 an optional
        /// width and height, as in ConvertImageFile. Every row of the table is rewritten in place,
        /// and the table needs an ID column because the updates are keyed on it.
        /// </summary>
        private static void ConvertImageField(String[] Args, SpConnection Spp) {
            string Tbl = "";
            string Col = "";
            int newWidth = 0;
            int newHeigth = 0;

            if (Args.Length < 3) {
                return;
            }

            System.Drawing.Imaging.ImageFormat ImgFrm = System.Drawing.Imaging.ImageFormat.Jpeg;

            Tbl = Args[1];
            Col = Args[2];

            // The column must exist in that table according to syscolumns and sysobjects;
            // otherwise nothing is read or updated.
            if (Spp.GetNumber("Select Count(*) From syscolumns where name='" + Col.Replace("'", "''") + "'" +
                              "And id=(Select id From sysobjects where name='" + Tbl.Replace("'", "''") + "')") < 1) {
                return;
            }

            if (Args.Length > 3) {
                switch (Args[3].ToLowerInvariant()) {
                    case "png":
                        ImgFrm = System.Drawing.Imaging.ImageFormat.Png;
                        break;

                    case "bmp":
                        ImgFrm = System.Drawing.Imaging.ImageFormat.Bmp;
                        break;
                }
            }

            if (Args.Length > 4) {
                newWidth = (int)Functions.Val(Args[4]);
            }

            if (Args.Length > 5) {
                newHeigth = (int)Functions.Val(Args[5]);
            }

            // All rows are loaded at once, and each one is converted and updated separately with
            // its own statement.
            DataReader Rd = Spp.GetTable("Select ID," + QuoteName(Col) + " From " + QuoteName(Tbl));

            while (Rd.Read()) {
                // ConvertImage returns text that is placed unquoted after "=" in the UPDATE, so it
                // must already be a complete SQL value. An empty result leaves that row unchanged.
                string Ps = ZipTools.ConvertImage(Rd[Col], ImgFrm, newWidth, newHeigth);
                if (!Functions.NoValue(Ps)) {
                    Spp.Excute("Update " + QuoteName(Tbl) + " Set " + QuoteName(Col) + "=" + Ps + " Where ID=" + Rd.GetString("ID"));

                }

            }



        }
        /// <summary>
        /// Returns true only when the trimmed command starts with "rp_" in any case and its name is
        /// one that GetCommandsArgs recognises, including device and FTP command names with that
        /// prefix.
        /// </summary>
        public static bool IsCommand(string Cmd) {
            Cmd = Cmd.ToLowerInvariant().Trim();

            return Cmd.StartsWith("rp_") && GetCommandsArgs(Cmd).Count > 0;
        }
        /// <summary>
        /// Returns the lowercased command name followed by its comma-separated arguments, or an
        /// empty list when the name is unknown; "Rp_Copy a.txt,b.txt" yields "rp_copy" and then the
        /// two paths. The name must appear in Items, Dvc_Commands.GetCommands() or
        /// FTP_Commands.GetCommands(), compared ignoring case and surrounding spaces.
        /// </summary>
        public static List<string> GetCommandsArgs(string Cmd) {

            List<string> Lst = new List<string>();
            bool CanAdd = false;

            // The name ends at the first space when that space comes after position 3. A command
            // with no space, or with a space at position 3 or earlier, is taken whole and must
            // then match a known name exactly.
            string C = (Cmd.IndexOf(" ") > 3 ? Cmd.Substring(0, Cmd.IndexOf(" ")) : Cmd).ToLowerInvariant();

            foreach (string S in Items) {
                if (S.ToLowerInvariant().Trim() == C.Trim()) {
                    CanAdd = true;
                    break;
                }
            }

            if (!CanAdd) {
                foreach (string S in Dvc_Commands.GetCommands()) {
                    if (S.ToLowerInvariant().Trim() == C.Trim()) {
                        CanAdd = true;
                        break;
                    }
                }
            }

            if (!CanAdd) {
                foreach (string S in FTP_Commands.GetCommands()) {
                    if (S.ToLowerInvariant().Trim() == C.Trim()) {
                        CanAdd = true;
                        break;
                    }
                }
            }


            if (CanAdd) {
                Lst.Add(C);
                // Arguments are split by SplitByComma_QuotationSensitive, so commas inside quotes
                // stay part of one argument; the arguments keep their original case.
                foreach (string S in StatementsTools.SplitByComma_QuotationSensitive(Cmd.Substring(C.Length).Trim()).ToArray()) {
                    Lst.Add(S);
                }
            }

            return Lst;
        }
        /// <summary>
        /// Args[1] is a query run with GetResult, and Args[2] is the output path with all double
        /// and single quotes removed. With fewer items nothing happens.
        /// </summary>
        public static void ExportToXml(string[] Args, SpConnection Spp) {
            if (Args.Length > 2) {
                ExportToXml(Spp.GetResult(Args[1]), Args[2].Replace("\"", "").Replace("'", ""));
            }
        }
        /// <summary>
        /// Writes the reader in the Rp_Table layout that ImportFromXml, ImportDataFromXML and
        /// ReBuildTableFromXML read. The root Rp_Table holds Columns, with one element per column
        /// whose Type child names the .NET type, then Data, with one R_ element per row holding one
        /// element per written value. Column names are used directly as element names. Errors are
        /// saved as a message, not thrown.
        /// </summary>
        public static void ExportToXml(DataReader Rd, string Lc) {

            try {
                // A result with no rows writes no file and leaves any existing file untouched.
                if (Rd.Count < 1) {
                    return;
                }

                // ".xml" is appended when there is no dot after the first character, so "out"
                // becomes "out.xml" and "out.csv" is kept; a dot in a folder name also counts.
                if (Lc.IndexOf(".") < 1) {
                    Lc += ".xml";
                }

                // If an existing file cannot be deleted, the export stops before anything is
                // written.
                if (!Rp_Commands.DeleteFile(Lc)) {
                    return;
                }

                // The target folder is created if it is missing, before XmlWriter opens the file.
                CheckFileDirecory(Lc);

                XmlWriter xW = XmlWriter.Create(Lc);

                xW.WriteStartElement("Rp_Table");

                xW.WriteStartElement("Columns");

                foreach (DataColumn Dc in Rd.DataColumns) {
                    xW.WriteStartElement(Dc.ColumnName);
                    xW.WriteStartElement("Type");

                    xW.WriteValue(Dc.DataType.Name);

                    xW.WriteEndElement();
                    xW.WriteEndElement();
                }

                xW.WriteEndElement();

                xW.WriteStartElement("Data");

                while (Rd.Read()) {
                    // Each row element is named R_ followed by the reader's current row index.
                    xW.WriteStartElement("R_" + Rd.CurrentRowIndex.ToString());
                    foreach (DataColumn Dc in Rd.DataColumns) {
                        // The switch is on the .NET type name. A continue inside it skips to the
                        // next column and writes nothing for that column.
                        switch (Dc.DataType.Name) {
                            // Binary columns produce no element in either branch, and the import
                            // methods skip byte[] columns as well.
                            case "Byte[]":
                                if (!(Rd[Dc.ColumnName] is byte[])) {
                                    continue;
                                }

                                break;

                            case "DateTime":
                                // Empty dates are omitted. Any comma in the written text becomes a
                                // dot, and ImportFromXml reads the value back with
                                // DateTime.FromOADate.
                                if (Functions.NoValue(Rd[Dc.ColumnName])) {
                                    continue;
                                }

                                xW.WriteStartElement(Dc.ColumnName);
                                xW.WriteValue(Rd.GetDateTimeValue(Dc.ColumnName).ToString().Replace(",", "."));
                                xW.WriteEndElement();
                                break;

                            case "Boolean":
                                // Booleans are written as the number GetInt returns; the importers
                                // treat "0" as false and other text as true.
                                xW.WriteStartElement(Dc.ColumnName);
                                xW.WriteValue(Rd.GetInt(Dc.ColumnName));
                                xW.WriteEndElement();
                                break;

                            default:
                                // Null or empty values are omitted, so on import an absent element
                                // leaves that column out of the row.
                                if (!Functions.NoValue(Rd[Dc.ColumnName])) {
                                    xW.WriteStartElement(Dc.ColumnName);
                                    xW.WriteValue(Rd.GetString(Dc.ColumnName));
                                    xW.WriteEndElement();
                                }
                                break;
                        }
                    }
                    xW.WriteEndElement();
                }

                xW.WriteEndElement();

                xW.WriteEndElement();

                xW.Close();
            } catch (Exception exc) {
                PublicCommands.SaveMessage("Export To Xml File , Location : " + Lc, exc.Message);
            }
        }
        /// <summary>
        /// Appends ".xml" only when the given path neither exists nor already ends in .xml. A
        /// missing file or a blank table name returns null, and a table not found in sysobjects is
        /// created through ReBuildTableFromXML. Otherwise rows are inserted into the existing
        /// table. The result is an empty reader on success, or a one-row "Exception" table holding
        /// the error.
        /// </summary>
        public static DataReader ImportDataFromXML(string Lc, string TblName, SpConnection Spp) {

            if (!File.Exists(Lc) && !Lc.ToLowerInvariant().EndsWith(".xml")) {
                Lc += ".xml";
            }

            if (!File.Exists(Lc)) {
                return null;
            }

            string Rs = "";

            DataTable Dt = new DataTable();

            TblName = TblName.Trim();
            if (Functions.NoValue(TblName)) {
                return null;
            }

            if (Spp.GetNumber("Select Count(*) From sysobjects Where Name='" + TblName.Replace("'", "''") + "'") < 1) {
                return ReBuildTableFromXML(Lc, TblName, Spp);
            }

            try {
                XmlDocument Dc = new XmlDocument();
                // With XmlResolver set to null, loading the document does not fetch external
                // resources such as DTDs.
                Dc.XmlResolver = null;
                Dc.Load(Lc);

                if (Dc.ChildNodes.Count > 0) {
                    foreach (XmlNode Nd in Dc.ChildNodes) {
                        switch (Nd.Name.ToLowerInvariant()) {
                            #region Case - 1 RP_Table
                            case "rp_table":

                                DataColumnsInformations Csi = new DataColumnsInformations();

                                // Columns must come before Data inside Rp_Table, because Data is
                                // imported with the column list read so far; ExportToXml writes
                                // them in that order.
                                foreach (XmlNode Nd3 in Nd.ChildNodes) {
                                    switch (Nd3.Name.ToLowerInvariant()) {
                                        case "columns":
                                            Csi = GetTableDetails(Nd3, TblName);
                                            break;

                                        case "data":
                                            // The first error from ImportToData jumps to the end
                                            // and stops processing further elements; rows already
                                            // inserted stay in the table.
                                            Rs = ImportToData(Nd3, Csi.Cols, TblName, Spp);
                                            if (!Functions.NoValue(Rs)) {
                                                goto _R_End;
                                            }

                                            break;
                                    }
                                }
                                break;
                            #endregion
                        }
                    }
                }
            } catch (Exception exc) {
                Rs = exc.Message;
            }

            // Both the error jump and a caught exception arrive here. On success Dt stays an empty
            // table with no columns.
            _R_End:
            if (!Functions.NoValue(Rs)) {
                Dt.Columns.Clear();
                Dt.Rows.Clear();
                Dt.Columns.Add("Exception", typeof(string));
                Dt.Rows.Add(new object[] { Rs });
            }
            return new DataReader(Dt);
        }
        /// <summary>
        /// Uses the same loading and result rules as ImportDataFromXML, but drops the table if it
        /// exists and creates it anew from the Columns element before the Data rows are inserted.
        /// The drop happens only on reaching Data, so a file without a Data element leaves the
        /// table as it was.
        /// </summary>
        public static DataReader ReBuildTableFromXML(string Lc, string TblName, SpConnection Spp) {

            if (!File.Exists(Lc) && !Lc.ToLowerInvariant().EndsWith(".xml")) {
                Lc += ".xml";
            }

            if (!File.Exists(Lc)) {
                return null;
            }

            DataTable Dt = new DataTable();

            TblName = TblName.Trim();
            if (Functions.NoValue(TblName)) {
                return null;
            }

            string TBlCls = "";

            string Rs = "";

            try {
                XmlDocument Dc = new XmlDocument();
                Dc.XmlResolver = null;
                Dc.Load(Lc);

                if (Dc.ChildNodes.Count > 0) {
                    foreach (XmlNode Nd in Dc.ChildNodes) {
                        switch (Nd.Name.ToLowerInvariant()) {
                            #region Case - 1 RP_Table
                            case "rp_table":
                                DataColumnsInformations Csi = new DataColumnsInformations();

                                foreach (XmlNode Nd3 in Nd.ChildNodes) {
                                    switch (Nd3.Name.ToLowerInvariant()) {
                                        case "columns":
                                            Csi = GetTableDetails(Nd3, TblName);
                                            // TBlCls is the column list, for example "[ID] [int]
                                            // NOT NULL,\n [Name][nvarchar](max) null" for an Int32
                                            // ID and a String Name.
                                            TBlCls = Csi.BuildTableStatement;
                                            break;

                                        case "data":
                                            // The drop waits until Data is reached, after Columns
                                            // has supplied the new definition.
                                            if (Spp.GetNumber("Select Count(*) From sysobjects where name='" + TblName.Replace("'", "''") + "'") > 0) {
                                                Spp.Excute("Drop Table " + QuoteName(TblName));
                                            }

                                            // When the definition contains an [id] column, a
                                            // clustered primary key PK_ plus the table name is
                                            // added on ID, and that text also closes the column
                                            // list; otherwise a bare ")" closes it. For table T
                                            // with an ID column this gives CREATE TABLE
                                            // dbo.[T](..., CONSTRAINT [PK_T] PRIMARY KEY CLUSTERED
                                            // ([ID]) ON [PRIMARY]) ON [PRIMARY].
                                            Spp.Excute("CREATE TABLE dbo." + QuoteName(TblName) + "(" +
                                                       TBlCls + (TBlCls.ToLowerInvariant().IndexOf("[id]") > -1 ?
                                                       ",\n CONSTRAINT " + QuoteName("PK_" + TblName) + " PRIMARY KEY CLUSTERED\n (\n \t[ID]\n ) ON [PRIMARY]\n ) ON [PRIMARY]" : ")"));
                                            Rs = ImportToData(Nd3, Csi.Cols, TblName, Spp);
                                            if (!Functions.NoValue(Rs)) {
                                                goto _R_End;
                                            }
                                            break;
                                    }
                                }

                                break;
                            #endregion
                        }
                    }
                }
            } catch (Exception exc) {
                Rs = exc.Message;
            }

            _R_End:
            if (!Functions.NoValue(Rs)) {
                Dt.Columns.Clear();
                Dt.Rows.Clear();
                Dt.Columns.Add("Exception", typeof(string));
                Dt.Rows.Add(new object[] { Rs });
            }
            return new DataReader(Dt);

        }
        /// <summary>
        /// Turns the Columns element into a column list for CREATE TABLE and a name/type collection
        /// for ImportToData. Each child's InnerText is the text of its Type child, such as "Int32".
        /// A column named ID in any case always becomes [ID] [int] NOT NULL, whatever its type.
        /// Numeric and boolean columns are NOT NULL with a default-0 constraint named
        /// DF_table_column, while binary, date, guid and string columns allow nulls.
        /// </summary>
        static DataColumnsInformations GetTableDetails(XmlNode Nd2, string TblName) {
            StringAndTypeCollection Cols = new StringAndTypeCollection();
            string TblCls = "";

            foreach (XmlNode Nd3 in Nd2.ChildNodes) {
                // A separator is added before every entry after the first.
                if (TblCls.Length > 1) {
                    TblCls += ",\n ";
                }

                if (Nd3.Name.ToLowerInvariant() == "id") {
                    TblCls += "[ID] [int] NOT NULL";
                    Cols.Add(new StringAndType(Nd3.Name, typeof(int)));
                } else {
                    switch (Nd3.InnerText.ToLowerInvariant()) {
                        case "byte[]":
                            TblCls += QuoteName(Nd3.Name) + "[image] null";
                            Cols.Add(new StringAndType(Nd3.Name, typeof(byte[])));
                            break;

                        case "datetime":
                            TblCls += QuoteName(Nd3.Name) + "[datetime] null";
                            Cols.Add(new StringAndType(Nd3.Name, typeof(DateTime)));
                            break;

                        case "double":
                            TblCls += QuoteName(Nd3.Name) + "[float] NOT NULL CONSTRAINT " + QuoteName("DF_" + TblName + "_" + Nd3.Name) + " DEFAULT (0)";
                            Cols.Add(new StringAndType(Nd3.Name, typeof(double)));
                            break;

                        case "byte":
                            TblCls += QuoteName(Nd3.Name) + "[tinyint] NOT NULL CONSTRAINT " + QuoteName("DF_" + TblName + "_" + Nd3.Name) + " DEFAULT (0)";
                            Cols.Add(new StringAndType(Nd3.Name, typeof(byte)));
                            break;

                        case "int32":
                            TblCls += QuoteName(Nd3.Name) + "[int] NOT NULL CONSTRAINT " + QuoteName("DF_" + TblName + "_" + Nd3.Name) + " DEFAULT (0)";
                            Cols.Add(new StringAndType(Nd3.Name, typeof(int)));
                            break;

                        case "int16":
                            TblCls += QuoteName(Nd3.Name) + "[smallint] NOT NULL CONSTRAINT " + QuoteName("DF_" + TblName + "_" + Nd3.Name) + " DEFAULT (0)";
                            Cols.Add(new StringAndType(Nd3.Name, typeof(Int16)));
                            break;

                        case "guid":
                            TblCls += QuoteName(Nd3.Name) + "[uniqueidentifier] null";
                            Cols.Add(new StringAndType(Nd3.Name, typeof(Guid)));
                            break;

                        case "boolean":
                            TblCls += QuoteName(Nd3.Name) + "[bit] NOT NULL CONSTRAINT " + QuoteName("DF_" + TblName + "_" + Nd3.Name) + " DEFAULT (0)";
                            Cols.Add(new StringAndType(Nd3.Name, typeof(bool)));
                            break;

                        case "string":
                            TblCls += QuoteName(Nd3.Name) + "[nvarchar](max) null";
                            Cols.Add(new StringAndType(Nd3.Name, typeof(string)));
                            // Any other type name adds nothing to Cols and no column definition.
                            break;
                    }
                }

            }
            return new DataColumnsInformations(Cols, TblCls);
        }
        /// <summary>
        /// Inserts one row for each child of the Data element and returns "" on success. It returns
        /// an error text longer than 30 characters that stopped the loop, or otherwise the last
        /// shorter non-empty answer. Columns missing from the table, and columns that syscolumns
        /// marks with colstat=1, are removed from Cols first, so no values are sent for them. Each
        /// INSERT names only the columns whose value is non-empty.
        /// </summary>
        static string ImportToData(XmlNode Nd2, StringAndTypeCollection Cols, string TblName, SpConnection Spp) {

            string Values = "";
            string Vu = "";
            string ColVal = "";

            string Rs = "";
            // Top 0 reads only the table's schema, so column existence can be checked without
            // loading rows.
            DataReader Rd = Spp.GetTable("Select Top 0 * From " + QuoteName(TblName));
            DataReader Rd2;

            if (Rd.DataColumns.Count < 1) {
                return "No Data Found";
            }

            // Removing items while walking forward needs i-- so that the item shifted into
            // position i is not skipped.
            for (int i = 0; i < Cols.Items.Count; i++) {
                if (!Rd.ColumnExists(Cols.Items[i].Name)) {
                    Cols.Items.RemoveAt(i);
                    i--;
                }
            }

            Rd2 = Spp.GetTable("Select name From syscolumns where colstat=1 " +
                              "And id=(Select id From sysobjects Where name='" + TblName.Replace("'", "''") + "')");

            // Each colstat=1 name removes the first entry in Cols that matches it ignoring case.
            while (Rd2.Read()) {
                for (int i = 0; i < Cols.Items.Count; i++) {
                    if (Cols.Items[i].Name.ToLowerInvariant() ==
                        Rd2.GetString("name").ToLowerInvariant()) {
                        Cols.Items.RemoveAt(i);
                        break;
                    }
                }
            }

            foreach (XmlNode Nd2_2 in Nd2.ChildNodes) {
                Values = "";
                ColVal = "";
                Vu = "";

                foreach (XmlNode Nd3 in Nd2_2.ChildNodes) {
                    Vu = "";

                    // A name not found in Cols must give an entry with an empty Name, so that
                    // element is skipped; removed columns are ignored this way.
                    if (Cols[Nd3.Name].Name.Length > 0) {
                        switch (Cols[Nd3.Name].DataType.Name.ToLowerInvariant()) {
                            case "byte[]":
                                break;

                            case "datetime":
                                // Dates of two characters or fewer are skipped. Longer text is
                                // read as a number, 2 is subtracted, and the result is inserted
                                // unquoted, so "45000.5" becomes 44998.5.
                                if (Nd3.InnerText.Length <= 2) {
                                    break;
                                }
                                Vu = (Functions.CDouble(Nd3.InnerText) - 2).ToString();
                                break;

                            case "double":
                            case "byte":
                            case "int32":
                            case "int16":
                                // Numbers are reparsed with CDouble and written unquoted; empty
                                // text leaves the column out.
                                if (Nd3.InnerText.Length <= 0) {
                                    break;
                                }
                                Vu = Functions.CDouble(Nd3.InnerText).ToString();
                                break;

                            case "guid":
                                // Guids need more than two characters and are sent as a quoted
                                // string literal.
                                if (Nd3.InnerText.Length <= 2) {
                                    break;
                                }
                                Vu = "'" + Nd3.InnerText.Replace("'", "''") + "'";
                                break;

                            case "boolean":
                                string Bv = Nd3.InnerText.Trim();
                                if (Bv.Length > 0) {
                                    // A trimmed "0" becomes 0 and any other non-empty text becomes
                                    // 1.
                                    Vu = Bv == "0" ? "0" : "1";
                                }
                                break;

                            case "string":
                                if (Nd3.InnerText.Length > 0) {
                                    // Strings are sent as N'...' Unicode literals with single
                                    // quotes doubled, so O'Neil becomes N'O''Neil'.
                                    Vu = "N'" + Nd3.InnerText.Replace("'", "''") + "'";
                                }
                                break;
                        }
                    }

                    // ColVal and Values grow in step, so the n-th column name always pairs with
                    // the n-th value.
                    if (Vu.Length > 0) {
                        if (Values.Length > 0) {
                            Values += ",";
                            ColVal += ",";
                        }

                        ColVal += QuoteName(Nd3.Name);

                        Values += Vu;
                    }
                }

                Values = "Insert Into " + QuoteName(TblName) + "(" + ColVal + ")Values(" + Values + ")";
                Rs = Spp.Excute(Values);
                if (Rs.StartsWith("تعداد سطر")) Rs = ""; // SpConnection.Excute's answer on success (the affected-row count)
                // An answer longer than 30 characters is treated as an error and ends the import
                // at this row; earlier rows stay inserted.
                if (Rs.Length > 30) {
                    return Rs;
                }
            }
            return Rs;
        }
        /// <summary>
        /// Builds an in-memory table from an Rp_Table file without touching the database. The path
        /// gets ".xml" the same way as in ImportDataFromXML, and a missing file returns null.
        /// Columns must come before Data. Any exception, including one from a row element whose
        /// name is not a declared column, replaces the result with a one-row "Exception" table.
        /// </summary>
        public static DataReader ImportFromXml(string Qry) {
            if (!File.Exists(Qry) && !Qry.ToLowerInvariant().EndsWith(".xml")) {
                Qry += ".xml";
            }

            if (!File.Exists(Qry)) {
                return null;
            }

            DataTable Dt = new DataTable();

            try {
                XmlDocument Dc = new XmlDocument();
                Dc.XmlResolver = null;

                Dc.Load(Qry);

                if (Dc.ChildNodes.Count > 0) {
                    foreach (XmlNode Nd in Dc.ChildNodes) {
                        if (Nd.Name.ToLowerInvariant() == "rp_table") {
                            foreach (XmlNode Nd3 in Nd.ChildNodes) {
                                switch (Nd3.Name.ToLowerInvariant()) {
                                    case "columns":
                                        foreach (XmlNode Nd2 in Nd3.ChildNodes) {
                                            // Unrecognised type names create no column, so any
                                            // value stored under that name later makes the column
                                            // lookup fail.
                                            switch (Nd2.InnerText.ToLowerInvariant()) {
                                                case "byte[]":
                                                    Dt.Columns.Add(Nd2.Name, typeof(byte[]));
                                                    break;

                                                case "datetime":
                                                    Dt.Columns.Add(Nd2.Name, typeof(DateTime));
                                                    break;

                                                case "double":
                                                    Dt.Columns.Add(Nd2.Name, typeof(double));
                                                    break;

                                                case "byte":
                                                    Dt.Columns.Add(Nd2.Name, typeof(byte));
                                                    break;

                                                case "int32":
                                                    Dt.Columns.Add(Nd2.Name, typeof(int));
                                                    break;

                                                case "int16":
                                                    Dt.Columns.Add(Nd2.Name, typeof(Int16));
                                                    break;

                                                case "guid":
                                                    Dt.Columns.Add(Nd2.Name, typeof(Guid));
                                                    break;

                                                case "boolean":
                                                    Dt.Columns.Add(Nd2.Name, typeof(bool));
                                                    break;

                                                case "string":
                                                    Dt.Columns.Add(Nd2.Name, typeof(string));
                                                    break;
                                            }
                                        }
                                        break;

                                    case "data":
                                        foreach (XmlNode Nd2_2 in Nd3.ChildNodes) {
                                            DataRow Dr = Dt.NewRow();

                                            foreach (XmlNode Nd4 in Nd2_2.ChildNodes) {
                                                switch (Dt.Columns[Nd4.Name].DataType.Name.ToLowerInvariant()) {
                                                    case "datetime":
                                                        if (Nd4.InnerText.Length <= 2) {
                                                            break;
                                                        }
                                                        // Dates are parsed as OLE Automation numbers after
                                                        // commas become dots, so "45000,5" is read as
                                                        // 45000.5. Text of two characters or fewer leaves
                                                        // the field empty.
                                                        Dr[Nd4.Name] = DateTime.FromOADate(Functions.CDouble(Nd4.InnerText.Replace(",", ".")));
                                                        break;

                                                    case "double":
                                                    case "byte":
                                                    case "int32":
                                                    case "int16":
                                                        if (Nd4.InnerText.Length <= 0) {
                                                            break;
                                                        }
                                                        // All four numeric types are assigned from a double
                                                        // produced by CDouble; empty text leaves the field
                                                        // empty.
                                                        Dr[Nd4.Name] = Functions.CDouble(Nd4.InnerText);
                                                        break;

                                                    case "guid":
                                                        Dr[Nd4.Name] = Nd4.InnerText;
                                                        break;

                                                    case "boolean":
                                                        // Only the exact text "0" gives false, so empty text
                                                        // also becomes true.
                                                        if (Nd4.InnerText == "0") {
                                                            Dr[Nd4.Name] = false;
                                                        } else {
                                                            Dr[Nd4.Name] = true;
                                                        }
                                                        break;

                                                    case "string":
                                                        Dr[Nd4.Name] = Nd4.InnerText;
                                                        break;

                                                    case "byte[]":
                                                        break;
                                                }
                                            }
                                            // Every Data child adds a row, even one with no
                                            // elements.
                                            Dt.Rows.Add(Dr);
                                        }
                                        break;
                                }
                            }

                        }
                    }
                }
            } catch (Exception exc) {
                // On failure the partly built table is cleared and replaced by the error message.
                Dt.Columns.Clear();
                Dt.Rows.Clear();
                Dt.Columns.Add("Exception", typeof(string));
                Dt.Rows.Add(new object[] { exc.Message });
            }

            return new DataReader(Dt);
        }
        /// <summary>
        /// An empty location lists every ready drive, with its root as both Location and Name.
        /// Otherwise it lists the immediate subfolders of Lc with the full path and folder name. A
        /// missing folder gives an empty table, and other I/O errors are not caught here.
        /// </summary>
        public static DataReader GetLocalDirectories(string Lc) {
            DataTable Tb = new DataTable();

            Tb.Columns.Add("Location");
            Tb.Columns.Add("Name");

            if (Functions.NoValue(Lc)) {
                foreach (DriveInfo D in DriveInfo.GetDrives()) {
                    if (D.IsReady) {
                        Tb.Rows.Add(new object[] { D.Name, D.Name });
                    }
                }
            } else {
                if (Directory.Exists(Lc)) {
                    foreach (string Drct in Directory.GetDirectories(Lc)) {
                        DirectoryInfo Di = new DirectoryInfo(Drct);
                        Tb.Rows.Add(new object[] { Drct, Di.Name });
                    }
                }
            }
            return new DataReader(Tb);
        }
        /// <summary>
        /// Lists the files directly in Lc as full path, file name and NetName, which is the name up
        /// to its first dot, so "report.final.pdf" gives "report". A missing folder gives an empty
        /// three-column table, and an exception gives a one-row "Exception" table that is also
        /// reported.
        /// </summary>
        public static DataReader GetLocalFiles(string Lc) {

            DataTable Tb = new DataTable();

            try {
                Tb.Columns.Add("Location");
                Tb.Columns.Add("Name");
                Tb.Columns.Add("NetName");

                if (Directory.Exists(Lc)) {
                    foreach (string Drct in Directory.GetFiles(Lc)) {
                        FileInfo Di = new FileInfo(Drct);

                        string NetName = Di.Name;
                        if (NetName.IndexOf(".") > -1) {
                            NetName = NetName.Substring(0, NetName.IndexOf("."));
                        }

                        Tb.Rows.Add(new object[] { Drct, Di.Name, NetName });
                    }
                }
            } catch (Exception exc) {
                Tb.Columns.Clear();
                Tb.Rows.Clear();
                Tb.Columns.Add("Exception", typeof(string));
                Tb.Rows.Add(new object[] { exc.Message });
                Reporting.SaveReport("Get Local Files From (" + Lc + ")", exc.Message);
            }

            return new DataReader(Tb);
        }
        /// <summary>
        /// Creates the folder that will hold the file XFileName, as found by
        /// GetDirectoryFromLocation.
        /// </summary>
        public static void CheckFileDirecory(string XFileName) {
            CheckAndBuildDirecory(Functions.GetDirectoryFromLocation(XFileName));
        }
        /// <summary>
        /// Here XFileName is a folder path, and CreateDirectory also builds any missing parent
        /// folders.
        /// </summary>
        public static void CheckAndBuildDirecory(string XFileName) {
            if (!Directory.Exists(XFileName)) {
                Directory.CreateDirectory(XFileName);
            }
        }
        /// <summary>
        /// Returns false instead of throwing when the folder cannot be created.
        /// </summary>
        public static bool BuildDirectory(string XFileName) {
            try {
                CheckAndBuildDirecory(XFileName);
            } catch {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Deletes the folder and everything in it. Returns false on any error, including when the
        /// folder does not exist.
        /// </summary>
        public static bool DeleteDirectory(string XFileName) {
            try {
                Directory.Delete(XFileName, true);
            } catch {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Copies a folder with ZipTools.DirectoryCopy, or a single file with File.Copy, to Tlc;
        /// ovrWrite decides whether existing targets are replaced. A source that is neither still
        /// returns true after copying nothing, and any exception returns false.
        /// </summary>
        public static bool CopyLocation(string Lc, string Tlc, bool ovrWrite) {
            try {

                if (Directory.Exists(Lc)) {

                    ZipTools.DirectoryCopy(Lc, Tlc, true, ovrWrite);
                } else if (File.Exists(Lc)) {
                    File.Copy(Lc, Tlc, ovrWrite);
                }

                return true;

            } catch (Exception) {
                return false;
            }

        }
        /// <summary>
        /// Returns false when ZipTools.Extract throws, true otherwise.
        /// </summary>
        public static bool ExtractFile(string Lc, string Tlc) {
            try {

                ZipTools.Extract(Lc, Tlc);
                return true;

            } catch (Exception) {
                return false;
            }

        }
        public static bool CompressLocation(string Lc, string Tlc) {
            try {

                // ".zip" is added only when Tlc has no dot anywhere, so a dot in a folder name
                // also prevents it.
                if (Tlc.IndexOf(".") < 0) {
                    Tlc += ".zip";
                }

                ZipTools.Compress(Lc, Tlc);

                return true;

            } catch (Exception) {
                return false;
            }
        }
        /// <summary>
        /// Returns true when the file is gone afterwards, whether it was deleted here or never
        /// existed, and false only when File.Delete throws.
        /// </summary>
        public static bool DeleteFile(string XFileName) {
            if (File.Exists(XFileName)) {
                try {
                    File.Delete(XFileName);
                } catch {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Created on first use, then shared through _cryptTools by every encrypt and decrypt call.
        /// </summary>
        static CryptFileClass CryptTools {
            get {
                if (_cryptTools == null) {
                    _cryptTools = new CryptFileClass();
                }

                return _cryptTools;

            }
        }
        /// <summary>
        /// Args are: 1 the encrypted source, 2 the output path, and 3 onward the passwords,
        /// skipping empty ones. Fewer than two passwords are padded with CryptPass1 and then
        /// CryptPass2. One password "abc" gives ["abc", CryptPass2], none gives [CryptPass1,
        /// CryptPass2], and three are passed as given. Spp is not used.
        /// </summary>
        public static void DecryptFile(string[] Args, SpConnection Spp) {
            if (Args == null || Args.Length < 3) {
                return;
            }

            string src = Args[1];
            string dst = Args[2];

            List<string> Pass = new List<string>();

            for (int i = 3; i < Args.Length; i++) {
                if (!Functions.NoValue(Args[i])) {
                    Pass.Add(Args[i]);
                }
            }

            if (Pass.Count < 1) {
                Pass.Add(CryptPass1);
            }

            if (Pass.Count < 2) {
                Pass.Add(CryptPass2);
            }

            if (Functions.NoValue(src) || Functions.NoValue(dst)) {
                return;
            }

            CryptTools.DecryptAndSaveFile(src, Pass.ToArray(), dst);
        }
        /// <summary>
        /// Uses the same argument positions and password padding as DecryptFile, but calls
        /// EncryptAndSaveFile.
        /// </summary>
        public static void EncryptFile(string[] Args, SpConnection Spp) {

            if (Args == null || Args.Length < 3) {
                return;
            }

            string src = Args[1];
            string dst = Args[2];

            List<string> Pass = new List<string>();

            for (int i = 3; i < Args.Length; i++) {
                if (!Functions.NoValue(Args[i])) {
                    Pass.Add(Args[i]);
                }
            }

            if (Pass.Count < 1) {
                Pass.Add(CryptPass1);
            }

            if (Pass.Count < 2) {
                Pass.Add(CryptPass2);
            }



            // An empty source or target ends the call before CryptTools is created or used.
            if (Functions.NoValue(src) || Functions.NoValue(dst)) {
                return;
            }

            CryptTools.EncryptAndSaveFile(src, Pass.ToArray(), dst);
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Backing field for CryptTools; null until first use.
        /// </summary>
        static CryptFileClass _cryptTools = null;
        #endregion
        #region Public Fields
        /// <summary>
        /// Default passwords that EncryptFile and DecryptFile append when a command gives fewer
        /// than two. Because they are public and static, changing them affects all later calls.
        /// </summary>
        public static string CryptPass1 = "CRYPT_PASSWORD_1_PLACEHOLDER";
        public static string CryptPass2 = "CRYPT_PASSWORD_2_PLACEHOLDER";

        /// <summary>
        /// Command names handled in this class, matched ignoring case by GetCommandsArgs. A name
        /// added here also needs a lowercase case in ExcuteLocalCommand, or the command is accepted
        /// but does nothing.
        /// </summary>
        public static string[] Items = new string[] {
            "Rp_ToXMLTable" ,
            "Rp_FromXMLTable",
            "Rp_FromExcelSheet" ,
            "Rp_DeleteFile",
            "Rp_ReBuildTableFromXML",
            "Rp_LocalDirectories",
            "Rp_LocalFiles",
            "Rp_BuildLocalDirectory" ,
            "Rp_DeleteLocalDirectory" ,
            "Rp_Compress" ,
            "Rp_Extract" ,
            "Rp_Copy" ,
            "Rp_ImportFromXml" ,
            "Rp_ExecuteWebLink" ,
            "Rp_PostWebLink" ,
            "Rp_ConvertImageField" ,
            "Rp_ConvertImage" ,
            "Rp_PrintFastReport" ,
            "Rp_FullXMLExport" ,
            "Rp_FullXMLImport" ,
            "Rp_EncryptFile" ,
            "Rp_DecryptFile"

       };
        #endregion

    }
}
