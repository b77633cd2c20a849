/*
 * Sets up the offer card data-entry form, whose three detail grids (Tv, TvOI, TvBTotal) all save
 * into OffersCardsDetails under OfferId. FormWillBeLoad builds the grid columns, key pairs and
 * use-type combos, and attaches the grid cell handlers. FormLoaded then fills CmbType and selects
 * its first entry. CmbType_SelectedIndexChanged, wired in the designer, decides which page
 * toggles, fields and Tv columns the chosen type exposes. A successful insert or update runs a
 * follow-up statement, and closing the form clears DatabaseProperties.
 */
using FastReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class OffersCards : FormDataEntryXtra
    {
        public OffersCards()
        {
            components = null;
            InitializeComponent();

        }
        private void OffersCards_FormWillBeLoad(object sender, EventArgs e)
        {
            // CmbType_SelectedIndexChanged looks up Tv columns by the keys ItemsGroup,
            // OfferDiscount, Add and Percentage+","+Addition. These columns must exist before that
            // handler runs, and renaming a key here breaks the lookup there.
            Tv.AddSearchColumn(DataColumns.ItemsGroup, LanguageSettings.NamesInCurrentLanguage, false, ICardType.ItemsGroups);
            Tv.AddSearchColumn(DataColumns.ItemCode, LanguageSettings.NamesInCurrentLanguage, false, ICardType.Items, 125, "", null, "", "", DataTables.CodesCards);

            Tv.AddNumber(DataColumns.ItemQty, DataColumns.ItemQty, false, "", "", DatabaseProperties.QuantityFormat);
            // Hidden by default. Only CmbType entry 5 shows this column, and it is made read-only
            // when shown.
            Tv.AddNumber(DataColumns.OfferDiscount, DataColumns.Discount, false, "", "", DatabaseProperties.ValuesFormat).Visible = false;
            Tv.AddSearchColumn(DataColumns.ItemUnitId, DataColumns.UnitId, false, ICardType.VariableUnits, 100, "", null, "", "", DataTables.VariableUnitValues);
            // PriceOffer and WholesalePrice each pass the other column's key as the last argument.
            // TvBTotal repeats the same pairing below.
            Tv.AddNumber(DataColumns.PriceOffer, LanguageSettings.ValueInCurrentLanguage, false, 120, "", "", null, DatabaseProperties.ValuesFormat, 0, DataColumns.WholesalePrice).Visible = false;
            Tv.AddNumber(DataColumns.WholesalePrice, DataColumns.PurchasePrice, false, 120, "", "", null, DatabaseProperties.ValuesFormat, 0, DataColumns.PriceOffer).Visible = false;
            Tv.AddNumber(DataColumns.Add, DataColumns.Add, false, "", "", DatabaseProperties.QuantityFormat);
            // The combo column key is the comma-joined Percentage and Addition names.
            // CmbType_SelectedIndexChanged rebuilds the same string to find the column, so both
            // places must build it identically.
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools
           .AddComo(this.Tv, DataColumns.Percentage + "," + DataColumns.Addition, DataColumns.Percentage + "," + DataColumns.Addition, 100, new List<TowStringsValue>()
            {
                new TowStringsValue(DataColumns.OfferInfo, DataColumns.AllItem),
                new TowStringsValue(DataColumns.Percentage, DataColumns.Discount.ToLower()),
                new TowStringsValue(DataColumns.Addition, DataColumns.Addition.ToLower())
            }, true);

            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools
           .AddComo(this.Tv, DataColumns.PercentageOrAdd, DataColumns.PercentageOrAdd, 100, new List<TowStringsValue>()
            {
                new TowStringsValue(DataColumns.Percentage, DataColumns.AddWord),
                new TowStringsValue(DataColumns.Addition, DataColumns.OfferInfo),
                new TowStringsValue(DataColumns.PurchasePrice, DataColumns.Price)
            }, true);
            Tv.AddTextColumn(DataColumns.Notes);

            // Unlike Tv, this grid has no ItemsGroup or Add columns. Its item search column is the
            // only one created with the third argument set to true.
            TvOI.AddSearchColumn(DataColumns.ItemCode, LanguageSettings.NamesInCurrentLanguage, true, ICardType.Items);
            TvOI.AddNumber(DataColumns.ItemQty, DataColumns.ItemQty, false, "", "", DatabaseProperties.QuantityFormat);
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools
           .AddComo(this.TvOI, DataColumns.PercentageOrAdd, DataColumns.PercentageOrAdd, 100, new List<TowStringsValue>()
            {
                new TowStringsValue(DataColumns.Percentage, DataColumns.AddWord),
                new TowStringsValue(DataColumns.Addition, DataColumns.OfferInfo),
                new TowStringsValue(DataColumns.PurchasePrice, DataColumns.Price)
            }, true);
            TvOI.AddSearchColumn(DataColumns.ItemUnitId, DataColumns.UnitId, false, ICardType.VariableUnits, 100, "", null, "", "", DataTables.VariableUnitValues);
            TvOI.AddNumber(DataColumns.OfferDiscount, LanguageSettings.ValueInCurrentLanguage, false, "", "", DatabaseProperties.ValuesFormat);
            TvOI.AddTextColumn(DataColumns.Notes);


            // TvBTotal holds totals rather than item rows. It is only reachable through TbTotals,
            // which is shown only for CmbType entry 2.
            TvBTotal.AddNumber(DataColumns.TotalRows, DataColumns.TotalRows, false, "", "", DatabaseProperties.ValuesFormat);
            TvBTotal.AddNumber(DataColumns.TotalDiscount, DataColumns.TotalDiscount, false, "", "", DatabaseProperties.ValuesFormat);
            TvBTotal.AddNumber(DataColumns.WholesalePrice, DataColumns.TotalValue, true, 150, "", "", null, DatabaseProperties.ValuesFormat, 0, DataColumns.PriceOffer);
            TvBTotal.AddNumber(DataColumns.PriceOffer, DataColumns.Total, true, 150, "", "", null, DatabaseProperties.ValuesFormat, 0, DataColumns.WholesalePrice);

            // The three grids share the same table and MainField, and differ here only in the
            // value paired with ResId: OfferInfo, Percentage or Addition. Keep these values
            // distinct.
            Tv.KeysToSave.Add(new TowStringsValue(DataColumns.ResId, DataColumns.OfferInfo));
            Tv.ResetExtraKeys();
            TvOI.KeysToSave.Add(new TowStringsValue(DataColumns.ResId, DataColumns.Percentage));
            TvOI.ResetExtraKeys();
            TvBTotal.KeysToSave.Add(new TowStringsValue(DataColumns.ResId, DataColumns.Addition));
            TvBTotal.ResetExtraKeys();

            // Values 0 to 2 are stored through SaveInField ItemsUseType. Index 0 selects the entry
            // with value 0.
            CmbItemUseType.AddItem(0, DataColumns.AllItem);
            CmbItemUseType.AddItem(1, DataColumns.ActiveItem);
            CmbItemUseType.AddItem(2, DataColumns.InActiveItem);
            CmbItemUseType.SelectedIndex = 0;

            CmbGifts.AddItem(0, DataColumns.AllItem);
            CmbGifts.AddItem(1, DataColumns.ActiveItem);
            CmbGifts.AddItem(2, DataColumns.Items + " " + DataColumns.Free);
            // As the third AddItem call, index 2 is the entry with value 2, so new cards default
            // to the free-items choice for gifts.
            CmbGifts.SelectedIndex = 2;
            // These handlers are attached here rather than in the designer, after the columns they
            // read have been created.
            Tv.AfterCellValueChanged += Tv_AfterCellValueChanged;
            TvOI.AfterCellValueChanged += TvOI_AfterCellValueChanged;

        }

        private void TvOI_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // Negative indexes mean the change has no data cell, such as a header, so there is
            // nothing to clear.
            if (e.RowIndex < 0 || e.ColIndex < 0) return;
            string key = TvOI.Cols[e.ColIndex].Key;
            if (key != DataColumns.ItemCode) return;
            // A unit picked for the previous item is dropped whenever the item code in that row
            // changes. Edits to any other column leave the unit as it is.
            TvOI[DataColumns.ItemUnitId, e.RowIndex] = null;
        }

        private void Tv_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColIndex < 0) return;
            string key = Tv.Cols[e.ColIndex].Key;
            if (key != DataColumns.ItemCode) return;
            Tv[DataColumns.ItemUnitId, e.RowIndex] = null;
        }
        private void CheckAfterSave()
        {
            // The insert and update handlers both route here, so either path runs the same stored
            // statement.
            Classes.DataFunctions.ExcuteThis(DataProperties.ExecuteOffersCardAfterSave);
        }
        private void OffersCards_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            CheckAfterSave();
        }

        private void OffersCards_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            CheckAfterSave();
        }

        private void OffersCards_FormLoaded(object sender, EventArgs e)
        {
            // Entry values 0 to 5 line up with the switch cases in CmbType_SelectedIndexChanged.
            // Entry 4 has no case, so selecting it leaves only the reset layout with the General
            // page.
            CmbType.Editable = false;
            CmbType.AddItem(0, DataColumns.Add);
            CmbType.AddItem(1, LanguageSettings.OnBill);
            CmbType.AddItem(2, LanguageSettings.OnBillTotal);
            CmbType.AddItem(3, LanguageSettings.OnBillItem);
            CmbType.AddItem(4, LanguageSettings.Agents);
            CmbType.AddItem(5, DataColumns.Discount);


            CmbType.SelectedIndex = 0;
            // The two agent category search fields, which save AgentCategory1 and AgentCategory2,
            // get their conditions from the agents card type, numbered 1 and 2 respectively.
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.ControlsAdjustment.ResitGeneralConditions(this.xtrSearchData6, ICardType.AgentsCards, 1);
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.ControlsAdjustment.ResitGeneralConditions(this.xtrSearchData5, ICardType.AgentsCards, 2);

        }

        private void CmbType_SelectedIndexChanged(object sender, EventArgs e)
        {


            // Every selection first restores one common layout: ItemsGroup shown read-only,
            // OfferDiscount, Add and the percentage combo hidden and editable. The switch below
            // then only has to switch things on for the chosen type.
            Tv.Cols[DataColumns.ItemsGroup].Visible = true;
            Tv.Cols[DataColumns.ItemsGroup].CellStyle.ReadOnly = iGBool.True;

            Tv.Cols[DataColumns.OfferDiscount].Visible = false;
            Tv.Cols[DataColumns.OfferDiscount].CellStyle.ReadOnly = iGBool.False;
            Tv.Cols[DataColumns.Add].Visible = Tv.Cols[DataColumns.Percentage + "," + DataColumns.Addition].Visible = false;
            Tv.Cols[DataColumns.Add].CellStyle.ReadOnly = Tv.Cols[DataColumns.Percentage + "," + DataColumns.Addition].CellStyle.ReadOnly = iGBool.False;
            // The General toggle is pressed before the other page toggles are hidden, so the page
            // in view is always one that stays reachable.
            this.TbConditions.Pressed = true;
            // This starts from the smallest layout for every type: only General, with no bill
            // total or discount field.
            this.NmbOfferDiscount.Visible = this.NmbTotal.Visible = this.TbItems.Visible = this.TbGifts.Visible = this.TbTotals.Visible = false;
            switch (this.CmbType.SelectedIndex)
            {
                case 0:
                    // For entry 0, the Add and percentage columns become visible but read-only,
                    // and both the Items and Gifts pages are offered.
                    Tv.Cols[DataColumns.Add].Visible = Tv.Cols[DataColumns.Percentage + "," + DataColumns.Addition].Visible = this.TbItems.Visible = this.TbGifts.Visible = true;
                    Tv.Cols[DataColumns.Add].CellStyle.ReadOnly = Tv.Cols[DataColumns.Percentage + "," + DataColumns.Addition].CellStyle.ReadOnly = iGBool.True;
                    break;
                case 1:
                    // For entry 1, the Items page is shown along with the BillTotal field, which
                    // is the only type that exposes it.
                    this.NmbTotal.Visible = this.TbItems.Visible = true;
                    break;
                case 2:
                    // For entry 2, the Totals page is the only extra page, and Tv is not reachable
                    // through it.
                    this.TbTotals.Visible = true;
                    break;
                case 3:
                    // For entry 3, the Items page is shown together with the OfferDiscount field
                    // beneath the grid.
                    this.NmbOfferDiscount.Visible = this.TbItems.Visible = true;
                    break;
                case 5:
                    // For entry 5, ItemsGroup is emptied in every row before the column is hidden,
                    // so no group value stays behind unseen. For example, with three filled rows,
                    // all three are set to null.
                    for (int r = 0; r < Tv.Rows.Count; r++)
                        this.Tv[DataColumns.ItemsGroup, r] = null;
                    Tv.Cols[DataColumns.ItemsGroup].Visible = false;
                    Tv.Cols[DataColumns.ItemsGroup].CellStyle.ReadOnly = iGBool.False;
                    // The OfferDiscount column takes the place of the hidden ItemsGroup column for
                    // entry 5.
                    Tv.Cols[DataColumns.OfferDiscount].Visible = true;
                    Tv.Cols[DataColumns.OfferDiscount].CellStyle.ReadOnly = iGBool.True;
                    this.TbItems.Visible = true;
                    break;

            }


        }

        private void OffersCards_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears DatabaseProperties when the form closes, so it is not left set after the form
            // is gone.
            DatabaseProperties.ClearProperties();
        }

        private void ChkItemsIsTotals_CheckedChanged(object sender, EventArgs e)
        {
            // The items quantity field is visible exactly while Is Totals is checked. Unchecking
            // the box hides the field but does not reset its value.
            NmbItemsQty.Visible = this.ChkItemsIsTotals.Checked;
        }

        private void ChkGiftsIsTotals_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the items checkbox for the gifts page, using NmbGiftsQty.
            NmbGiftsQty.Visible = this.ChkGiftsIsTotals.Checked;
        }
    }
}
