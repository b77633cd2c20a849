/*
 * Reports program state from another class's form field and from service checks, starts an
 * external program by path, and passes report messages to subscribers through an event.
 */
using System.Diagnostics;

namespace TransactionsController.Classes
{
    public static class GeneralTools
    {
        public static bool MangmentFormOpend
        {
            get
            {
                if (Voids.managementForm != null)
                    return Voids.managementForm.Visible;
                else
                    return false;
            }
        }
        public static bool NoneServiceRunning
        {
            get
            {
                // True only when ServiceTools reports neither the data-accessing nor the
                // job-executing service as activated.
                if (!ServiceTools.ServiceActivated(SelectedService.DataAccessing) && !ServiceTools.ServiceActivated(SelectedService.JobExcuting))
                    return true;
                else
                    return false;
            }
        }
        public static bool ForceClosingApp
        {
            get
            {
                // Only the data-accessing service is checked; the job-executing service does not
                // affect this result.
                if (!ServiceTools.ServiceActivated(SelectedService.DataAccessing))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Starts the program at ApLoc when it is there; a missing program is not started.
        /// </summary>
        public static void RunApp(string ApLoc)
        {
            if (System.IO.File.Exists(ApLoc)) Process.Start(ApLoc);
        }
    }

    public class SpReporting
    {
        public SpReporting()
        {
            // Subscribing an empty handler keeps MessageReceived non-null, so SaveReport's Invoke
            // has a target even with no outside subscriber.
            this.MessageReceived += SpReporting_MessageReceived;
        }
        private void SpReporting_MessageReceived(string mTitle, string Msg)
        {

        }
        public event MessageEventHandler MessageReceived;
        public void SaveReport(string mTitle,string Msg)
        {
            MessageReceived.Invoke(mTitle, Msg);
        }
    }
}
