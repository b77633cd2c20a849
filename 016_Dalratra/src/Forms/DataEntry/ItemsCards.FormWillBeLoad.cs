/*
 * Builds the column layout of each data-entry grid on the item cards form inside one handler,
 * ItemsCards_FormWillBeLoad. The grids are additions, measurement units, XP items, variable units,
 * auto-save variable units, quantity limits, attachments and custom categories. Each grid is
 * filled by a run of Add calls, and some calls then adjust the returned column's width or
 * visibility. The global unit usage setting decides which measurement-unit columns stay visible.
 * The TvGr row-save handler is wired up once its columns exist.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using System.Data;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry
{
    /// <summary>
    /// Item's Cards Form Class
    /// </summary>
    public partial class ItemsCards : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        void ItemsCards_FormWillBeLoad(object sender, EventArgs e)
        {
            #region Additions
            // The ItemCode key pair is added to KeysToSave before ResetExtraKeys is called. TvAtt
            // and TvCustomCats keep the same order further down.
            TvAddons.KeysToSave.Add(new TowStringsValue("ItemCode", "ItemCode"));
            TvAddons.ResetExtraKeys();
            // Like the other calls in this region, this passes an untranslated caption, while the
            // two number columns below pass their captions through Translator.Term.
            TvAddons.AddSearchColumn("ItemCode", "Item", false, ICardType.Items);
            TvAddons.AddNumber("Qty", Translator.Term("Quantity"), false, "", "", DatabaseProperties.QuantityFormat);
            TvAddons.AddNumber("Ratio", Translator.Term("Ratio"), false, "", "", DatabaseProperties.ValuesFormat);
            TvAddons.AddSearchColumn("CostCenterCode", "CostCenter", false, ICardType.CostCenters);
            TvAddons.AddSearchColumn("Category", "Category", false, ICardType.Category);
            TvAddons.AddSearchColumn("Category1", "Category1", false, ICardType.Category);
            TvAddons.AddSearchColumn("Category2", "Category2", false, ICardType.Category);
            TvAddons.AddSearchColumn("Category3", "Category3", false, ICardType.Category);
            TvAddons.AddSearchColumn("Category4", "Category4", false, ICardType.Category);
            #endregion

            #region Measurement Unit
            // The fourth argument marks this column true, as with Qty below, and the last argument
            // names an ItemCodeFilter.
            TvGr.AddSearchColumn("ItemCode", Translator.Term("Item"), true, ICardType.Items, 200, "", null, "", "ItemCodeFilter");
            TvGr.AddNumber("Qty", Translator.Term("Quantity"), true, "", "", DatabaseProperties.QuantityFormat);
            TvGr.AddNumber("UnitRatio", Translator.Term("يحول بمقدار"), false, "", "", DatabaseProperties.RatioFormat);

            // The ItemCode column name is passed as an argument, so renaming the ItemCode column
            // means updating this call as well.
            TvGr.AddItemUnitCol("MUnitCode", Translator.Term("MeasurementUnit"), false, 75, "ItemCode", "");
            // The caption depends on unit usage. Under VariableUnits it is "Qty", and otherwise it
            // is "QtyOfVariableUnits". The fifth argument is the name of the Qty column.
            TvGr.AddNumber("VariableUnitsQty"
                , DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits ? "Qty" : "QtyOfVariableUnits"
                , false, "", "Qty", DatabaseProperties.QuantityFormat);
            // The caption follows the same unit usage test. The third argument is read from the
            // PrintCardSpecs general property instead of being fixed, and "Qty" is passed as the
            // sixth argument.
            TvGr.AddSearchColumn("VariableUnitCode"
                , DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits ? "MUnitCode" : "VariableUnit"
                , DatabaseProperties.GeneralProperties.GetBoolean("PrintCardSpecs")
                , ICardType.VariableUnits, 100, "Qty", null, "", "", "VariableUnitsFilter");
            TvGr.AddSearchColumn("Category", "Category", false, ICardType.Category);
            TvGr.AddSearchColumn("Category1", "Category1", false, ICardType.Category);
            TvGr.AddSearchColumn("Category2", "Category2", false, ICardType.Category);
            TvGr.AddSearchColumn("Category3", "Category3", false, ICardType.Category);
            TvGr.AddSearchColumn("Category4", "Category4", false, ICardType.Category);
            // The handler is attached only after every TvGr column is added.
            TvGr.RowWillBeSaved += new RowEventHandler(TvGr_RowWillBeSaved);

            // The switch overrides the visibility set by the Add calls. Any UnitUsage value other
            // than VariableUnits or Unit matches no case and leaves visibility as those calls set
            // it.
            switch (DatabaseProperties.UnitUsage)
            {
                case yUnitUsage.VariableUnits:
                    // Cols is indexed by the names given to the Add calls above, so a renamed
                    // column must be renamed here too.
                    foreach (string col in new string[] { "Qty", "MUnitCode" })
                    {
                        TvGr.Cols[col].Visible = false;
                    }
                    foreach (string col in new string[] { "VariableUnitCode", "VariableUnitsQty" })
                    {
                        TvGr.Cols[col].Visible = true;
                    }
                    break;

                // The Unit case mirrors the VariableUnits case: Qty and MUnitCode are shown and
                // the two variable-unit columns are hidden.
                case yUnitUsage.Unit:
                    foreach (string col in new string[] { "Qty", "MUnitCode" })
                    {
                        TvGr.Cols[col].Visible = true;
                    }
                    foreach (string col in new string[] { "VariableUnitCode", "VariableUnitsQty" })
                    {
                        TvGr.Cols[col].Visible = false;
                    }
                    break;
            }
            #endregion

            #region XP Items
            GvXP.AddNumber("OrderQty", "RequiredQty", false, "", "", DatabaseProperties.QuantityFormat);
            GvXP.AddSearchColumn("BillType", "BillType", false, ICardType.BillsTypes);
            GvXP.AddNumber("Price", "Price", true, "", "", DatabaseProperties.QuantityFormat);
            // This differs from the TvGr variable-unit column in two ways: "ItemCode" is passed
            // where that call passes "Qty", and the last argument names ItemVariableUnitsFilter.
            GvXP.AddSearchColumn("VariableUnitCode", "VariableUnit"
                , false, ICardType.VariableUnits, 100, "ItemCode", null, ""
                , ""
                , "ItemVariableUnitsFilter");
            GvXP.AddSearchColumn("CostCenterCode", "CostCenter", false, ICardType.CostCenters);
            GvXP.AddSearchColumn("ProjectCode", "Project", false, ICardType.Projects);
            GvXP.AddSearchColumn("BranchCode", "Branch", false, ICardType.Branches);
            GvXP.AddSearchColumn("Category", "Category", false, ICardType.Category);
            GvXP.AddSearchColumn("Category1", "Category1", false, ICardType.Category);
            GvXP.AddSearchColumn("Category2", "Category2", false, ICardType.Category);
            GvXP.AddSearchColumn("Category3", "Category3", false, ICardType.Category);
            GvXP.AddSearchColumn("Category4", "Category4", false, ICardType.Category);

            // The agent account has a base column plus suffixed companions: -cc, -p, -b and -cat
            // through -cat4. The first four captions are joined from translated terms, for example
            // Term("CreditToAgent") + "-" + Term("Project"). The category captions are passed as
            // literal text.
            GvXP.AddSearchColumn("AgentAccountCode", Term("CreditToAgent"), false, ICardType.AgentsGroups);
            GvXP.AddSearchColumn("AgentAccountCode-cc", Term("CreditToAgent") + "-" + Term("CostCenter"), false, ICardType.CostCenters);
            GvXP.AddSearchColumn("AgentAccountCode-p", Term("CreditToAgent") + "-" + Term("Project"), false, ICardType.Projects);
            GvXP.AddSearchColumn("AgentAccountCode-b", Term("CreditToAgent") + "-" + Term("Branch"), false, ICardType.Branches);
            GvXP.AddSearchColumn("AgentAccountCode-cat", "CreditToAgent-Category", false, ICardType.Category);
            GvXP.AddSearchColumn("AgentAccountCode-cat1", "CreditToAgent-Category1", false, ICardType.Category);
            GvXP.AddSearchColumn("AgentAccountCode-cat2", "CreditToAgent-Category2", false, ICardType.Category);
            GvXP.AddSearchColumn("AgentAccountCode-cat3", "CreditToAgent-Category3", false, ICardType.Category);
            GvXP.AddSearchColumn("AgentAccountCode-cat4", "CreditToAgent-Category4", false, ICardType.Category);
            GvXP.AddSearchColumn("CurrencyCode", "CurrencyCode", false, ICardType.Currency);
            #endregion

            #region Variable Units
            TvVariableUnits.AddSearchColumn("ItemCode", "Item", false, ICardType.Items);
            TvVariableUnits.AddTextColumn("v_Desc", "v_Desc", 125, false);
            // This column takes the ItemCode column name from the previous line, in the same way
            // as the unit column in TvGr.
            TvVariableUnits.AddItemUnitCol("VariableUnitCode", "VariableUnitCode", false, 100, "ItemCode", "");
            TvVariableUnits.AddNumber("NrOfVariableUnits", "NrOfVariableUnits", false, "", "", DatabaseProperties.QuantityFormat);
            TvVariableUnits.AddTextColumn("MoreDesc1");
            TvVariableUnits.AddTextColumn("MoreDesc2");
            #endregion

            #region Auto Save Variable Units
            // The ItemCode column is still added so the grid holds it, but it is hidden with zero
            // width. Its cell style is explicitly set to not read-only.
            iGCol c = TvAutoSaveVariableUnits.AddSearchColumn("ItemCode", "Item", true, ICardType.Items);
            c.CellStyle.ReadOnly = iGBool.False;
            c.Width = 0;
            c.Visible = false;
            TvAutoSaveVariableUnits.AddTextColumn("v_Desc", "v_Desc", 125, true);
            TvAutoSaveVariableUnits.AddTextColumn("BarCode", "Barcode", 125, false).Visible = false;
            TvAutoSaveVariableUnits.AddItemUnitCol("VariableUnitCode", "VariableUnitCode", false, 100, "ItemCode", "").Visible = false;
            TvAutoSaveVariableUnits.AddNumber("NrOfVariableUnits", "NrOfVariableUnits", true, "", "", DatabaseProperties.QuantityFormat).Width = 70;
            TvAutoSaveVariableUnits.AddTextColumn("MoreDesc1").Width = 110;
            TvAutoSaveVariableUnits.AddTextColumn("MoreDesc2").Visible = false;

            // These six price columns are added hidden. Entries with an empty caption hand
            // SpFun.IsEmpty the column name as the alternative argument.
            foreach (TowStringsValue t in new TowStringsValue[] {
                new TowStringsValue("PriceWithoutVAT", ""),
                new TowStringsValue("SalePriceWithoutVatAfterDiscount4", "PriceAfterDiscount4"),
                new TowStringsValue("PriceWithVAT", ""),
                new TowStringsValue("Debit", ""),
                new TowStringsValue("PriceWithVAT_Agent", ""),
                new TowStringsValue("PriceWithoutVAT_Agent", "")
            })
            {
                TvAutoSaveVariableUnits.AddNumber(t.Value1, SpFun.IsEmpty(t.Value2, t.Value1), false, "", "", DatabaseProperties.QuantityFormat).Visible = false;
            }
            // Each of these seven columns is shown at width 100 and gets a hidden currency search
            // column. For example, PriceWithVAT1 gets PriceWithVAT1CurrencyCode with the caption
            // Term("PriceWithVAT") + ", " + Term("CurrencyCode") + ".".
            foreach (TowStringsValue t in new TowStringsValue[] {
                new TowStringsValue("SalePriceWithoutVatAfterDiscount", "Credite"),
                new TowStringsValue("SalePriceWithoutVatAfterDiscount1", "CrediteOfQtyAndFree"),
                new TowStringsValue("SalePriceWithoutVatAfterDiscount2", "CurrentCost"),
                new TowStringsValue("SalePriceWithoutVatAfterDiscount3", "NetCost"),
                new TowStringsValue("PriceWithVAT1", "PriceWithVAT"),
                new TowStringsValue("PriceWithoutVAT1", "PriceWithoutVAT"),
                new TowStringsValue("PriceWithoutVAT2", "SecondPriceWithoutVAT")
            })
            {
                TvAutoSaveVariableUnits.AddNumber(t.Value1, SpFun.IsEmpty(t.Value2, t.Value1), false, "", "", DatabaseProperties.QuantityFormat).Width = 100;
                // The currency column name is built by appending "CurrencyCode" to Value1, so the
                // two names stay paired.
                TvAutoSaveVariableUnits.AddSearchColumn(t.Value1 + "CurrencyCode", Term(t.Value2) + ", " + Term("CurrencyCode") + ".", false, ICardType.Currency).Visible = false;
            }
            TvAutoSaveVariableUnits.AddBoolean("TakeDecimals", "TakeDecimals").Visible = false;

            // Both save settings are set on this grid only, after all of its columns are added.
            TvAutoSaveVariableUnits.ShowErorForSave = false;
            TvAutoSaveVariableUnits._rejectSaveIncompleteRecords = SpBoolean.False;
            // This boolean column is added last and is left visible, unlike TakeDecimals above.
            TvAutoSaveVariableUnits.AddBoolean("TakeBarCodeFromItemsVariableUnits", "TakeBarCodeFromItemsVariableUnits");
            #endregion

            #region QuantityLimit
            // StoreCode is the only column here that passes true, while the min and max levels
            // pass false.
            TvQL.AddSearchColumn("StoreCode", "Store", true, ICardType.Stores);
            TvQL.AddNumber("MinLevel", "MinLevel", false, "", "", DatabaseProperties.QuantityFormat);
            TvQL.AddNumber("MaxLevel", "MaxLevel", false, "", "", DatabaseProperties.QuantityFormat);
            #endregion

            #region Attachments
            TvAtt.AddTextColumn("Filepath", "Filepath", 120, false);
            // The three media columns all use width 65. The two attachment columns differ only in
            // the file type passed, AttachmentImage or AllFiles.
            XtrGridTools.AddImageCol(TvAtt, "GridPictures", "Pictures", false).Width = 65;
            XtrGridTools.AddAttachmentCol(TvAtt, "Attachment", "Attachment", false, spFileType.AttachmentImage).Width = 65;
            XtrGridTools.AddAttachmentCol(TvAtt, "FileUrl", "Files", false, spFileType.AllFiles).Width = 65;
            TvAtt.KeysToSave.Add(new TowStringsValue("ItemCode", "ItemCode"));
            TvAtt.ResetExtraKeys();
            #endregion

            #region Custom Categories
            // For this grid the key pair is added before the category columns, and ResetExtraKeys
            // runs only after the picture column at the end.
            TvCustomCats.KeysToSave.Add(new TowStringsValue("ItemCode", "ItemCode"));
            string CatNamesWhereRedColor = "";
            // The loop runs i from 1 to 5, and ToString("0") yields the digits "1" to "5". For i =
            // 2 the key is CustomCategory2, the column is CustomCategoryID2 and the caption is
            // CustomCategoryName2.
            for (int i = 1; i <= 5; i++)
            {
                // CatNamesWhereRedColor is reassigned on every pass, so no value carries over from
                // the previous category.
                CatNamesWhereRedColor = DatabaseProperties.GeneralProperties.GetKey("CustomCategory" + i.ToString("0"));
                // Non-empty text is wrapped in double colons, so a value X becomes "::X::". Text
                // that NoText reports as empty is passed on as read.
                if (!CatNamesWhereRedColor.NoText()) CatNamesWhereRedColor = "::" + CatNamesWhereRedColor + "::";
                TvCustomCats.AddSearchColumn("CustomCategoryID" + i.ToString("0"), "CustomCategoryName" + i.ToString("0"), false, ICardType.Category, 150, "", null, "", "", CatNamesWhereRedColor);
            }
            // The picture column is added after all five category columns, so it follows them in
            // the grid.
            XtrGridTools.AddImageCol(TvCustomCats, "GridPictures", "Pictures", false).Width = 65;
            TvCustomCats.ResetExtraKeys();
            #endregion
        }
    }
}
