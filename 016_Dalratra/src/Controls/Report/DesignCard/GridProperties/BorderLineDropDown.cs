/*
 * Serves as the drop-down editor for an iGrid cell that holds border lines, hosting an
 * ObdavoBorders toggle control. The cell's AuxValue carries the integer border value and its Value
 * carries the text built from it. GetDropDownControl stores the grid as an EGrid and loads the
 * current cell's AuxValue into the control, creating it lazily through the Border property. From
 * then on, each button change is written straight back to the cell and passed to the grid's
 * ObdavoGridProperties_AfterCommitEdit, while the OK button writes the value after cancelling the
 * edit.
 */
using System;
using Dalratra.Classes;
using Dalratra.Controls.ForProgram;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using System.ComponentModel;
using System.Drawing;

namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    public class BorderLineDropDown : Component, IiGDropDownControl
    {
        /// <summary>
        /// Stays null until the first call to GetDropDownControl. Width, Height, SelectedItem and
        /// GetItemValue read it directly, so they need that call to have happened first.
        /// </summary>
        private ObdavoBorders myBorder;
        /// <summary>
        /// The grid from the latest GetDropDownControl call. The handlers below use its current
        /// cell as the target for every write.
        /// </summary>
        EGrid fGrid;

        public int MinWidth
        {
            get  { return -1; }
           
        }

        public int MaxWidth
        {
            get  { return -1; }
           
        }

        public BorderLineDropDown()
        {
    
        }

        #region IiGDropDownControl Members

        /// <summary>
        /// Hands back whatever value it receives, unchanged.
        /// </summary>
        object IiGDropDownControl.GetItemByValue(object value, bool firstByOrder)
        {
            return value;
        }

        /// <summary>
        /// Ignores the item passed in and returns the border value the control currently shows.
        /// </summary>
        object IiGDropDownControl.GetItemValue(object Itm)
        {
            return myBorder.ObdavoValue;
        }

        object IiGDropDownControl.GetItemByText(string text)
        {
            DateTime dt;
            try
            {
                dt = DateTime.Parse(text);
                return dt;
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

        Control IiGDropDownControl.GetDropDownControl(iGrid grid, Font font, Type interfaceType)
        {
            // The cast makes this editor usable only on EGrid instances. myBorder_ValueChanged
            // further needs the grid to be an ObdavoGridProperties.
            fGrid = (EGrid)grid;
            if (myBorder != null)
            {
                // ValueChanged is detached while the cell's stored value is loaded into a reused
                // control. This way the reload is not written back to the cell and does not raise
                // AfterCommitEdit. It is reattached right after.
                myBorder.ValueChanged -= new EventHandler(myBorder_ValueChanged);
                myBorder.ObdavoValue = (int)fGrid.CurCell.AuxValue;
                myBorder.ValueChanged += new EventHandler(myBorder_ValueChanged);
            }
            // Reading Border here creates the control on first use, already filled from the
            // current cell.
            this.Border.Font = font;
            this.Border.RightToLeft = RightToLeft.No;
            return this.Border;
        }

        void IiGDropDownControl.OnShow()
        {
        }

        void IiGDropDownControl.OnHide()
        {
        }
        #endregion
        private void fCalendar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    fGrid.CommitEditCurCell();
                    break;
                case Keys.Escape:
                    fGrid.CancelEditCurCell();
                    break;
            }
        }
        #region DropDown interface implementation ------------------------------------------------------------------------------
                           #region Properties 
        /// <summary>
        ///  Gets or sets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        object IiGDropDownControl.SelectedItem
        {
            get
            {
                return myBorder.ValueString;
            }
            set
            {
            }
        }
        /// <summary>
        /// Lazily builds the control. The value is assigned before the handlers are attached, so
        /// the initial load raises no write-back into the cell.
        /// </summary>
        private ObdavoBorders Border
        {
            get
            {
                if (myBorder == null)
                {
                    myBorder = new ObdavoBorders();
                    myBorder.ObdavoValue = (int)fGrid.CurCell.AuxValue;
                    myBorder.AcceptChanges += new EventHandler(myBorder_AcceptChanges);
                    myBorder.ValueChanged += new EventHandler(myBorder_ValueChanged);
                }
                return myBorder;
            }
            set
            {
                myBorder = value;
            }
        }

        /// <summary>
        /// Raised by the OK button. The edit is cancelled first and the cell is then written
        /// directly, so the stored text and number are the ones read from the control.
        /// </summary>
        void myBorder_AcceptChanges(object sender, EventArgs e)
        {
            fGrid.CancelEditCurCell();
            fGrid.CurCell.Value = ((ObdavoBorders)sender).ValueString;
            fGrid.CurCell.AuxValue = ((ObdavoBorders)sender).ObdavoValue; 
        }
        /// <summary>
        /// Runs on every toggle change while the control is visible. It updates both cell fields
        /// and then calls the grid's after-commit logic by hand with the current row and column, as
        /// if an edit had been committed.
        /// </summary>
        void myBorder_ValueChanged(object sender, EventArgs e)
        {
            fGrid.CurCell.Value = ((ObdavoBorders)sender).ValueString;
            fGrid.CurCell.AuxValue = ((ObdavoBorders)sender).ObdavoValue;
            ((ObdavoGridProperties)fGrid).ObdavoGridProperties_AfterCommitEdit(sender, new iGAfterCommitEditEventArgs(fGrid.CurCell.RowIndex, fGrid.CurCell.ColIndex));
        }       
        int IiGDropDownControl.Width
        {
            // Takes its size from the hosted control. Before GetDropDownControl has run, myBorder
            // is still null.
            get { return myBorder.Width; }
        }

        int IiGDropDownControl.Height
        {
            get { return myBorder.Height; }
        }

        ImageList IiGDropDownControl.ImageList
        {
            get { return null;}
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
            get
            {
                return true;
            }
        }
        public bool CloseButton {
            get {
                return true;
            }
        }
        public bool HideColHdrDropDown {
            get {
                return true;
            }
        }

        public void OnShowing()
        {
            
            
        }

        public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint textRenderingHint)
        {
            
            
        }

        public string Text {
            get {
                return "";
            }
        }

        #endregion
        #endregion
    }
}
