/*
 * Supplies a ColorEditor as the drop-down editor for a colour cell of an XtrEnterDataGrid.
 * GetDropDownControl keeps the grid, prepares the editor and hands it over, and the SelectedItem
 * setter loads the current cell's AuxValue into it. When the editor's value changes, the edit is
 * cancelled and the chosen Color is written straight into the current cell through the grid's
 * indexer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public class XtrDropDownColor : Component, IiGDropDownControl
    {
        private ColorEditor mYCr;
        /// <summary>
        /// Cast from the iGrid passed to GetDropDownControl, so that grid must be an
        /// XtrEnterDataGrid or the cast throws InvalidCastException.
        /// </summary>
        private XtrEnterDataGrid mGrid;

        public XtrDropDownColor()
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
            return -1;
        }
        int IiGDropDownControl.GetItemImageIndex(object item)
        {
            return -1;
        }
        public object GetItemValue(object item)
        {
            return item;
        }

        private ColorEditor MyControl
        {
            get
            {
                // Created on first use, so ValueChanged is hooked only once.
                if (mYCr == null)
                {
                    mYCr = new ColorEditor();
                    mYCr.ValueChanged += mYCr_EndEdit;
                }
                return mYCr;
            }
        }

        void mYCr_EndEdit(object sender, EventArgs e)
        {
            // The edit is cancelled before the cell is written, and CurCell is read afterwards, so
            // a current cell must still exist at that point.
            mGrid.CancelEditCurCell();
            Color c = Color.Empty;
            // A Color passed as sender wins; otherwise the editor's own Value is taken.
            if (sender is Color) c = (Color)sender;
            else
            {
                c = mYCr.Value;
            }
            mGrid[mGrid.CurCell.ColIndex, mGrid.CurCell.RowIndex] = c;
        }

        Control IiGDropDownControl.GetDropDownControl(iGrid grid, Font font, Type interfaceType)
        {
            mGrid = (XtrEnterDataGrid)grid;
            // PrepareMe runs on every opening, not only when the editor is created.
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
                // The value handed in is ignored. A null AuxValue shows Transparent, and a
                // non-Color one throws ArgumentException.
                object c = mGrid.CurCell.AuxValue;
                if (c == null) c = Color.Transparent;
                if (!(c is Color))
                    throw new ArgumentException();
                // The flag is raised only while the cell's colour is loaded and is cleared right
                // after, so it is off again for the user's own changes.
                MyControl.DoNotEffectValueChanged = true;
                MyControl.Value = (Color)c;
                MyControl.DoNotEffectValueChanged = false;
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
