/*
 * Edits rows of the DaysOffTypes table through the inherited data-entry form. Loading fills the
 * type combo with three fixed options, and each new record resets it to the first option. The
 * Types button runs a command for the current guide.
 */
using System;
using System.Windows.Forms;

using Elegant.Ui;

using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.HrCompany
{
    public partial class DaysOffTypesManagments : FormDataEntryXtra
    {
        #region Methods

        public DaysOffTypesManagments()
        {
            InitializeComponent();
            KeysToSave["32"] = "100";
        }
        private void BtTypes_Click(object sender, EventArgs e)
        {
            if (SpFun.NoText(CurrentGuide)) return;
            DatabaseVoids.RunCommand("@Cmd_DaysOffTypesManagement", 0, "", CurrentGuide);
        }
        public void ShowMe(string OnID)
        {
            base.ShowMe(OnID);
        }
        private void DaysOffTypesManagments_FormLoaded(object sender, EventArgs e)
        {
            LocalLoad();
        }
        private void LocalLoad()
        {
            // Order matters: the new-record handler selects index 0, so "Days Off" (value 100)
            // becomes the default type. The combo saves the numeric value, not the label, into
            // TypeID.
            CmbTypeID.AddItem("100","Days Off");
            CmbTypeID.AddItem("1","Permission Requests");
            CmbTypeID.AddItem("2","Attendence Officially");
        }
        #endregion

        private void DaysOffTypesManagments_DataRecordNew(object sender, EventArgs e)
        {
            CmbTypeID.SelectedIndex = 0;
        }
    }
}
