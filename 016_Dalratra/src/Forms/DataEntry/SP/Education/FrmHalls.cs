/*
 * Builds the Halls entry form, then sets its security card name and the ID key it saves.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    public partial class FrmHalls : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        public FrmHalls()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which sets Word to "FrmHalls".
            this.SecurityCardName =Word;
            // CardNumber is the auto-numbered field the CardNumber control saves into.
            KeysToSave["ID"] = "CardNumber";
        }
    }
}
