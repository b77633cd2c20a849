using System;

namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    /// <summary>
    /// iGrid drop-down that edits a System.Drawing.ContentAlignment cell through one shared
    /// ControlContentAlignment instance.
    /// </summary>
    public class ContentAlignmentDropDown : EvteRio.Windows.iGridLib.IiGDropDownControl
    {

        #region IiGDropDownControl Members
        private ControlContentAlignment fControl;
        private System.Drawing.Size fControlSize;

        /// <summary>
        /// The control is created on first access and scaled once by the screen DPI relative to 96.
        /// For example, at 144 DPI the factor is 1.5, so a 100x80 control becomes 150x120.
        /// </summary>
        private ControlContentAlignment Control
        {
            get
            {
                if (fControl == null)
                {
                    fControl = new ControlContentAlignment();
                    // get the new screen DPI
                    using (var gr = fControl.CreateGraphics())
                        fControl.Scale(new System.Drawing.SizeF(gr.DpiX / 96, gr.DpiY / 96));
                    // The size is captured after scaling, so Width and Height report the scaled
                    // size. Until Control has been accessed once, fControlSize is empty and both
                    // return 0.
                    fControlSize = fControl.Size;
                }
                return fControl;
            }
        }

        /// <summary>
        /// Carry out initial setup for this control.
        /// </summary>
        /// <param name="grid">The iGrid control that owns the editing cell</param>
        /// <param name="font">The font to apply to the drop down control.</param>
        /// <param name="interfaceType">The interface of the cell that's being edited, provided so that you can change the behaviour of the drop down control.</param>
        /// <returns>The control to display in the drop-down area.</returns>
        public System.Windows.Forms.Control GetDropDownControl(
          EvteRio.Windows.iGridLib.iGrid grid, System.Drawing.Font font, Type interfaceType)
        {
            // The same control instance serves every cell, so the owning grid is reassigned on
            // each request.
            Control.Grid = grid;
            return Control;
        }

        /// <summary>
        /// Gets a value corresponding to a specific item.
        /// If this drop-down is for a combo box cell, then the item will be an iGComboItem.
        /// </summary>
        /// <param name="value">A text string representation of a value to look for, or an image index.</param>
        /// <param name="firstByOrder">
        /// When true, return the first matching item, otherwise find the first on the display.
        /// </param>
        /// <returns></returns>
        public object GetItemByValue(object value, bool firstByOrder)
        {
            // Items and values are the alignment values themselves, so no lookup is needed.
            return value;
        }

        /// <summary>
        /// Gets a value corresponding to a specific item
        /// If this drop-down is for a combo box cell, then the returned value will be an iGComboItem.
        /// If the text can't be found, return null.
        /// </summary>
        /// <param name="text">The text to find</param>
        /// <returns></returns>
        public object GetItemByText(string text)
        {
            try
            {
                // Matching is case-insensitive, so "middlecenter" also resolves. Enum.Parse also
                // accepts a numeric string, even one that names no defined alignment.
                var Gi = Enum.Parse(typeof(System.Drawing.ContentAlignment),text, true);
                return Gi;
            }
            catch
            {
                // Null, empty or unknown text makes Enum.Parse throw. That case returns null,
                // meaning the item was not found.
                return null;
            }
        }

        /// <summary>
        /// Carry out any extra set-up just before the drop-down shows,
        /// after ApplyFont has been called if the font changed the last time the drop-down appeared
        /// </summary>
        public void OnShow()
        {

        }

        /// <summary>
        /// Tell the user control it's being hidden, so that it can do any clean-up it might want to do.
        /// The supporting code will control the closing of the drop-down, this is just to give the user
        /// control a chance to do things like stop timers or do some cleaning up of the data that's shown.
        /// </summary>
        public void OnHide()
        {

        }

        /// <summary>
        /// Get the width that the drop down control needs.
        /// </summary>
        public int Width
        {
            get { return fControlSize.Width; }
        }

        /// <summary>
        /// This requests a drop down that shows items where each item is identified by its value.
        /// If this returns a non-null value, the drop-down will show an ImageList, and the value will be assumed
        /// to be a zero-based index into the Images collection.
        /// </summary>
        public System.Windows.Forms.ImageList ImageList
        {
            get { return null; }
        }

        /// <summary>
        /// The minimum width this control must have.
        /// If -1, then it does not impose a limit.
        /// </summary>
        public int MinWidth
        {
            get { return -1; }
        }

        /// <summary>
        /// Represents the currently selected item as an item object.
        /// </summary>
        public object SelectedItem
        {
            get
            { return Control.Value; }
            set 
            {
                // An empty cell shows TopLeft. A non-null value is expected to be a
                // ContentAlignment, as GetItemByText returns.
                if (value == null)
                    Control.Value = System.Drawing.ContentAlignment.TopLeft;
                else
                    Control.Value = (System.Drawing.ContentAlignment)value;
            }
        }

        /// <summary>
        /// Determines whether the drop-down control is sizable
        /// </summary>
        public bool Sizeable
        {
            get { return false; }
        }

        
        /// <summary>
        /// Get the height that the drop down control needs.
        /// </summary>
        public int Height
        {
            get { return fControlSize.Height; }
        }

        /// <summary>
        /// The maximum width this control can be sized to.
        /// If -1, then no limit is imposed.
        /// </summary>
        public int MaxWidth
        {
            get 
            {
                return -1; 
            }
        }

        /// <summary>
        /// Get the image index corresponding to the item.
        /// This is only called if ImageList is not null.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The index within ImageList to use.</returns>
        public int GetItemImageIndex(object item)
        {
            // ImageList is always null, so this index is not expected to be used.
            return -1;
        }

        /// <summary>
        /// This property tells the supporting code if it should commit the change to the cell when the drop down is hidden.
        /// If true, then the supporting code will pass the new value to the cell before hiding.
        /// This is probably useful if pressing the Escape key should close the control without changing the value in the cell
        /// for example.
        /// For most drop-downs it would be true.
        /// </summary>
        public bool CommitOnHide
        {
            get { return false; }
        }

        /// <summary>
        /// Finds the value asssociated with an item;
        /// </summary>
        /// <param name="item">An object representing an item.</param>
        /// <returns>The object.</returns>
        public object GetItemValue(object item)
        {
            return item;
        }

        /// <summary>
        /// If true the supporting code will try to substitute the value in the cell for an item in the drop-down.
        /// If false it will just pass the value in the cell to the drop down control - this is probably useful for a drop-down
        /// that shows lots of items where the user can search for one or where each item is identified by a non String object.
        /// </summary>
        public bool AutoSubstitution
        {
            // The cell text goes through GetItemByText, so it must be an alignment name.
            get { return true; }
        }

        /// <summary>
        /// Returns true if pressing the escape key can cause the drop-down to close as if it
        /// was triggered by clicking the close button in the title bar, and should cancel editing.
        /// </summary>
        public bool CloseButton
        {
            get { return true; }
        }

        /// <summary>
        /// temporarily controls whether the normal column header drop down button should be hidden while the drop
        /// down for a cell is visible
        /// </summary>
        public bool HideColHdrDropDown
        {
            get { return true; }
        }
        #endregion

        /// <summary>
        /// Carry out any extra set-up just before the drop-down shows.
        /// </summary>
        public void OnShowing()
        {
        }

        public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint textRenderingHint)
        {
        }

        /// <summary>
        /// The text representation of the drop down.
        /// That is, the text representing the item chosen.
        /// </summary>
        public string Text
        {
            get
            {
                return "";
            }
        }
    }

}
