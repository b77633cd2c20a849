/*
 * Shows a modal dialog that lists the pages of a plan tree. ImportPlan stores the tree, opens the
 * dialog through ShowMeAsDialog and returns ImportedID after the dialog closes. On FormLoaded the
 * tree view's image list is reset, and then LoadSelectedFile walks the tree's children. It adds
 * one root node and then one node for each page that has a title. Titles come from PropertyField0
 * or PropertyField1, depending on the current language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Custumize.ForPlans
{
    public partial class FrmImportPlan : FormOKCancel
    {
        public FrmImportPlan()
        {
            ImportedID = "";

            FileToImport = null;

            InitializeComponent();
        }

        private string ImportedID;
        private StaticClasses.TreeObject FileToImport;

        /// <summary>
        /// Blocks until the dialog closes and returns whatever ImportedID holds at that point,
        /// which is "" if nothing set it.
        /// </summary>
        public string ImportPlan(StaticClasses.TreeObject Flx)
        {
            FileToImport = Flx;
            ShowMeAsDialog();
            return ImportedID;
        }

        void FrmImportPlan_Shown(object sender, EventArgs e)
        {
            
        }

        void FrmImportPlan_FormLoaded(object sender, EventArgs e)
        {
            // The size is set before the icons are added, so both images are held at 32x32.
            Tv.ImageList.ImageSize = new Size(32,32);
            Tv.ImageList.Images.Clear();

            Tv.ImageList.Images.Add(ProgramIcons.Pic004);
            Tv.ImageList.Images.Add(ProgramIcons.Pic004);


            LoadSelectedFile();
        }

        private void LoadSelectedFile()
        {
            // Suffix for the property field name: language 1 reads "PropertyField1", and any other
            // language reads "PropertyField0".
            int lang = 0;
            
            if (ProgramLanguage.CurrentLanguageID == 1) lang = 1;

            // With no children, nothing is added, not even the root node.
            if (FileToImport.Childs == null) return;
            var CName = "";
            Tv.AddNode("MainNode",Term("Plan List"),"","");
            foreach (StaticClasses.TreeObject o in FileToImport.Childs)
            {
                switch (o.KeyName)
                {
                    case "VisioDocProperty":
                        CName = (o["PropertyField" + lang]).CString();
                        break;
                    case "VisioDocPages":
                        // Each child of the pages node is one page, and AddToList decides whether
                        // it gets a node.
                        foreach (StaticClasses.TreeObject frm in o.Childs)
                            AddToList(frm,lang);
                        break;
                }
            }
        }

        /// <summary>
        /// pg is the language suffix passed from LoadSelectedFile, not a page number. If a page has
        /// several property children, the title from the last one is kept.
        /// </summary>
        private void AddToList(StaticClasses.TreeObject Frm, int pg)
        {
            string title = "";
            foreach (StaticClasses.TreeObject o in Frm.Childs)
            {
                switch(o.KeyName)
                {
                    case "VisioPageDocProperty":
                        title = (o["PropertyField" + pg]).CString();
                        break;
                }
            }

            // Pages whose title has no text are left out, and each node is keyed by the page's
            // KeyName.
            if (!title.NoText())
                Tv.AddNode(Frm.KeyName, title, "", "");
        }
    }
}
