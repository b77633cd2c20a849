/*
 * Shows archive types in a tree view. Its constructor hooks two load events. When the form is
 * about to load, it binds to the ArchiveTypes table with TypeName as the main field, declares the
 * columns and adds four menu items. Add, change-name and delete each write to the database and
 * then reload the tree. The menu-opening handler is only attached once the form has loaded, and it
 * enables edit and delete based on the length of the selected node's text.
 */
#pragma warning disable CS0626, CS1591, RCS1036

#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dalratra.Classes;

using Dalratra.Forms.DataEntry.Custumize;
using StringAndBool = StaticClasses.StringAndBool;

#endregion

namespace Dalratra.Forms.ViewData
{
    public class ArchiveGuide : Dalratra.Forms.InheritsXtra.XtrDataTreeView
    {
        private IContainer components;
        public ArchiveGuide()
        {
            components = null;
            InitializeComponent();
            this.AllowSowCard = false;
            FormWillBeLoad += new System.EventHandler(ArchiveGuide_FormWillBeLoad);
            FormLoaded += new EventHandler(ArchiveGuide_FormLoaded);
        }

        private void ArchiveGuide_FormLoaded(object sender, EventArgs e)
        {
            // MenuOpening is subscribed only after FormLoaded fires, so the enabling rule in
            // Ctnx_Opening does not apply before that point.
            this.xGMain.MenuOpening += new EventHandler(Ctnx_Opening);
        }

        private void ArchiveGuide_FormWillBeLoad(object sender, EventArgs e)
        {
            this.Tv.SaveinTable = "ArchiveTypes";
            this.Tv.MainField = "TypeName";
            this.CardType = ICardType.ArchiveTypes;
            Tv.AddNumber("TempKey", "CustomID", false, "", "", "AutoCntr");
            Tv.AddDateColumn("AddDate", "Added on", 100, true, DatabaseProperties.DateFormat);
            Tv.AddTextColumn("CustomeTemplate", Translator.Term("CustomeTemplate"), 200, true);
            Tv.AddTextColumn("ProjectName");
            Tv.AddSearchColumn("TypeName", "Name", true, ICardType.ArchiveTypes);
            // The keys ChangeName and BtnDeleteAlias registered here are the same keys
            // Ctnx_Opening looks up in MenuItems, so renaming one means renaming the other.
            xGMain.AddMenuItem(DatabaseProperties.BtnAddAlias, DatabaseProperties.BtnADDAstrict, ProgramResource.CardAdd, true).Click += new EventHandler(BtAdd_Click);
            xGMain.AddMenuItem("ChangeName", "ChangeName", ProgramResource.CardEdit, true).Click += new EventHandler(BtEdit_Click);
            xGMain.AddMenuItem("BtnDeleteAlias", "BtnDeleteAlias", ProgramResource.CardDelete, true).Click += new EventHandler(BtDelete_Click);
            xGMain.AddMenuItem("Templates", "ShowMe", true).Click += new EventHandler(ArchiveGuide_Click);
        }

        private void ArchiveGuide_Click(object sender, EventArgs e)
        {
            // Nothing happens when no node is selected, as judged by NoText on SelectedNode.
            if (SelectedNode.NoText()) return;
            List<ArchiveTemplatesValue> vv = new ArchiveTemplates().ShowMe(SelectedNode);
        }

        private void BtDelete_Click(object sender, EventArgs e)
        {
            // The tree is reloaded only when DeleteThis returns a positive count, so a delete that
            // affects nothing leaves the view unchanged.
            if (84.DeleteThis(SelectedNode) > 0) xGMain.LoadTree();
        }

        private void BtEdit_Click(object sender, EventArgs e)
        {
            // A current cell is required. The prompt is prefilled with column 0 of that cell's
            // row, converted through CString.
            if (xGMain.CurCell != null)
            {
                StringAndBool snd = DatabaseProperties.NewAlias.InpuBox("EnterTheNewAlias", xGMain.Cells[xGMain.CurCell.RowIndex, 0].Value.CString());
                // Empty input cancels. Otherwise single quotes are doubled in both values before
                // they are placed in the UPDATE text, and the tree reloads using the new name.
                if (snd.StringValue.Length > 0)
                {
                    DataFunctions.ExcuteThis("Update ArchiveTypes Set TypeName ='" + snd.StringValue.Replace("'", "''") + "' Where CardID ='" + SelectedNode.Replace("'", "''") + "'");
                    xGMain.ReLoad(snd.StringValue);
                }
            }
        }

        private void BtAdd_Click(object sender, EventArgs e)
        {
            StringAndBool snd = DatabaseProperties.NewAlias.InpuBox("EnterTheNewAlias");
            if (snd.StringValue.Length > 0)
            {
                // The new row gets a fresh GUID string as GuidNumber, and the entered name goes
                // into both TypeName and CardName. The reload is then keyed by that GUID, while
                // the rename reload uses the name.
                string CardID = System.Guid.NewGuid().ToString();
                84.InsertValues("GuidNumber,TypeName,CardName", "'" + CardID + "','" + snd.StringValue.Replace("'", "''") + "','" + snd.StringValue.Replace("'", "''") + "'", true);
                this.xGMain.ReLoad(CardID);
            }
        }
        private void Ctnx_Opening(object sender, EventArgs e)
        {
            // Both items share one Enabled value, which is true only when SelectedNode is longer
            // than five characters. For example, an empty selection disables both items.
            xGMain.MenuItems["ChangeName"].Enabled = xGMain.MenuItems["BtnDeleteAlias"].Enabled = SelectedNode.Length > 5;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true and one exists, and the base
            // form then releases its own resources.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // ArchiveGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "ArchiveGuide";
            this.Text = "ArchiveGuide";
            this.Word = "ArchiveGuide";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
