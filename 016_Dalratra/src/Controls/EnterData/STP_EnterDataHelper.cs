/*
 * Event-argument classes for row events: one names a row by index and key, and one adds writable
 * Cancel, CancelMessage and ResetSave fields that a handler can set.
 */
using System;
using System.Windows.Forms;

namespace Dalratra.Controls.EnterData
{
    public class CancelRowEventArgs : EventArgs
    {
        public string CancelMessage;
        public string RowKey;
        public bool ResetSave;
        public bool Cancel;
        public int RowIndex;

        /// <summary>
        /// Cancel and ResetSave start false and CancelMessage starts empty; only the index and key
        /// come from the caller.
        /// </summary>
        public CancelRowEventArgs(int RwIndex, string RowKey)
        {
            CancelMessage = "";
            this.RowKey = "";
            ResetSave = false;
            Cancel = false;
            RowIndex = -1;
            RowIndex = RwIndex;
            this.RowKey = RowKey;
        }
    }
    public class RowEventArgs : EventArgs
    {
        public int RowIndex;
        public string Key;

        public RowEventArgs(int RwIndex, string Ky)
        {
            RowIndex = -1;
            Key = "";
            RowIndex = RwIndex;
            Key = Ky;
        }
    }
}
