/*
 * Handlers for this data-entry form: the load hook does nothing, showing the form expands the
 * students panel, and closing it calls DatabaseProperties.ClearProperties.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    public partial class StudyManagment : ManagmentForm
    {

        #region " متدهای رویداد فرم"

        private void StudyManagment_FormWillBeLoad(object sender, EventArgs e)
        {
        }

        void StudyManagment_Shown(object sender, EventArgs e)
        {
            // The designer creates this panel collapsed, so it opens only once the form is shown.
            PnlStudents.IsExpand = true;

        }


        private void StudyManagment_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseProperties.ClearProperties();
        }

        #endregion " متدهای رویداد فرم"

    }
}
