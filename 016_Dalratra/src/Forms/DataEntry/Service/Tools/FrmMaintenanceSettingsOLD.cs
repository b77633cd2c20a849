/*
 * Shows the maintenance settings and copies them between the form's controls and the shared
 * Maintenance.Properties object. On FormLoaded the bill combo is filled first, then each control
 * is set from the stored properties. OK writes the values back and closes only if the data check
 * passes; Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Jobs;
using Maintenance = Dalratra.Classes.Jobs.Maintenance;

namespace Dalratra.Forms.DataEntry.Service.Tools
{
    /// <summary>
    /// إعدادات العمل في الصيانة
    /// </summary>
    public partial class FrmMaintenanceSettingsOLD : Controls.Forms.XtrForm
    {
        /// <summary>
        /// new instance
        /// </summary>
        public FrmMaintenanceSettingsOLD()
        {
            InitializeComponent();
            // Assigns a new, empty context menu to the form once the designer controls exist.
            ContextMenuStrip = new ContextMenuStrip();
        }

        /// <summary>
        /// إلغاء
        /// </summary>
        private void BtCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// موافق
        /// </summary>
        private void BtOK_Click(object sender, EventArgs e)
        {
            // When SaveSettings returns false because DataNotReady reported a problem, nothing has
            // been written and the form stays open for correction.
            if (SaveSettings())
                Close();
        }

        /// <summary>
        /// حفظ الكيانات
        /// </summary>
        private bool SaveSettings()
        {
            if (DataNotReady())
                return false;

            Maintenance.Properties.AutoGenerateBill = ChkAutoBuildBill.Checked;
            Maintenance.Properties.CashAccount = TxAcc.Value;
            Maintenance.Properties.FeesAccount = TxFeesAcc.Value;
            Maintenance.Properties.ProfitAccount = TxProfitAcc.Value;
            // SelectedValue is the ID of the chosen bill-type row, since LocalPrepare sets
            // ValueMember to ID.
            Maintenance.Properties.BillOfFixingItems = SpFun.CString(CmbBill.SelectedValue);
            Maintenance.Properties.DefaultItemsStore = TxStore.Value;
            Maintenance.Properties.DefaultCurrency1 = SrhCurrency.Value;
            Maintenance.Properties.DefaultReceiver = TxReceiver.Value;
            Maintenance.Properties.OperationsTemplate = SrhTemplatesCategory.Value;

            return true;
        }

        /// <summary>
        /// تحميل الاعدادات
        /// </summary>
        private void LoadSettings()
        {
            ChkAutoBuildBill.Checked = Maintenance.Properties.AutoGenerateBill;
            TxAcc.Value = Maintenance.Properties.CashAccount;
            TxFeesAcc.Value = Maintenance.Properties.FeesAccount;
            TxProfitAcc.Value = Maintenance.Properties.ProfitAccount;
            TxStore.Value = Maintenance.Properties.DefaultItemsStore;
            SrhCurrency.Value = Maintenance.Properties.DefaultCurrency1;
            TxReceiver.Value = Maintenance.Properties.DefaultReceiver;
            SrhTemplatesCategory.Value = Maintenance.Properties.OperationsTemplate;

            var str = Maintenance.Properties.BillOfFixingItems;
            // Only a stored value longer than five characters is selected; a four-character value,
            // for example, leaves the combo's selection unchanged.
            if (str.Length > 5)
                CmbBill.SelectedValue = str;
        }

        /// <summary>
        /// أي تهييئات تخص محتويات النموذج هنا
        /// </summary>
        private void LocalPrepare()
        {
            var dt = SpFun.GetTable("CLASSIFICATIONCODE = 'B' ORDER BY NAME", DataAccessingType.MaintenanceBillTypes);
            // Rows are bill types classified 'B' and ordered by name; the second language shows
            // Namedoc instead of Name.
            CmbBill.DisplayMember = ProgramLanguage.IsSecondLang ? "Namedoc" : "Name";
            CmbBill.ValueMember = "ID";

            CmbBill.DataSource = dt;
        }

        private void FrmMaintenanceSettings_FormLoaded(object sender, EventArgs e)
        {
            // The combo needs its data source before LoadSettings sets SelectedValue, so these
            // calls keep this order.
            LocalPrepare();
            LoadSettings();
        }
    }
}
