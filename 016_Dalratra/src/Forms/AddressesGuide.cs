/*
 * A tree-view guide form over the Address table. The constructor sets sorting and subscribes to
 * FormWillBeLoad, whose handler binds the tree to "[Address]", defines its columns and adds New
 * and Delete menu items. New inserts a row under a fresh GUID and reloads the tree on it, while
 * Delete reloads only when a row was removed.
 */
using System.Windows.Forms;
using Dalratra.Classes;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms
{
    public class AddressesGuide : Dalratra.Forms.InheritsXtra.XtrDataTreeView
    {
        private System.ComponentModel.IContainer components = null;

        public AddressesGuide()
        {
            InitializeComponent();

            OrderByField = "NoticeTitleToView";
            AllowSowCard = false;
            // Columns and menu items are built in this handler, not here, so they exist only once
            // the base form raises FormWillBeLoad.
            FormWillBeLoad += new System.EventHandler(XtrStoresGuide_FormWillBeLoad);
        }

        private void XtrStoresGuide_FormWillBeLoad(object sender, System.EventArgs e)
        {
            Tv.SaveinTable = "[Address]";
            Tv.MainField = "Address_Text";
            CardType = ICardType.AddressesCards;

            Tv.AddNumber("ID", Term("*کد*"), false);
            Tv.AddTextColumn("NoticeTitleToView", Translator.Term("عنوان نشانی"), 100, false, true);
            Tv.AddTextColumn("NoticeTitle", Translator.Term("نام نمایشی"), 100, true, true);
            Tv.AddTextColumn("TextSize", Translator.Term("اندازه متن"), 100, false, true);
            Tv.AddTextColumn("Address_Text", Translator.Term("Address_Text"), 100, false);
            Tv.AddSearchColumn("Address_Text", Translator.Term("نشانی"), false, ICardType.AddressesCards);


            xGMain.AddMenuItem("New", "جدید", Classes.ProgramResource.CardAdd, true).Click += new System.EventHandler(AddressesGuide_new_Click);
            xGMain.AddMenuItem("Delete", "حذف", Classes.ProgramResource.CardDelete, true).Click += new System.EventHandler(BtDelete_Click);

            // پنهان سازی فیلدهای غیر ضروری
            FormOperations.StaticForms.RemoveIgnoredFields(this, this.Name);
        }

        private void AddressesGuide_new_Click(object sender, System.EventArgs e)
        {
            StringAndBool stringAndBool = Classes.SpFun.InpuBox("عنوان نشانی جدید", "نشانی قابل استفاده در برگه و نامه");
            // An empty answer from the input box cancels, so no row is inserted.
            if (stringAndBool.StringValue.Length > 0)
            {
                // The key is generated here rather than by the database, so the same value can be
                // passed to ReLoad below to land on the new row.
                string NewId = System.Guid.NewGuid().ToString();
                // Single quotes are doubled because the title is embedded in a SQL string literal,
                // e.g. O'Neil becomes 'O''Neil'.
                Classes.SpFun.InsertValues(Dalratra.Forms.DataEntry.Tables.Address, "ID,NoticeTitleToView", "'" + NewId + "','" + stringAndBool.StringValue.Replace("'", "''") + "'", true);
                xGMain.ReLoad(NewId);
            }

        }

        private void BtDelete_Click(object sender, System.EventArgs e)
        {
            // The tree is reloaded only when DeleteThis reports a positive count.
            if (Classes.SpFun.DeleteThis(Dalratra.Forms.DataEntry.Tables.Address, this.SelectedNode) > 0)
                xGMain.LoadTree();

        }

        private void AddressesGuide_Shown(object sender, System.EventArgs e)
        {
            // Runs a search with empty text once the form is first displayed.
            SearchText("");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "AddressesGuide";
            this.Text = "Addresses";
            Word = "Addresses";
            Shown += new System.EventHandler(AddressesGuide_Shown);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            this.ResumeLayout(false);
        }
    }
}
