/*
 * Tab page that fills itself with a ResultBox and points it at either a local source or an IP
 * address; for a local source the tab title follows the last command the box reports.
 */
using TransactionsController.Classes;

using TransactionsController.Forms;

using TransactionsController.Controls;






using System.Windows.Forms;



namespace TransactionsController.Controls

{
    public class EditingPage : TabPage

    {

        ResultBox OutResult;



        public void SetLocalSource(string Srv)

        {

            OutResult.LocalSource = Srv;

            // Only the local path subscribes, so pages set up by IP keep their original title.
            OutResult.CommandExcuted +=new MessageEventHandler(OutResult_CommandExcuted);

        }



        void OutResult_CommandExcuted(string cmd, string msg)

        {

            this.Text = cmd;

        }



        public EditingPage()

        {

            OutResult = new ResultBox();

            OutResult.Dock = DockStyle.Fill;

            this.Controls.Add(OutResult);

        }



        public void SetSourceIP(string IpD)

        {

            OutResult.SetSourceIP(IpD);

        }

    }

}
