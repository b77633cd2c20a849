/*
 * Lays out the columns of the Tv item grid for the touch POS form, choosing filters and
 * expressions from values read from POSRd and from TaxInludeInValue. PrepareGrid adds every column
 * first, then the view-text lines, then hides each data column whose name is not in the
 * CALC_REFLECT list. It then hooks row changes to RecalcTotals and builds the totals grid. Column
 * order and the pairwise links between columns are set here, so the order of the Add calls is the
 * grid's order.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.ElnoRa;
using Dalratra.Classes;
using System.Drawing;
using Dalratra.Controls;
using System.Linq;

namespace Dalratra.Forms.DataEntry.Warehouses.TouchPOS
{
    public partial class FrmTouchPOS : Dalratra.Forms.InheritsXtra.DataForm
    {
        //-------------------------------------
        private void PrepareGrid()
        {
            // The filter keeps only stores whose ST_TYPE equals POSRd's ST_TYPE, formatted with
            // the given format string, and is reused for the item search and the store check
            // below.
            string StoreFilter = "ST_TYPE=" + POSRd.GetInt("ST_TYPE").ToString("1194") + "";

            // The item search is limited by StoreFilter only when at least one store matches it.
            // With no matching store, the item column is added without that filter.
            if (SpFun.GetNumber("SELECT COUNT(*) FROM STORES WHERE " + StoreFilter, DataAccessingType.Select) > 0)
            {
                // When ItmBarCode is above zero, the extra "@ITM_BARCODE" argument is left out.
                // Otherwise it is passed as the last argument.
                if (POSRd.GetInt("ItmBarCode") > 0)
                    Tv.Cols.AddSearchCol("ITM_NO", "ITM_NAME", true, ICardType.Items, "94392", "", StoreFilter);
                else
                    Tv.Cols.AddSearchCol("ITM_NO", "ITM_NAME", true, ICardType.Items, "94392", "", StoreFilter, "@ITM_BARCODE");
            }
            else
            {
                if (POSRd.GetInt("ItmBarCode") > 0)
                    Tv.Cols.AddSearchCol("ITM_NO", "ITM_NAME", true, ICardType.Items, "94392");
                else
                    Tv.Cols.AddSearchCol("ITM_NO", "ITM_NAME", true, ICardType.Items, "94392", "", "@ITM_BARCODE");
            }

            // The POSRd flag decides whether this column gets the extra expression argument or an
            // empty one. The flag is read again for the column added after the units column.
            if (POSRd.GetInt("1122692") > 0)
                Tv.Cols.AddNumber("94244", "94244", false, "1122730", "1122782", DatabaseProperties.QuantityFormat, 1, true, "");
            else
                Tv.Cols.AddNumber("94244", "94244", false, "", "1122782", DatabaseProperties.QuantityFormat, 1, true, "");

            Tv.Cols.AddUnitCol("94392", "94392", "ITM_NO", "SUM(IU_QTY1)");

            Tv.Cols.AddNumberView("178656", "353980", false, "1123020", "1123070", DatabaseProperties.ValuesFormat);

            if (POSRd.GetInt("1122692") > 0)
                Tv.Cols.AddNumber("431516", "354032", false, "1123292", "1123344", DatabaseProperties.ValuesFormat, 0, true, "");
            else
                Tv.Cols.AddNumber("431516", "354032", false, "1123292", "SUM(IU_QTY1)", DatabaseProperties.ValuesFormat, 0, true, "");
            // These two columns each pass the other's name as their last argument, so they are set
            // up as a linked pair.
            Tv.Cols.AddNumber("@ROW_VAL1", "354286", false, "1123426", "1123494", DatabaseProperties.ValuesFormat, 0, false, "@ROW_VAL2");
            Tv.Cols.AddNumber("@ROW_VAL2", "354346", false, "1123586", "1123648", DatabaseProperties.ValuesFormat, 0, false, "@ROW_VAL1");

            // dci holds the returned column so it can be made read-only. It is reused for the
            // later view columns.
            var dci = Tv.Cols.AddNumberView("178784", "458118", false, "1123734", "", DatabaseProperties.ValuesFormat, true);
            dci.ReadOnly = true;

            // TaxInludeInValue chooses which expression this column uses. The next view column and
            // the read-only column further down also depend on it.
            if (TaxInludeInValue)
                Tv.Cols.AddNumber("518068", "354396", false, "1123824", "1124092", DatabaseProperties.ValuesFormat, 0);
            else
                Tv.Cols.AddNumber("518068", "354396", false, "1124174", "1124092", DatabaseProperties.ValuesFormat, 0);

            // This column and the next are linked pairwise, like the two value columns above.
            Tv.Cols.AddNumberView("@ROW_VAL3", "354452", false, "1124338", "1124406", DatabaseProperties.RatioFormat, false, "", "260488", null, false);
            Tv.Cols.AddNumberView("260488", "354512", false, "1124516", "1124578", DatabaseProperties.RatioFormat, false, "", "@ROW_VAL3", null, false);

            if (TaxInludeInValue)
                Tv.Cols.AddNumberView("20148", "119442", false, "1124682", "1124860", DatabaseProperties.RatioFormat, false, "", "", null, false);
            else
                Tv.Cols.AddNumberView("20148", "119442", false, "1124942", "1124860", DatabaseProperties.RatioFormat, false, "", "", null, false);

            if (TaxInludeInValue)
                dci = Tv.Cols.AddNumberView("178716", "354586", false, "1125094", "", DatabaseProperties.ValuesFormat, true);
            else
                dci = Tv.Cols.AddNumberView("178716", "354586", false, "1125148", "", DatabaseProperties.ValuesFormat, true);
            dci.ReadOnly = true;

            dci = Tv.Cols.AddNumberView("178736", "457992", false, "1125202", "", DatabaseProperties.ValuesFormat, false);
            dci.ReadOnly = true;

            Tv.Cols.AddSearchCol("ST_NO", "254008", false, ICardType.Stores);
            Tv.Cols.AddTextCol("102738");
            Tv.Cols.AddTextCol("109614", "92750", false);
            // Each category column is filtered only when its matching POSRd field has text. For
            // example, a ctg_no3 of 7 gives the filter "ctg_no=7 ". Every filter tests ctg_no,
            // whichever POSRd field supplies the value.
            Tv.Cols.AddSearchCol("CTG_NO", "CTG_NAME", false, ICardType.Category, "", "", "", SpFun.NoText(POSRd["ctg_no"]) ? "" : "ctg_no=" + POSRd.GetString("ctg_no") + " ");
            Tv.Cols.AddSearchCol("CTG_NO1", "CTG_NAME1", false, ICardType.Category, "", "", "", SpFun.NoText(POSRd["ctg_no1"]) ? "" : "ctg_no=" + POSRd.GetString("ctg_no1") + " ");
            Tv.Cols.AddSearchCol("CTG_NO2", "CTG_NAME2", false, ICardType.Category, "", "", "", SpFun.NoText(POSRd["ctg_no2"]) ? "" : "ctg_no=" + POSRd.GetString("ctg_no2") + " ");
            Tv.Cols.AddSearchCol("CTG_NO3", "CTG_NAME3", false, ICardType.Category, "", "", "", SpFun.NoText(POSRd["ctg_no3"]) ? "" : "ctg_no=" + POSRd.GetString("ctg_no3") + " ");
            Tv.Cols.AddSearchCol("CTG_NO4", "CTG_NAME4", false, ICardType.Category, "", "", "", SpFun.NoText(POSRd["ctg_no4"]) ? "" : "ctg_no=" + POSRd.GetString("ctg_no4") + " ");
            Tv.Cols.AddSearchCol("CST_NO", "CST_NAME", false, ICardType.CostCenters);
            Tv.Cols.AddNumber("SALE_ORD", "1125270", false);
            Tv.Cols.AddTextCol("ITM_DETAILS");
            Tv.Cols.AddTextCol("ITM_DETAILS2");
            Tv.Cols.AddTextCol("ITM_DETAILS3");
            Tv.Cols.AddTextCol("ITM_DETAILS4");
            Tv.Cols.AddTextCol("355326");
            Tv.Cols.AddSearchCol("322088", "331636", false, ICardType.EntryBills);
            if (StoreFilter.Length > 0)
            {
                Tv.Cols.AddSearchCol("323086", "1125294", false, ICardType.Stages);
            }
            SpDetailText dti;
            // AddItem returns the new entry, which is edited and then written back into the last
            // slot, the one just appended.
            dti = Tv.ViewText.AddItem(Color.MidnightBlue, new Font(this.Font.Name, 11), "353816", "1125324");
            dti.CalcStatement2 = "dbo.[" + Term("1125388") + "#' + RTRIM(ITM_NAME) + '])";
            Tv.ViewText.Items[Tv.ViewText.Items.Count - 1] = dti;
            dti = Tv.ViewText.AddItem(Color.DarkGreen, new Font(this.Font.Name, 9), Term("94244") + "1125408");
            // This line is shown only when the trimmed item number differs from the trimmed item
            // name.
            dti.ViewCondition = "TRIM(ITM_NO)<>TRIM(ITM_NAME)";
            dti.CalcStatement2 = Term("94244") + "1125526";
            Tv.ViewText.Items[Tv.ViewText.Items.Count - 1] = dti;
            Tv.ViewText.AddItem(Color.Black, new Font(this.Font.Name, 8), Term("1125270") + "1125556", "1125594");
            Tv.ViewText.AddItem(Color.Black, new Font(this.Font.Name, 8), Term("668656") + "1125624", "1125732");
            Tv.ViewText.AddItem(Color.Black, new Font(this.Font.Name, 8), Term("1056546") + "1125770", "1125866");
            Tv.ViewText.AddItem(Color.Black, new Font(this.Font.Name, 10), Term("458118") + "1125898", "1125936");
            Tv.ViewText.AddItem(Color.Black, new Font(this.Font.Name, 8), Term("1126004") + "1126016", "1126108");
            Tv.ViewText.AddItem(Color.Black, new Font(this.Font.Name, 11), Term("354586") + "1126136", "1126108");
            // Visibility runs after all columns exist so that every data column is checked. A
            // CALC_REFLECT of "ITM_NO,ST_NO" leaves only those two columns visible.
            string[] SLedger = POSRd.GetString("CALC_REFLECT").Split(',');
            for (int i = 0; i < Tv.DataCols.Count; i++)
            {
                SpDetailsCol col = Tv.DataCols[i];
                col.Visible = SpFun.KeyExist(col.Name, SLedger);
            }
            Tv.RowValueChanged += new DvRowChangedEventHandler(Tv_RowValueChanged);
            // The totals grid is built only after the main grid's columns and handler are in
            // place.
            PrepareTotalsGrid();
        }
        //-------------------------------------------------------
        void Tv_RowValueChanged(string RwKey, int RwIndex)
        {
            // Both arguments are ignored, so a change in any row triggers a full RecalcTotals.
            RecalcTotals();
        }
    }
}
