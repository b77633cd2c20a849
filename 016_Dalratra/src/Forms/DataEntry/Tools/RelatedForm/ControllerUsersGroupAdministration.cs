/*
 * Locks the branch, cost-center and project scopes on a users-groups administration form whenever
 * the current user's group has the matching SeparateBranchIncluded flag set, and runs a database
 * general check after every successful insert, update or delete. The constructor subscribes to the
 * form's data events. For each flag that is set, it makes the search box read-only, disables the
 * check box and attaches handlers that immediately undo any later change to them. The handlers are
 * attached only at construction, while the record-load handler reads the flags again each time it
 * runs.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public class ControllerUsersGroupAdministration
    {
        /// <summary>
        /// Form whose events and controls are hooked, assigned once in the constructor and used by
        /// every handler.
        /// </summary>
        FrmUsersGroupsAdministration Frm;

        public ControllerUsersGroupAdministration(FrmUsersGroupsAdministration _frm)
        {
            Frm = _frm;

            Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
            Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataInsertedSuccessfully);
            Frm.DataDeletedSuccessfully += new EventHandler(Frm_DataDeletedSuccessfully);
            Frm.DataRecordLoaded += new EventHandler(Frm_DataRecordLoaded);

            // The three blocks are independent; when a flag is false, that pair of controls keeps
            // whatever state the form gives it and no reverting handlers are attached.
            if (Database.UserProperties.Group.SeparateBranchIncludedInBranches)
            {
                Frm.SrhSPBranch.ReadOnly = true;
                Frm.ChkSPBranch.Enabled = false;
                // The locked values are set before the handlers are attached, so these first
                // assignments do not trigger them.
                Frm.SrhSPBranch.ReadOnlyChanged += new EventHandler(SrhSPBranch_ReadOnlyChanged);
                Frm.ChkSPBranch.EnabledChanged += new EventHandler(ChkSPBranch_EnabledChanged);
                Frm.ChkSPBranch.CheckedChanged += new EventHandler(ChkSPBranch_CheckedChanged);
            }
            if (Database.UserProperties.Group.SeparateBranchIncludedInCostCenters)
            {
                Frm.SrhSPCost.ReadOnly = true;
                Frm.ChkSPCost.Enabled = false;
                Frm.SrhSPCost.ReadOnlyChanged += new EventHandler(SrhSPCost_ReadOnlyChanged);
                Frm.ChkSPCost.EnabledChanged += new EventHandler(ChkSPCost_EnabledChanged);
                Frm.ChkSPCost.CheckedChanged += new EventHandler(ChkSPCost_CheckedChanged);
            }
            if (Database.UserProperties.Group.SeparateBranchIncludedInProjects)
            {
                Frm.SrhSPProject.ReadOnly = true;
                Frm.ChkSPProject.Enabled = false;
                Frm.SrhSPProject.ReadOnlyChanged += new EventHandler(SrhSPProject_ReadOnlyChanged);
                Frm.ChkSPProject.EnabledChanged += new EventHandler(ChkSPProject_EnabledChanged);
                Frm.ChkSPProject.CheckedChanged += new EventHandler(ChkSPProject_CheckedChanged);
            }
        }

        /// <summary>
        /// Loading a record can set the check boxes from stored data, so each one whose flag is set
        /// is forced back to checked.
        /// </summary>
        void Frm_DataRecordLoaded(object sender, EventArgs e)
        {
            if (Database.UserProperties.Group.SeparateBranchIncludedInBranches) Frm.ChkSPBranch.Checked = true;
            if (Database.UserProperties.Group.SeparateBranchIncludedInCostCenters) Frm.ChkSPCost.Checked = true;
            if (Database.UserProperties.Group.SeparateBranchIncludedInProjects) Frm.ChkSPProject.Checked = true;
        }

        /// <summary>
        /// Only a change to unchecked is reversed; checking the box passes through, so the box
        /// always ends up checked.
        /// </summary>
        void ChkSPProject_CheckedChanged(object sender, EventArgs e)
        {
            if (!Frm.ChkSPProject.Checked)
            {
                Frm.ChkSPProject.Checked = true;
            }
        }

        void ChkSPCost_CheckedChanged(object sender, EventArgs e)
        {
            if (!Frm.ChkSPCost.Checked)
            {
                Frm.ChkSPCost.Checked = true;
            }
        }

        void ChkSPBranch_CheckedChanged(object sender, EventArgs e)
        {
            if (!Frm.ChkSPBranch.Checked)
            {
                Frm.ChkSPBranch.Checked = true;
            }
        }

        /// <summary>
        /// Same reverting pattern as the Checked handlers: whenever something enables the box, it
        /// is disabled again.
        /// </summary>
        void ChkSPProject_EnabledChanged(object sender, EventArgs e)
        {
            Frm.ChkSPProject.Enabled = false;
        }

        /// <summary>
        /// Turns read-only back on whenever other code clears it, keeping the project search box
        /// uneditable.
        /// </summary>
        void SrhSPProject_ReadOnlyChanged(object sender, EventArgs e)
        {
            Frm.SrhSPProject.ReadOnly = true;
        }

        void ChkSPCost_EnabledChanged(object sender, EventArgs e)
        {
            Frm.ChkSPCost.Enabled = false;
        }

        void SrhSPCost_ReadOnlyChanged(object sender, EventArgs e)
        {
            Frm.SrhSPCost.ReadOnly = true;
        }

        void ChkSPBranch_EnabledChanged(object sender, EventArgs e)
        {
            Frm.ChkSPBranch.Enabled = false;
        }

        void SrhSPBranch_ReadOnlyChanged(object sender, EventArgs e)
        {
            Frm.SrhSPBranch.ReadOnly = true;
        }

        /// <summary>
        /// Insert, update and delete all lead to the same server-side check through GeneralCheck.
        /// </summary>
        void Frm_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            GeneralCheck();
        }

        void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            GeneralCheck();
        }

        void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            GeneralCheck();
        }

        void GeneralCheck()
        {
            // Appending "" turns a null CurrentGuide into an empty string, and single quotes are
            // doubled so the value can sit inside the quoted argument of the stored procedure
            // call.
            DataFunctions.ExcuteThis("Exec spUsersGroupsGeneralCheck '" + (Frm.CurrentGuide + "").Replace("'", "''") + "'");
        }
    }
}
