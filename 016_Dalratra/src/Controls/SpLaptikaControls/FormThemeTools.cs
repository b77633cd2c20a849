using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.SpLaptikaControls
{
    /// <summary>Links a form to the program's theme.</summary>
    public static class FormThemeTools
    {
        /// <summary>Gives the form the theme's form colour and returns the link.</summary>
        public static FormStyle_Controller LinkToStyle_Form(Form Frm)
        {
            FormStyle_Controller Rt = new FormStyle_Controller(Frm);
            Rt.ApplyStyle();
            return Rt;
        }
    }

    /// <summary>A form's link to the theme: ApplyStyle sets the theme's form colour again.</summary>
    public class FormStyle_Controller
    {
        public Form MyForm { get; private set; }

        public FormStyle_Controller(Form Frm)
        {
            MyForm = Frm;
        }

        public void ApplyStyle()
        {
            MyForm.BackColor = ProgramProperties.StyleFormColor;
        }
    }
}
