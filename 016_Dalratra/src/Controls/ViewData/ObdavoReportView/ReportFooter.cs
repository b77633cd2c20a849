/*
 * Sets up a report grid used as a footer: its header is hidden, it uses the system border, and a
 * handler is attached to PrepareMySelf.
 */
using System;
using System.Windows.Forms;

namespace Dalratra.Controls.ViewData.ObdavoReportView
{
    public partial class ReportFooter : InheritsReportGrid
    {
        public ReportFooter()
        {
            this.Header.Visible = false;
            this.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.System;

            PrepareMySelf += new EventHandler(ReportFooter_PrepareMySelf);
        }

        void ReportFooter_PrepareMySelf(object sender, EventArgs e)
        {
        }
    }
}
