/*
 * Check box built on SbCheckBox that carries three settings: a key activation type starting at
 * NotSet, and a data source and key location, both starting empty. It also exposes its checked
 * state as a byte. None of the three settings is read in this class.
 */
using System;
using System.Windows.Forms;

using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SpDataCheckBox : SbCheckBox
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

        public byte Value
        {
            get
            {
                // Convert.ToByte gives 1 for checked and 0 for unchecked.
                return Convert.ToByte(Checked);
            }
            set
            {
                // Any nonzero byte checks the box, so setting 2 reads back as 1.
                Checked = Convert.ToBoolean(value);
            }
        }

        public SpDataCheckBox()
        {
            keyType = SpKeyActivationType.NotSet;
            dataSource = "";
            keyLocation = "";
        }
    }
}
