using EvteRio.Windows.iGridLib;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    /// <summary>
    /// العلامة الجامعة لمكونات البحث والقوائم المنسدلة
    /// </summary>
    public class DesignComboControl : DesignTextBox
    {
        /// <summary>
        /// Shared base for lookup and drop-down controls; adds nothing beyond DesignTextBox.
        /// </summary>
        public DesignComboControl()
        {
        }

    }
}
