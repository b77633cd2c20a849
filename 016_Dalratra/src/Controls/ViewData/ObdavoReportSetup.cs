/*
 * Holds a report's page size, four margins and header height as public integer fields that callers
 * set directly.
 */
namespace Dalratra.Controls.ViewData
{
    public class ObdavoReportSetup
    {
        public int ReportWidth;
        public int ReportHight;
        public int TopMargo;
        public int LeftMargo;
        public int RightMargo;
        public int BottomMargo;
        public int HeaderHight;

        /// <summary>
        /// Only the margins and header height get defaults here, so ReportWidth and ReportHight
        /// stay zero until a caller assigns them.
        /// </summary>
        public ObdavoReportSetup() {
            TopMargo = 25;
            LeftMargo = 25;
            RightMargo = 25;
            BottomMargo = 25;
            HeaderHight = 5;
        }

    }
}
