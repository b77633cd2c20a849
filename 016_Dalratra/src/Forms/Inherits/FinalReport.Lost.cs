/*
 * Holds FinalReport's event backing fields and raisers. Most are seeded with empty delegates, so
 * invoking them needs no null check; ReportLoaded and SaveSettings get that guard where they are
 * raised instead.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dalratra.Forms.Inherits
{
    partial class FinalReport
    {
        EventHandler BeforePrepareHandler = delegate { };
        /// <summary>
        /// Starts as null. The BeforeFastPreview accessors store subscribers here, so
        /// RunDefaultTemplate and ReloadFastView check it before invoking it.
        /// </summary>
        EventHandler BeforeFastPreviewHandler;
        EventHandler fq = delegate { };
        MethodInvoker fw = delegate { };
        int TopGroupNumber;

        public event CancelEventHandler BeforeReportLoadToReport = delegate { };
        public event EventHandler ChangingFooter = delegate { };
        public event EventHandler FinalFootersDetermain = delegate { };
        public event EventHandler FastLoadHeaderText = delegate { };

        /// <summary>Raises ReportLoaded.</summary>
        void OnReportLoaded(object sender, EventArgs e)
        {
            if (ReportLoaded != null) ReportLoaded(sender, e);
        }

        /// <summary>Raises SaveSettings.</summary>
        EventHandler SaveSettingsHandler
        {
            get { return SaveSettings ?? delegate { }; }
        }

        void FinalReport_ReportWillBeView(object sender, EventArgs e)
        {
        }
    }
}
