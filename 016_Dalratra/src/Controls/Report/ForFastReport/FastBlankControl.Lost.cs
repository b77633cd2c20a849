namespace Dalratra.Controls.Report.ForFastReport
{
    partial class FastBlankControl
    {
        /// <summary>A report object of that kind, named after its kind.</summary>
        public FastBlankControl(FastObjectType Tp) : base(Tp.ToString())
        {
            ObjectTp = Tp;
        }
    }
}
