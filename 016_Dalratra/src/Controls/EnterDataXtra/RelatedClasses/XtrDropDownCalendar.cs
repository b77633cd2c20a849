/*
 * Plugs a month calendar into the iGrid drop-down interface so a grid cell can pick a date. The
 * calendar is created once, lazily, through the Calendar property. GetDropDownControl stores the
 * grid, and the later SelectedItem setter and the calendar's event handlers all read the current
 * cell from that stored grid, so it must run first. A picked date is written straight into the
 * current cell, and the edit is then cancelled rather than committed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
  /// <summary>
  /// Items and values are the same object here, a DateTime, so the lookups below just pass values
  /// through.
  /// </summary>
  public class XtrDropDownCalendar:System.ComponentModel.Component,IiGDropDownControl
  {
  		AlromexMonthCalendar fCalendar;
  		XtrEnterDataGrid fGrid;
      public int MinWidth {
        get { return Calendar.Width + 2;}
      }

      public int MaxWidth {
        get { return -1; }
      }

      public XtrDropDownCalendar() {
      }

      object EvteRio.Windows.iGridLib.IiGDropDownControl.GetItemByValue(object value, bool firstByOrder) {
        return value;
      }

      /// <summary>
      /// Any exception from the text conversion becomes null, so text that cannot be read as a date
      /// matches no item.
      /// </summary>
      object EvteRio.Windows.iGridLib.IiGDropDownControl.GetItemByText(string text) {
      	try {
       	 return SpFun.GetDateFromText(text);
      	} catch {
          return null;
        }
      }

      int EvteRio.Windows.iGridLib.IiGDropDownControl.GetItemImageIndex(object item) {
        return -1;
      }

      public object GetItemValue (object item) 
      {
        return item;
      }
      /// <summary>
      /// The cast means only an XtrEnterDataGrid may host this drop-down; the stored grid is what
      /// the date and key handlers later write to.
      /// </summary>
      System.Windows.Forms.Control EvteRio.Windows.iGridLib.IiGDropDownControl.GetDropDownControl(EvteRio.Windows.iGridLib.iGrid grid, Font font, System.Type interfaceType) {
      	fGrid = (XtrEnterDataGrid)grid;
            Calendar.Font = font;
            Calendar.RightToLeft = fGrid.RightToLeft;
            return Calendar;
      }

      void EvteRio.Windows.iGridLib.IiGDropDownControl.OnShow() {
      }
      void EvteRio.Windows.iGridLib.IiGDropDownControl.OnHide() {
      }
      /// <summary>
      /// The date is put into the cell directly, and the edit is cancelled so iGrid does not commit
      /// the drop-down's own value over it. An auto-save grid is then told which cell changed.
      /// </summary>
      void fCalendar_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e) {
        fGrid[fGrid.CurCell.ColIndex, fGrid.CurCell.RowIndex] = ((AlromexMonthCalendar)sender).SelectionStart;
        fGrid.CancelEditCurCell();
        if(fGrid is XtrAutoSaveGrid)((XtrAutoSaveGrid)fGrid).SetCellValueChanged(fGrid.CurCell.RowIndex, fGrid.CurCell.ColIndex);
     }

      /// <summary>
      /// F2 commits the edit and Escape cancels it; other keys are left to the calendar.
      /// </summary>
      void fCalendar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
        switch (e.KeyCode) {
          case System.Windows.Forms.Keys.F2: fGrid.CommitEditCurCell(); break;
          case System.Windows.Forms.Keys.Escape: fGrid.CancelEditCurCell(); break;
        }
      }

      /// <summary>
      /// Handlers are attached and single-date selection is set only when the calendar is first
      /// built, so they are never attached twice.
      /// </summary>
      AlromexMonthCalendar Calendar {
        get {
          if (fCalendar == null) {
            fCalendar = new Dalratra.Controls.EnterData.AlromexMonthCalendar();
            fCalendar.DateSelected += new DateRangeEventHandler(fCalendar_DateSelected);
            fCalendar.KeyDown += new System.Windows.Forms.KeyEventHandler(fCalendar_KeyDown);
            fCalendar.MaxSelectionCount = 1;
          }
          return fCalendar;
        }
      }

      object EvteRio.Windows.iGridLib.IiGDropDownControl.SelectedItem {
        get{
		return Calendar.SelectionStart;        }
        // The incoming value is ignored and the current cell's AuxValue is used instead. An empty
        // value falls back to today, and any other non-DateTime value throws.
        set{
            object dtt = fGrid.CurCell.AuxValue;
            if (SpFun.NoText(dtt))dtt= DateTime.Today;
            if (!(dtt is DateTime)) throw new ArgumentException();
            Calendar.SetSelectionRange((DateTime)dtt, (DateTime)dtt);
        
        }
      }

      int IiGDropDownControl.Width {
        get {
	     // Keeps a floor on the width: a 180-pixel month gives 227, while a 210-pixel month gives
	     // 212, the month width plus a 2-pixel border.
	     if (Calendar.SingleMonthSize.Width < 200) return 227; else return Calendar.SingleMonthSize.Width + 2;
        }
      }

      int IiGDropDownControl.Height {
        get {
	     // Works the same way for height: a month under 155 pixels gives 162, otherwise the month
	     // height plus 2.
	     if (Calendar.SingleMonthSize.Height < 155) return 162; else return Calendar.SingleMonthSize.Height + 2;
        }
      }

      ImageList IiGDropDownControl.ImageList { 
        get { 
          return null;
        }
      }

      bool IiGDropDownControl.Sizeable {
        get { return false; }
      }

      bool IiGDropDownControl.CommitOnHide {
        get { return false; }
      }
		public bool CloseButton
		{
			get {return true;}
		}
		public bool HideColHdrDropDown 
		{
			get{return true;}
		}
      bool IiGDropDownControl.AutoSubstitution {
        get {return true;}
      }
		public void OnShowing(){}
		public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint textRenderingHint){}
		public string Text {
			get { return Calendar.SelectionStart.ToString();}
		}
  }
}
