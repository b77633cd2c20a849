/*
 * Shows the dialog and, when it is accepted, gathers every filled search field and every ticked
 * check box into a list of code/value pairs, which GetConsts hands back to the caller.
 */
using System.Collections.Generic;
using Dalratra.Controls;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>
    /// הצגת פרמטרים בשביל סיכום תנועות לפי החרגים
    /// </summary>
    public partial class FrmPricingDetails : Controls.Forms.FormOKCancel
    {
        /// <summary>
        /// Stays null until the Accepted handler runs, so a caller can tell "never accepted" from
        /// "accepted with nothing chosen".
        /// </summary>
        private List<IntAndString> RtValue;

        #region Constructors

        /// <summary>
        /// יצירת המחלקה
        /// </summary>
        public FrmPricingDetails()
        {
            InitializeComponent();
            RtValue = null;
        }


        #endregion

        /// <summary>
        /// הצגת הפריטים כמו קבוע עם החרגות
        /// </summary>
        public List<IntAndString> GetConsts()
        {
            ShowMeAsDialog();
            // Null if Accepted did not run while the dialog was shown.
            return RtValue;
        }

        private void FrmPricingDetails_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A fresh list on each accept, so accepting twice does not pile up entries.
            RtValue = new List<IntAndString>();

            // Empty fields add nothing; for example, only a filled branch gives [(3, branch
            // value)].
            if (!SrhCostCenter.IsEmpty)
                RtValue.Add(new IntAndString(1, SrhCostCenter.Value));
            if (!SrhProject.IsEmpty)
                RtValue.Add(new IntAndString(2, SrhProject.Value));
            if (!SrhBranch.IsEmpty)
                RtValue.Add(new IntAndString(3, SrhBranch.Value));
            if (!SrhStore.IsEmpty)
                RtValue.Add(new IntAndString(4, SrhStore.Value));


            // Each ticked box adds a code from 11 to 14, with that same code as its text value.
            if (ChkPByCost.Checked)
                RtValue.Add(new IntAndString(11, "11"));
            if (ChkPByProject.Checked)
                RtValue.Add(new IntAndString(12, "12"));
            if (ChkPByBranch.Checked)
                RtValue.Add(new IntAndString(13, "13"));
            if (ChkPByStore.Checked)
                RtValue.Add(new IntAndString(14, "14"));
        }
    }
}
