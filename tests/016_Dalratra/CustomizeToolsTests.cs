extern alias Dalratra;
using System.Data;
using Xunit;
using ControlType = Dalratra::Dalratra.Classes.ControlType;
using CustomizeTools = Dalratra::Dalratra.Forms.DataEntry.Custumize.Tools.CustomizeTools;
using XtrSearchData = Dalratra::Dalratra.Controls.EnterDataXtra.XtrSearchData;

namespace Tests.Dalratra
{
    // A designed screen's controls built from their stored layout rows (CustomizeTools.PrepareControl): each
    // property row (ownerid, PropertyName, ControlProperty, PropertyValue) is set on the control it belongs to.
    [Collection("Dalratra program")]
    public class CustomizeToolsTests
    {
        // A search box stored as unique ('unique' = 1) is built unique.
        [Fact]
        public void ASearchBoxStoredAsUniqueIsBuiltUnique()
        {
            var Pr = new DataTable();
            Pr.Columns.Add("ownerid", typeof(int));
            Pr.Columns.Add("parentid", typeof(int));
            Pr.Columns.Add("PropertyName");
            Pr.Columns.Add("ControlProperty");
            Pr.Columns.Add("PropertyValue");
            Pr.Rows.Add(1, 0, "unique", "unique", "1");
            var Cr = new DataTable();
            Cr.Columns.Add("mainCaption_SrhItem__owner_id", typeof(int));
            using (var Srh = new XtrSearchData { Name = "SrhItem" })
            {
                CustomizeTools.PrepareControl(1, Srh, null, Cr, Pr, false, false, ControlType.Search);
                Assert.True(Srh.IsUnique);
            }
        }
    }
}
