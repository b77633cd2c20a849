/*
 * Supplies a month calendar as the drop-down editor for a grid date cell. GetDropDownControl
 * builds the calendar once and keeps the grid for later calls. The SelectedItem setter then loads
 * the current cell's AuxValue as a one-day selection. Picking a day writes the date into the cell
 * as ShortDateFormat text and as a DateTime, then ends the edit; F2 and Escape end it from the
 * keyboard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public class SpDropDownCalendar : Component, IiGDropDownControl
    {
        private AlromexMonthCalendar fCalendar;
        /// <summary>
        /// Set on every GetDropDownControl call. The event handlers and the SelectedItem setter
        /// read it, so they need that call to have happened first.
        /// </summary>
        private iGrid fGrid;

        public SpDropDownCalendar()
        { }

        object IiGDropDownControl.GetItemByValue(object value, bool firstByOrder)
        {
            return value;
        }

        object IiGDropDownControl.GetItemByText(String text)
        {
            try
            {
                // Text is read in ShortDateFormat, the format the cell is written in, then in the
                // current culture. Text that cannot be read as a date gives null instead of an
                // exception.
                return SpFun.GetDateFromFormatText(text, DatabaseProperties.ShortDateFormat);
            }
            catch
            {
                return null;
            }
        }

        int IiGDropDownControl.GetItemImageIndex(object item)
        {
            return -1;
        }

        public object GetItemValue(object item)
        {
            return item;
        }

        Control IiGDropDownControl.GetDropDownControl(iGrid grid, Font font, Type interfaceType)
        {
            fGrid = grid;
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

        private void fCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (fGrid.CurCell == null) return;
            // The text form goes to Value and the DateTime to AuxValue; the SelectedItem setter
            // reads AuxValue back the next time the drop-down opens.
            fGrid.CurCell.Value = fCalendar.SelectionStart.ToString(DatabaseProperties.ShortDateFormat);
            fGrid.CurCell.AuxValue = fCalendar.SelectionStart;
            // The cell has already been written directly, so the edit is ended by cancelling it
            // rather than committing.
            fGrid.CancelEditCurCell();
        }
       
        private void fCalendar_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 commits the edit and Escape cancels it; every other key is left to the calendar.
            switch (e.KeyCode)
            {
                case Keys.F2:
                {
                    fGrid.CommitEditCurCell();
                    return;
                }
                case Keys.Escape:
                {
                    fGrid.CancelEditCurCell();
                    return;
                }
            }
        }

        public int MinWidth
        {
            get { return -1; }
        }

        public int MaxWidth
        {
            get { return -1; }
        }

        private AlromexMonthCalendar Calendar
        {
            get
            {
                // Built on first use, so the handlers are attached exactly once however often the
                // grid asks for the control.
                if (fCalendar == null)
                {
                    fCalendar = new AlromexMonthCalendar();
                    fCalendar.DateSelected += fCalendar_DateSelected;
                    fCalendar.KeyDown += fCalendar_KeyDown;
                    // Only one day can be selected, so SelectionStart alone is the picked date.
                    fCalendar.MaxSelectionCount = 1;
                }
                return fCalendar;
            }
        }

        object IiGDropDownControl.SelectedItem 
        { 
            get
            {
                return Calendar.SelectionStart;
            }
            set
            {
                // The value handed in is not used. The day comes from the current cell's AuxValue,
                // with today when it is null, and anything other than a DateTime throws
                // ArgumentException.
                object curday = fGrid.CurCell.AuxValue;
                if (curday == null) curday = DateTime.Today;
                if (!(curday is DateTime))
                    throw new ArgumentException();
                Calendar.SetSelectionRange((DateTime)curday, (DateTime)curday);
        }
        }

        int IiGDropDownControl.Width
        {
            // Two more than the width of one month of the calendar; Height adds two to one month's
            // height the same way.
            get { return Calendar.SingleMonthSize.Width + 2; }
        }

        int IiGDropDownControl.Height
        {
            get {  return Calendar.SingleMonthSize.Height + 2; }
        }

        ImageList IiGDropDownControl.ImageList
        {
            get { return null; }
        }

        bool IiGDropDownControl.Sizeable
        {
            get { return false; }
        }

        bool IiGDropDownControl.CommitOnHide
        {
            get { return false; }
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

        public void SetTextRenderingHint(TextRenderingHint textRenderingHint)
        {
        }

        public string Text
        {
            get { return ""; }
        }
    }
}
