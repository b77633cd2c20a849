using System.Windows.Forms;
using Dalratra.Classes;
namespace Dalratra.Classes
{
    public partial class MnForm:Dalratra.Controls.Forms.ObdavoForm
    {

        public TypeProgram ProgramType
        {
            get { return Statics.ProgramType;}
            set { Statics.ProgramType = value; }
        }

        public MnForm()
        {
            InitializeComponent();
        }


    }
}
