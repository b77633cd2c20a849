/*
 * Supplies a YXDigitalTimeDateSelector as the drop-down editor for a time cell of an
 * XtrEnterDataGrid. GetDropDownControl keeps the grid and prepares the selector, which is built
 * once with the 12-hour setting held so far. The SelectedItem setter loads the cell's AuxValue
 * into the selector, or today when it is empty. While the selector is visible, each value change
 * is written straight into the current cell and the edit is then cancelled; Return and Escape also
 * cancel it.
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
    public class XtrDropDownTime : Component, IiGDropDownControl
    {
        private YXDigitalTimeDateSelector mYCr;
        /// <summary>
        /// Holds the 12-hour choice until the selector exists; after that, View12Hours reads and
        /// writes the selector directly.
        /// </summary>
        private bool _is12View;
        private XtrEnterDataGrid mGrid;

        public XtrDropDownTime()
        {
            _is12View = true;
        }

        public int MinWidth
        {
            get { return -1; }
        }

        public int MaxWidth
        {
            get { return -1; }
        }

        public bool View12Hours
        {
            get { if (mYCr == null) return _is12View; return mYCr.View12Hours; }
            set
            {
                if (mYCr == null) _is12View = value;
                else mYCr.View12Hours = value;
            }
        }

        object IiGDropDownControl.GetItemByValue(object value, bool firstByOrder)
        {
            return value;
        }
        object IiGDropDownControl.GetItemByText(String text)
        {
            try
            {
                // MyControl creates the selector if needed. Its current value goes to
                // SpFun.GetTimeDate along with the text, and any exception from parsing gives
                // null.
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

        private YXDigitalTimeDateSelector MyControl
        {
            get
            {
                if (mYCr == null)
                {
                    mYCr = new YXDigitalTimeDateSelector();
                    // The stored choice is copied in once here; later changes go through
                    // View12Hours.
                    mYCr.View12Hours = _is12View;
                    // Two ValueChanged handlers are added in this order, so with an ordinary event
                    // the cell is written before the edit is cancelled.
                    mYCr.ValueChanged += mYCr_ValueChanged;
                    mYCr.KeyDown += mYCr_KeyDown;
                    mYCr.ValueChanged += mYCr_EndEdit;
                }
                return mYCr;
            }
        }

        void mYCr_EndEdit(object sender, EventArgs e)
        {
            // Changes made while the selector is hidden neither end the edit nor, in
            // mYCr_ValueChanged, touch the grid.
            if (MyControl.Visible)
                mGrid.CancelEditCurCell();
        }
        void mYCr_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Both keys only cancel the edit; values reach the cell through ValueChanged, not
                // through a commit.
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
            if (MyControl.Visible)
                mGrid[mGrid.CurCell.ColIndex, mGrid.CurCell.RowIndex] = ((YXDigitalTimeDateSelector)sender).Value;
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
                // The value handed in is ignored. When SpFun.NoText reports the AuxValue empty,
                // today is shown, and a non-DateTime throws ArgumentException.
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
            get { return ""; }
        }

    }
}
