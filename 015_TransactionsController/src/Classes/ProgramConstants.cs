/*
 * Holds the program's shared constants, enums and two working helpers. The constant classes give
 * command numbers, the words of local commands and exported XML tables, and SQL fragments;
 * XMLResource maps ids to default item names. GetConnectionString builds the main SQL Server
 * connection string from the registry server list and that server's stored login. EventXmlExporter
 * writes an event's properties, relations, event names and table rows into one indented XML file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace TransactionsController.Classes
{
    /// <summary>Command numbers of Voids.RunCommand.</summary>
    public static class CommandCod
    {
        public const int StartServices = 0;
    }

    public enum ProgramFolders
    {
        Data
    }

    /// <summary>Event types of the Events/Tables rows.</summary>
    public enum Events
    {
        Process = 1
    }

    /// <summary>Words of the local commands and of the exported XML tables.</summary>
    public static class Vars
    {
        public const string CHECK_UPGRADE = "true";
        public const string CHECK_UPDATE = "update";
        // Column types as Type.ToString() gives them, in lower case.
        public const string BYTE_ARRAY_TYPE = "system.byte[]";
        public const string DATE_TIME_TYPE = "system.datetime";
        public const string INT_TYPE = "system.int32";
        public const string DOUBLE_TYPE = "system.double";
        public const string BYTE_TYPE = "system.byte";
        public const string INT_16_TYPE = "system.int16";
        public const string GUID_TYPE = "system.guid";
        public const string BOOL_TYPE = "system.boolean";
        public const string STRING_TYPE = "system.string";

        public static class i
        {
            public const string SPACE = " ";
            public const string TIF = "tif";
            public const string BMP = "bmp";
            public const string SLASH = "/";
            public const string RQUOT = "\"";
            public const string QUOT = "'";
            public const string RIGHT = "select";
            public const string COMMA = ",";
            public const string DOT = ".";
            public const string XML = "xml";
            public const string zip = "zip";
            // Exported table: <Rp_Table><Columns><col><Data>type</Data></col>...</Columns><Data><R_0>...</R_0></Data></Rp_Table>
            public const string Header = "Rp_Table";
            /// <summary>
            /// Header and TableName, like Datas and COLUMN_TYPE, differ only in case; XML names are
            /// case-sensitive, so each pair names two different elements.
            /// </summary>
            public const string TableName = "rp_table";
            public const string Columns = "Columns";
            public const string COLUMN_NAME = "columns";
            public const string COLUMN_TYPE = "data";
            public const string Datas = "Data";
            /// <summary>
            /// Row element names are this prefix plus a number.
            /// </summary>
            public const string DATA = "R_";
            public const string COLUMN_VALUE = "data";
            public const string C_Name = "id";
            public const string TABLENAME = "TableName";
            public const string Result = "Result";
            public const string XmlLOC = "XmlLoc";
            public const string UpdateXmlLOC = "UpdateXmlLoc";
            public const string Cast_LocalLoc = "Cast_LocalLoc";
        }
    }

    public static class Instructions
    {
        /// <summary>Separates a /Sql or /Cmd address from the settings file that follows it.</summary>
        public const string NewFileToken = "$";
        /// <summary>
        /// Ends in a space so the table name can follow directly: DropTableIfExists + "Orders"
        /// gives "DROP TABLE Orders".
        /// </summary>
        public const string DropTableIfExists = "DROP TABLE ";
    }

    public static class Constants
    {
        public static class TerminalCommands
        {
            public const string Dvc_ = "Dvc_";
            public const string Dvc_RunCommand = "RunCommand";
            public const string Dvc_Help = "Help";
        }
    }

    public enum XMLStrings
    {
        CREDIT_DEVICE
    }

    /// <summary>Default names the program gives to new items.</summary>
    public static class XMLResource
    {
        public static string GetString(XMLStrings Id)
        {
            switch (Id)
            {
                case XMLStrings.CREDIT_DEVICE: return "Device";
            }
            // Ids with no case fall back to their enum name.
            return Id.ToString();
        }
    }

    public static class PublicVariables
    {
        /// <summary>
        /// The main database connection: the SQL server saved last in the registry
        /// (SQLServers) with the login of its ConnectionSettings.
        /// </summary>
        public static string GetConnectionString(int Tp)
        {
            string server = "";
            // The loop keeps only the last item's Name.
            foreach (StringAndObject so in ProgramProperties.GetFromRegestry("SQLServers").Items)
                server = so.Name;
            // An empty list or an empty name falls back to the local machine at 127.0.0.1.
            if (Functions.NoValue(server)) server = "127.0.0.1";
            // Value1 and Value2 are used as user name and password, and Number as the timeout in
            // seconds.
            TowStringsAndInt login = ServiceTools.GetServerInfo(server);
            // The database is always master.
            string cs = "Server=" + server + ";Database=master;";
            // Example: server "SRV" with an empty user and Number 15 gives
            // "Server=SRV;Database=master;Integrated Security=SSPI;Connect Timeout=15;".
            if (Functions.NoValue(login.Value1)) cs += "Integrated Security=SSPI;";
            else cs += "User ID=" + login.Value1 + ";Password=" + login.Value2 + ";";
            // Zero or less adds no timeout, leaving the provider's default.
            if (login.Number > 0) cs += "Connect Timeout=" + login.Number + ";";
            return cs;
        }
    }

    /// <summary>Triples (table, operator, key) of the relations of an exported event.</summary>
    public class ThreeStringsValuesCollections
    {
        /// <summary>
        /// Add appends triples in call order, and the exporter writes them in that order.
        /// </summary>
        public List<ThreeStrings> Items = new List<ThreeStrings>();

        public void Add(string Value1, string Value2, string Value3)
        {
            Items.Add(new ThreeStrings(Value1, Value2, Value3));
        }
    }

    /// <summary>
    /// Writes an exported event: its properties, relations, event names and the data of its
    /// tables, in the Properties/Events/Tables layout that SpDataSet.SaveFrom reads back.
    /// </summary>
    public static class EventXmlExporter
    {
        public static void Export(string Lc, string TableType, string DatabaseName, DataSet Ds, string MainTable,
            List<TowStringsValue> Properties, ThreeStringsValuesCollections Relations, List<string> EventNames, DataTable EventsTable)
        {
            // The check ignores case: "a.XML" is kept, and "a" becomes "a.xml".
            if (!Lc.ToLower().EndsWith(".xml")) Lc += ".xml";
            // Creates the file, replacing any file already at Lc.
            using (XmlWriter w = XmlWriter.Create(Lc, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("Event");
                w.WriteStartElement("Properties");
                w.WriteElementString("TableType", TableType);
                w.WriteElementString("DatabaseName", DatabaseName);
                w.WriteElementString("MainTable", MainTable);
                // Each property name becomes an element name, so it must be a valid XML name or
                // the writer throws; a null value is written empty.
                foreach (TowStringsValue p in Properties) w.WriteElementString(p.Value1, p.Value2 ?? "");
                w.WriteEndElement();
                w.WriteStartElement("Relations");
                foreach (ThreeStrings r in Relations.Items)
                {
                    // Each relation is an element named after its table, holding its operator and
                    // foreign key.
                    w.WriteStartElement(r.Value1);
                    w.WriteElementString("Operator", r.Value2);
                    w.WriteElementString("ForeignKey", r.Value3);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteStartElement("Events");
                // A null list still writes an empty Events element, so readers always find it.
                if (EventNames != null)
                    for (int i = 0; i < EventNames.Count; i++) w.WriteElementString("Event" + i, EventNames[i]);
                w.WriteEndElement();
                w.WriteStartElement("Tables");
                foreach (DataTable t in Ds.Tables)
                {
                    // Table names are used as element names too.
                    w.WriteStartElement(t.TableName);
                    foreach (DataRow row in t.Rows)
                    {
                        w.WriteStartElement("Row");
                        foreach (DataColumn c in t.Columns)
                            if (row[c] != DBNull.Value) w.WriteElementString(c.ColumnName, Convert.ToString(row[c], System.Globalization.CultureInfo.InvariantCulture));
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                // Closes Tables, then the Event root.
                w.WriteEndElement();
            }
        }
    }
}
