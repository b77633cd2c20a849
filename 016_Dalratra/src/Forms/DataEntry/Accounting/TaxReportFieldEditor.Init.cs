namespace Dalratra.Forms.DataEntry.Accounting
{
    public partial class TaxReportFieldEditor
    {
        /// <summary>The tax report's fields (type and line of each), kept in zSpTaxReportFields; the grid is read back from its view on Shown.</summary>
        public TaxReportFieldEditor()
            : base("Tax Report Fields", "zSpTaxReportFields", GetExtraValues(), "ID", GetDefaultCols())
        {
            Shown += TaxReportFieldEditor_Shown;
            Tv.CurCellChanged += Tv_CurCellChanged;
        }
    }
}
