/*
 * Sets up a data-entry form for vacation types. The constructor builds the designer controls,
 * registers a save key and sets security. When the base form raises FormWillBeLoad, LocalLoad
 * fills the grid Tv with its search, script, text, boolean and combo columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class FrmVacationsTypes : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        public FrmVacationsTypes()
        {
            
            // Since InitializeComponent never assigns components, Dispose skips disposing it.
            components = null;

            InitializeComponent();
            // Runs after InitializeComponent; stores the field name "VacationsTypesId" under key
            // "105790".
            KeysToSave["105790"] = "VacationsTypesId";
            SecurityType = SecurityType.ByLevel;
            SecurityCardName = "HRGeneral_Vacation";
        }
 
        private void FrmVacationsTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            LocalLoad();
        }

        private void LocalLoad()
        {
            Tv.AddSearchColumn("105630", "92670", true, ICardType.HRGeneral_Vacation);
            // All three script columns share HRStaticsTools.GetFunctions(); only this first one
            // passes true.
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(Tv, "106944", "92546", "", 100, true, HRStaticsTools.GetFunctions());
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(Tv, "106968", "92542", "", 100, false, HRStaticsTools.GetFunctions());
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(Tv, "105962", "92530", "", 100, false, HRStaticsTools.GetFunctions());
            Tv.AddTextColumn("107574", "99302", 150, false);
            Tv.AddBoolean("94354", "105426");

            // Each pair joins a code with its Term text, giving the combo column below two
            // entries.
            var Paramters = new List<TowStringsValue>();
            Paramters.Add(new TowStringsValue("91928", Term("101640")));

            Paramters.Add(new TowStringsValue("93326", Term("105456")));

            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(Tv, "106912", "101778", 150, Paramters, false);



        }
    }
}
