/*
 * Saves a data-entry grid's rows to a database table. With AutoSave on, each valid row is saved as
 * soon as it is edited, pasted or copied into. With AutoSave off, valid rows are marked and
 * deleted keys are queued until SaveAllData writes them. PrepareSelf must run first, since the
 * save path calls the RowWillBeSave and RowWillBeUpdated delegates it assigns. Every edit route
 * ends in ChackChanged, which validates the row and hands it to SaveData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterData
{
  public class AutoSaveData : EnterDataGrid
  {

    /// <summary>
    /// Prepare runs before any handler is attached. RowDeleted and RowWillBeSave are assigned with
    /// =, so they replace any handler already set, while the others are added.
    /// </summary>
    public void PrepareSelf()
    {
      Prepare();
      this.AfterCommitEdit += new iGAfterCommitEditEventHandler(AutoSaveData_AfterCommitEdit);
      RowDeleted = new RowEventHandler(Me_RowDeleted);
      this.KeyDown += new KeyEventHandler(AutoSaveData_KeyDown);
      Requery += new EventHandler(AutoSaveData_Requery);
      BeforePasteData += new System.ComponentModel.CancelEventHandler(AutoSaveData_BeforePasteData);
      DataPasted += new EventHandler(AutoSaveData_DataPasted);
      this.RowWillBeSave = new CancelRowEventHandler(this_RowWillBeSave);
      RowWillBeUpdated += new CancelRowEventHandler(AutoSaveData_RowWillBeUpdated);
      RowSaved += new RowEventHandler(AutoSaveData_RowSaved);
      CellCopied += new iGAfterCommitEditEventHandler(AutoSaveData_CellCopied);
    }

    void AutoSaveData_CellCopied(object sender, iGAfterCommitEditEventArgs e)
    {
      ChackChanged(e.RowIndex);
    }

    void AutoSaveData_RowSaved(object sender, RowEventArgs e)
    {
    }

    void AutoSaveData_RowWillBeUpdated(object sender, CancelRowEventArgs e)
    {
    }

    void this_RowWillBeSave(object sender, CancelRowEventArgs e)
    {
    }

    /// <summary>
    /// Rechecks every row from where the cursor stood before the paste to where it stands after,
    /// inclusive. With StartPasteOn 3 and the cursor now on row 5, rows 3, 4 and 5 are validated.
    /// With no current cell the end is 0.
    /// </summary>
    void AutoSaveData_DataPasted(object sender, EventArgs e)
    {
      if (this.CurCell != null)
      {
        EndPasteOn = this.CurCell.RowIndex;
      }
      else
      {
        EndPasteOn = 0;
      }
      for (int x = StartPasteOn; x < EndPasteOn+1; x++)
      {
        ChackChanged(x);
      }
    }

    int StartPasteOn;
    int EndPasteOn;

    void AutoSaveData_BeforePasteData(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (this.CurCell != null)
      {
        StartPasteOn = this.CurCell.RowIndex;
      }
      else
      {
        StartPasteOn = 0;
      }
    }

    private bool _autosave = false;

    public bool AutoSave
    {
      get { return _autosave; }
      set { _autosave = value; }
    }

    void AutoSaveData_Requery(object sender, EventArgs e)
    {

    }

    public event EventHandler Requery;

    void AutoSaveData_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F5)
      {
        Requery(sender, e);
      }
    }

    public AutoSaveData()
    {
      DeletedRows = new List<string>();
      StartPasteOn = -1;
      EndPasteOn = -1;
    }

    private List<String> DeletedRows;

    /// <summary>
    /// An empty key means the row was never stored, so nothing is done. With AutoSave on, the user
    /// confirms and a statement built from SaveInTable, KeyField and the key, with single quotes
    /// doubled, runs at once; a failure only shows a message. Otherwise the key waits in
    /// DeletedRows.
    /// </summary>
    void Me_RowDeleted(object sender, RowEventArgs e)
    {
      if (SpFun.NoText(e.Key)) return;
      if (_autosave)
      {
        try
        {
          if (SpFun.BooleanMessege(StringMan.mystr(55328))) DataFunctions.ExcuteThis(StringMan.mystr(32596) + SaveInTable + StringMan.mystr(322) + KeyField + StringMan.mystr(320) + e.Key.Replace("'", "''") + StringMan.mystr(300));
        }
        catch { SpFun.MsgBox(StringMan.mystr(110564)); }
      }
      else
      {
        DeletedRows.Add(e.Key);
      }
    }

    /// <summary>
    /// A null or empty key means no stored record yet, so SaveStatement is used with CurrentID. A
    /// keyed row first raises RowWillBeUpdated, and a cancel returns an empty string.
    /// </summary>
    private string SaveRowStatement(int Rw)
    {
      if (this.Rows[Rw].Key == null) return SaveStatement(Rw,CurrentID);
      else
      if (this.Rows[Rw].Key.Length > 0)
      {
        CancelRowEventArgs ChangeArgs = new CancelRowEventArgs(Rw, SpFun.CString(this.Rows[Rw].Key));
        RowWillBeUpdated(this, ChangeArgs);
        if (!ChangeArgs.Cancel) return UpdateStatement(Rw); else return "";
      }
      else
      {
        return SaveStatement(Rw, CurrentID);
      }
    }

    /// <summary>
    /// A cancel from RowWillBeSave marks the row in error before anything is executed.
    /// </summary>
    private void SaveData(int Rw)
    {
      CancelRowEventArgs ChangeArgs = new CancelRowEventArgs(Rw, SpFun.CString(this.Rows[Rw].Key));
      RowWillBeSave(null, ChangeArgs);
      if (ChangeArgs.Cancel)
      {
        this.ShowError(StringMan.mystr(213560), Rw);
        return;
      }
      string SaveData = this.SaveRowStatement(Rw);
      DataFunctions.ExcuteThis(SaveData);
      // The new key is read back by a query on KeyField and SaveInTable, so the row's next save
      // takes the update branch of SaveRowStatement.
      if (SpFun.NoText(this.Rows[Rw].Key)) this.Rows[Rw].Key = SpFun.GetString(StringMan.mystr(32544) + this.KeyField + StringMan.mystr(320) + this.SaveInTable + StringMan.mystr(362) + this.SaveInTable + StringMan.mystr(744));
      RowSaved(this, new RowEventArgs(Rw, SpFun.CString(this.Rows[Rw].Key)));
    }

    /// <summary>
    /// True while deletions are queued or ErrorRows holds any row.
    /// </summary>
    public bool AutoDataChanged
    {
      get
      {
        if (DeletedRows.Count > 0) return true; else
        if (ErrorRows.Count > 0) return true; else
        return false;
      }
    }

    /// <summary>
    /// With AutoSave on, a valid row is cleared and saved at once, and RowDataChanged reports the
    /// result either way. With it off, a valid row gets a message and blue text until AutoSaveRow
    /// saves it. An invalid row gets the error text only if not already in error.
    /// </summary>
    private void ChackChanged(int Rw)
    {
      if (_autosave)
      {
        bool RowOk = RowIsOKWithData(Rw);
        if (!RowOk)
        {
          if (!InError(Rw))
            ShowError(StringMan.mystr(213560), Rw);
        }
        else
        {
          ShowError("", Rw);
          SaveData(Rw);
        }
        this.RowDataChanged(this, new RowDateChangedEventArgs(Rw, RowOk));
      }
      else
      {
        bool RowOk = RowIsOKWithData(Rw);
        if (!RowOk)
        {
          if (!InError(Rw)) ShowError(StringMan.mystr(213560), Rw);
        }
        else
        {
          ShowError(StringMan.mystr(320078), Rw);
          this.Rows[Rw].CellStyle.ForeColor = System.Drawing.Color.Blue;
          this.Rows[Rw].CellStyle.BackColor = this.BackColor;
          this.Cells[Rw, 0].BackColor = ProgramProperties.StyleFormColor;
        }
      }
    }

    void AutoSaveData_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
    {
      ChackChanged(e.RowIndex);
    }

    /// <summary>
    /// Deletions run first, then every row passing RowIsOKWithData is saved, edited or not. An
    /// exception returns before the lists are cleared, so queued keys remain.
    /// </summary>
    public void SaveAllData()
    {
      try
      {
        foreach (string Data in DeletedRows)
        {
          DataFunctions.ExcuteThis(StringMan.mystr(32596) + SaveInTable + StringMan.mystr(322) + KeyField + StringMan.mystr(320) + Data.Replace("'", "''") + StringMan.mystr(300));
        }
        for (int x = 0; x < this.Rows.Count; x++)
        {
          if (RowIsOKWithData(x)) this.AutoSaveRow(x);
        }
      }
      catch (Exception ex)
      {
        SpFun.MsgBox(ex.Message);
        return;
      }

      DeletedRows.Clear();
      ErrorRows.Clear();
    }


    public event CancelRowEventHandler RowWillBeSave;
    public event CancelRowEventHandler RowWillBeUpdated;
    public event RowEventHandler RowSaved;

    public void AutoSaveRow(int Rw)
    {
      SaveData(Rw);
      this.Rows[Rw].CellStyle.ForeColor = this.ForeColor;
    }
  }
}
