/*
 * Drop-down list box that is filled in one of two ways: plain objects go straight into Items,
 * while key/text pairs go into a two-column table that is built on first use and bound as the data
 * source. Value reads and writes the selected key. ValueChanged fires after each selection change.
 * Once a keyed AddItem has bound the table, WinForms refuses Items.Add, so the plain AddItem no
 * longer works on that box.
 */
using System;
using System.Data;
using System.Windows.Forms;

using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SbComboBox : ComboBox
    {
        private bool isNeeded;
        private DataTable itemsTable;

        public bool IsNeeded
        {
            get
            {
                return isNeeded;
            }
            set
            {
                isNeeded = value;
            }
        }

        /// <summary>
        /// A required box is ready when some text is shown; one that is not required always is.
        /// </summary>
        public bool IsReady()
        {
            return !isNeeded || !Functions.NoValue(Text);
        }

        public SbComboBox()
        {
            isNeeded = false;
            itemsTable = null;
            // DropDownList lets the user pick only listed entries and not type free text.
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public int AddItem(object Vlu)
        {
            return Items.Add(Vlu);
        }

        public int AddItem(object iKy, string Txt)
        {
            // The table is built on the first keyed call only, so a box filled with plain objects
            // never gets a data source.
            if (itemsTable == null)
            {
                itemsTable = new DataTable();
                itemsTable.Columns.Add("Key", typeof(object));
                itemsTable.Columns.Add("Value", typeof(string));

                // DisplayMember shows the Value column's text, and ValueMember makes SelectedValue
                // return the matching Key.
                DataSource = itemsTable;
                DisplayMember = "Value";
                ValueMember = "Key";
            }

            itemsTable.Rows.Add(new object[] { iKy, Txt });

            // After the first row is added, entry 0 is selected, so a populated box does not sit
            // blank.
            if (SelectedIndex < 0) SelectedIndex = 0;

            // The index counts table rows only, so the third keyed call returns 2.
            return (itemsTable.Rows.Count - 1); // Item Index
        }

        /// <summary>Raised when the chosen item changes.</summary>
        public event EventHandler ValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // The base method runs first, so ValueChanged handlers already see the new selection.
            ValueChanged?.Invoke(this, e);
        }

        public object Value
        {
            get
            {
                return SelectedValue;
            }
            set
            {
                // On an empty box the assignment is skipped; otherwise SelectedValue is matched
                // against the Key column.
                if (Items.Count > 0)
                    SelectedValue = value;
            }
        }

    }
}
