/*
 * Button that carries a CommandType and acts on it when clicked: CloseForm closes the form
 * containing the button, and every other value, including the default None, does nothing.
 */
using System;
using System.Windows.Forms;

namespace KeyActivationDemo.Controls
{
    public class SpButton : Button
    {
        public SpButton()
        {
            this.Click += new EventHandler(SpButton_Click);


        }

        void SpButton_Click(object sender, EventArgs e)
        {
            switch (_cmd)
            {

                case CommandType.CloseForm:
                    // FindForm locates the containing form, so the button must sit on one.
                    this.FindForm().Close();
                    break;
                default:
                    break;
            }
        }

        CommandType _cmd = CommandType.None;
        #region "  ------------  Public Properties And Functions"
        /// <summary>
        /// Command Type of this Control
        /// </summary>
        public CommandType CommandType
        {
            get {  return _cmd; }
            set { _cmd = value; }
        }
        #endregion
    }
}
