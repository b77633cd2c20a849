/*
 * Sets up an editable grid of stock transaction types whose rows are stored in table
 * KVmStockTrnTypes, and binds it to the form. InitializeComponent configures the grid and buttons
 * and subscribes FrmTaxMethods_FormWillBeLoad to FormWillBeLoad. That handler adds the columns,
 * and which extra columns appear depends on the database's configured tax method.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;
using Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class FrmTaxMethods : FrmAutoSaveGrid
    {
        private IContainer components;

        public FrmTaxMethods()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Adds the fixed columns first, then the tax-method columns, so column order follows these
        /// calls.
        /// </summary>
        private void FrmTaxMethods_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.AddTextColumn("CVmStockTrnType", "TransactionTypeCode", 150, true);
            // The name column is created so the row keeps the field, but it is not shown.
            Tv.AddTextColumn("StockTrnTypeName", "TransactionName", 150, false).Visible = false;
            Tv.AddBoolean("Weighted", "Weighted").Width = 120;
            Tv.AddBoolean("OldInventoryEntry", "OldInventoryEntry").Width = 120;
            Tv.AddBoolean("OldInventoryExit", "OldInventoryExit").Width = 120;
            Tv.AddSearchColumn("CVmStockInAccID", "OldInventoryAccount", false, ICardType.NormalAccounts, 150, "");
            Tv.AddSearchColumn("CVmStockOutAccID", "NewInventoryAccount", false, ICardType.NormalAccounts, 150, "");
            
            // First gets a two-option combo plus a FIFO checkbox, DoubleEntry gets a four-option
            // combo, and any other method adds neither column.
            switch (DatabaseProperties.TaxMethod)
            {
                case yTaxMethod.First:
                    XtrGridTools.AddComo(Tv, "Comoms", "ShouldOutPutAttachment", 150, new System.Collections.Generic.List<TowStringsValue>()
                    {
                        new TowStringsValue(false.ToString(), Term("NotReplaced")) ,
                        new TowStringsValue(true.ToString(), Term("Replacedaccordingtoentity"))
                    }, false);
                    Tv.AddBoolean("Fifo", Term("ManageStockFIFO") + " : ");
                    break;
                case yTaxMethod.DoubleEntry:
                    XtrGridTools.AddComo(Tv, "Comoms", "ShouldOutPutAttachment", 150, new System.Collections.Generic.List<TowStringsValue>()
                    {
                        new TowStringsValue(false.ToString(), Term("NotReplaced")) ,
                        new TowStringsValue(true.ToString(), Term("ReplacedByRev")) ,
                        new TowStringsValue(true.ToString(), Term("PreformamPurchasingRelationshipsWrittenOff")) ,
                        new TowStringsValue("Option4", Term("Option4"))
                    }, false);
                    break;
            }
        }
       
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            // Base disposal runs even when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's SaveinTable and the form's SaveInTable name the same table, and rows are
        /// identified by the Guid field.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)Tv).BeginInit();
            ((ISupportInitialize)Errp).BeginInit();
            SuspendLayout();
            // 
            // Tv
            // 
            Tv.AfectRowSaveEvent = true;
            Tv.AllowAddRows = true;
            Tv.AllowDeleteRows = true;
            Tv.AllowRemoveSeparateCol = true;
            Tv.AllowUserToSortData = true;
            Tv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            Tv.AutoLoadData = true;
            Tv.AutoRecalculate = true;
            Tv.AutoSaveData = true;
            Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            Tv.BackColorOddRows = System.Drawing.Color.White;
            Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FlatSingle;
            Tv.ClearOnNew = true;
            Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            Tv.Color_HoverCell = System.Drawing.Color.Empty;
            Tv.CurrencyField = "";
            Tv.CustomShowSource = "";
            Tv.DefaultAutoGroupRow.Height = 18;
            Tv.DefaultRow.Height = 18;
            Tv.DefaultRow.NormalCellHeight = 18;
            Tv.EndEditByArrows = true;
            Tv.Footer.Height = 16;
            Tv.IsNeeded = true;
            Tv.Location = new System.Drawing.Point(5, 5);
            Tv.MainField = "";
            Tv.MinRowsCount = 100;
            Tv.Name = "Tv";
            Tv.NeedToSetChange = true;
            Tv.ProcessEnter = false;
            Tv.ProcessTab = false;
            Tv.RecordGuideField = "Guid";
            Tv.RowHeader.Visible = true;
            Tv.RowHeader.Width = 5;
            Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            Tv.SaveinTable = "KVmStockTrnTypes";
            Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultipleCells;
            Tv.ShowControlsInAllCells = false;
            Tv.ShowNumbers = true;
            Tv.ShowUnifyWidthMenu = true;
            Tv.Size = new System.Drawing.Size(745, 450);
            Tv.TabIndex = 6;
            Tv.UniqueRowKey = false;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            // 
            // BtAccept
            // 
            BtAccept.Location = new System.Drawing.Point(640, 464);
            // 
            // BtClose
            // 
            BtClose.Location = new System.Drawing.Point(524, 464);
            // 
            // FrmTaxMethods
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(755, 502);
            Name = "FrmTaxMethods";
            SaveInTable = "KVmStockTrnTypes";
            Text = "TaxMethodWites";
            Word = "TaxMethodWites";
            FormWillBeLoad += FrmTaxMethods_FormWillBeLoad;
            Controls.SetChildIndex(BtClose, 0);
            Controls.SetChildIndex(BtAccept, 0);
            Controls.SetChildIndex(Tv, 0);
            ((ISupportInitialize)Tv).EndInit();
            ((ISupportInitialize)Errp).EndInit();
            ResumeLayout(false);

        }
    }
}
