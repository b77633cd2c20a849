/*
 * Supplies a month calendar as the drop-down editor for date cells in an EnterDataGrid, through
 * the iGrid IiGDropDownControl interface. The grid asks for the control with GetDropDownControl,
 * which records the grid and lazily builds one calendar that is reused for later drop-downs. The
 * SelectedItem setter then preselects the date held in the current cell's AuxValue. Picking a date
 * writes it back to that cell as formatted text plus a DateTime. Items are the DateTime values
 * themselves, so no lookup is needed between item, value and selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.EnterData
{
    public class DropDownCalendar : Component, IiGDropDownControl
    {
        /// <summary>
        /// Created on the first read of Calendar and kept for the life of the component.
        /// </summary>
        private AlromexMonthCalendar fCalendar;
        /// <summary>
        /// Set by each GetDropDownControl call; the SelectedItem setter and both event handlers
        /// reach the current cell through it, so that call has to come first.
        /// </summary>
        private EnterDataGrid fGrid;

        public int MinWidth
        {
            get { return -1; }
        }

        public int MaxWidth
        {
            get { return -1; }
        }

        /// <summary>
        /// Items are DateTime values, so a value is its own item.
        /// </summary>
        object IiGDropDownControl.GetItemByValue(object value, bool firstByOrder)
        {
            return value;
        }

        object IiGDropDownControl.GetItemByText(string text)
        {
            // Reads the cell's ShortDateFormat first, then the current culture. Unparsable text
            // yields null instead of throwing.
            try { return Dalratra.Classes.SpFun.GetDateFromFormatText(text, DatabaseProperties.ShortDateFormat); }
            catch { return null; }
        }

        int IiGDropDownControl.GetItemImageIndex(object item)
        {
            return -1;
        }

        public object GetItemValue(object item)
        {
            return item;
        }

        Control IiGDropDownControl.GetDropDownControl(iGrid grid, System.Drawing.Font font,
            Type interfaceType)
        {
            // A grid that is not an EnterDataGrid makes this cast throw InvalidCastException.
            this.fGrid = (EnterDataGrid)grid;
            Calendar.Font = font;
            Calendar.RightToLeft = fGrid.RightToLeft;
            return Calendar;
        }

        void IiGDropDownControl.OnShow()
        {
        }

        void IiGDropDownControl.OnHide()
        {
        }

        void fCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Value gets the date as text in ShortDateFormat for display, while AuxValue keeps the
            // DateTime that the SelectedItem setter reads on the next drop-down.
            fGrid.CurCell.Value = ((AlromexMonthCalendar)sender).SelectionStart.ToString(DatabaseProperties.ShortDateFormat);
            fGrid.CurCell.AuxValue = ((AlromexMonthCalendar)sender).SelectionStart;
            // The cell has already been written directly above, so the edit is closed by
            // cancelling it rather than by committing it.
            fGrid.CancelEditCurCell();
        }

        void fCalendar_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 commits and Escape cancels the edit; any other key is left to the calendar.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    fGrid.CommitEditCurCell();
                    return;
                case Keys.Escape:
                    fGrid.CancelEditCurCell();
                    return;
            }
        }

        AlromexMonthCalendar Calendar
        {
            get
            {
                // Lazy creation: the handlers are attached once, when the calendar is first built.
                if (fCalendar == null)
                {
                    fCalendar = new AlromexMonthCalendar();
                    fCalendar.DateSelected += fCalendar_DateSelected;
                    fCalendar.KeyDown += fCalendar_KeyDown;
                    fCalendar.MaxSelectionCount = 1;
                }
                return fCalendar;
            }
        }
        object IiGDropDownControl.SelectedItem
        {
            get { return Calendar.SelectionStart; }
            set
            {
                // An empty cell opens on today. Anything in AuxValue other than a DateTime, such
                // as a string, raises ArgumentException.
                object sDate = fGrid.CurCell.AuxValue;
                if (sDate == null)
                    sDate = DateTime.Today;
                if (!(sDate is DateTime))
                    throw new ArgumentException();  
                Calendar.SetSelectionRange((DateTime)sDate, (DateTime)sDate);
            }
        }
        int IiGDropDownControl.Width
        {
            get
            {
                // The size is one month plus 2 pixels; Sizeable returns false, so the grid does
                // not resize it.
                return Calendar.SingleMonthSize.Width + 2;
            }
        }

        int IiGDropDownControl.Height
        {
            get
            {
                return Calendar.SingleMonthSize.Height + 2;
            }
        }

        ImageList IiGDropDownControl.ImageList
        {
            get
            {
                return null;
            }
        }

        bool IiGDropDownControl.Sizeable
        {
            get
            {
                return false;
            }
        }

        bool IiGDropDownControl.CommitOnHide
        {
            get
            {
                return false;
            }
        }

        bool IiGDropDownControl.AutoSubstitution
        {
            get { return true; }
        }


        public bool CloseButton
        {
            get { return true; } 
        }

        public bool HideColHdrDropDown
        {
            get { return true; } 
        }

        public void OnShowing()
        {
        }

        public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint textRenderingHint)
        {
        }

        public string Text
        {
            get {return ""; }
        }
    }

    public class AlromexMonthCalendar :MonthCalendar
    {
        public AlromexMonthCalendar()
        {
            this.MaxSelectionCount = 1;
        }
    }
}
