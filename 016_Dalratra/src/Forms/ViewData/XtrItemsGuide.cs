/*
 * Builds the items browser: a tree of item groups beside an editable grid of items, whose columns,
 * load conditions and menu actions are driven by database settings. The constructor builds the
 * designer controls, adds the context-menu entries and reads the extra load condition. The
 * FormWillBeLoad handler then adds the columns and subscribes to the code, checkbox, form-loaded
 * and node-change events. Before data loads, and on every node change, the data condition is
 * rebuilt so that rows with Fixed = 1 are excluded unless Show Assets is checked. Ticking the
 * Barcode box switches searching to the barcode columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrToolStrip;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.Reports;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

using Dalratra.Properties;
using EvteRio.Windows.iGridLib;
using static Dalratra.Classes.FormOperations;
using StringAndBool = StaticClasses.StringAndBool;



namespace Dalratra.Forms.ViewData
{
	/// <summary>
	/// Item group tree and item grid form built on XtrDataTreeView. Its CardType is ItemsGroups,
	/// set in InitializeComponent, while the grid's detail type is Items.
	/// </summary>
	public class XtrItemsGuide : XtrDataTreeView
	{


		/// <summary>
		/// Helper built over the grid Tv in the constructor and held for the form's lifetime.
		/// </summary>
		GridColForceLeftToRight GrdFrc;
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Barcode toggle: while checked, searches run against the three barcode fields set in
        /// ChkBrcd_CheckedChanged.
        /// </summary>
        private XtrToolStripCheckBox ChkBrcd;
        /// <summary>
        /// Read both before data loads and on node change; while it is unchecked, both conditions
        /// append " NOT Fixed = 1 ".
        /// </summary>
        private XtrToolStripCheckBox ChkShowAssets;
		public XtrItemsGuide()
		{
            // Must run first, because the checkboxes and the designer event hookups created here
            // are used by everything wired below.
            InitializeComponent();
            this.Tv.AddMenuItem("CopyToActualPrice", Translator.Term("Copy to actual price")).Click += new EventHandler(XtrItemsGuide_Click);
            this.xGMain.AddMenuItem("ItemInventory", Term("Inventory")).Click += new EventHandler(XtrItemsGuide_Inventory_Click1);
            this.xGMain.AddMenuItem("NewCode", Translator.Term("New")).Click += new EventHandler(MnNewItem_Click);
            this.DataWillBeLoad += new EventHandler(XtrItemsGuide_DataWillBeLoad);
            this.GrdFrc = new GridColForceLeftToRight(Tv);
            // When this setting names a column, xGMain loads folders plus rows where that column
            // is 1. For example, "Active" gives " Isnull(IsFolder,0) = 1 OR Active = 1".
            string RLoadcondition = DatabaseProperties.GeneralProperties.GetKey("ExtraloadConditionColumnEditable");
            if (!Dalratra.Classes.SpFun.NoText(RLoadcondition))
            this.xGMain.ExtraloadCondition = " Isnull(IsFolder,0) = 1 OR " + RLoadcondition + " = 1";
            // The post-save item check is subscribed only under variable units; in every other
            // mode RowSaved has no handler from this form.
            if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits)
              Tv.RowSaved += Tv_RowSaved;
		}

        void Tv_RowSaved(XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
        {
            Dalratra.Forms.DataEntry.Warehouses.RelatedTools.BillStaticTools.CheckForItem(e.RowKey,true);
        }

        void XtrItemsGuide_Inventory_Click1(object sender, EventArgs e)
        {
            // The selected group is registered under "Group" before the command is run, so the
            // value is already in place when ItemsInventory starts.
            ReportsTools.AddReportValueInfo("Group", SelectedNode);
            Classes.DatabaseVoids.RunCommand("ItemsInventory", 0, "", "");
        }

        void XtrItemsGuide_DataWillBeLoad(object sender, EventArgs e)
        {
            // When Show Assets is checked, DataCondition is left unchanged rather than cleared
            // here.
            if (ChkShowAssets.Checked == false)
            this.DataCondition = XtrGridTools.GridMainDataSource(Tv) + " NOT Fixed = 1 ";
        }

        void MnNewItem_Click(object sender, EventArgs e)
        {
            // The selected group is placed in the shared Statics.TmpGuid before the Items card
            // command runs.
            Classes.Statics.TmpGuid = SelectedNode;
            DatabaseVoids.RunCommand(ICardType.Items, "");
        }

        void XtrItemsGuide_Click(object sender, EventArgs e)
        {
            string v = "";
            // Only the assignment is conditional. With no current cell, CopyCodes still runs, with
            // an empty key.
            if (this.Tv.CurCell != null)
                v = Classes.SpFun.CString(Tv.CurCell.RowKey);
                DatabaseVoids.RunCommand("CopyCodes", 0, v, "");
            
        }

        private void XtrItemsGuide_FormWillBeLoad(object sender, EventArgs e)
        {
            // This flag is passed as the same trailing argument that Name receives from
            // AllowItemsNameRepetition, here for Index2, Index3 and ExPrTag.
            bool Brcd = DatabaseProperties.GeneralProperties.GetBoolean("Allow unit barcode repetition");
            // SaveinTable is also the default condition prefix used in
            // XtrItemsGuide_SelectedNodeChanged.
            Tv.SaveinTable = "Items";
            Tv.MainField = "Name";
            SetDetailType(ICardType.Items);
            Tv.AddTextColumn("Code", "Code", 100, true, false);
            Tv.AddTextColumn("Name", "Name", 100, true, DatabaseProperties.AllowItemsNameRepetition).CellStyle.TextAlign = iGContentAlignment.MiddleRight;
            Tv.AddTextColumn("Minimum", "Minimum", 100, false, true);
            Tv.AddTextColumn("Brcd", "Brcd", 100, false, DatabaseProperties.GeneralProperties.GetBoolean("Allow barcode repetition"));
            List<TowStringsValue> JustTow = new List<TowStringsValue>();
            JustTow.Add(new TowStringsValue("موجودی و مجموع هزینه ها", Classes.ProgramLanguage.Term("Inventory And TotalValue")));
            JustTow.Add(new TowStringsValue("سابقه قیمت های پیشین", Classes.ProgramLanguage.Term("Actual And Hstorical Prices")));

            // Combo column whose two options each pair a stored text with a translated label.
            XtrGridTools.AddComo(Tv, "حالت نمایش", "Display Mood", 100, JustTow, false);
            
            Tv.AddTextColumn("Price", "Price", 100, false);
            Tv.AddTextColumn("Currency", "Currency", 100, false);
            Tv.AddSearchColumn("IsFolder", "IsFolder", true, ICardType.ItemsGroups);
            Tv.AddBoolean("Assets", "IsAssets").Visible = false;
            Tv.AddNumber("Size", "Size", false, 100, "", "", null, DatabaseProperties.ValuesFormat, 0, "");
            Tv.AddNumber("Weight", "Weight", false, 100, "", "", null, DatabaseProperties.ValuesFormat, 0, "");
            Tv.AddSearchColumn("BatchCode", "BatchCode", false, ICardType.Currency).Visible = false;
            // The fixed Unit2/Unit3 columns, their ratio columns and the extra quantity columns
            // exist only when unit usage is not VariableUnits. In that mode the custom units
            // button and the RowSaved check are used instead.
            if (DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits)
            {
                Tv.AddTextColumn("Unit2", "Unit2", 100, false);
                Tv.AddTextColumn("Index2", "Index2", 100, false, Brcd);

                Tv.AddTextColumn("Unit3", "Unit3", 100, false);
                Tv.AddTextColumn("Index3", "Index3", 100, false, Brcd);
                Tv.AddNumber("Qty3", "Qty3", false, 100, "", "Qty3", null, DatabaseProperties.ValuesFormat, 0, "");

                Tv.AddTextColumn("SerialNumber", "SerialNumber", 100, false);
                Tv.AddTextColumn("ExPrTag", "ExPrTag", 100, false, Brcd);
                Tv.AddNumber("Qty4", "Qty4", false, 100, "", "", null, DatabaseProperties.ValuesFormat, 0, "");
                JustTow = new List<TowStringsValue>();
                JustTow.Add(new TowStringsValue("مصرفی", Classes.ProgramLanguage.Term("Used") + " Unit"));
                JustTow.Add(new TowStringsValue("سفارشی", Classes.ProgramLanguage.Term("Ordered")));
                JustTow.Add(new TowStringsValue("حسابداری", Classes.ProgramLanguage.Term("Account")));
                XtrGridTools.AddComo(Tv, "واحد", "Unit", 100, JustTow, false);
                Tv.AddNumber("ConvertRatio2", "ConvertRatio2", false, 100, "Unit2", "BusyUnit", null, DatabaseProperties.ValuesFormat, 0, "");
                Tv.AddNumber("OrderConvertRatio2", "OrderConvertRatio2", false, 100, "Unit2", "OrderedUnit", null, DatabaseProperties.ValuesFormat, 0, "");
                Tv.AddNumber("StatisticConvertRatio2", "StatisticConvertRatio2", false, 100, "Unit2", "AccountUnit", null, DatabaseProperties.ValuesFormat, 0, "");
                Tv.AddNumber("ConvertRatio3", "ConvertRatio3", false, 100, "Unit3", "SecondBusyUnitRatio", null, DatabaseProperties.ValuesFormat, 0, "");
                Tv.AddNumber("OrderConvertRatio3", "ConvertRatio", false, 100, "", "", null, DatabaseProperties.ValuesFormat, 0, "");
                Tv.AddNumber("StatisticConvertRatio3", "OrderConvertRatio", false, 100, "", "", null, DatabaseProperties.ValuesFormat, 0, "");
                Tv.AddNumber("ConvertRatio4", "StatisticConvertRatio", false, 100, "", "", null, DatabaseProperties.ValuesFormat, 0, "");
                Tv.AddNumber("OrderConvertRatio4", "OrderConvertRatio4", false, 100, "Unit4", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("StatisticConvertRatio4", "StatisticConvertRatio4", false, 100, "Unit4", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("ConvertRatio5", "ConvertRatio5", false, 100, "Unit5", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("OrderConvertRatio5", "OrderConvertRatio5", false, 100, "Unit5", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("1ConvertRatio3", Term("ConvertRatio") + "3", false, 100, "Unit3", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("1OrderConvertRatio3", Term("OrderConvertRatio") + "3", false, 100, "Unit3", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("1StatisticConvertRatio3", Term("StatisticConvertRatio") + "3", false, 100, "Unit3", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("StatisticConvertRatio5", "StatisticConvertRatio5", false, 100, "Unit5", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("1ConvertRatio4", "1ConvertRatio4", false, 100, "Unit4", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("1OrderConvertRatio4", "1OrderConvertRatio4", false, 100, "Unit4", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("1StatisticConvertRatio4", "1StatisticConvertRatio4", false, 100, "Unit4", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("2ConvertRatio3", Term("ConvertRatio") + "4", false, 100, "Unit3", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("2OrderConvertRatio3", Term("OrderConvertRatio") + "4", false, 100, "Unit3", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                Tv.AddNumber("2StatisticConvertRatio3", Term("StatisticConvertRatio") + "4", false, 100, "Unit3", "", null, DatabaseProperties.ValuesFormat, 0, "").Visible = false;
                // Qty2 is named as the third value of BalanceInfo below, and its visibility later
                // decides the condition prefix.
                Tv.AddNumber("Qty2", "Qty2", false, "", "", DatabaseProperties.QuantityFormat).Visible = false;
                Tv.AddNumber("Qty5", "Qty5", false, 100, "", "", null, DatabaseProperties.QuantityFormat, 0, "").Visible = false;
                Tv.AddNumber("Qty", "Qty", false, 100, "", "", null, DatabaseProperties.QuantityFormat, 0, "").Visible = false;
                Tv.AddNumber("Qty6", "Qty6", false, 100, "", "", null, DatabaseProperties.QuantityFormat, 0, "").Visible = false;
                Tv.AddNumber("Qty7", "Qty7", false, 100, "", "", null, DatabaseProperties.QuantityFormat, 0, "").Visible = false;
            }
            // Adds five hidden category search columns, TextField1 to TextField5; I.ToString("0")
            // gives "1" to "5". Each column gets its own extra condition from GetExtraContidion
            // for Items and index I.
            for (int I = 1; I <= 5; I++)
                 Tv.AddSearchColumn("TextField" + I.ToString("0"), "تقسیم بندی" + I.ToString("D"), false, ICardType.Category,120,"",null,"","", DataEntryMethods.ControlsAdjustment.GetExtraContidion("", ICardType.Items, I)).Visible = false;
            Tv.AddTextColumn("TextField", "TextField", 100,false);
            Tv.AddTextColumn("Text1", "Text1", 100,false);
            Tv.AddTextColumn("Text2", "Text2", 100, false);
            Tv.AddTextColumn("Text3", "Text3", 100, false);
            Tv.AddTextColumn("Text4", "Text4", 100, false);
            Tv.AddNumber("Number1", "Number1", false, 100, "", "", null, DatabaseProperties.ValuesFormat, 0, "");
            Tv.AddSearchColumn("Account", "Account", false, ICardType.AgentsCards).Visible = false;
            Tv.AddNumber("Country", Translator.Term("Country"), false, "", "", "Index2").Visible = false;
            // The result is used both inside the InventoryCosts expression below and as the first
            // value of BalanceInfo.
            string extraContidionInventoryCosts = SpFun.IsEmpty(DatabaseValues.GetCardSource("InventoryCosts"), "InventoryCosts");
            // A read-only computed value, so edits in the grid cannot change it.
            Tv.AddNumberView("SumOfValues", "SumOfValues", 125, "SumOfValues", "", DatabaseProperties.ValuesFormat, "", null, false, true).CellStyle.ReadOnly = iGBool.True;
            Tv.AddFunctionReadOnly("InventoryCosts", "InventoryValue", "InventoryValue", "", "", 200, extraContidionInventoryCosts + " ,0) Ошибка" + extraContidionInventoryCosts + ",0)),1) as InventoryCosts " + Translator.Term("PrimeCost? OutInControls") + ")").CellStyle.ReadOnly = iGBool.True;
            // Read in XtrItemsGuide_SelectedNodeChanged: Value1 becomes the condition prefix when
            // either the Qty2 column (Value2) or the InventoryCosts column is visible.
            Tv.BalanceInfo = new ThreeStringsValues(extraContidionInventoryCosts, "SumOfValues", "Qty2");
            Tv.AddShowCardMenu = false;
            // These handlers are subscribed only here, so none of them fires until FormWillBeLoad
            // has run.
            this.NewCodeNeeded += XtrItemsGuide_NewCodeNeeded;
            this.ChkBrcd.CheckedChanged += new EventHandler(ChkBrcd_CheckedChanged);
            this.ChkShowAssets.CheckedChanged += new EventHandler(ChkShowAssets_CheckedChanged);
            this.FormLoaded += new EventHandler(XtrItemsGuide_FormLoaded);
            // Code- and barcode-style columns are kept left-to-right inside the form's layout.
            Tv.SetColForceLeftToRight("Brcd");
            Tv.SetColForceLeftToRight("Index2");
            Tv.SetColForceLeftToRight("Index3");
            Tv.SetColForceLeftToRight("ExPrTag");
            this.SelectedNodeChanged += XtrItemsGuide_SelectedNodeChanged;
            // Runs after every column above has been added, so it sees the full column set.
            StaticForms.RemoveIgnoredFields(this, "ItemsGuide");
        }
        private void XtrItemsGuide_FormLoaded(object sender, EventArgs e)
        {
            // The Custom Units button is added for any unit usage other than Unit, including
            // VariableUnits.
            if(DatabaseProperties.UnitUsage != yUnitUsage.Unit)
            AddToolButton(Term("Custom  Units"), Dalratra.Properties.Resources.Pic204).Click += new EventHandler(XtrItemsGuide_Click1);
        }

        void XtrItemsGuide_Click1(object sender, EventArgs e)
        {
            FrmCustomVUnits FcustomVUnits = new FrmCustomVUnits();
            FcustomVUnits.ShowMe(this);
        }

        private void ChkBrcd_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkBrcd.Checked)
            {
                // All three search fields are qualified with the grid's main data source, covering
                // the base, Unit2 and Unit3 barcodes.
                var datasource = XtrGridTools.GridMainDataSource(Tv);
                SearchFlds = new[] { datasource + ".Brcd", datasource + ".Unit2Brcd", datasource + ".Unit3Brcd" };
            }
            else
            {
                // Unchecking hands the search columns back to ResetCols.
                ResetCols();
            }
        }

        private void XtrItemsGuide_NewCodeNeeded(IntAndStringEventArgs e)
        {
            // The new code comes from the selected group and the integer in the event args, and is
            // returned through e.ForText.
            e.ForText = DatabaseValues.NewProductCode(SelectedNode, e.ForInt);
        }

        private void XtrItemsGuide_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after FormWillBeLoad has added the Brcd column, so the lookup by key
            // finds it.
            XtrGridTools.SetLatinField(Tv.Cols["Brcd"]);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose; finalizer calls go
            // straight to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Creates the two toolbar checkboxes, sets the form's CardType to ItemsGroups and hooks
        /// FormWillBeLoad and Shown, which carry the column setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ChkBrcd = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripCheckBox();
            this.ChkShowAssets = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // ChkBrcd
            // 
            this.ChkBrcd.BackColor = System.Drawing.Color.Transparent;
            this.ChkBrcd.Checked = false;
            this.ChkBrcd.Name = "ChkBrcd";
            this.ChkBrcd.Size = new System.Drawing.Size(107, 43);
            this.ChkBrcd.Text = "Barcode";
            this.ChkBrcd.Word = "Barcode";
            // 
            // ChkShowAssets
            // 
            this.ChkShowAssets.BackColor = System.Drawing.Color.Transparent;
            this.ChkShowAssets.Checked = false;
            this.ChkShowAssets.Name = "ChkShowAssets";
            this.ChkShowAssets.Size = new System.Drawing.Size(91, 43);
            this.ChkShowAssets.Text = "Show Assets";
            this.ChkShowAssets.Word = "Show Assets";
            // 
            // XtrItemsGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardType = Dalratra.Classes.ICardType.ItemsGroups;
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "XtrItemsGuide";
            this.Text = "Items";
            this.Word = "Items";
            this.FormWillBeLoad += new System.EventHandler(this.XtrItemsGuide_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.XtrItemsGuide_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Rebuilds the grid condition on each node change and passes the same string to ExtrCndt
        /// and DataCondition. For example, with SaveinTable "Items", the balance columns hidden and
        /// Show Assets unchecked, both become "Items NOT Fixed = 1 ".
        /// </summary>
        private void XtrItemsGuide_SelectedNodeChanged(ref StringAndBool e)
        {
            // This setting turns filtering off entirely: the condition is emptied and ExtrCndt is
            // left as it was.
            if (DatabaseProperties.GeneralProperties.GetBoolean("Do not calculate search in ItemsGuide"))
            DataCondition = "";
            else
            {
                string _DC = Tv.SaveinTable;
                #region Convert
                // Switches the prefix from the table name to the BalanceInfo source only when both
                // balance columns exist and at least one of them is visible.
                if (Tv.Cols.KeyExists(Tv.BalanceInfo.Value.Value2) && Tv.Cols.KeyExists("InventoryCosts"))
                	{
                	if (Tv.BalanceInfo !=null && (Tv.Cols[Tv.BalanceInfo.Value.Value2].Visible || Tv.Cols["InventoryCosts"].Visible))
                		_DC = Tv.BalanceInfo.Value.Value1;
                	}
                #endregion
                // A checked Show Assets gives an empty condition, so Fixed rows are included.
                ExtrCndt = DataCondition = ChkShowAssets.Checked ? "" : _DC + " NOT Fixed = 1 ";
            }
        }
        private void ChkShowAssets_CheckedChanged(object sender, EventArgs e)
        {
        	
        }

	}
}
