/*
 * Locks a FinalReport's filter pickers to the values fixed for the current user's group. The
 * constructor only stores the pickers and subscribes to the form's FormReady event; the real work
 * runs when that event fires. For each restriction the group sets, the matching picker gets the
 * group's ID and is marked needed and disabled. From then on its change handlers push it back
 * whenever something clears the needed flag or, for currency, re-enables it.
 */
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterDataXtra;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.Reports {
    public class ReportGroupController {
        private FinalReport Frm;
        private XtrSearchData CrCost;
        private XtrSearchData CrProject;
        private XtrSearchData CrBranch;
        private XtrSearchData CrCashAc;
        private XtrSearchData CrStore;
        private XtrSearchData CrCurrency;
        public ReportGroupController(FinalReport _frm, 
            XtrSearchData _cost,
            XtrSearchData _project, 
            XtrSearchData _branch, 
            XtrSearchData _cashAc,
            XtrSearchData _store,
            XtrSearchData _currency) {
            Frm = _frm;
            CrCost = _cost;
            CrBranch = _branch;
            CrProject = _project;
            CrCashAc = _cashAc;
            CrStore = _store;
            CrCurrency = _currency;
            Frm.FormReady += new System.EventHandler(Frm_FormReady);
        }

        /// <summary>
        /// Each block runs only when its group flag is set. Store, cash account and currency are
        /// skipped when their picker is null, while the cost center, project and branch pickers are
        /// used directly, so those must be non-null whenever their flags are on. Handlers are
        /// attached after the values and flags are set, so this initial setup doesn't fire them.
        /// </summary>
        private void Frm_FormReady(object sender, System.EventArgs e) {
            if (Database.UserProperties.Group.SetStore && CrStore != null) {
                CrStore.Value = Database.UserProperties.Group.StoreID;
                CrStore.IsNeeded = true;
                CrStore.Enabled = false;
                CrStore.IsNeededChanged += new System.EventHandler(CrStore_IsNeededChanged);
            }

            if (Database.UserProperties.Group.SetCostCenter) {
                CrCost.Value = Database.UserProperties.Group.CostID;
                CrCost.IsNeeded = true;
                CrCost.Enabled = false;
                CrCost.IsNeededChanged += new System.EventHandler(CrCost_IsNeededChanged);
            }

            if (Database.UserProperties.Group.SetProject) {
                CrProject.Value = Database.UserProperties.Group.ProjectID;
                CrProject.IsNeeded = true;
                CrProject.Enabled = false;
                CrProject.IsNeededChanged += new System.EventHandler(CrProject_IsNeededChanged);
            }

            if (Database.UserProperties.Group.SetBranch) {
                CrBranch.Value = Database.UserProperties.Group.BranchID;
                CrBranch.IsNeeded = true;
                CrBranch.Enabled = false;
                CrBranch.IsNeededChanged += new System.EventHandler(CrBranch_IsNeededChanged);
            }

            if (CrCashAc != null && Database.UserProperties.Group.SetCashAc) {
                CrCashAc.Value = Database.UserProperties.Group.CashAcID;
                CrCashAc.IsNeeded = true;
                CrCashAc.Enabled = false;
                CrCashAc.IsNeededChanged += new System.EventHandler(CrCashAc_IsNeededChanged);
            }

            if (CrCurrency != null && Database.UserProperties.Group.SetCurrency) {
                CrCurrency.Value = Database.UserProperties.Group.CurrencyID;
                CrCurrency.IsNeeded = true;
                CrCurrency.Enabled = false;
                CrCurrency.EnabledChanged += new System.EventHandler(CrCurrency_EnabledChanged);
                CrCurrency.IsNeededChanged += new System.EventHandler(CrCurrency_IsNeededChanged);
            }
        }

        /// <summary>
        /// Undoes any re-enabling of the currency picker; the check means Enabled is only written
        /// when it has just become true.
        /// </summary>
        private void CrCurrency_EnabledChanged(object sender, System.EventArgs e) {
            if (CrCurrency.Enabled) CrCurrency.Enabled = false;
        }

        /// <summary>
        /// Forces the needed flag back on whenever it changes; the same pattern repeats below for
        /// store, cash account, branch, project and cost center.
        /// </summary>
        private void CrCurrency_IsNeededChanged(object sender, System.EventArgs e) {
            CrCurrency.IsNeeded = true;
        }

        private void CrStore_IsNeededChanged(object sender, System.EventArgs e) {
            CrStore.IsNeeded = true;
        }

        private void CrCashAc_IsNeededChanged(object sender, System.EventArgs e) {
            CrCashAc.IsNeeded = true;
        }

        private void CrBranch_IsNeededChanged(object sender, System.EventArgs e) {
            CrBranch.IsNeeded = true;
        }

        private void CrProject_IsNeededChanged(object sender, System.EventArgs e) {
            CrProject.IsNeeded = true;
        }

        private void CrCost_IsNeededChanged(object sender, System.EventArgs e) {
            CrCost.IsNeeded = true;
        }
    }
}
