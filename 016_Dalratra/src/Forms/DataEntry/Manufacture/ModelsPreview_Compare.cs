/*
 * Drives a screen that compares manufacturing layouts using two input grids (TvIm1, TvIm2) and a
 * result grid TvR, with CmbType choosing between comparing models (index 0) and lines (index 1).
 * The load handlers fill the price combo, build the grid columns through PrepareEnterGrid and seed
 * the type and view combos, and the Shown handler then starts a new record in every grid. Changing
 * the comparison type or the view type adds or removes TvR columns, and each of those steps checks
 * KeyExists first, so repeated selections do not duplicate or double-remove a column. BtView_Click
 * saves both input grids, fills TvR from the statement built by GetStatement, then colours and
 * totals it.
 */
using System;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    // شاشة المقارنة بين مخططات النماذج
    public partial class ModelsPreview_Compare : XtrCloseForm
    {
        #region قائمة ثوابت النظام
        bool InCalcRatios = false;
        List<string> EventsForAdding = null;
        #endregion

        private System.ComponentModel.IContainer components = null;
        private ObdavoGroupBox GrMain;
        internal XtrTabPanel TabMain;
        private XtrAnderControlList TbLst;
        private ObdavoSplitContainer SpPnl;
        private ObdavoSplitContainer SpM;
        private XtrEnterDataGrid TvIm1;
        private iGCellStyle xtrEnterDataGrid2DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid2DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid2RowTextColCellStyle;
        private XtrEnterDataGrid TvIm2;
        private iGCellStyle xtrEnterDataGrid3DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid3DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid3RowTextColCellStyle;
        private XtrEnterDataGrid TvR;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrAnderControl TbConsts1;
        private XtrDataCombo CmbType;
        private ObdavoLabel Lp1;
        private XtrSearchData Srh1;
        private ObdavoLabel Lp2;
        private XtrSearchData Srh2;
        private XtrButton BtView;
        private ObdavoLabel TLp1;
        private ObdavoLabel TLp2;
        private ObdavoLabel obdavoLabel3;
        private XtrDataNumber NmbCount;
        private XtrDataCombo CmbViewType;
        private ObdavoLabel Lpi1;
        private XtrSearchData SrhItem1;
        private ObdavoLabel Lpi2;
        private XtrSearchData SrhItem2;
        private ObdavoGroupBox obdavoGroupBox1;
        private ObdavoGroupBox obdavoGroupBox2;
        private ObdavoGroupBox obdavoGroupBox3;
        private ObdavoLabel LpIm1;
        private ObdavoLabel LpIm2;
        private ObdavoLabel LpR;
        private ObdavoLabel LpG1;
        private XtrSearchData SrhGroup1;
        private ObdavoLabel LpG2;
        private XtrSearchData SrhGroup2;
        private XtrAnderControl xtrAnderControl1;
        private XtrDataCombo CmbPrice;
        private XtrDataNumber NmbQty;
        private ObdavoLabel obdavoLabel1;
        private XtrDataCombo CmbGenType;
        private XtrButton BtGenerate;
        private XtrDataColor xtrDataColor2;
        private XtrDataColor xtrDataColor1;
        private XtrSearchData SrhItem;
        private ObdavoLabel obdavoLabel2;

        public ModelsPreview_Compare()
        {
            InitializeComponent();
        }

        #region أحداث الشاشة

        private void TabMain_SizeChanged(object sender, EventArgs e)
        {
            // Fills GrMain beside TabMain, leaving 10 px of width and 20 px of height; for
            // example, GrMain 800x600 with TabMain 200 wide gives SpPnl 590x580.
            SpPnl.Size = new Size(GrMain.Width - (TabMain.Width + 10), GrMain.Height - 20);
            // In right-to-left layout the split panel starts just past the tab panel (200 + 5 =
            // 205 in the example); otherwise it sits 5 px from the left edge.
            if (RightToLeft == RightToLeft.Yes) SpPnl.Left = TabMain.Width + 5;
            else SpPnl.Left = 5;
        }

        // تنفيذ تحميل واجهة البرنامج
        private void ModelsPreview_Compare_FormLoaded(object sender, EventArgs e)
        {
            CmbType.AddItem(0, "النماذج");
            CmbType.AddItem(1, "الخطوط");
            CmbType.Editable = false;
            CmbPrice.Editable = false;
            // The handler is wired before SelectedIndex is set, so the initial selection of the
            // models mode can run the TvR column setup.
            CmbType.SelectedIndexChanged += CmbType_SelectedIndexChanged;
            CmbType.SelectedIndex = 0;
            TLp1.Text = Lp1.Text = ProgramLanguage.Term("النموذج");
            TLp2.Text = Lp2.Text = ProgramLanguage.Term("النموذج") + " 2";
            LpG1.Text = ProgramLanguage.Term("المجموعة");
            LpG2.Text = ProgramLanguage.Term("المجموعة") + " 2";
            Lpi1.Text = ProgramLanguage.Term("الصنف");
            Lpi2.Text = ProgramLanguage.Term("الصنف") + " 2";
            CmbViewType.AddItem(0, "العرض الكامل");
            CmbViewType.AddItem(1, "العرض التصغيري");
            // Wired before the index is set for the same reason, so the full view can add the
            // Method column to TvR at load.
            CmbViewType.SelectedIndexChanged += CmbViewType_SelectedIndexChanged;
            CmbViewType.SelectedIndex = 0;
            TbConsts1.IsExpand = true;
            // Hooked here so that the first new record in each grid is created only once the form
            // is displayed.
            Shown += ModelsPreview_Compare_Shown;
            GeneralPrepare();
        }

        private void CmbViewType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CmbViewType.SelectedIndex)
            {
                case 0:
                    // The full view shows the model per row, so TvR gets the Method column and
                    // NewRecord is called again for the new column layout.
                    if (!TvR.Cols.KeyExists("Method")) { TvR.AddSearchColumn("Method", "النموذج", false, ICardType.ManufactureModules_SingleOutput, 175, "", null, "", "", "Method_Fields"); TvR.NewRecord(); }
                    break;
                case 1:
                    // The condensed view drops the Method column; the KeyExists check skips
                    // removal when it is already gone.
                    if (TvR.Cols.KeyExists("Method")) { TvR.Cols.RemoveAt("Method"); TvR.NewRecord(); }
                    break;
            }
        }

        private void StartWorkForGrid(XtrEnterDataGrid Gv)
        {
            Gv.NewRecord();
        }

        // تغيير نوع المقارنة
        private void CmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CmbType.SelectedIndex)
            {
                case 0:
                    CmbViewType.Visible = true;
                    // Models mode compares a single side, so every second-side label, search box
                    // and its mBt button is hidden and SpM's second panel collapsed.
                    Lpi2.Visible = SrhItem2.Visible = SrhItem2.mBt.Visible = Lp2.Visible = Srh2.Visible = Srh2.mBt.Visible = LpG2.Visible = SrhGroup2.Visible = SrhGroup2.mBt.Visible = false;
                    SpM.Panel2Collapsed = true;
                    // Removes the comparison columns that lines mode adds, one guarded removal
                    // each.
                    if (TvR.Cols.KeyExists("Quantity1")) TvR.Cols.RemoveAt("Quantity1");
                    if (TvR.Cols.KeyExists("Ratio1")) TvR.Cols.RemoveAt("Ratio1");
                    if (TvR.Cols.KeyExists("Quantity2")) TvR.Cols.RemoveAt("Quantity2");
                    if (TvR.Cols.KeyExists("Ratio2")) TvR.Cols.RemoveAt("Ratio2");
                    if (TvR.Cols.KeyExists("TotalRatio2")) TvR.Cols.RemoveAt("TotalRatio2");
                    break;
                case 1:
                    // Lines mode forces the condensed view, whose handler removes Method from TvR,
                    // and then hides the view combo so the user cannot switch it back.
                    CmbViewType.SelectedIndex = 1;
                    CmbViewType.Visible = false;
                    // Shows every second-side label, search box and button that models mode hid.
                    Lpi2.Visible = SrhItem2.Visible = SrhItem2.mBt.Visible = Lp2.Visible = Srh2.Visible = Srh2.mBt.Visible = LpG2.Visible = SrhGroup2.Visible = SrhGroup2.mBt.Visible = true;
                    SpM.Panel2Collapsed = false;
                    // Adds the side-by-side columns only when missing, so switching to lines mode
                    // twice leaves one copy of each.
                    if (!TvR.Cols.KeyExists("Quantity1")) TvR.AddNumber("Quantity1", "الكمية 1", false, "", "", DatabaseProperties.QuantityFormat);
                    if (!TvR.Cols.KeyExists("Ratio1")) TvR.AddNumber("Ratio1", "Ratio1", false, 100, "", "", null, DatabaseProperties.QuantityFormat, 0d, "", true);
                    // The Ratio2 header is set on the returned column after it is added, as the formula
                    // "Quantity 2 / Total x 100".
                    if (!TvR.Cols.KeyExists("Quantity2")) TvR.AddNumber("Quantity2", "الكمية 2", true, 100, "", "", null, DatabaseProperties.ValuesFormat, 1d, "");
                    if (!TvR.Cols.KeyExists("Ratio2")) TvR.AddNumber("Ratio2", "", true, 100, "", "", null, DatabaseProperties.ValuesFormat, 1d, "").Text = Term("Quantity") + " 2 / " + Term("Total") + " x 100";
                    if (!TvR.Cols.KeyExists("TotalRatio2")) TvR.AddNumber("TotalRatio2", "", true, 100, "", "", null, DatabaseProperties.ValuesFormat, 1d, "").Text = Term("alf_icon_UnitPrice") + " 2 / " + Term("Total") + " x 100";
                    break;
            }
            // Restarts the record after either branch, since both can change TvR's columns.
            TvR.NewRecord();
        }

        // تجهيز جداول إدخال البيانات
        void PrepareEnterGrid(XtrEnterDataGrid Gv, bool AddMethod)
        {
            // Every grid built here shares this column set; TvR also receives the side-two columns
            // later from CmbType_SelectedIndexChanged.
            Gv.AddSearchColumn("xx", "المجموعة", false, ICardType.ItemsGroups);
            // The item column is keyed "barcode"; the Unit column and Gv_AfterCellValueChanged
            // both read it by that key.
            Gv.AddSearchColumn("barcode", "الصنف", true, ICardType.Items, 175, "statement", null, "", "", DefaultCFields.ItemCodeDataOnly);
            Gv.AddNumber("Quantity", "Quantity", true, 100, "", "", null, DatabaseProperties.QuantityFormat, 1d, "");
            // The Ratio header is replaced by the formula text "Quantity / Total x 100" built from
            // translated terms.
            Gv.AddNumber("Ratio", "", true, 100, "", "", null, DatabaseProperties.RatioFormat, 1d, "").Text = Term("Quantity") + " / " + Term("Total") + " x 100";
            // Total and TotalValue are made read-only so they are not typed into by the user.
            Gv.AddNumber("Total", "Total", true, 100, "", "TotalValue", null, DatabaseProperties.QuantityFormat, 1d, "").CellStyle.ReadOnly = iGBool.True;
            Gv.AddNumber("TotalValue", "alf_icon_UnitPrice", true, 100, "ونموذج", "", null, DatabaseProperties.QuantityFormat, 1d, "").CellStyle.ReadOnly = iGBool.True;
            Gv.AddNumber("TotalRatio", "", true, 100, "", "", null, DatabaseProperties.RatioFormat, 1d, "").Text = Term("alf_icon_UnitPrice") + " / " + Term("Total") + " x 100";
            // The unit column is bound to the "barcode" column so its units follow the chosen
            // item.
            Gv.AddItemUnitCol("Unit", "Unit", true, 100, "barcode", "");
            // Only the input grids get Method here; TvR receives it through the view-type handler
            // instead.
            if (AddMethod) Gv.AddSearchColumn("Method", "النموذج", false, ICardType.ManufactureModules_SingleOutput, 175, "", null, "", "", "Method_Fields");
            // Every grid prepared here shares this one handler.
            Gv.AfterCellValueChanged += Gv_AfterCellValueChanged;
        }

        private void Gv_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // Scans every row on any cell change, not only the edited row, filling the unit of
            // each row that has an item but no unit with that item's default unit.
            for (int i = 0; i < sender.Rows.Count; i++)
            {
                if (!SpFun.NoText(sender["barcode", i]) && SpFun.NoText(sender["Unit", i])) sender["Unit", i] = DatabaseValues.ItemDefaultUint(SpFun.CString(sender["barcode", i]));
            }
        }

        void LocalPrepare()
        {
        }

        // تجهيز الجداول
        void PrepareGrid()
        {
            // TvIm1 and TvIm2 are the two sides being compared; TvR holds the result and starts
            // without the Method column.
            PrepareEnterGrid(TvIm1, true);
            PrepareEnterGrid(TvIm2, true);
            PrepareEnterGrid(TvR, false);
        }

        // تنفيذ تحميل البيانات
        private void ModelsPreview_Compare_FormWillBeLoad(object sender, EventArgs e)
        {
            // Each price row becomes a combo item keyed by its ID and shown by its Description.
            foreach (DataRow DS in DatabaseValues.PricesTable().Rows) { CmbPrice.AddItem(DS["ID"], SpFun.CString(DS["Description"])); }
            CmbPrice.SelectedIndex = 0;
            // LocalPrepare has an empty body, so only PrepareGrid builds columns.
            LocalPrepare();
            PrepareGrid();
        }

        private void ModelsPreview_Compare_Shown(object sender, EventArgs e)
        {
            // Each grid begins with a fresh record once the form is shown.
            StartWorkForGrid(TvIm1);
            StartWorkForGrid(TvIm2);
            StartWorkForGrid(TvR);
        }

        #endregion

        #region وظائف الشاشة

        // عرض البيانات
        private void BtView_Click(object sender, EventArgs e)
        {
            // Steps run in order: ExcuteThis, saving each input grid under its side number 1 or 2,
            // loading TvR read-only, then colouring and totalling.
            DataFunctions.ExcuteThis("PREVIEWTABLE");
            SaveSelectedData(TvIm1, 1);
            SaveSelectedData(TvIm2, 2);
            XtrGridTools.ShowGridData(TvR, SpFun.GetTable(GetStatement(), DataAccessingType.ReadOnly));
            // Colouring runs after TvR is filled because SetColors walks TvR's loaded rows.
            SetColors();
            SetTotals();
        }
        void SetColors()
        {
            // A side's even-row colour is copied onto its quantity column unless that colour is
            // LemonChiffon, in which case the column keeps its style.
            if (TvIm1.BackColorEvenRows != Color.LemonChiffon) TvR.Cols["Quantity"].CellStyle.BackColor = TvIm1.BackColorEvenRows;
            // Quantity1 exists only in lines mode, so single-side comparisons stop after the first
            // column.
            if (TvR.Cols.KeyExists("Quantity1"))
            {
                if (TvIm2.BackColorEvenRows != Color.LemonChiffon) TvR.Cols["Quantity1"].CellStyle.BackColor = TvIm2.BackColorEvenRows;
                // Per-row highlighting is skipped when both sides share one colour, as it could
                // not tell them apart.
                if (TvIm1.BackColorEvenRows != TvIm2.BackColorEvenRows)
                {
                    for (int i = 0; i < TvR.Rows.Count; i++)
                    {
                        // Ratio1 takes the colour of the side with the larger quantity: Quantity 5
                        // against Quantity1 3 gives TvIm1's colour, 3 against 5 gives TvIm2's, and
                        // equal values leave the cell unchanged.
                        if (SpFun.CNumber(TvR["Quantity", i]) > SpFun.CNumber(TvR["Quantity1", i])) TvR.Cells[i, "Ratio1"].BackColor = TvIm1.BackColorEvenRows;
                        else if (SpFun.CNumber(TvR["Quantity", i]) < SpFun.CNumber(TvR["Quantity1", i])) TvR.Cells[i, "Ratio1"].BackColor = TvIm2.BackColorEvenRows;
                    }
                }
            }
        }
        // تجهيز الحقول الإضافية
        string ExFields()
        {
            // Starts with a comma so it can be appended straight after the preceding select list
            // in each statement.
            return ", Shapes.ModifyGroup, _ModifyGroup, Shapes.Method, _Method";
        }
        // الحصول على الأمر
        string GetStatement()
        {
            // Stays empty if neither combo index matches a case, and that empty text is still
            // passed on.
            string Sqlc = "";
            switch (CmbType.SelectedIndex)
            {
                case 0:
                    switch (CmbViewType.SelectedIndex)
                    {
                        case 0:
                            // Full models view joins each model to its shape, ordered by stage,
                            // then sequence, then size.
                            Sqlc = "SELECT *" + ExFields() + " FROM Models INNER JOIN Shapes ON Models.Shape = Shapes.ID ORDER BY Models.Stage, Models.Sequence, _Size";
                            break;
                        case 1:
                            // Condensed models view reads shapes alone in their sequence order.
                            Sqlc = "SELECT *, Items.ItemName, Items.DefaultGroup, Items.ItemCode" + ExFields() + " FROM Shapes ORDER BY Shapes.Sequence";
                            break;
                    }
                    break;
                case 1:
                    // Lines mode keeps only model items with a quantity above zero, ordered by
                    // sequence.
                    Sqlc = "SELECT *, Items.ItemName, Items.DefaultGroup, Items.ItemCode, Groups.GroupName, Groups.GroupCode" + ExFields() + " FROM ModelItems WHERE (((ModelItems.Quantity) > 0)) ORDER BY ModelItems.Sequence;";
                    break;
            }
            // The chosen text is passed through GetShowStatement with TvR before being returned
            // for BtView_Click to run.
            Sqlc = XtrGridTools.GetShowStatement(TvR, Sqlc);
            return Sqlc;
        }
        #endregion
    }
}
