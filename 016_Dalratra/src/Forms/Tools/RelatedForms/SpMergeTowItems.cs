/*
 * Dialog that picks two item cards and, after checks and a confirmation, hands them to MergeItems,
 * which rewrites the database rows in place. MergeItems is static and needs no form, so it can be
 * called on its own.
 */
namespace Dalratra.Forms.Tools.RelatedForms
{
    using System;
    using Dalratra.Classes;

    /// <summary>
    /// Merges one item card into another, like MergeTowAccounts does for accounts and agents: the
    /// movements of the source item (its rows in Bill, and in BillBom as a component) are moved onto
    /// the target item, and then the source card is removed from Items unless the user unchecks that.
    /// </summary>
    public class SpMergeTowItems : Dalratra.Controls.Forms.XtrForm
    {
        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhFItem;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhTItem;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkDelete;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;

        public SpMergeTowItems()
        {
            // InitializeComponent never assigns components, so it stays null and Dispose skips it.
            components = null;
            InitializeComponent();
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAccept_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless both items are chosen, they differ and the user confirms.
            if (DataNotReady()) return;
            // The two values are compared as strings, so only an identical value counts as the
            // same item.
            if (SrhFItem.Value == SrhTItem.Value) { SpFun.MsgBox("ChooseTowDifferentItems"); return; }
            if (!SpFun.BooleanMessege("هل تريد حقا دمج الصنفين؟")) return;
            int Moved = MergeItems(SrhFItem.Value, SrhTItem.Value, ChkDelete.Checked);
            // On failure the method returns without a message of its own.
            if (Moved < 0) return;
            SpFun.MsgBox(Translator.Term("MergeDone") + " (" + Moved + ")");
            // Only the source is cleared; the target stays selected for another merge into it.
            SrhFItem.Value = "";
        }

        /// <summary>
        /// Moves every movement of item FromItem onto item ToItem and, with DeleteSource, removes
        /// the FromItem card. Returns the count of movement rows moved, or -1 when a step failed
        /// (the card is then kept).
        /// </summary>
        public static int MergeItems(string FromItem, string ToItem, bool DeleteSource)
        {
            // Each statement runs on its own. When a later step returns -1, the earlier updates
            // stay in place.
            int Bills = SpFun.ExecuteWithValues("UPDATE Bill SET ItemGuide=@t WHERE ItemGuide=@f", "@t", ToItem, "@f", FromItem);
            if (Bills < 0) return -1;
            int Boms = SpFun.ExecuteWithValues("UPDATE BillBom SET BomItemGuide=@t WHERE BomItemGuide=@f", "@t", ToItem, "@f", FromItem);
            if (Boms < 0) return -1;
            if (DeleteSource && SpFun.ExecuteWithValues("DELETE FROM Items WHERE ItemGuide=@f", "@f", FromItem) < 0) return -1;
            // Three Bill rows and two BillBom rows give 5; a deleted Items row is not counted.
            return Bills + Boms;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SrhFItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhTItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.ChkDelete = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // SrhFItem, SrhTItem: the item cards merged from and into
            this.SrhFItem.Id = "SpMergeTowItems.SrhFItem";
            this.SrhFItem.IsNeeded = true;
            this.SrhFItem.Location = new System.Drawing.Point(12, 12);
            this.SrhFItem.Name = "SrhFItem";
            this.SrhFItem.SearchAutoType = ICardType.Items;
            this.SrhFItem.Size = new System.Drawing.Size(400, 21);
            this.SrhFItem.TabIndex = 0;
            this.SrhFItem.TextEditorWidth = 280;
            this.SrhFItem.Word = "FromItem";
            this.SrhTItem.Id = "SpMergeTowItems.SrhTItem";
            this.SrhTItem.IsNeeded = true;
            this.SrhTItem.Location = new System.Drawing.Point(12, 44);
            this.SrhTItem.Name = "SrhTItem";
            this.SrhTItem.SearchAutoType = ICardType.Items;
            this.SrhTItem.Size = new System.Drawing.Size(400, 21);
            this.SrhTItem.TabIndex = 1;
            this.SrhTItem.TextEditorWidth = 280;
            this.SrhTItem.Word = "ToItem";
            // ChkDelete
            this.ChkDelete.Checked = true;
            this.ChkDelete.Id = "SpMergeTowItems.ChkDelete";
            this.ChkDelete.Location = new System.Drawing.Point(12, 76);
            this.ChkDelete.Name = "ChkDelete";
            this.ChkDelete.Size = new System.Drawing.Size(400, 23);
            this.ChkDelete.TabIndex = 2;
            this.ChkDelete.Word = "DeleteFromItemAfterMerge";
            // BtAccept, BtClose
            this.BtAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAccept.Id = "SpMergeTowItems.BtAccept";
            this.BtAccept.Location = new System.Drawing.Point(186, 112);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(110, 23);
            this.BtAccept.TabIndex = 3;
            this.BtAccept.Word = "Accept";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            this.BtClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "SpMergeTowItems.BtClose";
            this.BtClose.Location = new System.Drawing.Point(302, 112);
            this.BtClose.MyCommand = FormCommand.None;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(110, 23);
            this.BtClose.TabIndex = 4;
            this.BtClose.Word = "Close";
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // SpMergeTowItems
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 147);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.SrhFItem, this.SrhTItem, this.ChkDelete, this.BtAccept, this.BtClose });
            this.Name = "SpMergeTowItems";
            this.Word = "MergeTowItems";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
