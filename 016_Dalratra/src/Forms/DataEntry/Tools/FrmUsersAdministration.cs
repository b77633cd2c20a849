/*
 * Runs the user-card data-entry form over the Users table. The constructor adds a colour picker
 * bound to ColorName, and loading the form fills the language and group combos and attaches the
 * record-load and new-record handlers. A save is cancelled unless both password boxes hold the
 * same text. After an insert, or after an update that changed the password, the row's TimeStp is
 * read back and combined with its GlobalId into a key for SpFun.GetPass, and the result is written
 * to PASSWORD. The group is then updated through DatabaseVoids.UpdateGruop and the cached
 * DatabaseProperties are cleared.
 */
using System;
using System.Data;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmUsersAdministration : InheritsXtra.FormDataEntryXtra
    {
        #region Constructor & Controler
        private XtrDataColor BtColor;
        public FrmUsersAdministration()
        {
            InitializeComponent();
            SecurityCardName = "FrmUsersAdministration";
            PrepareExtraControls();
        }

        private void PrepareExtraControls()
        {
            BtColor = new XtrDataColor {SaveInField = "ColorName",Size = new System.Drawing.Size(180, 23)};
            // Sits two pixels above the branch search box so it lines up with that row.
            BtColor.Location = new System.Drawing.Point(380, xtrSearchData3.Top - 2);
            BtColor.Word = "لون المستخدم";
            this.Controls.Add(BtColor);
        }
        #endregion

        #region Events
        private void FrmUsersAdministrationSp_FormLoaded(object sender, EventArgs e)
        {
            LoadOptions();
        }
        #endregion

        #region Program Colors
        private void LoadOptions()
        {
            foreach (IntAndString tt in ProgramProperties.SupportedLanguages(true))
                CmbLanguage.AddItem(
                    tt.IntValue, tt.StringValue);
            var tb = SpFun.GetTBReader("SELECT [GIndex],IIF(IsSeconedLang=1 AND LEN(L2GName) >0 ,L2GName,GName) as GName FROM GroupCard", DataAccessingType.SqlClient);

            while (tb.Read())
            {
                // The item text is GName, or GIndex when GName has no text; the query has already
                // swapped in L2GName for groups flagged for the second language.
                CmbGroup.AddItem(tb["GIndex"],!ProgramLanguage.IsSecondLang ? SpFun.NoText(tb["GName"]) ?tb.GetString("GIndex") : tb.GetString("GName"):  SpFun.NoText(tb["GName"]) ? tb.GetString("GIndex") : tb.GetString("GName"));
            }
            CmbGroup.SelectedIndex = CmbLanguage.SelectedIndex = 0;
            CmbGroup.Editable = CmbLanguage.Editable = false;
            // These handlers are attached here, so they only take effect once the form has loaded.
            AfterRecordLoad += FrmUsersAdministrationSp_DataRecordLoaded;
            DataRecordNew += FrmUsersAdministrationSp_DataRecordNew;
        }
        #endregion

        #region Insert & Update
        void FrmUsersAdministrationSp_DataRecordNew(object sender, EventArgs e)
        {
            TxPass.Enabled = TxRePass.Enabled = true;
        }
        void FrmUsersAdministrationSp_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !ReadyForSave();
        }

        private bool ReadyForSave()
        {
            // Both boxes are filled with the same text on record load, so this only fails when one
            // of them is edited.
            if (TxPass.Text != TxRePass.Text)
            {
                ShowError(TxPass);
                ShowError(TxRePass);
                return false;
            }
            return true;
        }
        void FrmUsersAdministrationSp_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            AfterDataSaved(CurrentGuide, true);
        }

        void FrmUsersAdministrationSp_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            AfterDataSaved(CurrentGuide, TxPass.DataChanged);
        }

        /// <summary>
        /// Doubles single quotes before the value goes into a quoted SQL literal, so O'Neil becomes
        /// O''Neil; null gives an empty string.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void AfterDataSaved(string Gd, bool SavePass)
        {
            if (SavePass)
            {
                // On insert SavePass is always true, so an untouched password box is cleared
                // before hashing.
                if (!TxPass.DataChanged)
                    TxPass.Value = "";
                var UserTable = Classes.SpFun.GetTable("SELECT TimeStp FROM Users WHERE GlobalId='" + SqlValue(Gd) + "'", DataAccessingType.SqlClient);
                // The key is the row's TimeStp as an OLE Automation date string followed by the
                // GlobalId; for example, 45000.5 and G1 give "45000.5G1".
                string TimeKey = Convert.ToDateTime(UserTable.Rows[0]["TimeStp"]).ToOADate().ToString() + Gd;
                DataFunctions.ExcuteThis("UPDATE Users SET PASSWORD ='" + SqlValue(SpFun.GetPass(TxPass.Text, TimeKey)) + "' WHERE GlobalId='" + SqlValue(Gd) + "'");
            }
            DatabaseVoids.UpdateGruop(Convert.ToDateTime(SpFun.GetObject("SELECT TimeStp FROM Users WHERE GlobalId='" + SqlValue(CurrentGuide) + "'", 
                    DataAccessingType.SqlClient)).ToOADate().ToString(), CmbGroup.Value, Gd);
            DatabaseProperties.ClearProperties();
        }
        void FrmUsersAdministrationSp_DataRecordLoaded(object sender, EventArgs e)
        {
            // The password boxes are enabled only for the admin group or for the signed-in user's
            // own record.
            TxPass.Enabled = TxRePass.Enabled = Classes.Statics.IsAdminGroup || CurrentGuide == Classes.Statics.CurrentUser;
            var TimeKey = Convert.ToDateTime(MyReader["TimeStp"]).ToOADate().ToString() + CurrentGuide;
            // Both boxes get the same text so that ReadyForSave passes, and an update writes no
            // new password unless TxPass is edited.
            TxPass.Value = TxRePass.Value = "ZZZZZZZZ";
            CmbGroup.SetValue(Classes.SpFun.GetString("SELECT GrpIndex FROM Users WHERE GlobalId='" + SqlValue(CurrentGuide) + "'", DataAccessingType.SqlClient));
            // Users cannot delete their own record.
            if (CurrentGuide == Classes.Statics.CurrentUser)
                BtnDelete.Enabled = false;

        }
        #endregion


    }
}
