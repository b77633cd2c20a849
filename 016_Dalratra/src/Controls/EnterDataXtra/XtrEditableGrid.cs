/*
 * Extends xGrid into an editable grid that can number its rows in column 0 and keep a trailing row
 * for entering new records. PrepareMe wires up numbering, re-numbering after sorts, focus handling
 * and the filter header through XtrGridTools. RefreshGrid renumbers the rows and then lets
 * XtrGridTools.CheckNewRow deal with the new-row slot. When security loading is on, that step
 * depends on the insert level and the cancellable BeforeNewRow event. Every deleted row triggers
 * RefreshGrid, with BreakAddRow raised for the length of that call.
 */
using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls;
using System.Drawing;
using RowEventArgs = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs;
using RowEventHandler = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler;

namespace Dalratra.Controls.EnterDataXtra
{
  /// <summary>
  /// نمایش اطلاعات Data Grid شیوه فعر
  /// </summary>
  public class XtrEditableGrid : xGrid
  {
    public GridEditingMode EditingMode = GridEditingMode.UserEditingMode;
    public bool ActiveNotFoundEventWhenPosting = false;
    public bool BreakAddRow = false;
    private string _rcdIDFld = "";
    public string RecordGuideField
    {
      get { return _rcdIDFld; }
      set { _rcdIDFld = value; }
    }
    public bool ActiveNewRowEvent = false;
    public event RowEventHandler NewRowAdded;
    /// <summary>
    /// Raises NewRowAdded with a null sender, so handlers must rely on the row index and key in the
    /// event arguments.
    /// </summary>
    public void SetNewRowAdded(int Rw, string RKy)
    {
      if (NewRowAdded != null)
        NewRowAdded(null, new RowEventArgs(Rw, RKy));
    }
    public event System.ComponentModel.CancelEventHandler BeforeNewRow;
    private bool _showNummbers = true;
    public bool ShowNumbers
    {
      get { return _showNummbers; }
      set { _showNummbers = value; }
    }
    private int _rwCnt;
    public int MinRowsCount
    {
      get { return _rwCnt; }
      set { _rwCnt = value; }
    }
    public int MaxRowsCount = 0;
    public bool AllowDeleteRows
    {
      get { return _del; }
      set { _del = value; }
    }
    private bool _alAdd = true;
    public bool AllowAddRows
    {
      get { return _alAdd; }
      set { _alAdd = value; }
    }
    public bool LoadWithSecurity = false;
    public int InsertLvl = -1;
    public int UpdateLvl = -1;
    public int ViewLvl = -1;
    /// <summary>
    /// The numbering column, the sort hook and editable-mode setup only happen when ShowNumbers is
    /// already true at call time, and they run before base.PrepareMe.
    /// </summary>
    public void PrepareMe()
    {
      if (_showNummbers)
      {
        XtrGridTools.SetNumberCol(this);
        base.AfterContentsSorted += new EventHandler(XtrEditableGrid_AfterContentsSorted);
        XtrGridTools.PrepareEditapleMode(this);
      }
      base.PrepareMe();
      this.GotFocus += new EventHandler(XtrEditableGrid_GotFocus);
      XtrGridTools.AddSpFilterHeader(this);
    }
    /// <summary>
    /// In design mode the current cell is cleared. Otherwise, with no current cell, focus lands on
    /// the first visible column of row 0, skipping column 0 when numbers are shown. With an
    /// existing current cell, that cell is cleared and set again to the same position.
    /// </summary>
    void XtrEditableGrid_GotFocus(object sender, EventArgs e)
    {
      if (Dalratra.Classes.Statics.InDesignMode)
      {
        base.CurCell = null;
        return;
      }
      if (base.CurCell == null && base.Rows.Count > 0)
      {
        int clm = _showNummbers ? 1 : 0;
        int clms = base.Cols.Count;
        for (; clm < clms; clm++)
        {
          if (base.Cols[clm].Visible == true)
          {
            base.CurCell = base.Cells[0, clm];
            return;
          }
        }
      }
      else if (base.CurCell != null)
      {
        // InLocalSelectionJob is true only while the current cell is being cleared and restored to
        // the same row and column.
        InLocalSelectionJob = true;
        IntAndInt intAndInt = new IntAndInt(base.CurCell.RowIndex, base.CurCell.ColIndex);
        base.CurCell = null;
        base.CurCell = base.Cells[intAndInt.IntKey, intAndInt.IntValue];
        InLocalSelectionJob = false;
      }
    }
    void XtrEditableGrid_AfterContentsSorted(object sender, EventArgs e)
    {
      SetRowsNumbers();
    }
    /// <summary>
    /// With adding allowed, the last row is treated as the new-row slot and left out. For example,
    /// 5 rows give 4 to number.
    /// </summary>
    private int RowsCount
    {
      get
      {
        if (_alAdd)
        {
          return base.Rows.Count - 1;
        }
        else
          return base.Rows.Count;
      }
    }
    public void SetRowsNumbers()
    {
      if (!ShowNumbers) return;
      int liRwCt = RowsCount;
      int li6 = 0;
      li6 = 0;
      for (; li6 < liRwCt; li6++)
      {
        base.Cells[li6, 0].Value = (li6 + 1).ToString();
        if (_showNummbers)
          base.Cols[0].Cells[li6].BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
      }
      // The last row gets its own number when XtrGridTools.IsNewRow says it is a real record. For
      // example, with 5 rows it is labelled "5".
      li6 = base.Rows.Count - 1;
      if (li6 > -1)
      {
        if (XtrGridTools.IsNewRow(this,li6) == false)
        {
          base.Cells[li6, 0].Value = base.Rows.Count.ToString();
          if (_showNummbers)
            base.Cols[0].Cells[li6].BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
        }
      }
    }
    public void RefreshGrid()
    {
      if (_showNummbers)
      {
        SetRowsNumbers();
      }
      // Row numbering has already run by this point, so only the new-row check is blocked when
      // InsertLvl is below 1 or a BeforeNewRow handler sets Cancel.
      if (LoadWithSecurity)
      {
        if (InsertLvl < 1)
          return;
        System.ComponentModel.CancelEventArgs cArgs = new System.ComponentModel.CancelEventArgs();
        if (BeforeNewRow != null)
          BeforeNewRow(null, cArgs);
        if (cArgs.Cancel == true)
          return;
      }
      XtrGridTools.CheckNewRow(this);
    }

    public bool CancelNextCell = false;
    public string[] ColumnsSort = new string[0];



    public XtrEditableGrid()
    {
      EndEditByArrows = true;
      BackColorEvenRows = Color.LemonChiffon;
      BackColorOddRows = Color.White;

      ReadOnly = false;
      ShowControlsInAllCells = false;
      ProcessEnter = false;
      ProcessTab = false;
      EditableMode = true;
      ColoredMode = true;
      RowDeleted += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(XtrEditableGrid_RowDeleted);
      BeforeRowDeleted += new CancelRowEventHandler(XtrEditableGrid_BeforeRowDeleted);
    }
    /// <summary>
    /// Repaints the grid before the base class handles the edit request.
    /// </summary>
    protected override void OnRequestEdit(iGRequestEditEventArgs e)
    {
      this.Refresh();
      base.OnRequestEdit(e);
    }
    void XtrEditableGrid_BeforeRowDeleted(object sender, CancelRowEventArgs e)
    {
    }
    /// <summary>
    /// BreakAddRow is true only during the refresh that follows a deletion, and is reset once it
    /// completes.
    /// </summary>
    void XtrEditableGrid_RowDeleted(object sender, EventArgs e)
    {
      BreakAddRow = true;
      RefreshGrid();
      BreakAddRow = false;
    }
    internal bool InLocalSelectionJob = false;
  }
}
