/*
 * Builds the column layout of the report grid eTv. LoadiCols clears the grid, adds 41 fixed
 * columns in a set order, adds a second header row with captions that group neighbouring columns,
 * and then registers further fields through AddExtraField. The group captions are placed by
 * numeric column index, so they depend on the exact order and count of the columns added before
 * them, hidden ones included. AddExtraField gives each field it registers a header cell spanning
 * both header rows, so it must run after the second header row has been added.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlClient;
using EvteRio.Windows.iGridLib;
using System.Drawing.Drawing2D;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using System.Drawing.Imaging;
using Dalratra.Forms.Base;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.Reports;
using Dalratra.Classes;
using Dalratra.Forms.Settings;

namespace Dalratra.Forms.Reports {
    public partial class ProfitabilityOfSalesXtr : Dalratra.Forms.Inherits.FinalReport {

        #region Procedures

        /// <summary>
        /// Every call rebuilds the layout from scratch. Columns are added in a fixed order because
        /// the header code below addresses them by position: the first column added is index 0 and
        /// the last fixed one is index 40.
        /// </summary>
        private void LoadiCols() {
            eTv.Details.GroupBox.Visible = true;
            eTv.Details.DefaultCol.ColHdrStyle.TextAlign = iGContentAlignment.MiddleCenter;
            // Removes any columns from an earlier call so the indices below start again at 0 and
            // no key is added twice.
            eTv.ClearCols();
            eTv.Details.Cols.Add(Strings.MasterKey, Translator.Term(Strings.MasterKey), 150);
            // Hidden columns set Visible to false but keep their index, so they still count in the
            // header positions used below.
            eTv.Details.Cols.Add(Strings.DetailKey, Translator.Term(Strings.Detail), 100).Visible = false;
            eTv.Details.Cols.Add(Strings.SubGroupKey, Translator.Term(Strings.SubGroup), 150).Visible = false;
            eTv.Details.Cols.Add(Strings.GroupKey, Translator.Term(Strings.GroupKey), 150);
            eTv.Details.Cols.Add(Strings.ClientKey, Translator.Term(Strings.ClientKey), 150);
            eTv.Details.Cols.Add(Strings.BryStoreKey, Translator.Term(Strings.BryStore), 100).Visible = false;
            eTv.Details.Cols.Add(Strings.IsDetailKey, Translator.Term(Strings.IsDetail), 150).Visible = false;
            eTv.Details.Cols.Add(Strings.ProductKey, Translator.Term(Strings.ProductKey), 100);
            // This caption matches the one at column 12, and the next two match columns 13 and 14.
            // The group captions Remainder and Net in the upper header row tell the two sets
            // apart.
            eTv.AddCol(Strings.MasterImage, Translator.Term(Strings.QuantityStatus), 100, DatabaseProperties.QuantityFormat);
            eTv.AddCol(Strings.DetailImage, Translator.Term(Strings.ValuesStatus), 100, DatabaseProperties.ValuesFormat);
            eTv.AddCol(Strings.PercentageImage, Translator.Term(Strings.PercentageStatus), 100, DatabaseProperties.ValuesFormat);
            // Hidden helper columns such as this one use the raw key as their caption instead of a
            // translated term.
            eTv.Details.Cols.Add(Strings.currentRow, Strings.currentRow).Visible = false;
            eTv.AddCol(Strings.QuantityBalance, Translator.Term(Strings.QuantityStatus), 100, DatabaseProperties.QuantityFormat);
            eTv.AddCol(Strings.ValuesBalance, Translator.Term(Strings.ValuesStatus), 100, DatabaseProperties.ValuesFormat);
            eTv.AddCol(Strings.PercentBalance, Translator.Term(Strings.PercentageStatus), 100, DatabaseProperties.ValuesFormat);
            eTv.Details.Cols.Add(Strings.NetProfit, Strings.NetProfit).Visible = false;
            eTv.AddCol(Strings.IncomeQty, Translator.Term(Strings.Quantity), 100, DatabaseProperties.QuantityFormat);
            eTv.AddCol(Strings.IncomeVal, Translator.Term(Strings.ValuesStatus), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.AddCol(Strings.Income, Translator.Term(Strings.TotalIncome), 100, DatabaseProperties.ValuesFormat);
            eTv.AddCol(Strings.IncomePercentage, Translator.Term(Strings.PercentageStatus), 100, DatabaseProperties.ValuesFormat);
            eTv.Details.Cols.Add(Strings.costCurr, Strings.costCurr).Visible = false;
            eTv.AddCol(Strings.IncomeCalc, Translator.Term(Strings.IncomeCalcStatus), 100, DatabaseProperties.ValuesFormat);
            eTv.AddCol(Strings.costVal, Translator.Term(Strings.CostValues), 100, DatabaseProperties.ValuesFormat);
            eTv.AddCol(Strings.cost, Translator.Term(Strings.TotalCost), 100, DatabaseProperties.ValuesFormat);
            eTv.AddCol(Strings.costPercentage, Translator.Term(Strings.PercentageCost), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.Details.Cols.Add(Strings.wastCurr, Strings.wastCurr).Visible = false;
            eTv.AddCol(Strings.wastQty, Translator.Term(Strings.QuantityMovement), 100, DatabaseProperties.QuantityFormat).Visible = false;
            eTv.AddCol(Strings.wastVal, Translator.Term(Strings.ValuesMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.AddCol(Strings.wast, Translator.Term(Strings.TotalMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.Details.Cols.Add(Strings.saleCurr, Strings.saleCurr).Visible = false;
            eTv.AddCol(Strings.saleQty, Translator.Term(Strings.QuantityMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.AddCol(Strings.saleVal, Translator.Term(Strings.ValuesMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.AddCol(Strings.sale, Translator.Term(Strings.TotalMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.Details.Cols.Add(Strings.saleRetCurr, Strings.saleRetCurr).Visible = false;
            eTv.AddCol(Strings.saleRetQty, Translator.Term(Strings.QuantityMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.AddCol(Strings.saleRetVal, Translator.Term(Strings.ValuesMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.AddCol(Strings.saleRet, Translator.Term(Strings.TotalMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.Details.Cols.Add(Strings.pursCurr, Strings.pursCurr).Visible = false;
            eTv.AddCol(Strings.pursQty, Translator.Term(Strings.QuantityMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.AddCol(Strings.pursVal, Translator.Term(Strings.ValuesMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            eTv.AddCol(Strings.purs, Translator.Term(Strings.TotalMovement), 100, DatabaseProperties.ValuesFormat).Visible = false;
            // Adds the upper header row that holds the group captions. Cells in row 1 can only be
            // addressed after this call.
            eTv.Details.Header.Rows.Add();
            // Columns 0 to 7 span both header rows because they have no group caption above them.
            eTv.Details.Header.Cells[0, 0].SpanRows = 2;
            eTv.Details.Header.Cells[0, 1].SpanRows = 2;
            eTv.Details.Header.Cells[0, 2].SpanRows = 2;
            eTv.Details.Header.Cells[0, 3].SpanRows = 2;
            eTv.Details.Header.Cells[0, 4].SpanRows = 2;
            eTv.Details.Header.Cells[0, 5].SpanRows = 2;
            eTv.Details.Header.Cells[0, 6].SpanRows = 2;
            eTv.Details.Header.Cells[0, 7].SpanRows = 2;
            // Column 8 keeps a single-row header cell so the group caption above it has room to
            // show.
            eTv.Details.Header.Cells[0, 8].SpanRows = 1;
            // A span of 3 starting at 8 covers columns 8 to 10. Column 11, a hidden helper, falls
            // outside every caption.
            eTv.Details.Header.Cells[1,  8].SpanCols = 3;   eTv.Details.Header.Cells[1,  8].Value = Translator.Term(Strings.Remainder);
            // Covers columns 12 to 14. Column 15 is hidden and also sits between captions.
            eTv.Details.Header.Cells[1, 12].SpanCols = 3;   eTv.Details.Header.Cells[1, 12].Value = Translator.Term(Strings.Net);
            // Covers columns 16 to 19.
            eTv.Details.Header.Cells[1, 16].SpanCols = 4;   eTv.Details.Header.Cells[1, 16].Value = Translator.Term(Strings.Quantity);
            // This group spans 5 columns, one more than the groups after it. The next start index,
            // 25, depends on that width.
            eTv.Details.Header.Cells[1, 20].SpanCols = 5;   eTv.Details.Header.Cells[1, 20].Value = Translator.Term(Strings.IncomeCalc);
            // Starts right after the five-column group: 20 + 5 = 25, so it covers columns 25 to
            // 28.
            eTv.Details.Header.Cells[1, 25].SpanCols = 4;   eTv.Details.Header.Cells[1, 25].Value = Translator.Term(Strings.Cost);
            // Covers columns 29 to 32.
            eTv.Details.Header.Cells[1, 29].SpanCols = 4;   eTv.Details.Header.Cells[1, 29].Value = Translator.Term(Strings.Wastage);
            eTv.Details.Header.Cells[1, 33].SpanCols = 4;   eTv.Details.Header.Cells[1, 33].Value = Translator.Term(Strings.Sales);
            // Covers columns 37 to 40. Column 40 is the last of the 41 fixed columns, so adding or
            // removing any fixed column shifts every start index and span here.
            eTv.Details.Header.Cells[1, 37].SpanCols = 4;   eTv.Details.Header.Cells[1, 37].Value = Translator.Term(Strings.SalesRet);
            // These fields are registered only after the header rows are fully set up, because
            // AddExtraField sets its header cell to span both rows.
            AddExtraField(SystemTables.ItemGroup.DIFF_GrCode,                                   SystemTables.ItemGroup.DIFF_GrEnName);
            AddExtraField(SystemTables.ItemSubGroup.DIFF_SubGrCode,                             SystemTables.ItemSubGroup.DIFF_SubEnName);
            AddExtraField(SystemTables.ItemDetail.DIFF_DetCodeKey,                              SystemTables.ItemDetail.DIFF_DetEnName);
            AddExtraField(SystemTables.ItemMaster.DIFF_Code,                                    SystemTables.ItemMaster.DIFF_EnName);
            AddExtraField(SystemTables.CostCenter.DIFF_CstCode,                                 SystemTables.CostCenter.DIFF_CstEnName);
            AddExtraField(SystemTables.ItemColor.DIFF_ColorCodeKey,                             SystemTables.ItemColor.DIFF_ColrEnName);
            AddExtraField(SystemTables.PosMachine.DIFF_PosCodeKey,                              SystemTables.PosMachine.DIFF_PosNameAr);
            // Uses the same value as both the key and the term passed on for translation.
            AddExtraField(MyGeneral.DIFF_YrCodeKey,                                             MyGeneral.DIFF_YrCodeKey);
            // The caption is built from a translated ratio word, a separator, a translated subject
            // and a suffix. AddExtraField then passes this composed text through Translator.Term
            // again.
            AddExtraField(Strings.RemainderRatio,   Term(Strings.Ratio) + Strings.RatioSeparator + Term(Strings.Remainder) + Strings.RatioSuffix);
            AddExtraField(Strings.NetRatio,         Term(Strings.Ratio) + Strings.RatioSeparator + Term(Strings.Net) + Strings.RatioSuffix);
            AddExtraField(Strings.QuantityRatio,    Term(Strings.Ratio) + Strings.RatioSeparator + Term(Strings.Quantity) + Strings.RatioSuffix);
            // Here and in the level and extra fields below, the second argument is a term name
            // that AddExtraField translates, not ready-made text.
            AddExtraField(Strings.RatioCol,                                                     Strings.Ratio);
            AddExtraField(Strings.Level1,                                                       Strings.Level1Name);
            AddExtraField(Strings.Level2,                                                       Strings.Level2Name);
            AddExtraField(Strings.Level3,                                                       Strings.Level3Name);
            AddExtraField(Strings.Level4,                                                       Strings.Level4Name);
            AddExtraField(Strings.Level5,                                                       Strings.Level5Name);
            AddExtraField(Strings.ExtraKey1,                                                    Strings.ExtraName1);
            AddExtraField(Strings.ExtraKey2,                                                    Strings.ExtraName2);
        }

        /// <summary>
        /// fKy serves both as the field key for AddField and as the column key used to find the
        /// header cell. fTrm is translated before it becomes the caption.
        /// </summary>
        private void AddExtraField(string fKy, string fTrm) {
            AddField(fKy, Translator.Term(fTrm), false);
            // The cell is looked up by key rather than by index, so it works wherever AddField
            // placed the column. It spans both header rows because no group caption sits above
            // these fields.
            eTv.Details.Header.Cells[0, fKy].SpanRows = 2;
        }

        #endregion Procedures
    }
}
