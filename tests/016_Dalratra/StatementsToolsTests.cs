extern alias Dalratra;
using System.Data;
using Xunit;
using JsonStatementTools = Dalratra::Dalratra.Forms.DataEntry.Custumize.Tools.JsonStatementTools;
using StatementsTools = Dalratra::Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools;

namespace Tests.Dalratra
{
    // The statement helpers of designed forms (StatementsTools): the conditions put after a WHERE, the row values put into
    // a statement's parameters, and a table written as JSON (StatementsTools.JSonClass).
    [Collection("Dalratra program")]
    public class StatementsToolsTests
    {
        // A leading And/Or joiner is dropped; a condition on a column whose name begins with those letters stays whole.
        [Fact]
        public void AConditionOnAColumnNamedOrderKeepsItsColumnName()
        {
            Assert.Equal(" Qty > 0", StatementsTools.AddToWhere(" and Qty > 0"));
            Assert.Equal("OrderNo = 5", StatementsTools.AddToWhere("OrderNo = 5"));
        }

        // Each @column parameter takes that column's value, also where one column's name begins with another's.
        [Fact]
        public void EachParameterTakesTheValueOfItsOwnColumn()
        {
            var Tb = new DataTable();
            Tb.Columns.Add("Qty", typeof(int));
            Tb.Columns.Add("QtyTotal", typeof(int));
            Tb.Rows.Add(2, 10);
            Assert.Equal("SELECT 10 - 2", StatementsTools.ReplaceParams("SELECT @QtyTotal - @Qty", Tb.Rows[0]));
        }

        // Rows keyed by their ID, with commas between the rows and between a row's fields.
        [Fact]
        public void ATableOfTwoRowsIsWrittenAsOneJsonObject()
        {
            var Tb = new DataTable();
            Tb.Columns.Add("ID", typeof(string));
            Tb.Columns.Add("Name", typeof(string));
            Tb.Rows.Add("1", "Ann");
            Tb.Rows.Add("2", "Bob");
            Assert.Equal("{\"1\":{\"ID\":\"1\",\"Name\":\"Ann\"},\"2\":{\"ID\":\"2\",\"Name\":\"Bob\"}}",
                         new JsonStatementTools().DataToJSon(Tb, "ID"));
        }
    }
}
