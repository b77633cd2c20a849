/*
 * Drives LocalMainServerCommand against the shared 015 database fixture. SendCommand files a
 * command row in TBL006, and the test then inserts answer rows into TBL010 by hand and watches the
 * child job build one directory per answer. The directories show that each answer reaches the
 * child exactly once. The final RType 1 answer must raise CommandEnded once with false and leave
 * the private polling timer stopped.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using JobsExecutingService;
using TransactionsController.Classes;
using Tests.TransactionsController;
using Xunit;

namespace Tests.JobsExecutingService
{
    // The main-server command through 015's Schema.sql on the SQL Server stand-in (the server the
    // controller has saved): dbo.Prc006 files it in TBL006, the main server's answers in TBL010 are
    // polled through dbo.Prc010 and feed the child; the last answer (RType 1) ends the polling.
    [Collection("015 database")]
    public class MainServerCommandTests : IDisposable
    {
        readonly Database Db;
        readonly string Dir = Path.Combine(Path.GetTempPath(), "jobs-" + Guid.NewGuid().ToString("N"));

        public MainServerCommandTests(Database Db)
        {
            this.Db = Db;
        }

        public void Dispose()
        {
            // Clears both tables after each test so the next test sharing the fixture finds no
            // leftover command or answers.
            Db.Exec("DELETE FROM TBL006; DELETE FROM TBL010");
            if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
        }

        [Fact]
        public void SendsTheCommandAndFeedsEachAnswerToTheChildOnce()
        {
            // The connection string "shop" is what lands in TBL006.DataID, and the ID lookup below
            // depends on it.
            SpJob Jp = new SpJob { SourceType = 1, ConnectionString = "shop" };
            Jp.AddJob(new SpJob { Command = "rp_buildlocaldirectory " + Path.Combine(Dir, "{Who}_{Name}") });
            LocalMainServerCommand Mq = new LocalMainServerCommand(Jp);
            int Ended = 0;
            // Starts as true so the later assert proves the handler ran and reported false.
            bool Canceled = true;
            Mq.CommandEnded += C => { Canceled = C; Ended++; };
            // Runs on a task with a 10-second limit so a hanging send fails the test instead of
            // blocking it.
            Assert.True(Task.Run(() => Mq.SendCommand("stock")).Wait(10000));

            object Id = Db.Scalar("SELECT ID FROM TBL006 WHERE DataID = 'shop' AND Cmd = 'stock'");
            // The answer's Name and Who elements fill the child's {Name} and {Who} placeholders,
            // giving the directory shop_pen.
            Db.Exec("INSERT INTO TBL010 (CmdID, Result) VALUES (@p0, N'<Name>pen</Name><Who>shop</Who>')", Id);
            for (int I = 0; I < 100 && !Directory.Exists(Path.Combine(Dir, "shop_pen")); I++) Thread.Sleep(100);
            // The first directory is removed, so if the first answer were fed again it would
            // reappear and fail the single-entry check below.
            Directory.Delete(Path.Combine(Dir, "shop_pen"));
            Db.Exec("INSERT INTO TBL010 (CmdID, Result, RType) VALUES (@p0, N'<Name>ink</Name><Who>shop</Who>', 1)", Id);
            for (int I = 0; I < 100 && Ended == 0; I++) Thread.Sleep(100);

            Assert.False(Canceled);
            Assert.Equal(new[] { "shop_ink" }, Directory.GetDirectories(Dir).Select(Path.GetFileName));
            // Gives any late second CommandEnded a chance to fire before the count is checked.
            Thread.Sleep(200);
            Assert.Equal(1, Ended);
            Assert.False(((System.Timers.Timer)typeof(LocalMainServerCommand).GetField("Tmr", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Mq)).Enabled);
        }
    }
}
