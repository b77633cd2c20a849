/*
 * Sets up a data-entry form whose grid Tv is wired to a CommandsGridloader built with stored
 * procedure names, and gives the form and the grid the same LOCALCOMPANY key value.
 */
using System;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using StaticClasses;
using Dalratra.Controls.EnterDataXtra;
using VelviVan;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public partial class MessagesCategories : FormDataEntryXtra
    {
        public MessagesCategories(): base()
        {
            
            // Must run first, because it creates Tv, which the loader and the key copy below use.
            InitializeComponent();
            KeysToSave["LOCALCOMPANY"] = DatabaseProperties.GeneralProperties.GetKey("MessagesCategories");
            ClsEv=new CommandsGridloader(this, Tv, "Tools", "IncomigMessagesCategories",
                                               "Create_MessagesCategories",
                                               "SP_C_All_CategoriasMensajes",
                                               "SP_D_All_CategoriasMensajes",
                                               "SP_I_All_CategoriasMensajes");
            // Reads back the form's LOCALCOMPANY value as a string, so the grid carries the same
            // key.
            Tv.KeysToSave.Add(new TowStringsValue("LOCALCOMPANY", Convert.ToString(KeysToSave["LOCALCOMPANY"])));
        }
   
        void MessagesCategories_DataRecordNew(object sender, EventArgs e)
        {
            
        }

        void MessagesCategories_FormLoaded(object sender, EventArgs e)
        {
            // Sets the same value of 25 that the designer gives Tv.
            Tv.MinRowsCount = 25;
        }

      
    }
}
