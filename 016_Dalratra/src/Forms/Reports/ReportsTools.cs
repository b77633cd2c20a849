/*
 * Holds the shared static helpers behind the report screens, and the three kinds of work stay
 * independent of one another. The first group reads per-card report permissions from the database
 * and caches them. It also queues named values and later pushes them into a FinalReport's
 * controls. The second group moves print designs between the Prn_Desins/D_Prn_Desins tables and
 * XML files. The third group builds SQL statements, either by walking an ObjectsTree hierarchy or
 * by expanding placeholder tokens in stored employee formulas, which the HR payroll summary in
 * GetExtraValuesOfEmployee then evaluates. Several static fields carry state between calls, so the
 * call order described on each member matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.HR;
using Dalratra.Forms.Inherits;
using Dalratra.Properties;

namespace Dalratra.Forms.Reports
{
    public static class ReportsTools
    {
        /// <summary>
        /// Lazily filled cache of rules for every card, built on the first non-admin GetRepoRules
        /// call and kept until Clear() empties it.
        /// </summary>
        private static List<ReportAccessRules> AccessRules;
        /// <summary>
        /// Pending control values keyed by control name, filled by AddReportValueInfo and drained
        /// by SetConstsValues.
        /// </summary>
        public static StringAndObjectCollection ValuesToLoad;
        /// <summary>
        /// Running counter for source aliases (S001, S002…). GetStatementFromListObjectsTree resets
        /// it and the recursion shares it, so aliases stay unique across the whole tree.
        /// </summary>
        private static int SrcID;
        /// <summary>
        /// Running index given to each extra condition. Nothing in this class resets it, so it
        /// keeps growing across statement builds.
        /// </summary>
        private static int ExCndID;
        /// <summary>
        /// Running counter for generated field aliases (F001, F002…). It is reset with SrcID at the
        /// start of each statement build.
        /// </summary>
        private static int CurField;

        /// <summary>
        /// Read from the general database properties on every access; the value is never cached
        /// here.
        /// </summary>
        public static bool PrintFileNameInReports
        {
            get
            {
                return DatabaseProperties.GeneralProperties.GetBoolean("PrintFileNameInReports");
            }
        }

        /// <summary>
        /// Drops the rules cache so the next GetRepoRules call reloads it from the database, for
        /// example after a change of user or of rules.
        /// </summary>
        public static void Clear()
        {
            if (AccessRules != null)
            {
                AccessRules.Clear();
                AccessRules = null;
            }
        }

        /// <summary>
        /// Resolves the report permissions for one card name. The per-card flags and option list
        /// are read first. Admins and empty card names get a fresh rules object built directly from
        /// those flags. Everyone else is served from the AccessRules cache, which is filled on
        /// first use. When no cached entry matches, a rules object constructed with level 0 is
        /// returned.
        /// </summary>
        public static ReportAccessRules GetRepoRules(string CrdName)
        {
            // Doubles single quotes so the card name can sit inside the quoted SQL literal; a null
            // name becomes an empty literal.
            string safeCardName = (CrdName ?? "").Replace("'", "''");
            TBReader reader = SpFun.GetTBReader("SELECT * FROM SYS_Repo_User_Group WHERE (GroupID = " + Statics.CurrentUser + ") AND (CardName = '" + safeCardName + "')", DataAccessingType.ReportRules);
            List<string> optionsList = null;
            // These defaults apply when no per-card row exists: the report is not blocked and
            // every section is allowed.
            bool repoRulesDeny = false;
            bool allowReportConsts = true;
            bool allowReportFields = true;
            bool allowReportSources = true;
            bool allowReportOptions = true;
            bool allowReportFooter = true;
            if (reader.Read())
            {
                repoRulesDeny = reader.GetBoolean("RepoRulesDeny");
                // The database columns are negative ("No…") flags, so each one is inverted into an
                // Allow value.
                allowReportConsts = !reader.GetBoolean("NoReportConst");
                allowReportFields = !reader.GetBoolean("NoReportField");
                allowReportSources = !reader.GetBoolean("NoReportSource");
                allowReportOptions = !reader.GetBoolean("NoReportOption");
                allowReportFooter = !reader.GetBoolean("NoReportFooter");
                TBReader optionsReader = SpFun.GetTBReader("SELECT ValueOfSystemID FROM SYS_Repo_USERGROUPOption WHERE (GroupID = " + Statics.CurrentUser + ") AND (CardName = '" + safeCardName + "')", DataAccessingType.ReportRules);
                while (optionsReader.Read())
                {
                    // The list stays null unless at least one option row exists, so callers can
                    // see null as meaning no option list.
                    if (optionsList == null)
                    {
                        optionsList = new List<string>();
                    }
                    // Options are stored lower-cased so later comparisons ignore case.
                    optionsList.Add(optionsReader.GetString("ValueOfSystemID").ToLowerInvariant());
                }
            }
            // Admins and unnamed cards skip the cache entirely and always receive a rules object
            // constructed with 5, carrying the flags read above.
            if (Statics.IsAdminGroup || SpFun.NoText(CrdName))
            {
                return new ReportAccessRules(CrdName, 5) { BlockReport = repoRulesDeny, AllowReportConsts = allowReportConsts, AllowReportFields = allowReportFields, AllowReportSources = allowReportSources, AllowReportOptions = allowReportOptions, AllowFooter = allowReportFooter, AllowedOptions = optionsList };
            }
            // The cache is built once; an empty list counts as not loaded, so a load that found no
            // rows is retried on the next call.
            if ((AccessRules == null) || (AccessRules.Count == 0))
            {
                AccessRules = new List<ReportAccessRules>();
                // This reader is kept open as a lookup table: the loop below filters it by card
                // name to attach allowed options to each cached rule.
                reader = SpFun.GetTBReader("SELECT * FROM SYS_Repo_Group WHERE (GroupID = " + Statics.CurrentUser + ")", DataAccessingType.ReportRules);
                // Group-level rules are read before user-level rules. Because lookup returns the
                // first match, a group entry wins over a user entry for the same card name.
                foreach (string statement in new string[] { "SELECT * FROM vw_RepoRulesOptions_G WHERE GroupID = " + Statics.CurrentGroup + "", "SELECT * FROM vw_RepoRulesOptions_U" })
                {
                    TBReader rulesReader = SpFun.GetTBReader(statement, DataAccessingType.ReportRuleOptions);
                    while (rulesReader.Read())
                    {
                        // The per-card flags from the first query are copied into every cached
                        // entry, whatever card it describes.
                        ReportAccessRules item = new ReportAccessRules(rulesReader.GetString("CardName"), rulesReader.GetByte("CHGroupID"), rulesReader.GetByte("GroupID"), rulesReader.GetByte("UserID"), rulesReader.GetByte("GroupIDToPrint"), rulesReader.GetByte("UserIDToPrint"), rulesReader.GetByte("GroupIDToEdit"), allowReportConsts, allowReportFields, allowReportSources, allowReportOptions, repoRulesDeny, allowReportFooter, rulesReader.GetByte("AllowToPrintFileName"));
                        // Every SYS_Repo_Group row for this card name adds its ValueOfSystemID to
                        // the entry's allowed options, creating the list on the first hit.
                        foreach (DataRow row in (reader.GetTable("CardName = '" + item.CardName + "'")).Rows)
                        {
                            if (item.AllowedOptions == null)
                            {
                                item.AllowedOptions = new List<string>();
                            }
                            item.AllowedOptions.Add(SpFun.CString(row["ValueOfSystemID"]));
                        }
                        AccessRules.Add(item);
                    }
                }
            }
            // The name is lower-cased before the linear search, so matching relies on CardName
            // values in the cache being in the same case.
            CrdName = CrdName.ToLowerInvariant();
            foreach (ReportAccessRules rules in AccessRules)
            {
                if (rules.CardName == CrdName)
                {
                    return rules;
                }
            }
            return new ReportAccessRules(CrdName, 0);
        }

        /// <summary>
        /// Convenience overload for screens with no cash-account search control; it passes null for
        /// that control.
        /// </summary>
        public static void PrepareReportWithGroupRules(FinalReport _frm, XtrSearchData _cost, XtrSearchData _project, XtrSearchData _branch, XtrSearchData _store)
        {
            PrepareReportWithGroupRules(_frm, _cost, _project, _branch, _store, null);
        }

        public static void PrepareReportWithGroupRules(FinalReport _frm, XtrSearchData _cost, XtrSearchData _project, XtrSearchData _branch, XtrSearchData _store, XtrSearchData _cashAc)
        {
            // Constructing the controller is the whole job; the instance is not kept. Note the
            // argument order: the cash-account control comes before the store control, and the
            // currency control is taken from the form itself.
            ReportGroupController controller = new ReportGroupController(_frm, _cost, _project, _branch, _cashAc, _store, _frm.SrhCurrency);
        }

        /// <summary>
        /// Empties the pending values without discarding the collection object.
        /// </summary>
        public static void ClearTempValues()
        {
            if (ValuesToLoad != null)
            {
                ValuesToLoad.Clear();
            }
        }

        /// <summary>
        /// True when nothing is queued yet, so callers can tell whether this is the first value of
        /// a new batch.
        /// </summary>
        public static bool FirstAddReportValue()
        {
            return ((ValuesToLoad == null) || (ValuesToLoad.Count == 0));
        }

        /// <summary>
        /// Queues a value for the control named ImName. A repeated name overwrites the earlier
        /// value through the indexer instead of adding a duplicate.
        /// </summary>
        public static void AddReportValueInfo(string ImName, object Vlu)
        {
            if (ValuesToLoad == null)
            {
                ValuesToLoad = new StringAndObjectCollection();
            }
            ValuesToLoad[ImName] = Vlu;
        }

        /// <summary>
        /// Applies queued values to controls with matching names on the report form, then clears
        /// the queue so each batch is applied only once. Names with no matching control are skipped
        /// silently. Returns false, and changes nothing, when the queue is empty.
        /// </summary>
        public static bool SetConstsValues(FinalReport Rp)
        {
            if ((ValuesToLoad == null) || (ValuesToLoad.Count < 1))
            {
                return false;
            }
            foreach (lFastComponent component in ValuesToLoad.Items)
            {
                Control ctrl = SpFun.FindControl(component.Name, Rp);
                if (ctrl != null)
                {
                    StatementsTools.SetValue(ctrl, component.Value, true, null);
                }
            }
            ValuesToLoad.Clear();
            return true;
        }

        /// <summary>
        /// Builds a new list of the three line styles on each call, each with its icon, label and
        /// four flags, in a fixed order.
        /// </summary>
        public static List<LinesStyle> GetLineStyles()
        {
            List<LinesStyle> list = new List<LinesStyle>();
            list.Add(new LinesStyle(Dalratra.Properties.Resources.Pic114, "نحيفة ", true, true, true, true));
            list.Add(new LinesStyle(Dalratra.Properties.Resources.Pic113, "ناعمة", true, true, false, true));
            list.Add(new LinesStyle(Dalratra.Properties.Resources.Pic115, "ثخينة", false, true, false, true));
            return list;
        }

        public static void SaveReportToPDF(string Lc, PrintDocument Prnt)
        {
        }

        /// <summary>
        /// Writes one card's designs to XML. The root element holds an XMLFileProperties block
        /// (FileType, Guide) and a FormDesign block. FormDesign contains, in order: DefaultValues
        /// with the stored file name, Designs with one D_&lt;ToolTipText&gt; element per design
        /// row, and DefaultValues with Dv_&lt;ToolTipText&gt; property rows. ImportFromFile reads
        /// these children by position, so their order must not change.
        /// </summary>
        public static void ExportToFile(string XFileName, string PrntID, string FrmTp)
        {
            // For example, "layout" becomes "layout.xml"; a name already ending in ".xml"
            // (case-sensitive) is left as is.
            if (!XFileName.EndsWith(".xml"))
            {
                XFileName = XFileName + ".xml";
            }
            if (File.Exists(XFileName))
            {
                // A file that cannot be deleted, such as one open elsewhere, stops the export with
                // a message box, and nothing is written.
                try
                {
                    File.Delete(XFileName);
                }
                catch
                {
                    SpFun.MsgBox("لايمكن تثبيت استخدام التصميم في الملف الحالي طالما أنه يستخدم من قبل - برجاء اختيار ملف اخر");
                    return;
                }
            }
            XmlWriter writer = XmlWriter.Create(XFileName);
            writer.WriteStartElement(ProgramProperties.ProgamName);
            writer.WriteStartElement("XMLFileProperties");
            writer.WriteElementString("FileType", "CardDesign");
            writer.WriteElementString("Guide", FrmTp);
            writer.WriteEndElement();
            string nval = PrntID;
            writer.WriteStartElement("FormDesign");
            writer.WriteStartElement("DefaultValues");
            // Only the first FileName found for this Guide is exported, as the single default
            // value.
            writer.WriteElementString("Value", SpFun.GetString("SELECT FileName FROM Prn_Desins WHERE Guide='" + nval + "' And FileName <> ''", DataAccessingType.PrintDesigns));
            writer.WriteEndElement();
            List<string> list = new List<string>();
            DataTable table = SpFun.GetTable("SELECT * FROM Prn_Desins WHERE Guide='" + nval + "'", DataAccessingType.PrintDesigns);
            writer.WriteStartElement("Designs");
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Tooltip texts are collected so the second pass can fetch each design's property
                // rows from D_Prn_Desins by GIN.
                list.Add(SpFun.CString(table.Rows[i]["ToolTipText"]));
                writer.WriteStartElement("D_" + SpFun.CString(table.Rows[i]["ToolTipText"]));
                writer.WriteElementString("Name", SpFun.CString(table.Rows[i]["Name"]));
                writer.WriteElementString("ControlType", SpFun.CString(table.Rows[i]["ControlType"]));
                object imgValue = table.Rows[i]["Img"];
                // Images are optional; when present the raw bytes are written as Base64 text so
                // they survive the XML round trip.
                if (!SpFun.NoText(imgValue))
                {
                    byte[] inArray = (byte[])imgValue;
                    writer.WriteElementString("Img", Convert.ToBase64String(inArray));
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteStartElement("DefaultValues");
            for (int j = 0; j < list.Count; j++)
            {
                // Designs with an empty tooltip text have no property rows exported.
                if (!SpFun.NoText(list[j]))
                {
                    table = SpFun.GetTable("SELECT * FROM D_Prn_Desins WHERE GIN='" + list[j] + "'", DataAccessingType.PrintDesigns);
                    for (int k = 0; k < table.Rows.Count; k++)
                    {
                        writer.WriteStartElement("Dv_" + list[j]);
                        writer.WriteElementString("PropertyName", SpFun.CString(table.Rows[k]["PropertyName"]));
                        writer.WriteElementString("PropertyValue", SpFun.CString(table.Rows[k]["PropertyValue"]));
                        writer.WriteElementString("ValueType", SpFun.CString(table.Rows[k]["ValueType"]));
                        writer.WriteElementString("CanPrint", SpFun.CString(table.Rows[k]["CanPrint"]));
                        writer.WriteEndElement();
                    }
                }
            }
            // Closes, in turn, the second DefaultValues block, FormDesign and the root element;
            // closing the writer then flushes the file.
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.Close();
        }

        /// <summary>
        /// Short overloads that default to no forced file type and no template name, in which case
        /// the user is prompted for a name.
        /// </summary>
        public static void ImportFromFile(string FileLoc, string FrmTypeID, string CardTp)
        {
            ImportFromFile(FileLoc, FrmTypeID, CardTp, XMLFileType.None);
        }

        public static void ImportFromFile(string FileLoc, string FrmTypeID, string CardTp, XMLFileType ForceForType)
        {
            ImportFromFile(FileLoc, FrmTypeID, CardTp, ForceForType, "");
        }

        /// <summary>
        /// Imports a design file into the database for card type CardTp. ForceForType, when not
        /// None, overrides the type recorded in the file. Only CardDesign files are handled. The
        /// file's Guide must equal FrmTypeID, otherwise a message is shown and nothing is imported.
        /// </summary>
        public static void ImportFromFile(string FileLoc, string FrmTypeID, string CardTp, XMLFileType ForceForType, string TmplateName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(FileLoc);
            XMLFileProperties properties = XMLFileProperties.LoadFrom(doc);
            if (ForceForType != XMLFileType.None)
            {
                properties.FileType = ForceForType;
            }
            if (properties.FileType == XMLFileType.CardDesign)
            {
                if (properties.Guide == FrmTypeID)
                {
                    // The root element is looked up under three names in turn, the last being the
                    // current program name, so files written under any of these roots are
                    // accepted.
                    XmlNodeList list = doc.SelectNodes("CoolPlus");
                    if (list.Count == 0)
                    {
                        list = doc.SelectNodes("Sal");
                    }
                    if (list.Count == 0)
                    {
                        list = doc.SelectNodes(ProgramProperties.ProgamName);
                    }
                    // ChildNodes[1] is FormDesign, because XMLFileProperties is child 0. Its three
                    // children (default values, designs, property values) are handed on by
                    // position.
                    ImportFromFile(list[0].ChildNodes[1].ChildNodes, CardTp, TmplateName);
                }
                else
                {
                    SpFun.MsgBox("لايمكن تثبيت التصميم في الفورم المحدد");
                }
            }
        }

        private static void ImportFromFile(XmlNodeList Doc, string CardTp)
        {
            ImportFromFile(Doc, CardTp, "");
        }

        /// <summary>
        /// Expects Doc[0] to hold the default name, Doc[1] the designs and Doc[2] their property
        /// rows, which is the layout ExportToFile writes. It inserts one Prn_Desins header under a
        /// new GUID, then one design row per design and its property rows in D_Prn_Desins.
        /// </summary>
        private static void ImportFromFile(XmlNodeList Doc, string CardTp, string TmplateName)
        {
            DataTable tableFromXML = SpFun.GetTableFromXML(Doc[0].ChildNodes);
            // An empty default-values block means nothing is imported.
            if (tableFromXML.Rows.Count != 0)
            {
                string nval = SpFun.CString(tableFromXML.Rows[0][0]);
                if (SpFun.NoText(TmplateName))
                {
                    // With no template name given, the user is prompted, with the file's default
                    // name pre-filled.
                    nval = SpFun.InpuBox("اسم القالب", "التصميم", nval).StringValue;
                }
                else
                {
                    nval = TmplateName;
                }
                // An empty name, for example a cancelled prompt, aborts the import before anything
                // is inserted.
                if (nval.Length != 0)
                {
                    // A fresh GUID identifies the imported template, so importing the same file
                    // twice creates two separate templates.
                    string designId = Guid.NewGuid().ToString();
                    SpFun.InsertValues(0x21, "Prn_Desins", "'" + designId + "','" + (CardTp ?? "").Replace("'", "''") + "','" + nval.Replace("'", "''") + "'", true);
                    DataTable designs = SpFun.GetTableFromXMLWithGuide(Doc[1].ChildNodes);
                    DataTable designValues = SpFun.GetTableFromXMLWithGuide(Doc[2].ChildNodes, "D_Prn_Desins");
                    DataView valuesView = new DataView(designValues);
                    string designKey = "";
                    bool hasImages = designs.Columns.IndexOf("Img") > -1;
                    for (int i = 0; i < designs.Rows.Count; i++)
                    {
                        // Takes the second underscore-separated segment of ToolTipText; for
                        // example "D_17" yields "17" and "D_17_x" also yields "17". A value with
                        // no underscore makes index 1 throw.
                        designKey = SpFun.CString(designs.Rows[i]["ToolTipText"]).Split(new char[] { '_' })[1];
                        string columns = "(GIN, Name, ControlType, ToolTipText, Img)";
                        string values = "'" + designId + "','" + SpFun.CString(designs.Rows[i]["Name"]).Replace("'", "''") + "','" + SpFun.CString(designs.Rows[i]["ControlType"]).Replace("'", "''") + "','" + designKey.Replace("'", "''") + "',NULL";
                        // The design row is inserted with a NULL image; the image, if any, is
                        // written in a separate step afterwards.
                        SpFun.InsertValues(0x22, columns, values, true);
                        // The key of the row just inserted is taken as the highest Val in
                        // Prn_Desins; the property rows and the image are then linked to that key.
                        int designVal = (int)SpFun.GetNumber("SELECT MAX(Val) FROM Prn_Desins", DataAccessingType.PrintDesigns);
                        if (hasImages && !SpFun.NoText(designs.Rows[i]["Img"]))
                        {
                            // Decodes the Base64 text written by the export and stores the bytes
                            // in the Img column of the row whose Val matches.
                            SpFun.SaveValue(Convert.FromBase64String(SpFun.CString(designs.Rows[i]["Img"])), 0x22, "Img", "Val = " + designVal.ToString());
                        }
                        // Selects only the property rows exported under this design's tooltip
                        // text. The key is placed in the filter without quotes.
                        valuesView.RowFilter = "ToolTipText = " + designKey + "";
                        DataTable designRows = valuesView.ToTable();
                        for (int j = 0; j < designRows.Rows.Count; j++)
                        {
                            // Each property row is linked to the new design by its Val, with
                            // quotes in text values doubled and CanPrint converted to a number.
                            SpFun.InsertValues(0x23, "D_Prn_Desins", string.Concat(new object[] { designVal.ToString(), ",'", SpFun.CString(designRows.Rows[j]["PropertyName"]).Replace("'", "''"), "','", SpFun.CString(designRows.Rows[j]["PropertyValue"]).Replace("'", "''"), "','", SpFun.CString(designRows.Rows[j]["ValueType"]).Replace("'", "''"), "','", SpFun.CNumber(designRows.Rows[j]["CanPrint"]), "'" }), true);
                        }
                    }
                }
            }
        }

        public static string FieldName(string Fld)
        {
            // Replaces every dot with a closing bracket; for example "a.b" becomes "a]b".
            return Fld.Replace(".", "]");
        }

        /// <summary>
        /// Builds a complete SELECT statement from an ObjectsTree list. The field and source
        /// counters are reset, the tree is walked, and the pieces are assembled as SELECT Value1
        /// FROM Value2 [WHERE Value4] ORDER BY 1[, Value3]. For example, Value1 "S001.Code AS
        /// F001", Value2 "Items S001" and an empty Value4 and Value3 give "SELECT S001.Code AS F001
        /// FROM Items S001  ORDER BY 1".
        /// </summary>
        public static ReportStatementLoader GetStatementFromListObjectsTree(List<ObjectsTree> Tr)
        {
            CurField = 0;
            SrcID = 0;
            ReportStatementBuilder builder = GetDetailsFromListObjectsTree(Tr, "", "", "");
            Strings6Int3 rpParams = builder.RpParams;
            string str = "SELECT " + rpParams.Value1 + " FROM " + rpParams.Value2 + " ";
            if (!SpFun.NoText(rpParams.Value4))
            {
                str = str + " WHERE " + rpParams.Value4;
            }
            // The statement always sorts by its first column; mandatory fields follow as further
            // sort keys.
            str = str + " ORDER BY 1";
            if (!SpFun.NoText(rpParams.Value3))
            {
                str = str + ", " + rpParams.Value3;
            }
            return new ReportStatementLoader { FldsNames = builder.FldsNames, RpStatement = str, ExConditions = builder.ExConditions };
        }

        /// <summary>
        /// Recursively turns tree nodes into SQL fragments. Value1 gathers select items, Value2 the
        /// FROM/JOIN text, Value3 the extra ORDER BY columns and Value4 the WHERE conditions.
        /// MainTb is the alias that field nodes qualify their columns with. Results from children
        /// are merged into the parent's fragments, and field metadata and extra conditions are
        /// flattened into single lists.
        /// </summary>
        public static ReportStatementBuilder GetDetailsFromListObjectsTree(List<ObjectsTree> Im, string MainTb, string MainSrc, string RtlField)
        {
            Strings6Int3 rpParams = new Strings6Int3("");
            List<String5IntBool2> fldsNames = new List<String5IntBool2>();
            List<Strings6Int3> exConditions = new List<Strings6Int3>();
            List<TowStringsIntBoolean> allowedValues = new List<TowStringsIntBoolean>();
            // Remembers the last source node seen at this level; sibling nodes that follow and
            // their children keep using it until another source node appears.
            TowStringsValue source = new TowStringsValue();
            string fieldExpression = "";
            foreach (ObjectsTree tree in Im)
            {
                // A node without ReportsQuery is a root source. It gets the next alias and
                // replaces the FROM text with "Table Alias", for example "Items S001".
                if (SpFun.NoText(tree.Properties["ReportsQuery"]))
                {
                    SrcID++;
                    tree.Name = "S" + SrcID.ToString("000");
                    source = new TowStringsValue(tree.Name, SpFun.CString(tree.Properties["TableName"]));
                    rpParams.Value2 = SpFun.CString(tree.Properties["TableName"]) + " " + tree.Name;
                }
                else if (!SpFun.NoText(tree.Properties["RlatedFiled"]))
                {
                    SrcID++;
                    tree.Name = "S" + SrcID.ToString("000");
                    source = new TowStringsValue(tree.Name, SpFun.CString(tree.Properties["TableName"]));
                    rpParams.Value2 = rpParams.Value2 + " LEFT OUTER JOIN " + SpFun.CString(tree.Properties["TableName"]) + " " + tree.Name + " ON ";
                    rpParams.Value2 = rpParams.Value2 + MainTb + "." + SpFun.CString(tree.Properties["RlatedFiled"]) + " = " + tree.Name + "." + SpFun.CString(tree.Properties["KeyField"]);
                }
                else
                {
                    // Every other node is a field of the table aliased MainTb, so field nodes must
                    // sit below a source node for their column references to resolve.
                    bool isShown = false;
                    // Mandatory 1 makes the column an extra sort key and also marks it as shown.
                    if (SpFun.CInt(tree.Properties["Mandatory"]) == 1)
                    {
                        if (!SpFun.NoText(rpParams.Value3))
                        {
                            rpParams.Value3 = rpParams.Value3 + ",";
                        }
                        rpParams.Value3 = rpParams.Value3 + MainTb + "." + SpFun.CString(tree.Properties["ReportsQuery"]);
                        isShown = true;
                    }
                    // The column is selected when it is a master detail (RepoRuleMasterD > 0) or
                    // has a ShowCondition. Mandatory values 2 to 6 choose the wrapped expression
                    // below; any other value selects the bare column.
                    if ((SpFun.CInt(tree.Properties["RepoRuleMasterD"]) > 0) || !SpFun.NoText(tree.Properties["ShowCondition"]))
                    {
                        isShown = true;
                        if (!SpFun.NoText(rpParams.Value1))
                        {
                            rpParams.Value1 = rpParams.Value1 + ",";
                        }
                        switch (SpFun.CInt(tree.Properties["Mandatory"]))
                        {
                            case 2:
                                fieldExpression = "isnull(" + MainTb + "." + SpFun.CString(tree.Properties["ReportsQuery"]) + ",'')";
                                break;

                            case 3:
                                fieldExpression = "isnull(" + MainTb + "." + SpFun.CString(tree.Properties["ReportsQuery"]) + ",0)";
                                break;

                            case 4:
                                fieldExpression = "isnull(" + MainTb + "." + SpFun.CString(tree.Properties["ReportsQuery"]) + ",0)";
                                break;

                            case 5:
                                fieldExpression = "isnull(" + MainTb + "." + SpFun.CString(tree.Properties["ReportsQuery"]) + ",0)";
                                break;

                            case 6:
                                fieldExpression = "'' as ";
                                break;

                            default:
                                fieldExpression = MainTb + "." + SpFun.CString(tree.Properties["ReportsQuery"]);
                                break;
                        }
                        rpParams.Value1 = rpParams.Value1 + fieldExpression;
                    }
                    // Fields with RepoRuleSum > 0 are also recorded as extra conditions, each
                    // under the next ExCndID.
                    if (SpFun.CInt(tree.Properties["RepoRuleSum"]) > 0)
                    {
                        exConditions.Add(new Strings6Int3(MainSrc, SpFun.CString(tree.Properties["ReportsQuery"]), MainTb, SpFun.CString(tree.Properties["ShowCondition"]), SpFun.CString(tree.Properties["TermToShow"]), "", ExCndID, 0, 0));
                        ExCndID++;
                    }
                    if (!SpFun.NoText(tree.Properties["TermToShow"]))
                    {
                        // A shown field that also has TermToShow is selected twice. For example,
                        // field Amt under S001 with term Total gives "S001.Amt AS F001,S001.Amt AS
                        // Total", and both names are recorded in fldsNames.
                        if (isShown)
                        {
                            CurField++;
                            string fieldName = "F" + CurField.ToString("000");
                            fldsNames.Add(new String5IntBool2(fieldName, SpFun.CString(tree.Properties["ShowCondition"]), SpFun.CString(tree.Properties["TermToShow"]), "", "", 0, SpFun.CBoolean(tree.Properties["RepoRuleMasterD"]), SpFun.CBoolean(tree.Properties["RepoRuleSum"])));
                            rpParams.Value1 = rpParams.Value1 + " AS " + fieldName + "," + fieldExpression;
                        }
                        rpParams.Value1 = rpParams.Value1 + " AS " + SpFun.CString(tree.Properties["TermToShow"]);
                        fldsNames.Add(new String5IntBool2(SpFun.CString(tree.Properties["TermToShow"]), "", "", "", "", 0, SpFun.CBoolean(tree.Properties["RepoRuleMasterD"]), SpFun.CBoolean(tree.Properties["RepoRuleSum"])));
                    }
                    else if (isShown)
                    {
                        CurField++;
                        string fieldName = "F" + CurField.ToString("000");
                        rpParams.Value1 = rpParams.Value1 + " AS " + fieldName;
                        fldsNames.Add(new String5IntBool2(fieldName, SpFun.CString(tree.Properties["ShowCondition"]), SpFun.CString(tree.Properties["TermToShow"]), "", "", 0, SpFun.CBoolean(tree.Properties["RepoRuleMasterD"]), SpFun.CBoolean(tree.Properties["RepoRuleSum"])));
                    }
                    // ReportsQueryA is a condition template: [CVAL] is replaced by the qualified
                    // column and the result is ANDed into the WHERE text. For example, "[CVAL] >
                    // 0" becomes "S001.Amt > 0".
                    if (!SpFun.NoText(tree.Properties["ReportsQueryA"]))
                    {
                        if (!SpFun.NoText(rpParams.Value4))
                        {
                            rpParams.Value4 = rpParams.Value4 + " AND ";
                        }
                        string fieldRef = MainTb + "." + SpFun.CString(tree.Properties["ReportsQuery"]);
                        rpParams.Value4 = rpParams.Value4 + " " + SpFun.CString(tree.Properties["ReportsQueryA"]).Replace("[CVAL]", fieldRef) + " ";
                    }
                }
                if (tree.Items != null)
                {
                    // Children are qualified with this level's source alias and table when one
                    // exists, otherwise with the parent's, through SpFun.IsEmpty.
                    ReportStatementBuilder builder = GetDetailsFromListObjectsTree(tree.Items, SpFun.IsEmpty(source.Value1, MainTb), SpFun.IsEmpty(source.Value2, MainSrc), SpFun.CString(tree.Properties["ReportsQuery"]));
                    foreach (String5IntBool2 field in builder.FldsNames)
                    {
                        fldsNames.Add(field);
                    }
                    foreach (Strings6Int3 condition in builder.ExConditions)
                    {
                        exConditions.Add(condition);
                    }
                    if (!SpFun.NoText(builder.RpParams.Value1))
                    {
                        if (!SpFun.NoText(rpParams.Value1))
                        {
                            rpParams.Value1 = rpParams.Value1 + ",";
                        }
                        rpParams.Value1 = rpParams.Value1 + builder.RpParams.Value1;
                    }
                    // The child's FROM text is appended directly, so child joins follow the
                    // parent's own source text.
                    rpParams.Value2 = rpParams.Value2 + builder.RpParams.Value2;
                    if (!SpFun.NoText(builder.RpParams.Value3))
                    {
                        if (!SpFun.NoText(rpParams.Value3))
                        {
                            rpParams.Value3 = rpParams.Value3 + ",";
                        }
                        rpParams.Value3 = rpParams.Value3 + builder.RpParams.Value3;
                    }
                    if (!SpFun.NoText(builder.RpParams.Value4))
                    {
                        if (!SpFun.NoText(rpParams.Value4))
                        {
                            rpParams.Value4 = rpParams.Value4 + " AND ";
                        }
                        rpParams.Value4 = rpParams.Value4 + builder.RpParams.Value4;
                    }
                }
                // Value5 keeps the TermToShow of the last node at this level, overwritten on each
                // pass.
                rpParams.Value5 = SpFun.CString(tree.Properties["TermToShow"]);
            }
            return new ReportStatementBuilder { FldsNames = fldsNames, RpParams = rpParams, ExConditions = exConditions };
        }

        /// <summary>
        /// Convenience overloads. The string form returns only the first generated statement, or ""
        /// when none was produced, for instance when a list token was met without list mode.
        /// </summary>
        public static string GetQuery(string Qry, string Emp, double FDt, double TDt, List<TowStringsValue> Lst)
        {
            return GetQuery(Qry, Emp, FDt, TDt, Lst, null);
        }

        public static string GetQuery(string Qry, string Emp, double FDt, double TDt, List<TowStringsValue> Lst, Form Cr)
        {
            List<string> query = GetQuery(Qry, Emp, FDt, TDt, Lst, Cr, false);
            if ((query != null) && (query.Count > 0))
            {
                return query[0];
            }
            return "";
        }

        public static List<string> GetQuery(string Qry, string Emp, double FDt, double TDt, List<TowStringsValue> Lst, Form Cr, bool AllowList)
        {
            List<string> list = new List<string>();
            if (Lst != null)
            {
                foreach (TowStringsValue value in Lst)
                {
                    // Only the lower-cased form of each key is searched, and the replacement is
                    // case-sensitive, so keys must appear in lower case in the formula.
                    Qry = Qry.Replace(value.Value1.ToLowerInvariant(), value.Value2);
                }
            }
            int start = Qry.IndexOf("[_");
            int end = Qry.IndexOf(@"\]");
            int listMode = -1;
            while ((start > -1) && (end > start))
            {
                listMode = -1;
                // The token runs from "[_" through the backslash that precedes the closing
                // bracket; key is its inner text without the opening bracket and the backslash.
                string token = Qry.Substring(start, (end + 1) - start);
                string key = token.Substring(1, token.Length - 2);
                // A "]" beyond position 10 inside the key marks a list token. The character after
                // it gives the list mode, and the part before it is the key.
                if (key.IndexOf("]") > 10)
                {
                    if (!AllowList)
                    {
                        // Without AllowList a list token ends processing and returns an empty
                        // list, which the string overload turns into "".
                        return list;
                    }
                    listMode = (int)Dalratra.Classes.EnCoding.Val(key.Substring(key.IndexOf("]") + 1, 1));
                    key = key.Substring(0, key.IndexOf("]"));
                }
                if (!SpFun.IsGuid(key))
                {
                    // A key that is not a GUID stops the scan; that token and any later ones stay
                    // unexpanded and lose only their brackets further down.
                    break;
                }
                if (listMode > -1)
                {
                    int count = (int)SpFun.GetNumber("select count(Num_Id) from Lst_Dets where (LIN='" + key + "') and (Num_Id<3) and (NId=" + Emp + ") and (VFrom>" + FDt.ToString() + ") and (VTo<" + TDt + ")", DataAccessingType.Employees);
                    // In list mode, each distinct CID of the employee's list rows within the date
                    // range is itself expanded as a formula. The results are joined as
                    // "[q1],[q2]".
                    TBReader reader = SpFun.GetTBReader("select CID as ID from Lst_Dets where (LIN='" + key + "') and (Num_Id<3) and (NId=" + Emp + ") and (VFrom>" + FDt.ToString() + ") and (VTo<" + TDt + ") group by CID", DataAccessingType.EmployeeLists);
                    string values = "";
                    while (reader.Read())
                    {
                        if (values.Length > 0)
                        {
                            values = values + ",";
                        }
                        values = values + "[" + GetQuery(reader.GetString(0), Emp, FDt, TDt, Lst) + "]";
                    }
                    key = values;
                }
                else
                {
                    // Otherwise the value comes from the database function dbo.GetDataFromGroup
                    // for this employee and key.
                    key = SpFun.GetString("SELECT dbo.GetDataFromGroup(" + Emp + ",'" + key + "') AS Val", DataAccessingType.Employees);
                }
                if (SpFun.NoText(key))
                {
                    // An empty result falls back to a fixed date literal, so the statement always
                    // receives a value in that position.
                    key = "'12/31/2079'";
                }
                if (!SpFun.NoText(key))
                {
                    key = "[" + key + "]";
                }
                Qry = Qry.Replace(token, key);
                // The substitutions are applied again because the value just inserted may contain
                // their keys; the next scan then starts over from the beginning of the text.
                if (Lst != null)
                {
                    foreach (TowStringsValue value in Lst)
                    {
                        Qry = Qry.Replace(value.Value1.ToLowerInvariant(), value.Value2);
                    }
                }
                start = Qry.IndexOf("[_");
                end = Qry.IndexOf(@"\]");
            }
            // The whole statement is lower-cased before the named parameters are replaced, so the
            // parameter names match whatever their original case; literal text is lower-cased too.
            Qry = Qry.ToLowerInvariant();
            Qry = Qry.Replace("@emppermanentid", "[" + Emp + "]");
            Qry = Qry.Replace("@fromdate", FDt.ToString());
            Qry = Qry.Replace("@todate", TDt.ToString());
            Qry = Qry.Replace("@acreport", "@acreport1");
            // Every square bracket is removed here, including the brackets that wrapped resolved
            // values and the employee id.
            Qry = Qry.Replace("[", "").Replace("]", "");
            Qry = Qry.Replace("@acreport1", "@acreport");
            if (Cr != null)
            {
                Qry = StatementsTools.GetCommand(Qry, Cr);
            }
            // Formulas stored as bare expressions get a SELECT prefix; for example "@fromdate + 1"
            // with FDt 45000 becomes "SELECT 45000 + 1".
            if (!SpFun.NoText(Qry) && !Qry.StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                Qry = "SELECT " + Qry;
            }
            list.Add(Qry);
            return list;
        }

        /// <summary>
        /// Fills in missing dates for an employee and expands the formula. A zero FD is taken from
        /// the employee's list row with Num_Id 3, otherwise from Main_Emps.FDate. TD is lowered to
        /// the date from GetDataFromGroup(Emp, 9999) when that date is earlier, and a TD still zero
        /// falls back to Main_Emps.ToDate.
        /// </summary>
        public static string GetEmpQry(string Qry, string Emp, double FD, double TD, List<TowStringsValue> Lst)
        {
            object value = null;
            if (FD == 0.0)
            {
                value = SpFun.GetObject("SELECT FDate From Lst_Dets WHERE Num_Id = 3 AND NId = " + Emp + "", DataAccessingType.EmployeeLists);
                if (!SpFun.NoText(value))
                {
                    FD = SpFun.GetDateValue(SpFun.CDate(value));
                }
                else
                {
                    value = SpFun.GetObject("SELECT FDate From Main_Emps WHERE EmpID = " + Emp + "", DataAccessingType.EmployeeLists);
                    if (!SpFun.NoText(value))
                    {
                        FD = SpFun.GetDateValue(SpFun.CDate(value));
                    }
                }
            }
            value = SpFun.GetObject("SELECT dbo.GetDataFromGroup(" + Emp + ",9999) AS Val", DataAccessingType.EmployeeLists);
            // For example, TD 45500 and a group date with value 45400 make TD 45400; with TD 0 the
            // group date is used as it is.
            if (!SpFun.NoText(value) && ((TD == 0.0) || (SpFun.GetDateValue(SpFun.CDate(value)) < TD)))
            {
                TD = SpFun.GetDateValue(SpFun.CDate(value));
            }
            if (TD == 0.0)
            {
                value = SpFun.GetObject("SELECT ToDate From Main_Emps WHERE EmpID = " + Emp + "", DataAccessingType.EmployeeLists);
                if (!SpFun.NoText(value))
                {
                    TD = SpFun.GetDateValue(SpFun.CDate(value));
                }
            }
            // Both dates are truncated to whole numbers before expansion, dropping any time-of-day
            // fraction.
            return GetQuery(Qry, Emp, (int)FD, (int)TD, Lst);
        }

        /// <summary>
        /// Merges entries whose Value1, Value2 and Value3 match ignoring case and sums their three
        /// numbers. Each group keeps the texts and Value4 of its first entry, and groups stay in
        /// first-seen order. For example, ("A","x","",10) and ("a","X","",5) merge into one entry
        /// for "A" with Number 15.
        /// </summary>
        public static List<Strings4Doubles3Bool1> GroupValues(List<Strings4Doubles3Bool1> Lst)
        {
            List<Strings4Doubles3Bool1> list = new List<Strings4Doubles3Bool1>();
            int index = 0;
            foreach (Strings4Doubles3Bool1 value in Lst)
            {
                index = -1;
                for (int i = 0; i < list.Count; i++)
                {
                    if ((list[i].Value1.ToLowerInvariant() == value.Value1.ToLowerInvariant()) && (list[i].Value2.ToLowerInvariant() == value.Value2.ToLowerInvariant()) && (list[i].Value3.ToLowerInvariant() == value.Value3.ToLowerInvariant()))
                    {
                        index = i;
                        break;
                    }
                }
                if (index >= 0)
                {
                    list[index] = new Strings4Doubles3Bool1(list[index].Value1, list[index].Value2, list[index].Value3, list[index].Value4, list[index].Number + value.Number, list[index].Number2 + value.Number2, list[index].Number3 + value.Number3);
                    continue;
                }
                list.Add(new Strings4Doubles3Bool1(value.Value1, value.Value2, value.Value3, value.Value4, value.Number, value.Number2, value.Number3));
            }
            return list;
        }

        /// <summary>
        /// Builds an employee's payroll detail lines: hourly salary, formula-based allowances,
        /// additions and deductions, contracted overtime, two summary lines from vw_CrLaAd_Emps,
        /// and totals of positive and negative lines. GroupValues then merges lines that share the
        /// same three keys.
        /// </summary>
        public static List<Strings4Doubles3Bool1> GetExtraValuesOfEmployee(string Emp, double FDt, double TDt, bool AsTotals, double PriodH, double PriodD, double salaryPercentage)
        {
            List<Strings4Doubles3Bool1> list = new List<Strings4Doubles3Bool1>();
            TBReader empReader = SpFun.GetTBReader("SELECT * FROM Main_Emps WHERE EmpID = " + Emp + "", DataAccessingType.Employees);
            // The employee row is read without checking for a result; AcID and SalID from it
            // decide which queries follow.
            empReader.Read();
            string accountId = empReader.GetString("AcID");
            string salaryId = empReader.GetString("SalID");
            TBReader valuesReader = null;
            // With no AcID the employee's own Lst_Dets rows for one specific list are read.
            // Otherwise the view rows of every other list for the AcID are read.
            if (SpFun.NoText(accountId))
            {
                valuesReader = SpFun.GetTBReader("SELECT * FROM Lst_Dets WHERE (LIN = 'F5AD97BA2E4F47EAB5AA556CD1D4444A') AND (NID = " + Emp + ") ORDER BY VExpDate", DataAccessingType.EmployeeLists);
            }
            else
            {
                valuesReader = SpFun.GetTBReader("SELECT 'بالتقدير الشامل - بدلات ' + LDetName AS Name, CASE WHEN Num_ID > 2 THEN NUM_1 END AS Q, CASE WHEN Num_ID = 4 THEN Num_2 END AS P, Curr ,VFrom, CID, LCurr, LDetName, AllowSalAddsRatios FROM vw_LstFDets_Lst WHERE (LIN <> 'F5AD97BA2E4F47EAB5AA556CD1D4444A') AND (NID = " + accountId + ") ORDER BY Num_ID", DataAccessingType.EmployeeLists);
            }
            Strings4Doubles3Bool1 hourSalary = HRStaticsTools.GetHourSalaryOfEmployee(Emp, PriodH);
            // Only a positive hourly salary produces a line.
            if (hourSalary.Number > 0.0)
            {
                list.Add(hourSalary);
            }
            double total = 0.0;
            while (valuesReader.Read())
            {
                // Column 1 holds the formula; "[Q]" in it is replaced by the row's Q value
                // surrounded by spaces, or removed when Q is empty.
                string formula = valuesReader.GetString(1).Trim();
                foreach (string key in new string[] { "Q" })
                {
                    if (!SpFun.NoText(valuesReader[key]))
                    {
                        formula = StatementsTools.Replace(formula, "[" + key + "]", " " + valuesReader.GetString(key) + " ");
                    }
                    else
                    {
                        formula = StatementsTools.Replace(formula, "[" + key + "]", "");
                    }
                }
                total = 0.0;
                if (!SpFun.NoText(formula))
                {
                    foreach (string statement in GetQuery(formula, Emp, FDt, TDt, HRStaticsTools.GetEmployeeExtras(Emp), null, true))
                    {
                        // Statements count only when column 3 (Curr in the account query) is
                        // non-zero. Each result is scaled by salaryPercentage unless
                        // AllowSalAddsRatios is set.
                        if (valuesReader.GetInt(3) != 0)
                        {
                            total += SpFun.GetNumber(statement, DataAccessingType.EmployeeLists) * (valuesReader.GetBoolean("AllowSalAddsRatios") ? 1.0 : salaryPercentage);
                        }
                    }
                    // The sum is then multiplied by column 3. A non-zero total becomes a line
                    // whose Number is converted with the rate of LCurr and whose Number2 keeps the
                    // raw total; for example, total 100 at rate 3.75 gives Number 375 and Number2
                    // 100.
                    total *= valuesReader.GetDouble(3);
                    if (total != 0.0)
                    {
                        list.Add(new Strings4Doubles3Bool1(valuesReader.GetString(0), valuesReader.GetString("CID").ToLowerInvariant(), valuesReader.GetString("LCurr"), valuesReader.GetString("LDetName"), total * (SpFun.NoText(valuesReader["LCurr"]) ? 1.0 : Dalratra.Classes.DatabaseValues.CurrencyRate(valuesReader.GetString("LCurr"))), total, 0.0, valuesReader.GetBoolean("AllowSalAddsRatios")));
                    }
                }
            }
            foreach (ValuesCollections addition in HRStaticsTools.GetAdditions_Deductions(Emp, FDt, TDt))
            {
                // A non-zero amount adds a line keyed by the addition's name. A positive day count
                // adds a second line keyed by the name plus "D", with a "[count * value]" detail
                // unless AsTotals is set.
                if (addition["Num"].NumberValue != 0.0)
                {
                    list.Add(new Strings4Doubles3Bool1(addition.Text, addition.Name, "", addition["Num"].NumberValue));
                }
                if (addition["Num2"].NumberValue > 0.0)
                {
                    list.Add(new Strings4Doubles3Bool1(addition.Text + " - " + ProgramLanguage.Term("عدد أيام") + " - " + ProgramLanguage.Term("الاضافات") + " : " + (AsTotals ? "" : "[" + addition["Num2"].StringValue + " * " + addition["Num2"].NumberValue.ToString(DatabaseProperties.ValuesFormat) + "]"), "", addition.Name + "D", addition["Num2"].NumberValue));
                }
            }
            foreach (ValuesCollections overTime in HRStaticsTools.GetContractedOverTime(Emp, FDt, TDt))
            {
                string overTimeQuery = overTime.Text;
                // Each overtime entry's text is expanded as a formula and its numeric result
                // becomes a line, labelled with the overtime name plus "H".
                overTimeQuery = GetQuery(overTimeQuery, Emp, FDt, TDt, HRStaticsTools.GetEmployeeExtras(Emp));
                if (!SpFun.NoText(overTimeQuery))
                {
                    list.Add(new Strings4Doubles3Bool1(ProgramLanguage.Term("بالتقدير الشامل") + " - " + overTime.Name + "H", overTime["Num"].StringValue, "", SpFun.GetNumber(overTimeQuery, DataAccessingType.EmployeeLists)));
                }
            }
            TowDoubleValues additions = new TowDoubleValues(0.0, 0.0);
            TowDoubleValues deductions = new TowDoubleValues(0.0, 0.0);
            // Positive lines are summed as additions and every other line, negated, as deductions.
            // Only lines collected so far are counted, so the two summary lines added below are
            // left out of these totals.
            foreach (Strings4Doubles3Bool1 value in list)
            {
                if (value.Number > 0.0)
                {
                    additions.Value1 += value.Number;
                    additions.Value2 += value.Number2;
                    continue;
                }
                deductions.Value1 += value.Number * -1.0;
                deductions.Value2 += value.Number2 * -1.0;
            }
            // Records with Num_ID below 3 inside the period are grouped by type and formula. Each
            // formula is evaluated with FromDate as both start and end, and the results are added
            // to the total.
            valuesReader = SpFun.GetTBReader("SELECT RepoRulesQuery2, Num_ID, SUM(Num_1) AS S1, MAX(NumField1) AS NumField1, MIN(FromDate) AS FromDate FROM vw_CrLaAd_Emps WHERE (EmpPermanentID = " + Emp + ") AND (FromDate >= " + FDt + ") AND (ToDate <= " + TDt + ") AND (Num_ID < 3) GROUP BY Num_ID, RepoRulesQuery2", DataAccessingType.Employees);
            total = 0.0;
            int count = 0;
            while (valuesReader.Read())
            {
                foreach (string statement in GetQuery(valuesReader.GetString("RepoRulesQuery2"), Emp, valuesReader.GetInt("FromDate"), valuesReader.GetInt("FromDate"), HRStaticsTools.GetEmployeeExtras(Emp), null, true))
                {
                    total += SpFun.GetNumber(statement, DataAccessingType.Employees);
                    count++;
                }
            }
            // This line is always added, even when the total is zero, and shows in its label how
            // many statements were evaluated.
            list.Add(new Strings4Doubles3Bool1(ProgramLanguage.Term("بالتقدير الشامل") + " (" + count.ToString() + ")", "", "", total));
            // Records with Num_ID 4 or more, limited to the employee's SalID when one is set, are
            // evaluated over their own date ranges and subtracted from the total.
            valuesReader = SpFun.GetTBReader("SELECT SourceTableName,SourceID,  RepoRulesQuery2,FromDate,ToDate FROM vw_CrLaAd_Emps WHERE (EmpPermanentID = " + Emp + ") AND (FromDate >= " + FDt + ") AND (ToDate <= " + TDt + ") AND (Num_ID >= 4) " + (string.IsNullOrEmpty(salaryId) ? "" : " AND X_Field = " + salaryId + " ") + " ORDER BY FromDate", DataAccessingType.Employees);
            total = 0.0;
            count = 0;
            while (valuesReader.Read())
            {
                foreach (string statement in GetQuery(valuesReader.GetString("RepoRulesQuery2"), Emp, valuesReader.GetInt("FromDate"), valuesReader.GetInt("ToDate"), HRStaticsTools.GetEmployeeExtras(Emp), null, true))
                {
                    total -= SpFun.GetNumber(statement, DataAccessingType.Employees);
                    count++;
                }
            }
            list.Add(new Strings4Doubles3Bool1(ProgramLanguage.Term("عدد خصم") + " (" + count.ToString() + ")", "", "", total));
            if (additions.Value1 > 0.0)
            {
                // The totals lines appear only when positive. Both use "OTotalAdd" as Value3, but
                // their different labels keep GroupValues from merging them.
                list.Add(new Strings4Doubles3Bool1(ProgramLanguage.Term("اجمالي الاضافات") + " (" + ProgramLanguage.Term("بالتقدير الشامل") + ")", "", "OTotalAdd", additions.Value1));
            }
            if (deductions.Value1 > 0.0)
            {
                list.Add(new Strings4Doubles3Bool1(ProgramLanguage.Term("اجمالي خصومات") + " (" + ProgramLanguage.Term("بالتقدير الشامل") + ")", "", "OTotalAdd", deductions.Value1));
            }
            return GroupValues(list);
        }
    }
}
