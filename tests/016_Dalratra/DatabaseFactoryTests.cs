extern alias Dalratra;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using BuildNewFinanceCycle = Dalratra::Dalratra.Forms.Tools.BuildNewFinanceCycle;
using DatabaseFactory = Dalratra::Dalratra.Classes.DatabaseFactory;
using Program = Dalratra::Dalratra.Program;
using Ui = Tests.TransactionsController.Ui;

namespace Tests.Dalratra
{
    // DatabaseFactory's steps of the new financial year (BuildNewFinanceCycle's choices) on the rows it copies.
    [Collection("Dalratra program")]
    public class DatabaseFactoryTests
    {
        // With the creditor-staff choice on, a bill-details row with no Staff takes its Description, wherever it sits in the table.
        [Fact]
        public void CreditorStaffFillsTheRowsWithNoStaff()
        {
            bool KeptSilent = Program.SilentStart;
            Program.SilentStart = true;   // no database: the choices' option lookups read nothing
            try
            {
                ShippedLanguages.Load();
                using (var Frm = new BuildNewFinanceCycle())
                {
                    Ui.Field<TreeView>(Frm, "Tv").Nodes.Add("CreditorStaff", "Creditor staff").Checked = true;
                    var Factory = new DatabaseFactory();
                    typeof(DatabaseFactory).GetField("BNfFrm", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Factory, Frm);
                    var Dt = new DataTable();
                    foreach (string C in new[] { "ID", "Staff", "Description", "AttributesJson" }) Dt.Columns.Add(C);
                    Dt.Rows.Add("1", "Ann", "first", "");
                    Dt.Rows.Add("2", "", "second", "");
                    Ui.Call(Factory, "CheckTableBeforeSave", Dt, 0x17);
                    Assert.Equal("Ann", Dt.Rows[0]["Staff"]);
                    Assert.Equal("second", Dt.Rows[1]["Staff"]);
                }
            }
            finally { Program.SilentStart = KeptSilent; }
        }
    }
}
