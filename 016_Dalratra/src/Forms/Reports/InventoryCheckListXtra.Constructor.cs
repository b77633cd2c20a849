/*
 * Builds an inventory check-list report form. The constructor wires the report grid eTv to menu
 * commands, cell events and settings saving, and loads data at once when a general database
 * property asks for it. The side grid AcTv holds rows of code, quantity, price type and a flag.
 * SaveSettings writes those rows to the Rtns table, and LoadBillsButtons reads them back and turns
 * each one into a ribbon button. Clicking such a button opens a bill form, and when that form
 * starts a new record the report's detail rows are copied into its lines with quantities and
 * prices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.InheritsXtra;
using Button = Elegant.Ui.Button;

namespace Dalratra.Forms.Reports
{
   public partial class InventoryCheckListXtra : FinalReport
   {
      internal List<string> InhiretsConditions;
      bool WithExtraFields = false, AddVariableUnitsFields = false;
      List<string> EnForceFields = null;
      bool InCheck = false;
      string RPSource = TB.InventoryValueReport;
      bool ReadExpiryDate = false, ReadPatchCode = false;
      PriceType MyPrice = PriceType.None;
      int MaxItemSecurity = 0;
      bool AddToAdjusmentList = false, RateByDate = false, NeedPreparePrice = false, ShowPics = false,
      PrcIsCost = false, ShowStore = false;
      ImageList IgLst = null;
      bool UseVariableUnit = false, ShowVariableUnits = true, DefaultVariableUnit = false;
      string CustomPriceField = "";
      bool DetailSerials = false, ShowEmptyItms = true;
      string SrcQry = "";
      bool wThSerials = false;
      Forms.DataEntry.Warehouses.InventoryAdjustmentBill bFrm = null;
      ProgressForm pgFrm = null;
      StringAndBoolCollection GeneralConsts = null;
      private System.ComponentModel.IContainer components = null;
      private EnterComboData CmbPrice;
      private EnterComboData CmbUnit;
      private XtrSearchData SrhGroup;
      private XtrSearchData SrhStore;
      private EnterTextData TxSerial;
      private XtrSearchData SrhMainCost;
      private XtrDataCombo CmbQuantityCnd;
      private ObdavoGroupBox obdavoGroupBox1;
      public XtrDataDate eXprTDate;
      public XtrDataDate eXprFDate;
      /// <summary>
      /// Side grid whose rows are saved to and reloaded from Rtns, one row per bill button.
      /// </summary>
      private XtrEnterDataGrid AcTv;
      private ObdavoGroupBox obdavoGroupBox2;
      private XtrSearchData SrhCat1;
      private XtrSearchData SrhCat5;
      private XtrSearchData SrhCat4;
      private XtrSearchData SrhCat3;
      private XtrSearchData SrhCat2;
      private XtrSearchData SrhBrnch;
      private XtrSearchData SrhPrjct;
      internal XtrSearchData SrhItem;
      private XtrNumeric NbLvl;
      /// <summary>
      /// Event wiring comes after InitializeComponent so that eTv, AcTv and the search controls
      /// already exist. AcTv starts with ten empty rows.
      /// </summary>
      public InventoryCheckListXtra()
      {
         InitializeComponent();
         InhiretsConditions = new List<string>();

         // Both menu entries and a double-click on a detail cell act on the row under the current
         // cell, passing that row's key to the command.
         eTv.AddMenu(TB.InventoryChecklist, string.Empty).Click += InventoryChecklistNew_Click;
         eTv.AddMenu(TB.NumberOfDiffrentItems, string.Empty).Click += ItemReport_Click;
         eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
         eTv.Footer.GridLines.ExtendMode = iGGridLinesMode.Both;
         eTv.Footer.GridLines.Mode = iGGridLinesMode.Both;
         eTv.Footer.GridLines.Vertical.Color = Color.Black;
         eTv.Footer.GridLines.Horizontal.Color = Color.Black;

         AddCollapseAll();
         AcTv.Rows.Count = 10;
         SaveSettings += InventoryCheckListXtra_SaveSettings;
         PreviewRecordGuideType = ICardType.Items;
         eTv.Details.CellDoubleClick += Details_CellDoubleClick;
         // Hands the four search controls SrhMainCost, SrhPrjct, SrhBrnch and SrhStore to the
         // shared group-rule preparation.
         ReportsTools.PrepareReportWithGroupRules(this, SrhMainCost, SrhPrjct, SrhBrnch, SrhStore);
         eTv.Details.CurCellChanged += Details_CurCellChanged;
         eTv.Details.ExpectColorFromBalance = Color.Transparent;
         eTv.Details.ExpectColorFromBalance2 = Color.Transparent;

         // LoadTime runs here only when the ShwOpnngStckAtLdTm general property is true; otherwise
         // nothing is loaded while the form is built.
         if (DatabaseProperties.GeneralProperties.GetBoolean("ShwOpnngStckAtLdTm")) LoadTime();
      }
      /// <summary>
      /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
      /// becomes a''b. A null input stays null.
      /// </summary>
      static string SqlText(string Value)
      {
         return Value == null ? null : Value.Replace("'", "''");
      }
      void Details_CurCellChanged(object sender, EventArgs e)
      {
         // Nothing happens when no cell is current; otherwise the row key is shown as an item
         // card.
         if (eTv.Details.CurCell == null) return;
         Classes.DatabaseVoids.ShowInfo(eTv.Details.CurCell.RowKey, ICardType.Items, this);
      }
      private void Details_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
      {
         ItemReport_Click(sender, null);
      }
      void InventoryCheckListXtra_SaveSettings(object sender, EventArgs e)
      {
         // Rtns is emptied and then rewritten, so rows cleared from AcTv also vanish from the
         // saved settings.
         DataFunctions.ExcuteThis("DELETE FROM Rtns");
         for (int I = 0; I < AcTv.Rows.Count; I++)
         {
            // A row is saved only when both the code's aux value and the quantity have text. The
            // price type and azp_Code pass through CInt and are written unquoted as integers.
            if (!SpFun.NoText(AcTv.Cells[I, "quc_CodeQuc"].AuxValue) && !SpFun.NoText(AcTv.Cells[I, "Quantity"].Value))
               SpFun.InsertValues(53, "Rtns", "'" +
                  SqlText(AcTv.GetString(I, "quc_CodeQuc")) + "','" + SqlText(AcTv.GetString(I, "Quantity")) + "'," + SpFun.CInt(AcTv["PriceType", I]).ToString() +
                  "," + SpFun.CInt(AcTv["azp_Code", I]).ToString(), true);
         }
      }
      /// <summary>
      /// Replacement pairs for the report template: the title, both dates as text, and an empty
      /// QCon value.
      /// </summary>
      List<TowStringsValue> RplsPrmts
      {
         get
         {
            List<TowStringsValue> L = new List<TowStringsValue>();
            L.Add(new TowStringsValue("xt>Title", TB.InventoryValueReport));
            L.Add(new TowStringsValue("xt>ToD", EDFDate.DateValue.ToString()));
            L.Add(new TowStringsValue("xt>ToCur", EDToDate.DateValue.ToString()));
            L.Add(new TowStringsValue("xt>QCon", ""));
            return L;
         }
      }
      private void LoadBillsButtons()
      {
         // Saved rows are read back ordered by price type name, so the buttons appear in that
         // order.
         TBReader S = SpFun.GetTBReader("SELECT  Cdes_Code, Cdes_Name, Ctrcks_Code, Ctrcks_Name, Rtns_ShowDetails, priceltpe_Code, priceltpe_name FROM   Rtns ORDER BY priceltpe_name", DataAccessingType.ReportData);
         // The grid grows only past nine rows, to the row count plus one spare; e.g. 12 saved rows
         // give 13 grid rows.
         if (S.Rows.Count > 9) { AcTv.Rows.Count = S.Count + 1; AcTv.SetRowsNumbers(); }
         string BtnTlt = ProgramLanguage.Term("quc_CodeQuc");
         while (S.Read())
         {
            AcTv["quc_CodeQuc", S.CurrentRowIndex] = S["Rtns_ShowDetails"];
            AcTv["Quantity", S.CurrentRowIndex] = S["Cdes_Name"];
            AcTv["PriceType", S.CurrentRowIndex] = S["priceltpe_code"];
            AcTv["azp_Code", S.CurrentRowIndex] = S["Ctrcks_Code"];
            Button Btn = new Button();
            Btn.DefaultLargeImage = Properties.Resources.Bills;
            Btn.DefaultSmallImage = Properties.Resources.SmallBill;
            // The tag carries both strings, the flag and the price type number; Btn_Click and
            // Frm_DataRecordNew read them back from it.
            Btn.Tag = new TowStringsIntBoolean(S.GetString("Rtns_ShowDetails"), S.GetString("Cdes_Name"), S.GetBoolean("Ctrcks_Code"), S.GetInt("priceltpe_code"));
            Btn.Text = SpFun.CString(AcTv.Cells[S.CurrentRowIndex, "quc_CodeQuc"].Value);
            Btn.ScreenTip.Text = Btn.Text;
            Btn.ScreenTip.Caption = BtnTlt;
            Btn.Click += Btn_Click;
            obdavoRibbonGroup3.Controls.Add(Btn);
         }
      }
      private void Btn_Click(object sender, EventArgs e)
      {
         TowStringsIntBoolean TS = (TowStringsIntBoolean)((System.Windows.Forms.Control)sender).Tag;
         // The command result is cast to FrmBill, and the handler is attached only when a form
         // came back.
         Forms.DataEntry.Warehouses.FrmBill Frm = (Forms.DataEntry.Warehouses.FrmBill)DatabaseVoids.RunCommand("Warehouse.InventoryCheckList.Bill", 0, TS.Value1, string.Empty, null, false, this);
         if (Frm != null)
         {
            // Keeping the tag on the form tells the new-record handler which quantity source and
            // price type belong to this button.
            Frm.Tag = TS;
            Frm.DataRecordNew += Frm_DataRecordNew;
         }
      }
      private void Frm_DataRecordNew(object sender, EventArgs e)
      {
         Forms.DataEntry.Warehouses.FrmBill Frm = (Forms.DataEntry.Warehouses.FrmBill)sender;
         TowStringsIntBoolean TS = (TowStringsIntBoolean)Frm.Tag;
         if (Frm != null)
         {

            string Code = "";
            // A shorter bill grid is resized to the report's row count plus one; e.g. 40 report
            // rows give 41 bill rows.
            if (Frm.EGDetails.Rows.Count < eTv.Details.Rows.Count) { Frm.EGDetails.Rows.Count = eTv.Details.Rows.Count + 1; Frm.EGDetails.SetRowsNumbers(); }
            for (int I = 0; I < eTv.Details.Rows.Count; I++)
            {
               Code = SpFun.CString(eTv.Details.Rows[I].Key);
               Frm.EGDetails["itm_Code", I] = Code;
               // The quantity comes from GetNumber with the button's second string and the row
               // index. Bonus is always 1, and the price is looked up for quantity 1 using the tag
               // number cast to byte and then to PriceType.
               Frm.EGDetails["Quantity", I] = GetNumber(TS.Value2, I);
               Frm.EGDetails["Bonus", I] = 1;
               Frm.EGDetails["Price", I] = DatabaseValues.ItemPrice(Code, 1, (PriceType)(byte)TS.Number);
               // Only when the tag flag is true, azp_Code is filled with the item's dlb_Base read
               // from Items.
               if (TS.BoolValue) Frm.EGDetails["azp_Code", I] = SpFun.GetString("Select dlb_Base from Items where itm_Code='" + SqlText(Code) + "'", DataAccessingType.MainData);
               // The row is recalculated after all its values are set, so derived columns reflect
               // the copied quantity and price.
               XtrGridTools.RecalcRow(I, ((XtrColInformations)Frm.EGDetails.Cols["Quantity"].Tag), Frm.EGDetails);
            }
         }
      }
      private void ItemReport_Click(object sender, EventArgs e)
      {
         if (eTv.Details.CurCell != null)
         {
            Classes.DatabaseVoids.RunCommand("Warehouse.InventoryCheckList.NumberOfDifferentItems", 0, SpFun.CString(eTv.Details.Rows[eTv.Details.CurCell.RowIndex].Key), "");
         }
      }
      private void InventoryChecklistNew_Click(object sender, EventArgs e)
      {
         if (eTv.Details.CurCell != null)
         {
            Classes.DatabaseVoids.RunCommand("Warehouse.InventoryCheckList", 0, SpFun.CString(eTv.Details.Rows[eTv.Details.CurCell.RowIndex].Key), "");
         }
      }
      bool SplitForBeginingInventory { get { return eTv.Details.Cols["Return"].Visible; } }
      /// <summary>
      /// This is true only when EDFDate's value exceeds 10 and the CurQuantity column is visible;
      /// for lower values it is false whatever the column state.
      /// </summary>
      bool ShowPreviousBalance { get { return EDFDate.DateValue > 10 ? eTv.Details.Cols["CurQuantity"].Visible : false; } }
      private void LocalLoadOptions()
      {
         // Each choice is keyed by a command or term name, with the boolean argument as its
         // initial state.
         ChkOptions.AddChoice("Warehouse.InventoryCheckList.WithOutTransaction", "NotListItemsWithoutTranactions", false);
         ChkOptions.AddChoice("Warehouse.InventoryCheckList.ShowZeroItems", "ShowZeroItems", false);
         ChkOptions.AddChoice("Define.Items.Expiry", "cpty_Date", true);
         ChkOptions.AddChoice("Defines.Items.Batch", "data_PatchCode", false);
         ChkOptions.AddChoice("Warehouse.InventoryCheckList.MaximumSimilarApplicability", "MaxConditon", false);
         ChkOptions.AddChoice("Define.Items.MinimumLimitToOrder", "quantityMin", false);
         ChkOptions.AddChoice("Define.Items.MaximumLimitToOrder", "QuantityMax", false);
         ChkOptions.AddChoice("Define.Items", "Defines-ItemsCard", false);
         ChkOptions.AddChoice("", "", true);
         // The custom price choice takes its initial state from the UseCustomPriceInSM general
         // property.
         ChkOptions.AddChoice("Advanced.Customize.Price", "CustomPrice", DatabaseProperties.GeneralProperties.GetBoolean("UseCustomPriceInSM"));
         ChkOptions.AddChoice(TB.Variations, "ItemVariations", false);

         ChkFields.ItemChecked += ChkFields_ItemChecked;
         ChkOptions.ItemChecked += ChkOptions_ItemChecked;
         // Each calc column pairs a grid column name with its display format: quantity format for
         // Quantity, value format for Amount.
         eTv.CalcCol1 = SpFun.GetTowStringsValues("Quantity", DatabaseProperties.QuantityFormat);
         eTv.CalcCol2 = SpFun.GetTowStringsValues("Amount", DatabaseProperties.ValuesFormat);
         // PrepareSettings is called last, after the choices, handlers and calc columns are in
         // place.
         PrepareSettings();
      }
      bool DefaultVisible(string ColID, bool DfBool)
      {
         // A column listed in ChkFields takes the user's check state; any other column keeps the
         // caller's default.
         if (ChkFields.Items.IndexOfKey(ColID) >= 0) return ChkFields.Items[ColID].Checked; else return DfBool;
      }
      private void AddThisCol(string Fd, string Txt, int Wdth, bool DefVsbl)
      {
         // The shorter overload adds the column with an empty format string.
         AddThisCol(Fd, Txt, Wdth, "", DefVsbl);
      }
      private void AddThisCol(string Fd, string Txt, int Wdth, string Frmt, bool DefVsbl)
      {
         // Visibility is set right after the column is added, so each new column starts in its
         // chosen state.
         eTv.AddCol(Fd, Txt, Wdth, Frmt).Visible = DefaultVisible(Fd, DefVsbl);
      }
   }
}
