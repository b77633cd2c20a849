/*
 * Text box built on SbTextBox that adds three settings: a key activation type starting at NotSet,
 * and a data source and key location, both starting empty. It inherits SbTextBox's required-field
 * check and its TextChanged normalization. None of the three settings is read in this class.
 */
using System.Windows.Forms;

using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SpDataTextBox : SbTextBox
    {
        private SpKeyActivationType keyType;
        private string dataSource;
        private string keyLocation;

        public SpKeyActivationType KeyType
        {
            get
            {
                return keyType;
            }
            set
            {
                keyType = value;
            }
        }

        public string DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                dataSource = value;
            }
        }

        public string KeyLocation
        {
            get
            {
                return keyLocation;
            }
            set
            {
                keyLocation = value;
            }
        }

        public SpDataTextBox()
        {
            keyType = SpKeyActivationType.NotSet;
            dataSource = "";
            keyLocation = "";
        }

    }
}
