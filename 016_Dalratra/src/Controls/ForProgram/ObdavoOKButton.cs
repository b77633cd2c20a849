/*
 * Two ObdavoButton variants with captions looked up from rsForProg by the keys OK and Cancel; the
 * Cancel one adds a small image before centred text and closes its hosting form on click.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Controls.Ribbon;
using Dalratra.Properties;

namespace Dalratra.Controls.ForProgram
{
    public class ObdavoOKButton : ObdavoButton
    {
        public ObdavoOKButton()
        {
            Word = rsForProg.GetString("OK");;
            this.Click += new EventHandler(ObdavoOKButton_Click);
        }

        void ObdavoOKButton_Click(object sender, EventArgs e)
        {

        }
    }

    public class ObdavoCancelButton : ObdavoButton
    {
        public ObdavoCancelButton()
        {
            Word = rsForProg.GetString("Cancel");;
            this.Click += new EventHandler(ObdavoCancelButton_Click);

            DefaultSmallImage = Resources.Cancel;
            ImageAlign = ContentAlignment.MiddleLeft ;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        void ObdavoCancelButton_Click(object sender, EventArgs e)
        {
            // FindForm returns null when the button is not on a form, so this needs a hosting
            // form.
            this.FindForm().Close();
        }
    }
}
