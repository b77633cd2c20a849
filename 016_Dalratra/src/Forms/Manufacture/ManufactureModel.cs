/*
 * Backs a manufacturing-model form with two item grids (outputs and input materials), two account
 * grids and a stages grid. FormWillBeLoad builds the grid columns before any data shows. Each item
 * grid then sends cell edits to CellCouseRecalc, which fills units, variable units, factors and
 * quantities from the Items table. The InSet flag keeps those recursive updates from looping and
 * is cleared on new or loaded records and on cell moves. Saving first checks that the input ratios
 * total 100. After an insert or update, AfterSave can rerun a stored procedure for linked main
 * models.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Manufacture
{
    public partial class ManufactureModel : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Prefix for barcodes that embed extra digits. While it is empty, the prefix-stripping
        /// lookup in EGDetails_BeforeCellNotFoundSearch is skipped.
        /// </summary>
        private string BalanceBrcodeStart = "";
        /// <summary>
        /// Form size captured in Shown and restored when the classification checkbox is cleared.
        /// Until Shown runs it holds 0×0.
        /// </summary>
        private Size MainSize = new Size(0, 0);
        /// <summary>
        /// Re-entrancy guard for CellCouseRecalc. While true, grid writes made inside a
        /// recalculation do not start another one.
        /// </summary>
        private bool InSet = false;
        /// <summary>
        /// When an item has no VariableUnit of its own, allows falling back to an item whose
        /// VariableUnit points at it.
        /// </summary>
        private bool AutoSelectVariableUnit = true;
        /// <summary>
        /// Values above 0 make a newly chosen item get unit 1, 2 or 3 from its conversion columns.
        /// At -1 the item's default unit is used only when the Unit cell is empty.
        /// </summary>
        private int ForceDefaultUnit = -1;
        public ManufactureModel()
        {
            InitializeComponent();
            // Overrides the designer's name with the runtime type name.
            Name = this.GetType().Name;

            BtnPrint.DefaultSmallImage = Classes.ProgramResource.BTPrint1;
            CardSecurityType = CardSecurityType.Card;
            // The save check is attached here rather than in the designer file, so it is active
            // from construction.
            BeforeDataSave += new CancelEventHandler(ManufactureModel_BeforeDataSave);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example a'b
        /// becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        void ManufactureModel_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // Rounds the total of the input ratio column with Math.Round's default
            // midpoint-to-even rule. Rows of 60 and 39.6 total 99.6, round to 100 and pass
            // silently. Rows of 60 and 39.4 round to 99 and bring up the prompt. The save is
            // cancelled when the prompt returns false.
            if (Math.Round(EGInputItems.GetTotal("النسبة العددية")) != 100)
                e.Cancel = !SpFun.BooleanMessege("إجمالي الكمية اكبر من كمية واحدة، هل تريد الاستمرار في اعتماد العملية بهذا الشكل؟");
        }

        /// <summary>
        /// Adds the item columns whose keys CellCouseRecalc reads by name ("الصنف", "Quantity",
        /// "Unit", "وحدة الاصناف المتغيرة", "المعامل"). Renaming a key here requires the same
        /// change there. The method is called for both item grids, so the handlers take the grid
        /// from the sender.
        /// </summary>
        private void PrepareItemsGrid(XtrEnterDataGrid EGDetails)
        {
            EGDetails.AddSearchColumn("الصنف", "ItemCode", true, ICardType.Items, 175, "الصنف لا تُسمح بتكراره");
            EGDetails.AddNumber("Quantity", "Quantity", true, 100, "", "", null, DatabaseProperties.QuantityFormat, 1, "");
            EGDetails.AddItemUnitCol("Unit", "Unit", true, 100, "الصنف", "");
            EGDetails.AddSearchColumn("وحدة الاصناف المتغيرة", "VariableUnits", false, ICardType.VariableUnits, 100, "", null, "", "", "Variable Unit Of Items");
            EGDetails.AddNumber("المعامل", "Rate", false, "", "", DatabaseProperties.QuantityFormat);
            EGDetails.AddTextColumn("Description");
            EGDetails.AddSearchColumn("CostCenter", "مركز تكلفة", false, ICardType.CostCenters);

            EGDetails.AfterCellValueChanged += new CellEventHandler(EGDetails_CellValueChanged);
            EGDetails.BeforeCellNotFoundSearch += new CancelCellEventHandler(EGDetails_BeforeCellNotFoundSearch);
            EGDetails.CurCellChanged += EGDetails_CurCellChanged;
        }

        private void EGDetails_CurCellChanged(object sender, EventArgs e)
        {
            // Clears a guard that a recalculation could have left set, so the next cell's edits
            // are processed.
            InSet = false;
        }

        /// <summary>
        /// Runs when a typed item value matches no item code. It tries barcode and ERP code lookups
        /// before the normal not-found search.
        /// </summary>
        private void EGDetails_BeforeCellNotFoundSearch(XtrEditableGrid sender, CancelCellEventArgs e)
        {
            XtrEnterDataGrid EGDetails = (XtrEnterDataGrid)sender;
            string ColName = EGDetails.Cols[e.ColIndex].Key;
            // Only the item column gets the alternative lookups. Every other column keeps the
            // default behaviour.
            if (ColName != "الصنف")
                return;
            // Records which lookup matched: 1 for a balance barcode or Barcode01, 2 for ERPCode, 3
            // for ErpCode2. 0 means nothing matched.
            byte SearchType = 0;
            string L = SpFun.CString(EGDetails.Cells[e.RowIndex, e.ColIndex].Value);
            string tx = "";
            string txx = "";
            if (BalanceBrcodeStart.Length > 0)
            {
                // The value must be longer than the prefix plus six trailing characters.
                if (L.Length > 6 + BalanceBrcodeStart.Length)
                {
                    if (L.StartsWith(BalanceBrcodeStart))
                    {
                        // Strips the prefix and the last six characters. With prefix "21" and the
                        // 13-character value "2112345001234", it takes Substring(2, 13 - 8) =
                        // "12345".
                        tx = L.Substring(BalanceBrcodeStart.Length, L.Length - (BalanceBrcodeStart.Length + 6));
                        txx = SpFun.GetString("Select ItemCode From Items Where BalanceBarcode='" + SqlText(tx) + "' OR Barcode01='" + SqlText(tx) + "'", DataAccessingType.FromDataBase);
                        if (txx.Length > 0)
                            SearchType = 1;
                        else
                        {
                            txx = SpFun.GetString("Select ItemCode From Items Where ERPCode= '" + SqlText(tx) + "'", DataAccessingType.FromDataBase);
                            if (txx.Length > 0)
                                SearchType = 2;
                            else
                            {
                                txx = SpFun.GetString("Select ItemCode From Items Where ErpCode2='" + SqlText(tx) + "'", DataAccessingType.FromDataBase);
                                if (txx.Length > 0)
                                    SearchType = 3;
                            }
                        }
                    }
                }
            }
            // When the prefix path is unused or finds nothing, the whole typed value is tried.
            // This chain checks BalanceBarcode but not Barcode01.
            if (SpFun.NoText(txx))
            {
                txx = SpFun.GetString("Select ItemCode From Items Where BalanceBarcode='" + SqlText(L) + "'", DataAccessingType.FromDataBase);
                if (txx.Length > 0)
                    SearchType = 1;
                else
                {
                    txx = SpFun.GetString("Select ItemCode From Items Where ERPCode= '" + SqlText(L) + "'", DataAccessingType.FromDataBase);
                    if (txx.Length > 0)
                        SearchType = 2;
                    else
                    {
                        txx = SpFun.GetString("Select ItemCode From Items Where ErpCode2='" + SqlText(L) + "'", DataAccessingType.FromDataBase);
                        if (txx.Length > 0)
                            SearchType = 3;
                    }
                }
            }
            if (txx.Length > 0)
            {
                // Cancels the default not-found search and replaces the typed text with the found
                // item code.
                e.Cancel = true;
                EGDetails[e.ColIndex, e.RowIndex] = txx;
                if (SearchType > 0)
                {
                    // Passes the match type to the Unit column through NumberParametr1 of its
                    // column information tag. The tag is written back after the change.
                    XtrColInformations XCI = (XtrColInformations)EGDetails.Cols["Unit"].Tag;
                    XCI.NumberParametr1 = SearchType;
                    EGDetails.Cols["Unit"].Tag = XCI;
                }
            }
        }

        private void EGDetails_CellValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {
            // Always passes false for Sd. CellCouseRecalc only forwards that value in its own
            // recursive call.
            CellCouseRecalc(e.RowIndex, e.ColIndex, false, (XtrEnterDataGrid)sender);
        }

        /// <summary>
        /// Builds the account grid columns. The Debit and Credit columns name each other, and so do
        /// Value and ExchangeValue. The Currency and Rate columns receive SrhCurrency and NmbRate,
        /// which ties them to the header currency and rate controls.
        /// </summary>
        private void PrepareAccountsGrids(XtrEnterDataGrid EGOthers)
        {
            EGOthers.AddSearchColumn("حساب", "Account", true, ICardType.NormalAccounts, 250, "");
            EGOthers.AddNumber("Debit", "DebitValues", true, 175, "دائن", "المقيم", null, DatabaseProperties.ValuesFormat, 0, "Credit");
            EGOthers.AddNumber("Credit", "CreditValues", true, 175, "مدين", "قيمة العملة", null, DatabaseProperties.ValuesFormat, 0, "Debit");
            EGOthers.AddSearchColumn("OppositeAccount", "الحساب المقابل", false, ICardType.NormalAccounts);
            EGOthers.AddSearchColumn("CostCenter", "مركز تكلفة", false, ICardType.CostCenters);
            EGOthers.AddTextColumn("ملاحظات");
            EGOthers.AddSearchColumn("Currency", "العملة", true, ICardType.Currency, 150, "", SrhCurrency);
            EGOthers.AddNumberView("Rate", "Rate", 125, "كمية", "كمية", DatabaseProperties.RateFormat, "", NmbRate, true);
            EGOthers.AddNumber("المقيم", "Value", false, 125, "قيمة العملة", "قيمة العملة", null, DatabaseProperties.ValuesFormat, 0, "قيمة العملة");
            EGOthers.AddNumber("قيمة العملة", "ExchangeValue", false, 125, "المقيم", "قيمة العملة", null, DatabaseProperties.ValuesFormat, 0, "المقيم");
        }
        void ManufactureModel_FormWillBeLoad(object sender, EventArgs e)
        {
            // Added before PrepareItemsGrid, so only the input grid has the ratio column, placed
            // ahead of the shared columns. Its default is 100.
            EGInputItems.AddNumber("النسبة العددية", "NumRatio", true, 100, "", "", null, DatabaseProperties.RatioFormat, 100, "");
            PrepareItemsGrid(EGInputItems);
            // Both item grids save to ManufactureModels_ItemsList. The extra Type value (1 for
            // inputs, 0 for outputs) is what separates their rows. The account grids use the same
            // scheme below.
            EGInputItems.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "Type", 1));
            PrepareItemsGrid(EGOutputItems);
            EGOutputItems.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "Type", 0));
            // Only the output grid gets this column, which links a row to a single-output
            // manufacture model.
            EGOutputItems.AddSearchColumn("طريقة التصنيع مرتبطة بطريقة رئيسية", "تصنيع آلي", false, ICardType.ManufactureModules_SingleOutput, 0, "", null, "", "", "Related to MainModel");
            PrepareAccountsGrids(EGInputAcc);
            EGInputAcc.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "Type", 1));
            PrepareAccountsGrids(EGOutputAcc);
            EGOutputAcc.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "Type", 0));
            string ManufactureExpensesDetailAccounts = DatabaseProperties.GeneralProperties.GetKey("ManufactureExpensesDetailAccounts");
            // A non-empty setting is replaced by a query listing the user codes of active accounts
            // under that Level3 value. An empty setting is passed on unchanged.
            if (!SpFun.NoText(ManufactureExpensesDetailAccounts))
                ManufactureExpensesDetailAccounts = "Select ISNULL(a.UserCode,'') Text1 From Accounts a Where a.IsActive=1 And Level3='" + SqlText(ManufactureExpensesDetailAccounts) + "'";

            TvManufactringStages.AddSearchColumn("رقم مرحلة التصنيع", "4559CDC6C2D196CEB9CC9D2044", true, ICardType.Category, 200, "", null, "", "", ManufactureExpensesDetailAccounts);
            // Maps the stored Type key to the ExpensesType field. ResetExtraKeys is called
            // afterwards so the grid picks up the change.
            TvManufactringStages.KeysToSave.Add(new TowStringsValue("Type", "ExpensesType"));
            TvManufactringStages.ResetExtraKeys();

            SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;
        }

        private void EGInputItems_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // When an input row has an item but no ratio, the ratio is set to 100. A form with a
            // single input row therefore passes the total-of-100 save check without prompting.
            if (!SpFun.NoText(EGInputItems["الصنف", e.RowIndex]) && SpFun.NoNumber(EGInputItems["النسبة العددية", e.RowIndex]))
            {
                EGInputItems["النسبة العددية", e.RowIndex] = 100;
            }
        }

        private void ManufactureModel_FormLoaded(object sender, EventArgs e)
        {
            // Attached in FormLoaded, so value changes made before that event do not reach the
            // handler.
            SrhMainMethod.ValueChanged += SrhMainMethod_ValueChanged;
        }

        private void SrhMainMethod_ValueChanged(object sender, EventArgs e)
        {
            // Ignores changes made while a record is being shown.
            if (InShowData)
                return;
            if (SrhMainMethod.IsEmpty)
            {
                return;
            }
        }

        private void ManufactureModel_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            // Inserts and updates both end in the same post-save step.
            AfterSave();
        }

        private void ManufactureModel_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            AfterSave();
        }

        private void AfterSave()
        {
            // Runs only when the active radio button (saved value 1) is checked.
            if (Rdu1.Checked)
            {
                string guide = SqlText(SpFun.CString(CurrentGuide));
                // Lists each distinct MainModel of the models whose MainMainModel is the current
                // record, leaving out the current record itself.
                TBReader fR = SpFun.GetTBReader("Select MainModel From ManufactureModels Where MainMainModel='" + guide + "' Group By MainModel Having MainModel<>'" + guide + "'", DataAccessingType.FromDataBase);
                if (fR.Count > 0)
                {
                    if (SpFun.BooleanMessegeYesNo("200D2EC69830D88F0034D8830C0CC4BA3B424150AC2A98C99824A0C3208920AEE430519835480FFF92DC38148D8806B5B5E56C189BB5E4B11221459805625922AAA560479A4D28204D882347482B2E5F8003404DD9849AEB89B34D1CA8A408D990AC16923857E280F504DB9824035B093305D98176A15ED1AC52A704DB989858CA9AEDCC271086004D9A94A89734501C8EA07017344DC8A8BFB9822AEBD8179E134CDCC7F609770C2A8119AA1725C244D3ABA57B603520D88700D988C4C54BCD401D8B0A10F588EED55DE4DCEB8AE173BA723C242D8BB511A533FD687F87A4C3B18B0974817F88013C52CB8A3062DD8B8E94CD8953162742734035C268887D2D3D814483114DA152735CEC8B2D4F6C17A9DB38A1D880C98CB0F84DD4B39275CC989D883C408BC1C81B88A0167FDD89CE78E0548C097A3C4CEAC78CD8B2A4286AF879C010083A6236AA6C9D20C7F"))
                    {
                        // After the user answers yes, the stored procedure runs once for each
                        // listed main model, in reader order.
                        while (fR.Read())
                            DataFunctions.ExcuteThis("Exec Autocode300013_MainMethodToEditAutomaticity '" + SqlText(fR.GetString("MainModel")) + "'");
                    }
                }
            }

        }

        private void enterCheckBoxData2_CheckedChanged(object sender, EventArgs e)
        {
            // Classification mode hides the state radios, the item and account grids, and the
            // general and stages pages. It shrinks the form, marks the item grids as not required
            // so they cannot block a save, and switches to the info page.
            if (ChkClassificationCard.Checked)
            {
                LpActive.Visible = Rdu1.Visible = Rdu2.Visible = Splt.Visible = false;
                MinimumSize = new Size(MainSize.Width, 250);
                Height = 450;
                EGInputItems.IsNeeded = EGOutputItems.IsNeeded = false;

                obdavoToggleButton2.Visible = separator3.Visible = GrGeneral.Visible = GrManufacturingStages.Visible = false;
                obdavoToggleButton3.Pressed = obdavoToggleButton2.Pressed = false;
                obdavoToggleButton1.Pressed = true;
            }
            else
            {
                obdavoToggleButton2.Visible = separator3.Visible = true;
                LpActive.Visible = Rdu1.Visible = Rdu2.Visible = Splt.Visible = true;
                // Restores the size captured in Shown. The stages page and its button are not
                // re-shown here.
                MinimumSize = Size = MainSize;
                EGInputItems.IsNeeded = EGOutputItems.IsNeeded = GrGeneral.Visible = true;
                obdavoToggleButton1.Pressed = false;
                obdavoToggleButton2.Pressed = true;
            }
        }

        private void ManufactureModel_Shown(object sender, EventArgs e)
        {
            // Captured after the form is first displayed, so it reflects the laid-out size.
            MainSize = Size;
        }

        private void ManufactureModel_DataRecordNew(object sender, EventArgs e)
        {
            // A new record starts with the recalculation guard open.
            InSet = false;
        }

        private void ManufactureModel_DataRecordLoaded(object sender, EventArgs e)
        {
            InSet = false;
        }

        /// <summary>
        /// Recalculates one row after a change in column Clx, for the item grid passed in. Work is
        /// done only when the row has an item. The guard is set for the whole call and cleared on
        /// exit, so writes made here do not recurse unless the guard is lowered around them on
        /// purpose.
        /// </summary>
        private void CellCouseRecalc(int Rw, int Clx, bool Sd, XtrEnterDataGrid EGDetails)
        {

            if (InSet)
                return;
            InSet = true;
            string v = "";
            if (!SpFun.NoText(EGDetails["الصنف", Rw]))
            {
                string colName = EGDetails.Cols[Clx].Key;
                switch (colName)
                {
                    case ("وحدة الاصناف المتغيرة"):
                        {
                            v = SpFun.CString(EGDetails["وحدة الاصناف المتغيرة", Rw]);
                            if (!SpFun.NoText(v))
                            {
                                TBReader dsII = SpFun.GetTBReader("Select Parent1,Barcode01,Barcode02,Barcode03 From Items Where ItemCode='" + SqlText(v) + "'", DataAccessingType.FromDataBase);
                                if (dsII.Read())
                                {
                                    EGDetails["Unit", Rw] = dsII["Unit"];
                                    // When the factor is zero, negative or empty, it is set to 1.
                                    // The guard is lowered around the write so the change event
                                    // for the factor column, if raised, is not blocked. Otherwise
                                    // the factor case is run directly.
                                    if (SpFun.CNumber(EGDetails["المعامل", Rw]) <= 0)
                                    {
                                        InSet = false;
                                        EGDetails["المعامل", Rw] = 1;
                                        InSet = true;
                                    }
                                    else
                                    {
                                        InSet = false;
                                        CellCouseRecalc(Rw, EGDetails.Cols["المعامل"].Index, Sd, EGDetails);
                                        InSet = true;
                                    }
                                }
                            }
                            break;
                        }
                    case ("المعامل"):
                        {
                            v = SpFun.CString(EGDetails["وحدة الاصناف المتغيرة", Rw]);
                            if (!SpFun.NoText(v))
                            {
                                TBReader dsII = SpFun.GetTBReader("Select Parent1,Barcode01,Barcode02,Barcode03 From Items Where ItemCode='" + SqlText(v) + "'", DataAccessingType.FromDataBase);
                                if (dsII.Read())
                                {
                                    EGDetails["Unit", Rw] = dsII["Unit"];
                                    // Quantity is the variable unit's quantity times the factor.
                                    // For example, 12 × 2.5 gives 30.
                                    EGDetails["Quantity", Rw] = dsII.GetDouble("Quantity") * SpFun.CNumber(EGDetails["المعامل", Rw]);
                                }
                            }
                            break;
                        }
                    case ("%النسبة"):
                        {
                            v = SpFun.CString(EGDetails["وحدة الاصناف المتغيرة", Rw]);
                            if (!SpFun.NoText(v))
                            {
                                TBReader dsII = SpFun.GetTBReader("Select Parent1,Barcode01,Barcode02,Barcode03 From Items Where ItemCode='" + SqlText(v) + "'", DataAccessingType.FromDataBase);
                                if (dsII.Read())
                                {
                                    EGDetails["Unit", Rw] = dsII["Unit"];
                                    EGDetails["النسبة", Rw] = dsII.GetDouble("Quantity") * SpFun.CNumber(EGDetails["%النسبة", Rw]);
                                }
                            }
                            break;
                        }
                    case ("الصنف"):
                        // With ForceDefaultUnit at 3, an item with Barcode03 = 0 and Barcode02 = 6
                        // gets unit 2. With an item that has neither conversion set, it gets unit
                        // 1.
                        if (ForceDefaultUnit > 0 && !SpFun.NoText(EGDetails["الصنف", Rw]))
                        {
                            TBReader dsI = SpFun.GetTBReader("Select Parent1,Barcode01,Barcode02,Barcode03,BalanceQnt From Items Where ItemCode='" +
                                                                          SqlText(EGDetails.GetString(Rw, "الصنف")) + "'", DataAccessingType.FromDataBase);
                            if (dsI.Read())
                            {
                                if (ForceDefaultUnit > 2 && dsI.GetDouble("Barcode03") > 0)
                                    EGDetails["Unit", Rw] = 3;
                                else if (ForceDefaultUnit > 1 && dsI.GetDouble("Barcode02") > 0)
                                    EGDetails["Unit", Rw] = 2;
                                else
                                    EGDetails["Unit", Rw] = 1;
                            }
                        }
                        else if (SpFun.NoNumber(EGDetails["Unit", Rw]) && !SpFun.NoText(EGDetails["الصنف", Rw]))
                        {
                            // Without forcing, the item's default unit fills the Unit cell only
                            // when that cell is empty.
                            EGDetails["Unit", Rw] = DatabaseValues.ItemDefaultUint(EGDetails.GetString(Rw, "الصنف"));
                        }

                        if (SpFun.NoText(EGDetails["وحدة الاصناف المتغيرة", Rw]) || SpFun.GetNumber("Select Rate From Items Where ItemCode='" + SqlText(EGDetails.GetString(Rw, "الصنف")) + "' And ItemCode='" + SqlText(EGDetails.GetString(Rw, "وحدة الاصناف المتغيرة")) + "'", DataAccessingType.FromDataBase) < 1)
                        {

                            // Looks first for the item's own VariableUnit. It then falls back to
                            // an item whose VariableUnit names this item, if
                            // AutoSelectVariableUnit allows that.
                            string nt = SpFun.GetString("Select VariableUnit From Items Where ItemCode='" +
                                                        SqlText(EGDetails.GetString(Rw, "الصنف")) + "'",
                                                        DataAccessingType.FromDataBase);
                            if (SpFun.NoText(nt))
                            {
                                if (AutoSelectVariableUnit)
                                {
                                    nt = SpFun.GetString("Select ItemCode From Items Where VariableUnit='" +
                                                         SqlText(EGDetails.GetString(Rw, "الصنف")) + "'",
                                                         DataAccessingType.FromDataBase);
                                }
                            }
                            if (!SpFun.NoText(nt))
                            {
                                // A found variable unit resets the factor to 1 and recomputes the
                                // quantity. The guard is lowered for these writes so their own
                                // recalculation can run.
                                EGDetails["وحدة الاصناف المتغيرة", Rw] = nt;
                                InSet = false;
                                EGDetails["المعامل", Rw] = 1;
                                TBReader dsI = SpFun.GetTBReader("Select Parent1,Barcode01,Barcode02,Barcode03 From Items Where ItemCode='" +
                                                                              SqlText(nt) + "'", DataAccessingType.FromDataBase);
                                if (dsI.Read())
                                {
                                    EGDetails["Unit", Rw] = dsI["Unit"];
                                    EGDetails["Quantity", Rw] = dsI.GetDouble("Quantity") * SpFun.CNumber(EGDetails["المعامل", Rw]);
                                }
                                InSet = true;
                            }
                            else
                            {
                                // When no variable unit exists, both the variable unit and the
                                // factor are cleared. This keeps a stale factor from an earlier
                                // item out of the quantity.
                                EGDetails["وحدة الاصناف المتغيرة", Rw] = null;
                                InSet = false;
                                EGDetails["المعامل", Rw] = null;
                                InSet = true;
                            }
                        }
                        else if (SpFun.NoNumber(EGDetails["المعامل", Rw]))
                            EGDetails["المعامل", Rw] = 1;
                        break;
                    case ("Unit"):
                        break;
                    case ("Quantity"):
                        {
                            // The grid's temporary row marker records this row unless
                            // CancelTempChange was set, in which case it records -1. The flag is
                            // then cleared, so it affects only one change.
                            if (!EGDetails.CancelTempChange)
                                EGDetails.TempForRowValueChanged = Rw;
                            else
                                EGDetails.TempForRowValueChanged = -1;
                            EGDetails.CancelTempChange = false;
                            if (!SpFun.NoText(EGDetails["وحدة الاصناف المتغيرة", Rw]))
                            {
                                int unit = SpFun.CInt(EGDetails["Unit", Rw]);
                                // The unit number picks the conversion column: 3 reads Barcode03,
                                // 2 reads Barcode02, and any other unit gets the constant 1 as
                                // Quantity. The factor is recomputed only when the variable-unit
                                // item has ApplyConversionFactorOnCalulate set.
                                TBReader dsII = SpFun.GetTBReader("Select ApplyConversionFactorOnCalulate," + (unit > 2 ? "Barcode03" : unit > 1 ? "Barcode02" : "1") + " Quantity From Items Where ItemCode='" + SqlText(SpFun.CString(EGDetails["وحدة الاصناف المتغيرة", Rw])) + "'", DataAccessingType.FromDataBase);
                                if (dsII.Read())
                                {
                                    // The factor is recomputed as SpFun.Ratio of the edited
                                    // quantity to the unit quantity. This happens only when the
                                    // variable-unit item has ApplyConversionFactorOnCalulate set.
                                    // Otherwise a quantity edit leaves the factor unchanged.
                                    if (dsII.GetBoolean("ApplyConversionFactorOnCalulate"))
                                        EGDetails["المعامل", Rw] = SpFun.Ratio(EGDetails["Quantity", Rw], dsII["Quantity"]);
                                }
                            }
                            break;
                        }
                    case ("النسبة"):
                        {
                            if (!SpFun.NoText(EGDetails["وحدة الاصناف المتغيرة", Rw]))
                            {
                                int unit = SpFun.CInt(EGDetails["Unit", Rw]);
                                TBReader dsII = SpFun.GetTBReader("Select ApplyConversionFactorOnCalulate," + (unit > 2 ? "Barcode03" : unit > 1 ? "Barcode02" : "0") + " Quantity From Items Where ItemCode='" + SqlText(SpFun.CString(EGDetails["وحدة الاصناف المتغيرة", Rw])) + "'", DataAccessingType.FromDataBase);
                                if (dsII.Read())
                                {
                                    if (dsII.GetBoolean("ApplyConversionFactorOnCalulate"))
                                        EGDetails["%النسبة", Rw] = SpFun.Ratio(EGDetails["النسبة", Rw], dsII["Quantity"]);
                                }
                            }
                            break;
                        }
                }
            }
            // Clearing the guard here limits it to a single recalculation chain.
            InSet = false;
        }
    }
}
