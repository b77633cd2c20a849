// Declarations of Dalratra.Controls.ViewData.ObdavoReportView that the program uses and that were lost: term names of the point-of-sale report's options, each the text of its name.

namespace Dalratra.Controls.ViewData.ObdavoReportView
{
    public static class MFrm
    {
        public const string POS_TypePice = "POS_TypePice";
        public const string POS_CostConc = "POS_CostConc";
    }

}
