extern alias Dalratra;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using FastReportTools = Dalratra::Dalratra.Controls.Report.ForFastReport.FastReportTools;
using ObdavoEquationRichText = Dalratra::Dalratra.Controls.Report.DesignCard.GridProperties.ObdavoEquationRichText;
using ObjectsTree = Dalratra::Dalratra.Classes.ObjectsTree;
using ReportsTools = Dalratra::Dalratra.Forms.Reports.ReportsTools;
using xGrid = Dalratra::Dalratra.Controls.XtraControls.XtrGrid.xGrid;

namespace Tests.Dalratra
{
    // Report design: a grid's quick FastReport design (FastReportTools.GetFastDesign, the text
    // FastPreview.LoadGeneralTemplate loads) and the formula box of the equation builder
    // (ObdavoEquationRichText, typed into as BuildEquation's user does).
    [Collection("Dalratra program")]
    public class ReportDesignTests
    {
        // the equation box with the keys a user presses
        class EquationBox : ObdavoEquationRichText
        {
            public void Press(char C) => OnKeyPress(new KeyPressEventArgs(C));
            public void Press(Keys K) => OnKeyDown(new KeyEventArgs(K));
        }

        // The full design of a two-column grid is XML FastReport can read, each header cell over its column.
        [Fact]
        public void AGridsDesignIsWellFormedWithEachHeaderOverItsColumn()
        {
            ShippedLanguages.Load();
            using (var Tv = new xGrid())
            {
                Tv.Cols.Add("Code", "Code", 80);
                Tv.Cols.Add("Name", "Name", 120);
                XDocument Design = XDocument.Parse(new FastReportTools().GetFastDesign(Tv, "Items"));
                var Lefts = Design.Descendants("tablecolumn").Select(c => (string)c.Attribute("left")).ToList();
                Assert.Equal(2, Lefts.Count);
                Assert.Equal(Lefts, Design.Descendants("columnheader").Select(h => (string)h.Attribute("left")));
            }
        }

        // Two digits typed after the "1" of 1+2 follow it in the order typed.
        [Fact]
        public void DigitsTypedIntoAFormulaKeepTheirOrder()
        {
            using (var Frm = new Form())
            using (var Box = new EquationBox())
            {
                Box.MyForm = Frm;
                Box.MyCalc = "1+2";
                Box.Press(Keys.Right);   // on the 1
                Box.Press(Keys.Right);   // after it
                Box.Press('3');
                Box.Press('4');
                Assert.Equal("134+2", Box.MyCalc);
            }
        }

        // A digit typed into the empty box, stepped onto and taken back with Backspace leaves the box empty.
        [Fact]
        public void BackspaceTakesBackTheOnlyDigit()
        {
            using (var Box = new EquationBox())
            {
                Box.Press('5');
                Box.Press(Keys.Right);
                Box.Press((char)Keys.Back);
                Assert.Equal("", Box.MyCalc);
                Assert.Equal("", Box.Text);
            }
        }

        // A designed report of one table with one filtered field (FrmReportLoader's statement): the table is followed by
        // its alias, and the filter follows WHERE as written.
        [Fact]
        public void AReportTreesStatementNamesItsTableAndFilterAsWritten()
        {
            var Table = new ObjectsTree();
            Table.Properties["TableName"] = "Items";
            ObjectsTree Field = Table.AddItem(new ObjectsTree());
            Field.Properties["ReportsQuery"] = "Name";
            Field.Properties["RepoRuleMasterD"] = 1;
            Field.Properties["ReportsQueryA"] = "[CVAL] <> ''";
            Assert.Equal("SELECT S001.Name AS F001 FROM Items S001  WHERE  S001.Name <> ''  ORDER BY 1",
                         ReportsTools.GetStatementFromListObjectsTree(new List<ObjectsTree> { Table }).RpStatement);
        }

        // An employee rule's statement that already begins with select (lower-cased on the way) gets no second SELECT.
        [Fact]
        public void ARuleStatementBeginningWithSelectRunsAsWritten()
        {
            Assert.Equal("select 1", ReportsTools.GetQuery("SELECT 1", "1", 0, 0, null));
        }
    }
}
