/*
 * Shows a tree-view guide over Cards for the asset groups card type, with menu actions that open
 * the items guide or a new item for the chosen node. The column layout, the new-code handler and
 * the barcode-search toggle are all set up in the FormWillBeLoad handler wired by the designer
 * code, so none of them is in place before that event fires. New codes come from
 * DatabaseValues.NewProductCode for the selected node. The Search Barcode check box swaps the
 * grid's search fields between barcode, code and name and the defaults.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Assets
{
    public class AssetsGuide : XtrDataTreeView
    {
        private IContainer components;
        private Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripCheckBox ChkBrcd;

        public AssetsGuide()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            InitializeComponent();
            // Both menu items are added in the constructor, unlike the columns, so they exist
            // before FormWillBeLoad runs.
            Tv.AddMenuItem("XtrItemsGuide", Translator.Term("Items Guide")).Click += XtrItemsGuide_Click;
            xGMain.AddMenuItem("MnNewItem", Translator.Term("New Item")).Click += MnNewItem_Click;
        }

        #region Menu

        private void MnNewItem_Click(object sender, EventArgs e)
        {
            // The selected node is passed on through the shared Statics.TmpGuid and is set before
            // RunCommand, which itself receives only the card type and an empty string.
            Statics.TmpGuid = SelectedNode;
            DatabaseVoids.RunCommand(ICardType.Items, "");
        }

        #endregion Menu

        #region Tv

        private void XtrItemsGuide_Click(object sender, EventArgs e)
        {
            // With no current cell, the command gets an empty guide key instead of reading RowKey
            // from a null cell.
            string ThisGuideT = "";
            if (Tv.CurCell != null)
                ThisGuideT = Tv.CurCell.RowKey.CString();
            DatabaseVoids.RunCommand("Itemsguide", 0, ThisGuideT, "");
        }

        private void XtrItemsGuide_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.SaveinTable = "Cards";
            Tv.MainField = "Name";
            Tv.AddTextColumn("Id", "Id", 100, true, false);
            // Code and Barcode take their last flag from AllowItemsNameRepetition, while Name
            // always passes true.
            Tv.AddTextColumn("Code", "Code", 100, true, DatabaseProperties.AllowItemsNameRepetition);
            Tv.AddTextColumn("Barcode", "Barcode", 100, false, DatabaseProperties.AllowItemsNameRepetition);
            Tv.AddTextColumn("Name", "Name", 100, false, true);
            // The Group search column looks up asset groups and pairs with the Sub_Type column
            // below it.
            Tv.AddSearchColumn("Group", "Sub_Type", true, ICardType.AssetsGroups);
            Tv.AddTextColumn("Sub_Type", "Sub_Type", 100, false);
            // The Group-to-Sub_Type search pattern repeats here for Account1 against Account_1, but
            // over normal accounts.
            Tv.AddSearchColumn("Account1", "Account_1", false, ICardType.NormalAccounts);
            Tv.AddTextColumn("Account1ID", "Account_1", 100, false);
            Tv.AddTextColumn("Account2ID", "Account_2", 100, false);
            Tv.AddTextColumn("Account3ID", "Account_3", 100, false);
            Tv.AddTextColumn("Account4ID", "Account_4", 100, false);
            Tv.AddTextColumn("Account5ID", "Account_5", 100, false);
            // Each of the five hidden category columns reads its own general-property key. When
            // the key is set to, say, B2, the options string becomes
            // ",SaveInTable*Categories,SaveInField*B2*", and when the key has no text the string
            // is empty.
            string Field = DatabaseProperties.GeneralProperties.GetKey("ItemBarcodeField");
            Tv.AddSearchColumn("CategoryFirstColumn", "CategoryFirstColumnid", false, ICardType.Category, 120, "", null, "", "", Field.NoText() ? "" : ",SaveInTable*Categories,SaveInField*" + Field + "*").Visible = false;
            Field = DatabaseProperties.GeneralProperties.GetKey("ItemSecondBarcode");
            Tv.AddSearchColumn("CategorySecondColumn", "CategorySecondColumnid", false, ICardType.Category, 120, "", null, "", "", Field.NoText() ? "" : ",SaveInTable*Categories,SaveInField*" + Field + "*").Visible = false;
            Field = DatabaseProperties.GeneralProperties.GetKey("ItemThirdBarcode");
            Tv.AddSearchColumn("CategoryThirdColumn", "CategoryThirdColumnid", false, ICardType.Category, 120, "", null, "", "", Field.NoText() ? "" : ",SaveInTable*Categories,SaveInField*" + Field + "*").Visible = false;
            Field = DatabaseProperties.GeneralProperties.GetKey("ItemFourthBarcode");
            Tv.AddSearchColumn("CategoryFourthColumn", "CategoryFourthColumnid", false, ICardType.Category, 120, "", null, "", "", Field.NoText() ? "" : ",SaveInTable*Categories,SaveInField*" + Field + "*").Visible = false;
            Field = DatabaseProperties.GeneralProperties.GetKey("ItemFifthBarcode");
            Tv.AddSearchColumn("CategoryFifthColumn", "CategoryFifthColumnid", false, ICardType.Category, 120, "", null, "", "", Field.NoText() ? "" : ",SaveInTable*Categories,SaveInField*" + Field + "*").Visible = false;
            Tv.AddTextColumn("Notes", "Notes", 100, false);
            Tv.AddShowCardMenu = false;
            NewCodeNeeded += XtrItemsGuide_NewCodeNeeded;
            ChkBrcd.CheckedChanged += ChkBrcd_CheckedChanged;
        }

        private void ChkBrcd_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkBrcd.Checked)
            {
                // SpFun.IsEmpty chooses the source name from the tree's custom show source and its
                // main grid data source. With a source named Cards, the search fields become
                // Cards.Barcode, Cards.Code and Cards.Name.
                string SDataSource = Dalratra.Classes.SpFun.IsEmpty(Tv.CustomShowSource, XtrGridTools.GridMainDataSource(Tv));
                SearchFlds = new string[] { SDataSource + ".Barcode", SDataSource + ".Code", SDataSource + ".Name" };
            }
            else
            {
                // Unchecking hands the search fields back to ResetCols instead of keeping the
                // barcode list.
                ResetCols();
            }
        }

        private void XtrItemsGuide_NewCodeNeeded(IntAndStringEventArgs e)
        {
            // The result is written into e.ForText, with the selected node and e.ForInt passed
            // through to NewProductCode.
            e.ForText = DatabaseValues.NewProductCode(SelectedNode, e.ForInt);
        }

        #endregion Tv

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ChkBrcd = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // ChkBrcd
            // 
            this.ChkBrcd.BackColor = System.Drawing.Color.Transparent;
            this.ChkBrcd.Checked = false;
            this.ChkBrcd.Name = "ChkSearchBarcode";
            this.ChkBrcd.Size = new System.Drawing.Size(107, 43);
            this.ChkBrcd.Text = "Search Barcode";
            this.ChkBrcd.Word = "Search Barcode";
            // 
            // XtrItemsGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardType = Dalratra.Classes.ICardType.AssetsGroups;
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "XtrItemsGuide";
            this.Text = "Assets Guide";
            this.Word = "Assets Guide";
            this.FormWillBeLoad += new System.EventHandler(this.XtrItemsGuide_FormWillBeLoad);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
