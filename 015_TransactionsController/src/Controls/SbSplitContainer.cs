/*
 * Split container whose PrepareMe passes the direct child controls of both panels to
 * Voids.PrepareForLanguage, first panel before second.
 */
using System.Windows.Forms;

namespace TransactionsController.Controls
{
    public class SbSplitContainer : SplitContainer
    {
        public void PrepareMe()
        {
            foreach( Control con in this.Panel1.Controls )
                Classes.Voids.PrepareForLanguage(con);

            foreach (Control con in this.Panel2.Controls)
                Classes.Voids.PrepareForLanguage(con);
        }

    }
}
