/*
 * Three EventArgs types carry a grid position: one holds only a cell's row and column, one adds a
 * NewKey string and a Cancel flag, and one holds a row index, a row key and a Cancel flag.
 */
using System;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public class CellEventArgs : EventArgs
    {
        public int RowIndex;
        public int ColIndex;

        public CellEventArgs(int Rw, int Cl)
        {
            RowIndex = Rw;
            ColIndex = Cl;
        }

    }//Class CellEventArgs

    public class CancelCellEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor never sets NewKey, so it stays null until assigned.
        /// </summary>
        public string NewKey;
        public int RowIndex;
        public int ColIndex;
        public bool Cancel;

        public CancelCellEventArgs(int Rw, int Cl)
        {
            // Both cancellable types start with Cancel false.
            Cancel = false;
            RowIndex = Rw;
            ColIndex = Cl;
        }

    }//Class CancelCellEventArgs

    public class RowEventArgs : EventArgs
    {
        public bool Cancel;
        public int RowIndex;
        public string RowKey;

        public RowEventArgs(int Rw,string RwName)
        {
            Cancel = false;
            RowIndex = Rw;
            RowKey = RwName;
        }

    }//Class RowEventArgs


}//namespace Xtra.Controls.EnterDataXtra.RelatedClasses
