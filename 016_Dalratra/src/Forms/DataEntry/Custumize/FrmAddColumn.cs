/*
 * Dialog for a new column that asks for a name and a data type, plus a card type when the type is
 * Document. The constructor fills the combos, and the type combo's change handler shows or hides
 * the card-type combo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Custumize
{
    public partial class FrmAddColumn : Dalratra.Controls.Forms.FormOKCancel
    {
        public FrmAddColumn()
        {
            InitializeComponent();
            CmbColType.AddItem(0, "String");
            CmbColType.AddItem(6, "Text");
            CmbColType.AddItem(1, "Date");
            CmbColType.AddItem(8, "Date&Time");
            CmbColType.AddItem(2, "Number");
            CmbColType.AddItem(7, "Boolean");
            CmbColType.AddItem(14, "Document");
            // The first item, "String" with value 0, leaves the card-type combo hidden.
            CmbColType.SelectedIndex = 0;
            foreach (var item in DatabaseValues.CardTypes())
                CmbCardTp.AddItem(item.IntValue, item.StringValue);
            // FileType is cast to byte before int, so the stored value stays within 0–255.
            foreach(var item in ExternalValues.FileTools.SupportedFiles)
                CmbFileType.AddItem((int)(byte)item.FileType, item.NeedTranslate ? ProgramLanguage.Term(item.FileTerm) : item.FileTerm);
            // These indexes assume at least one card type and at least two supported files.
            CmbCardTp.SelectedIndex = 0;
            CmbFileType.SelectedIndex = 1;

        }

        /// <summary>
        /// Leaves e.Cancel untouched, so nothing here blocks acceptance.
        /// </summary>
        void FrmAddColumn_Accepted(object sender, CancelEventArgs e)
        {
        }

        private void CmbColType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Value is the selected item's number as a string, and "14" is the value given to
            // "Document".
            CmbCardTp.Visible = CmbColType.Value == "14";
        }
    }
}
