/*
 * Supplies a YxDateTime control as the drop-down editor for a date-and-time cell of an
 * XtrEnterDataGrid. GetDropDownControl keeps the grid and prepares the control, and the
 * SelectedItem setter loads the cell's AuxValue, or today when it is empty. While the control is
 * visible, each value change is written straight into the current cell. The control's EndEdit
 * event, Return and Escape all end the edit by cancelling it, and Text gives the current value as
 * text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData.YXDateTime;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public class YXDropDownYXTimeDate : Component, IiGDropDownControl
    {
        private YxDateTime mYCr;
        private XtrEnterDataGrid mGrid;

        public YXDropDownYXTimeDate()
        {
        }

        public int MinWidth
        {
            get { return -1; }
        }

        public int MaxWidth
        {
            get { return -1; }
        }

        object IiGDropDownControl.GetItemByValue(object value, bool firstByOrder)
        {
            return value;
        }
        object IiGDropDownControl.GetItemByText(String text)
        {
            try
            {
                // The control's current value goes to SpFun.GetTimeDate with the text; any
                // exception gives null.
                return SpFun.GetTimeDate(text, MyControl.Value);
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

        private YxDateTime MyControl
        {
            get
            {
                if (mYCr == null)
                {
                    mYCr = new YxDateTime();
                    // Built once on first use, so each handler is attached a single time.
                    mYCr.ValueChanged += mYCr_ValueChanged;
                    mYCr.KeyDown += mYCr_KeyDown;
                    mYCr.EndEdit += mYCr_EndEdit;
                }
                return mYCr;
            }
        }

        void mYCr_EndEdit(object sender, EventArgs e)
        {
            // Unlike value changes, this runs whether or not the control is visible.
            mGrid.CancelEditCurCell();
        }
        void mYCr_KeyDown(object sender, KeyEventArgs e)
        {
            // Both keys only cancel: values reach the cell through ValueChanged, never through a
            // commit.
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Escape:
                    {
                        mGrid.CancelEditCurCell();
                        return;
                    }

            }
        }
        void mYCr_ValueChanged(object sender, EventArgs e)
        {
            // Changes made while the control is hidden leave the grid alone.
            if (MyControl.Visible)
                mGrid[mGrid.CurCell.ColIndex, mGrid.CurCell.RowIndex] = ((YxDateTime)sender).Value;
        }

        Control IiGDropDownControl.GetDropDownControl(iGrid grid, Font font, Type interfaceType)
        {
            mGrid = (XtrEnterDataGrid)grid;
            MyControl.PrepareMe();
            return MyControl;
        }

        void IiGDropDownControl.OnShow()
        {
        }

        void IiGDropDownControl.OnHide()
        {
        }

        object IiGDropDownControl.SelectedItem
        {
            get
            {
                return MyControl.Value;
            }
            set
            {
                object c = mGrid.CurCell.AuxValue;
                // The value handed in is ignored. An AuxValue that SpFun.NoText reports empty
                // becomes today, and a non-DateTime throws ArgumentException.
                if (SpFun.NoText(c)) c = DateTime.Today;
                if (!(c is DateTime))
                    throw new ArgumentException();
                MyControl.Value = (DateTime?)c;
            }
        }

        int IiGDropDownControl.Width
        {
            get { return MyControl.Width + 2; }
        }

        int IiGDropDownControl.Height
        {
            get { return MyControl.Height + 2; }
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
            // An empty value gives an empty string; otherwise DateTime.ToString is called with no
            // format, so the text follows the current culture.
            get { if (!MyControl.Value.HasValue) return ""; return MyControl.Value.Value.ToString(); }
        }

    }
}
