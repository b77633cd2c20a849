/*
 * Shows stores in a tree view ordered by Code, bound to the Stores table with StoreID as the main
 * field once the form is about to load. There it restricts the show source for users with
 * LockStores, declares columns and hooks new-code requests.
 */
#pragma warning disable CS0626, CS1591, RCS1036

#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dalratra.Classes;

#endregion

namespace Dalratra.Forms.ViewData
{
    public class XtrStoresGuide : Dalratra.Forms.InheritsXtra.XtrDataTreeView
    {
        private IContainer components;

        public XtrStoresGuide()
        {
            components = null;
            InitializeComponent();
            OrderByField = "Code";
            FormWillBeLoad += new System.EventHandler(XtrStoresGuide_FormWillBeLoad);
        }

        private void XtrStoresGuide_FormWillBeLoad(object sender, EventArgs e)
        {
            this.Tv.SaveinTable = "Stores";
            // Only users with LockStores get the source built for StoresAllWithMain, and everyone
            // else keeps the default.
            if (DatabaseProperties.CurrentUser.LockStores) Tv.CustomShowSource =
                DatabaseValues.DefaultSearchSource(ICardType.StoresAllWithMain);
            this.Tv.MainField = "StoreID";
            this.CardType = ICardType.Stores;
            Tv.AddTextColumn("Code", Translator.Term("ProjectCode"), 100, true, true);
            Tv.AddTextColumn("StoreName", Translator.Term("StoreName1"), 100, true, true);
            Tv.AddTextColumn("ProjectName", Translator.Term("ProjectName"), 100, false);
            Tv.AddSearchColumn("StoreID", Translator.Term("MainStore"), false, ICardType.Stores);
            Classes.FormOperations.StaticForms.RemoveIgnoredFields(this, System.Reflection.MethodBase.GetCurrentMethod());
            // The handler is attached inside the load handler, after RemoveIgnoredFields, so it
            // only answers requests raised from then on.
            NewCodeNeeded += new IntAndStringEventHandler(XtrStoresGuide_NewCodeNeeded);
        }

        private void XtrStoresGuide_NewCodeNeeded(IntAndStringEventArgs e)
        {
            // The selected node and requested integer go to NewStoreCode, and the result returns
            // to the caller through ForText.
            e.ForText = DatabaseValues.NewStoreCode(SelectedNode, e.ForInt);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // XtrStoresGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "XtrStoresGuide";
            this.Text = "DatabaseProperties.Stores";
            this.Word = "DatabaseProperties.Stores";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
