using System.Windows.Forms;
using Dalratra.Classes;
using System.Drawing;
using Elegant.Ui;
namespace Dalratra.Controls.VSControls
{
    /// <summary>
    /// on buttuns , make sure to set UseVisualThemeForBackground = false
    /// </summary>
    public class TransparentButton : Elegant.Ui.Button
    {
        #region Constructors

        /// <summary>  
        /// Constructor.  
        /// </summary>
        public TransparentButton()
        {
            // make sure to set UseVisualThemeForBackground = false
            UseVisualThemeForBackground = false;
            // set flag 
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // "inherit" the parents background color

              this.BackColor = System.Drawing.Color.Transparent;

        }

        #endregion 
    }

    /// <summary>
    /// Despite the name, this text box only takes the form style colour from ProgramProperties; it
    /// sets no transparency.
    /// </summary>
    public class TransparentText : System.Windows.Forms.TextBox
    {
        #region Constructors

        /// <summary>  
        /// Constructor.  
        /// </summary>

        public TransparentText()
        {
            // When ProgramProperties.ProgramLoaded is false, the default TextBox back colour is
            // kept.
            if (ProgramProperties.ProgramLoaded)
                this.BackColor = ProgramProperties.StyleFormColor;

        }

       
        #endregion 
    }
}
