using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
namespace Dalratra.Controls.ViewData.ObdavoReportView
{
    public class ReportHeader : InheritsReportGrid
    {
        public ReportHeader()
        {
            Header.Visible = false;
            BorderStyle = iGBorderStyle.None;
            GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Columns;
            PrepareMySelf += new EventHandler(ReportHeader_PrepareMySelf);
        }
        void ReportHeader_PrepareMySelf(object sender, EventArgs e)
        {
        }
    }
}
