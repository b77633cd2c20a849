/*
 * Drives a manufacturing-order entry form whose behaviour depends on the bill type passed to the
 * constructor. Before loading, it reads that type's settings row into MyOrd and closes the form if
 * the row is missing. LoadOptions then builds the columns of the three grids. RecalculateAll
 * rewrites the ManufacturingTotType table from the item grid and refills the two read-only
 * requirement grids from grouped ManufacutreBillsSond rows. The balance-transfer button saves the
 * order, collects rows that still have a reserved quantity, and hands them to
 * FrmBalancesCorrection together with MyOrd, so FormWillBeLoad must have run first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public partial class ProductionOrder : FormDataEntryXtra
    {
        #region CodeField

        /// <summary>
        /// Bill type given to the constructor; it is quoted into every query that filters by
        /// category.
        /// </summary>
        string billType = "";
        /// <summary>
        /// Settings row for this bill type, set in FormWillBeLoad. LoadOptions reads its default
        /// store and the balance-transfer button passes it on.
        /// </summary>
        TBReader MyOrd = null; 
        List<string> _balanceStore = null; 
        /// <summary>
        /// Stores from Branches whose category equals the bill type and whose IsAllowable is 1 and
        /// IsPurchaseCentral is 0. The list is loaded on first read and then cached for the life of
        /// the form, so later changes to Branches are not seen.
        /// </summary>
        public List<string> BalanceStores
        {
            get 
            {
                if (_balanceStore == null) _balanceStore = SpFun.GetList("Select " + Fields.StoreCode + " From Branches Where " + Fields.Category + "='" + SqlText(billType) + "' And IsAllowable=1 And IsPurchaseCentral=0");
                return _balanceStore;
            }
        }

        /// <summary>
        /// Turns a value into text, using an empty string when it is null, and doubles each single
        /// quote so it stays inside a quoted SQL literal: O'Neil becomes O''Neil.
        /// </summary>
        static string SqlText(object value)
        {
            return (SpFun.CString(value) ?? "").Replace("'", "''");
        }

        #endregion
        #region FormName&&PrintType
        public ProductionOrder(string _billType)
        {
            billType = ""; 
            MyOrd = null; 
            _balanceStore = null;

            // The bill type serves as both the form name and the Code key that saves are stored
            // under. The category saved with each record is fixed at "000".
            Name = billType = _billType;
            KeysToSave[Fields.Code] = billType;
            ExtraToSave[Fields.Category] = "000";

            InitializeComponent();
        }
        #endregion

        #region LoadOptions
        /// <summary>
        /// Steps run in order: refresh the totals, save, collect outstanding quantities, open the
        /// correction list, then refresh again. If saving through Save_Refresh fails, nothing after
        /// it runs.
        /// </summary>
        private void XtrButton1_Click(object sender, EventArgs e)
        {
            RecalculateAll();

            if (!DataEntryMethods.RunFormCommand(this, FormCommand.Save_Refresh)) return; 

            string itemCode = "";
            double Factor = 1; 
            List<StringAndDouble> ReservInputs = new List<StringAndDouble>(); 
            for (int i = 0; i < TvRTotItems.Rows.Count; i++)
            {
                // Rows with no item code are skipped, including the spare rows that SetRowsCount
                // adds.
                if (!SpFun.NoText(TvRTotItems.Cells[i, Fields.ItemCode].AuxValue))
                {
                    itemCode = SpFun.CString(TvRTotItems.Cells[i, Fields.ItemCode].AuxValue).ToLowerInvariant(); 
                    // Reset for every row so a factor from the previous row's unit is not carried
                    // over. Only a unit greater than 1 gets a factor from GetItemFactor.
                    Factor = 1;
                    //اذا كان هناك وحدة غير اساسية
                    if (SpFun.CInt(TvRTotItems[Fields.ItemUnit, i]) > 1)
                        Factor = DatabaseValues.GetItemFactor(itemCode, SpFun.CInt(TvRTotItems[Fields.ItemUnit, i]), 1);
                        // Only rows whose reserved quantity is positive are sent. The quantity
                        // sent is Amount times Factor: an Amount of 3 with a factor of 12 sends
                        // 36.
                        if (SpFun.CNumber(TvRTotItems[Fields.ReservedQuantity, i]) > 0)
                            ReservInputs.Add(new StringAndDouble(itemCode, SpFun.CNumber(TvRTotItems[Fields.Amount, i]) * Factor));
                }
            }

            // With nothing reserved, no correction dialog opens and the grids keep the totals from
            // the first recalculation.
            if (ReservInputs.Count < 1)
                return;

            // The store is the one the user picked, or the default store from MyOrd when the
            // search box is empty. This matches the store that RecalculateAll filtered by.
            new FrmBalancesCorrection().ShowCorrectionList(ReservInputs,
                BalanceStores,
                SpFun.IsEmpty(SrhStore1.Value, SrhStore1.DefaultValue), MyOrd, 
                CurrentGuide);
            // Rebuilds both requirement grids after ShowCorrectionList returns.
            RecalculateAll();
        }
        private void ProductionOrder_FormLoaded(object sender, EventArgs e)
        {
            // The button and the group box get the same caption, built from two terms and a
            // trailing space.
            BtRTotItems.Text = GrRelatedItemsTotals.Text = Term(387) + " " + Term(26) + " ";
        }
        private void ProductionOrder_FormWillBeLoad(object sender, EventArgs e)
        {
            // Reads the settings row for this bill type. If no row exists, the form closes before
            // any columns are built.
            MyOrd = SpFun.GetTBReader("Select * From " + Tables.ManufacutreBills + " Where " + Fields.Category + "='" + SqlText(billType) + "'", DataAccessingType.BeforeLoad);
            if (!MyOrd.Read())
            {
                Close();
                return;
            }

            LoadOptions();
        }
        void LoadOptions()
        {
            // Ties the posted toggle button to this form and to the type combo box.
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, true, this, securityComboBox1);

            //اضافة
            TvItems.AddSearchColumn(Fields.ItemCode, Fields.Name, false, ICardType.Items);
            // TvItems links each row's item with its manufacturing method.
            // TvItems_AfterCellValueChanged keeps the two columns filled from each other.
            TvItems.AddSearchColumn(Fields.MunefactureMethodCode, Fields.Name, false, ICardType.MunefactureMethod);

            TvItems.AddNumber(Fields.Quantity, Fields.Quantity, false, "", "", DatabaseProperties.QuantityFormat);

            TvItems.AddSearchColumn(Fields.StoreCode, "المخزن", false, ICardType.Stores);
            //فرعية
            TvRItems.AddSearchColumn(Fields.ItemCode, Fields.Name, true, ICardType.Items);
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddItemUnitCol(TvRItems, Fields.ItemUnit, Fields.ItemUnit, false, 80, Fields.ItemCode, "");

            TvRItems.AddNumber(Fields.Amount, Fields.Amount, false, "", "", DatabaseProperties.QuantityFormat);
            TvRItems.AddSearchColumn(Fields.VariableUnit, Fields.Name, false, ICardType.VariableUnits, 100, "", null, "", "", "");

            TvRItems.AddNumber(Fields.QuantityOfCancellation, Fields.QuantityOfCancellation, false, "", "", DatabaseProperties.QuantityFormat);
            TvRItems.AddSearchColumn(Fields.MunefactureMethodCode, Fields.Name, false, ICardType.MunefactureMethod);

            // Rows saved from this grid get PartsType in the Category field, and rows from
            // TvRTotItems get ResultTotalType. ResetExtraKeys follows each addition so the new key
            // is applied.
            TvRItems.KeysToSave.Add(new TowStringsValue(Fields.Category, Fields.PartsType));
            TvRItems.ResetExtraKeys();


            //إجمالي
            TvRTotItems.AddSearchColumn(Fields.ItemCode, Fields.Name, true, ICardType.Items);
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddItemUnitCol(TvRTotItems, Fields.ItemUnit, Fields.ItemUnit, false, 80, Fields.ItemCode, "");

            TvRTotItems.AddNumber(Fields.Amount, Fields.Amount, false, "", "", DatabaseProperties.QuantityFormat).Width = 100;

            TvRTotItems.AddNumber(Fields.RealAmount, Fields.RealAmount, false, "", "", 
                DatabaseProperties.QuantityFormat).Width = 100;
            TvRTotItems.AddNumber(Fields.ReservedQuantity, Fields.ReservedQuantity, false, "", "", DatabaseProperties.QuantityFormat).Width = 100;

            // Added but hidden: the grid keeps these columns, while RecalculateAll writes the
            // variable unit into them and cancellation is not shown.
            TvRTotItems.AddSearchColumn(Fields.VariableUnit, Fields.Name, false, ICardType.VariableUnits, 100, "", null, "", "", "").Visible = false;
            TvRTotItems.AddNumber(Fields.QuantityOfCancellation, Fields.QuantityOfCancellation, false, "", "", DatabaseProperties.QuantityFormat).Visible = false;

            // Used whenever the user leaves the store empty, in both RecalculateAll and the
            // balance transfer.
            SrhStore1.DefaultValue = MyOrd.GetString(Fields.DefaultStore);

            TvRTotItems.KeysToSave.Add(new TowStringsValue(Fields.Category, Fields.ResultTotalType));
            TvRTotItems.ResetExtraKeys();

            TvItems.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(TvItems_AfterCellValueChanged);

            List<TowStringsAndInt> Categories = ManufacturingTools.GetManufactureOrderCategories();
            // The stage box shows only when at least one order category exists, and it defaults to
            // the first one's Value1. Otherwise it stays hidden.
            if (Categories.Count > 0)
            {
                SrhCurrentStage.Visible = true;
                SrhCurrentStage.DefaultValue = Categories[0].Value1;
            }
        }

        private void TvItems_AfterCellValueChanged(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            // Column keys are compared in lower case, so a difference in case between the grid key
            // and the Fields name still matches.
            string columnKey = sender.Cols[e.ColIndex].Key.ToLowerInvariant();
            // Choosing a method looks up its item code in MunefactureMethod, and clearing it
            // clears the item.
            if (columnKey == Fields.MunefactureMethodCode.ToLowerInvariant())
            {
                    if (!SpFun.NoText(sender[Fields.MunefactureMethodCode, e.RowIndex]))
                        sender[Fields.ItemCode, e.RowIndex] = SpFun.GetString("Select " + Fields.ItemCode +
                            " From " + Tables.MunefactureMethod + " Where " + Fields.Code + "='" +
                            SqlText(sender[Fields.MunefactureMethodCode, e.RowIndex]) + "'", DataAccessingType.Normal);
                    else sender[Fields.ItemCode, e.RowIndex] = null; 
            }
            else if (columnKey == Fields.ItemCode.ToLowerInvariant())
            {
                     // The reverse lookup: choosing an item fills the method code whose ItemCode
                     // matches it, and clearing the item clears the method.
                     if (!SpFun.NoText(sender[Fields.ItemCode, e.RowIndex]))
                        sender[Fields.MunefactureMethodCode, e.RowIndex] = SpFun.GetString("Select " + Fields.Code +
                            " From " + Tables.MunefactureMethod + " Where " + Fields.ItemCode + "='" +
                            SqlText(sender[Fields.ItemCode, e.RowIndex]) + "'", DataAccessingType.Normal); 
                    else sender[Fields.MunefactureMethodCode, e.RowIndex] = null; 
            }
        }
        private void BtCalculate_Click(object sender, EventArgs e)
        {
            RecalculateAll(); 
        }

        #endregion
        #region Task
        /// <summary>
        /// Rebuilds the derived totals: ManufacturingTotType is emptied with no filter, then one
        /// row is inserted per item-grid row that has a method code. Both requirement grids are
        /// then refilled from ManufacutreBillsSond.
        /// </summary>
        private void RecalculateAll()
        {
            string fields = "";
            string values = ""; 
      
            Classes.DataFunctions.ExcuteThis("Delete From " + Tables.ManufacturingTotType); 

            for (int i = 0; i < TvItems.Rows.Count; i++)
            {
                if (!Dalratra.Classes.SpFun.NoText(TvItems.Cells[i, Fields.MunefactureMethodCode].AuxValue))
                {
                    fields = ""; 
                    values = ""; 

                    // Text columns are added only when the cell has text. A row with method M1, no
                    // store and quantity 5 produces "(MunPType,ItemMunefacuteCode,RealAmount)
                    // Values('<PartsType>','M1',5)".
                    foreach (TowStringsValue myDef in new TowStringsValue[] {
                               new TowStringsValue(Fields.MunefactureMethodCode, Fields.ItemMunefacuteCode),
                                new TowStringsValue(Fields.StoreCode, Fields.StoreCode), })
                    {
                        if (!SpFun.NoText(TvItems[myDef.Value1, i]))
                        {
                            fields += "," + myDef.Value2;
                            values += ",'" + SqlText(TvItems[myDef.Value1, i]) + "'";
                        }
                    }

                    foreach (TowStringsValue myDef in new TowStringsValue[] {
                              new TowStringsValue(Fields.Quantity, Fields.RealAmount),})
                    {
                        // The quantity goes in unquoted and only when it is above zero. Otherwise
                        // RealAmount is left out of the insert.
                        if (SpFun.CNumber(TvItems[myDef.Value1, i]) > 0)
                        {
                            fields += "," + myDef.Value2;
                            values += "," + SpFun.CString(TvItems[myDef.Value1, i]);
                        }

                    }

                    Classes.DataFunctions.ExcuteThis("INSERT INTO " + Tables.ManufacturingTotType
                                + "(MunPType" + fields + ") Values('" + Fields.PartsType + "'" + values + ")");
                } 
            }

            // Groups result-total rows for the chosen store, or the default store, by item, with
            // the columns from MunfTotalColumns.
            TBReader ItemsMunf = SpFun.GetTBReader("Select " + Fields.ItemCode + MunfTotalColumns() +
                            " From " + Tables.ManufacutreBillsSond + " Where " + Fields.StoreCode + "='" +
                            SqlText(SpFun.IsEmpty(SrhStore1.Value, SrhStore1.DefaultValue)) +
                            "' And " + Fields.Category + "='" + Fields.ResultTotalType +
                            "' Group By " + Fields.ItemCode, DataAccessingType.Normal);
            // Clears the grid first, then grows it to the row count plus 10 when the result would
            // not fit.
            TvRItems.NewRecord();
            if (ItemsMunf.Count >= TvRItems.Rows.Count)
                Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetRowsCount(ItemsMunf.Count + 10, TvRItems);
            while (ItemsMunf.Read())
            {
                foreach (TowStringsValue myDef in new TowStringsValue[] {
                               new TowStringsValue(Fields.ItemCode, Fields.ItemCode),
                               new TowStringsValue(Fields.VariableUnit, Fields.VariableUnit),
                               new TowStringsValue(Fields.MunefactureMethodCode,Fields.MunefactureMethodCode),
                               new TowStringsValue(Fields.ItemUnit, Fields.ItemUnit),
                               new TowStringsValue(Fields.Amount, Fields.Amount)  })
                {
                    // Rows are written by the reader's current index, so grid row n holds the n-th
                    // grouped item.
                    TvRItems[myDef.Value2, ItemsMunf.CurrentRowIndex] = ItemsMunf[myDef.Value1];
                }

            }

            // The same query runs again to fill the totals grid, which does not copy the method
            // code.
            ItemsMunf = SpFun.GetTBReader("Select " + Fields.ItemCode + MunfTotalColumns() +
                " From " + Tables.ManufacutreBillsSond + " Where " + Fields.StoreCode + "='" +
                SqlText(SpFun.IsEmpty(SrhStore1.Value, SrhStore1.DefaultValue)) +
                "' And " + Fields.Category + "='" + Fields.ResultTotalType +
                "' Group By " + Fields.ItemCode, DataAccessingType.Normal);
            TvRTotItems.NewRecord();
            if (ItemsMunf.Count >= TvRTotItems.Rows.Count)
                Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetRowsCount(ItemsMunf.Count + 10, TvRTotItems);
            while (ItemsMunf.Read())
            {
                foreach (TowStringsValue myDef in new TowStringsValue[] {
                               new TowStringsValue(Fields.ItemCode, Fields.ItemCode),
                                new TowStringsValue(Fields.VariableUnit, Fields.VariableUnit),
                                new TowStringsValue(Fields.ItemUnit, Fields.ItemUnit),
                                new TowStringsValue(Fields.Amount, Fields.Amount),
                                new TowStringsValue(Fields.RealAmount, Fields.RealAmount)  })
                {
                    TvRTotItems[myDef.Value2, ItemsMunf.CurrentRowIndex] = ItemsMunf[myDef.Value1];
                }

                // Reserved is the shortfall Amount minus RealAmount: an Amount of 10 with a
                // RealAmount of 4 gives 6. When RealAmount reaches Amount, the reserved cell is
                // not written.
                if (ItemsMunf.GetDouble(Fields.RealAmount) <
                    ItemsMunf.GetDouble(Fields.Amount))
                    TvRTotItems[Fields.ReservedQuantity, ItemsMunf.CurrentRowIndex] =
                    ItemsMunf.GetDouble(Fields.Amount) - ItemsMunf.GetDouble(Fields.RealAmount); 
            
            }
        }
        private static string MunfTotalColumns()
        {
            // Columns read back per grouped item: codes and units take one value, amounts are summed.
            return ", Max(" + Fields.VariableUnit + ") As " + Fields.VariableUnit +
                ", Max(" + Fields.MunefactureMethodCode + ") As " + Fields.MunefactureMethodCode +
                ", Max(" + Fields.ItemUnit + ") As " + Fields.ItemUnit +
                ", Sum(" + Fields.Amount + ") As " + Fields.Amount +
                ", Sum(" + Fields.RealAmount + ") As " + Fields.RealAmount;
        }
        #endregion
        #region BeforeSave
        /// <summary>
        /// When the stage box is visible and empty, the order saves with the first category. A
        /// hidden box saves whatever value it holds.
        /// </summary>
        private void ProductionOrder_BeforeDataSave(object sender, CancelEventArgs e)
        {
            if (SrhCurrentStage.Visible && SrhCurrentStage.IsEmpty)
                SrhCurrentStage.Value = SrhCurrentStage.DefaultValue;
        }

        #endregion
    }
}
