/*
 * Event-argument classes carry a column index and key, or a row index and a save-ready flag, and a
 * date picker subclass adds nothing to its base.
 */
using System;
using System.Windows.Forms;

namespace Dalratra.Controls.EnterData
{
    public class ColEventArgs : EventArgs
    {
        public int ColIndex;
        public string Key;

        public ColEventArgs(int ClIndex, string Ky)
        {
            ColIndex = -1;
            Key = "";
            ColIndex = ClIndex;
            Key = Ky;
        }
    }

    public class RowDateChangedEventArgs : EventArgs
    {
        public int RowIndex;
        public bool RowIsReadyForSave;
        /// <summary>
        /// Both fields end up holding the passed values, and RwIndex is stored as given, with no
        /// range check.
        /// </summary>
        public RowDateChangedEventArgs(int RwIndex, bool SaveData)
        {
            RowIndex = -1;
            RowIsReadyForSave = false;
            RowIndex = RwIndex;
            RowIsReadyForSave = SaveData;
        }
    }

    public class ObdavoDateTimePicker: Elegant.Ui.DateTimePicker
    {
        /// <summary>
        /// Only forwards to the parameterless base constructor, so the picker behaves exactly like
        /// Elegant.Ui.DateTimePicker.
        /// </summary>
        public ObdavoDateTimePicker() : base() { }
    }
}
