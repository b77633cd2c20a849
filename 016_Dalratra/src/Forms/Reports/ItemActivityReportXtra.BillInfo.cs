using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// تقرير حركة الصنف المالي والكمي
    /// </summary>
    public partial class ItemActivityReportXtra : FinalReport
    {
        #region Fields (1)

        /// <summary>
        /// بيانات الفاتورة
        /// </summary>
        private struct BillInfo { public string BillType, BillGuide; }

        #endregion Fields
    }
}
