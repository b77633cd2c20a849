using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using JobsExecutingService;
using TransactionsController.Classes;
using Xunit;

namespace Tests.JobsExecutingService
{
    // The jobs that work on a database, through the SQL Server stand-in, on the job's own connection.
    public class SqlJobsTests : IClassFixture<Tests.SqlServer.StandIn>, IDisposable
    {
        readonly Tests.SqlServer.StandIn Server;
        readonly string Cs;
        readonly string Dir = Path.Combine(Path.GetTempPath(), "jobs-" + Guid.NewGuid().ToString("N"));
        readonly string Table = "Goods_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public SqlJobsTests(Tests.SqlServer.StandIn Server)
        {
            this.Server = Server;
            Cs = Server.ConnectionString("StandInTests");
            Directory.CreateDirectory(Dir);
            Exec(Cs, "CREATE TABLE " + Table + " (ID int NOT NULL, Name nvarchar(20), Qty float); INSERT INTO " + Table + " VALUES (1, 'pen', 2.5), (2, 'ink', 4)");
        }

        public void Dispose()
        {
            Exec(Cs, "DROP TABLE " + Table);
            Directory.Delete(Dir, true);
        }

        static void Exec(string Cs, string Sql)
        {
            using (SqlConnection Cn = new SqlConnection(Cs))
            {
                Cn.Open();
                new SqlCommand(Sql, Cn).ExecuteNonQuery();
            }
        }

        static object Scalar(string Cs, string Sql)
        {
            using (SqlConnection Cn = new SqlConnection(Cs))
            {
                Cn.Open();
                return new SqlCommand(Sql, Cn).ExecuteScalar();
            }
        }

        string P(string Name) => Path.Combine(Dir, Name);

        SpJob Job(string Command, params SpJob[] Childs)
        {
            SpJob Jp = new SpJob { Command = Command, ConnectionString = Cs };
            foreach (SpJob C in Childs) Jp.AddJob(C);
            return Jp;
        }

        void Run(string Command, params SpJob[] Childs) => JobsExcutingTools.ExecuteThis(Job(Command, Childs), null);

        [Fact]
        public void QueryRowsGoToTheChild()
        {
            Run("Select ID, Name From " + Table, Job("rp_buildlocaldirectory " + P("out/{ID}_{Name}")));
            Assert.Equal(new[] { "1_pen", "2_ink" }, Directory.GetDirectories(P("out")).Select(Path.GetFileName).OrderBy(n => n));
        }

        // A value placed inside a string literal of the child's statement keeps its apostrophe.
        [Fact]
        public void ChildStatementTakesANameWithAnApostrophe()
        {
            Exec(Cs, "INSERT INTO " + Table + " VALUES (3, 'O''Brien', 1)");
            Run("Select Name From " + Table + " Where ID = 3", Job("Update " + Table + " Set Qty = 7 Where Name = N'{Name}'"));
            Assert.Equal(7.0, Convert.ToDouble(Scalar(Cs, "SELECT Qty FROM " + Table + " WHERE ID = 3")));
        }

        [Fact]
        public void ExportsAQueryToXmlAndReadsItBack()
        {
            Run("rp_toxmltable \"Select ID, Name, Qty From " + Table + " Order By ID\", " + P("t.xml"));
            Run("rp_fromxmltable " + P("t.xml"), Job("rp_buildlocaldirectory " + P("out/{Name}_{Qty}")));
            Assert.Equal(new[] { "ink_4", "pen_2.5" }, Directory.GetDirectories(P("out")).Select(Path.GetFileName).OrderBy(n => n));
        }

        // Rebuild makes the table from the file's columns and fills it; import adds the rows again.
        [Fact]
        public void RebuildsAndImportsATableFromXml()
        {
            string New = Table + "_x";
            File.WriteAllText(P("t.xml"), "<Rp_Table><Columns><Name><Type>String</Type></Name><Qty><Type>Double</Type></Qty></Columns>" +
                "<Data><R_0><Name>pen</Name><Qty>2.5</Qty></R_0><R_1><Name>ink</Name><Qty>4</Qty></R_1></Data></Rp_Table>");
            try
            {
                Run("rp_rebuildtablefromxml " + P("t.xml") + ", " + New);
                Assert.Equal(6.5, Convert.ToDouble(Scalar(Cs, "SELECT SUM(Qty) FROM " + New)));
                Run("rp_importfromxml " + P("t.xml") + ", " + New);
                Assert.Equal(4, Convert.ToInt32(Scalar(Cs, "SELECT COUNT(*) FROM " + New + " WHERE Name IN ('pen', 'ink')")));
            }
            finally
            {
                Exec(Cs, "IF OBJECT_ID('" + New + "') IS NOT NULL DROP TABLE " + New);
            }
        }

        // A deleted record's event is written to a file, which the import then takes in and removes.
        [Fact]
        public void ExportsARecordEventAndImportsIt()
        {
            Exec(Cs, "CREATE TABLE DBInformations (Version_7 int); CREATE TABLE Qry273 (ID int, CardGuide nvarchar(50), DataSource nvarchar(50), " +
                     "EventID int, ObjectID int, RecordDate nvarchar(20), RecordDateValue nvarchar(20), UserGuide nvarchar(50), GroupGuide nvarchar(50), FormText nvarchar(50)); " +
                     "INSERT INTO Qry273 VALUES (1, 'g-1', '" + Table + "', 2, 5, '2024-01-02', '45293', 'u-1', 'gr-1', 'Goods')");
            try
            {
                Run("rp_fullxmlexport " + P("event") + ", 1");
                string Xml = File.ReadAllText(P("event.xml"));
                Assert.Contains("<EventType>RecordDelete</EventType>", Xml);
                Assert.Contains("<Version>7</Version>", Xml);
                Assert.Contains("<RecordID>g-1</RecordID>", Xml);

                Run("rp_fullxmlimport " + P("event.xml"));
                Assert.False(File.Exists(P("event.xml")));
            }
            finally
            {
                Exec(Cs, "DROP TABLE DBInformations; DROP TABLE Qry273");
            }
        }
    }
}
