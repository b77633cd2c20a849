/*
 * Grid form that saves to Table_AgentsInterests: the constructor builds the designer controls and
 * sets CurrentGuide, then the FormWillBeLoad handler wired in the designer adds a translated
 * cSecurityName text column.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    public partial class AgentsInterests : FrmAutoSaveGrid
    {
        public AgentsInterests()
        {
            InitializeComponent();
            CurrentGuide = "B1C1AAC8-BD3F-496A-A869-482B819539D6";
        }

        private void FrmMeidaTypes_FormWillBeLoad(object sender, System.EventArgs e)
        {
            Tv.AddTextColumn("cSecurityName", Translator.Term("نام علاقمندی"), 230, true);
        }
    }
}
