/*
 * Keeps helpers that react to XtrEnterDataGrid and iGrid events. GridAfterSaveActions handles a
 * grid's row-loaded, row-will-be-saved and row-saved events. When
 * DatabaseProperties.GeneralImageLocations is set, it moves Image and Attachment column contents
 * between cells and files addressed by the save table plus column name and lower-cased row key: it
 * reads them on load, deletes them before a save and writes them after the save. GridLangLock sets
 * ProgramProperties.KeyLang.UsedLanguage to a main language while the current cell is in a listed
 * column, and to the language in use at preparation time elsewhere. SpGridHeaderTools is a list of
 * per-column wrappers around an xGrid.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrGrid;
using System.Drawing;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
  public class GridAfterSaveActions
  {
    /// <summary>
    /// Built lazily through DataFileTools, and every use sits behind a UseExternalImageLocation
    /// check, so grids without external storage never create one.
    /// </summary>
    private ExternalFileTools _extTool = null;
    private bool UseExternalImageLocation=false;
    private XtrEnterDataGrid Tv = null;
    private XtrForm _frm = null;
    private List<string> CheckFields = null;
    private ExternalFileTools DataFileTools
    {
      get
      {
        if (_extTool == null) { _extTool = new ExternalFileTools(); }
        return _extTool;
      }

    }
    /// <summary>
    /// Resolved from the grid's form on first use and cached; the cast expects the grid to sit on
    /// an XtrForm.
    /// </summary>
    private XtrForm Frm
    {
      get
      {
        if (_frm == null)
          _frm = (XtrForm)Tv.FindForm();
        return _frm;
      }
    }

    /// <summary>
    /// The handlers hold on to this instance through the grid's events. Each name in CheckFields is
    /// looked up in Tv.Cols and its Tag is cast to XtrColInformations without a check. An empty
    /// RecordGuideField defaults to COMPANYID.
    /// </summary>
    public GridAfterSaveActions(XtrEnterDataGrid _tv,List<string> _checkFields)
    {
      CheckFields = _checkFields;
      Tv = _tv;
      if (SpFun.NoText(Tv.RecordGuideField)) Tv.RecordGuideField = LegacyLangConstants.COMPANYID;
      Tv.AfectRowSaveEvent = true;
      Tv.RowSaved += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(Tv_RowSaved);
      Tv.RowWillBeSaved += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(Tv_RowWillBeSaved);
      Tv.RowLoaded += new RowEventHandler(Tv_RowLoaded);
      // The storage mode is read once here, so later changes to GeneralImageLocations do not
      // affect this instance.
      UseExternalImageLocation = !SpFun.NoText(DatabaseProperties.GeneralImageLocations);

    }

    /// <summary>
    /// Rows without a key are skipped. Attachment cells get the raw bytes in AuxValue, Image cells
    /// get the converted image, and both show the marker text ReadExternalFile as Value.
    /// </summary>
    void Tv_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
    {
      string key = Tv.Rows[e.RowIndex].Key;
      if (SpFun.NoText(key)) return;
      foreach (string s in CheckFields)
      {
        XtrColInformations inf = (XtrColInformations)Tv.Cols[s].Tag;
        switch (inf.ColType)
        {
          case XtrColType.Attachment:
            if (UseExternalImageLocation)
            {
              object value = DataFileTools.ReadFile(Tv.SaveinTable, s + LegacyLangConstants.AMPERSAND + key.ToLowerInvariant());
              if (value is byte[])
              { Tv.Cells[e.RowIndex, s].Value = "ReadExternalFile"; Tv.Cells[e.RowIndex, s].AuxValue = (byte[])value; }
            }
            break;
          case XtrColType.Image:
            if (UseExternalImageLocation)
            {
              object value = DataFileTools.ReadFile(Tv.SaveinTable, s + LegacyLangConstants.AMPERSAND + key.ToLowerInvariant());
              if (value is byte[])
              {
                Tv.Cells[e.RowIndex, s].AuxValue = SpFun.CImage(value);
                // The marker is set only when conversion gave an image; otherwise AuxValue is left
                // null and Value is untouched.
                if (Tv.Cells[e.RowIndex, s].AuxValue != null)
                  Tv.Cells[e.RowIndex, s].Value = "ReadExternalFile";
              }
            }
            break;
        }
      }

    }
    /// <summary>
    /// Removes each column's stored file ahead of the write, so if Tv_RowSaved then finds no byte
    /// content for a cleared cell, no file remains.
    /// </summary>
    void Tv_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
    {
      string key = Tv.Rows[e.RowIndex].Key;
      if (SpFun.NoText(key)) return;
      foreach (string s in CheckFields)
      {
        XtrColInformations inf = (XtrColInformations)Tv.Cols[s].Tag;
        switch (inf.ColType)
        {
          case XtrColType.Image:
          case XtrColType.Attachment:
            if (UseExternalImageLocation)
              DataFileTools.DeleteFile(Tv.SaveinTable, s + LegacyLangConstants.AMPERSAND + key.ToLowerInvariant());
            break;
        }
      }

    }

    /// <summary>
    /// A freshly added row may have no key yet, so it is fetched through SpFun.GetString by
    /// RecNumber for the save table. When the form has a CurrentGuide, the lookup is narrowed to
    /// that guide in the MainField column.
    /// </summary>
    void Tv_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
    {
      string key = Tv.Rows[e.RowIndex].Key;
      if (SpFun.NoText(key)) //Can Happened for Added Rows
      {
        string s1 = "RecNumber WHERE TableName='" + sender.SaveinTable + "'";
        if (!SpFun.NoText(Frm.CurrentGuide))//Limit by a guid
          s1 = s1 + " AND " + Tv.MainField + "='" + Frm.CurrentGuide.Replace("'", "''") + "'";
        key = SpFun.GetString(s1, DataAccessingType.SQL);
      }
      if (SpFun.NoText(key)) return;//No Primary Key Exits, No need to proceed!(Should Not Happend)
      foreach (string s in CheckFields)
      {
        XtrColInformations inf = (XtrColInformations)Tv.Cols[s].Tag;
        switch (inf.ColType)
        {
          case XtrColType.Attachment:
            if (UseExternalImageLocation)
            {
              // Attachments are saved from AuxValue, the same place Tv_RowLoaded fills.
              object value = Tv.Cells[e.RowIndex, s].AuxValue;
              if (value is byte[])
                DataFileTools.SaveFile(Tv.SaveinTable, (byte[])value, s + LegacyLangConstants.AMPERSAND + key.ToLowerInvariant());
            }
            break;
          case XtrColType.Image:
            if (UseExternalImageLocation)
            {
              // An Image value is converted to bytes first. A value that is already a byte array
              // is saved as it is, and any other value writes nothing.
              object value = Tv[s, e.RowIndex];

              if (value is Image)
                value = SpFun.ImageToBytes((Image)value, true);
              if (value is byte[])
                DataFileTools.SaveFile(Tv.SaveinTable, (byte[])value, s + LegacyLangConstants.AMPERSAND + key.ToLowerInvariant());
            }
            break;
        }
      }
    }

  }
  public class GridLangLock
  {
    string LangMain;
    string LangSecond;
    private List<string> LangMFields;
    private XtrEnterDataGrid Tv;
    /// <summary>
    /// Column keys that the grid does not have are dropped. The stored key is taken from the grid's
    /// own column.
    /// </summary>
    public GridLangLock(XtrEnterDataGrid _tv,string[] _langMFields)
    {
      //Load M Keys
      LangMain = "";
      LangSecond = "";
      Tv = _tv;
      LangMFields = new List<string>();
      foreach (string s in _langMFields)
      {
        if (Tv.Cols.KeyExists(s))
        {
          LangMFields.Add(Tv.Cols[s].Key);
        }
      }

    }
    /// <summary>
    /// Takes the main language, falling back to the LANGUAGE_TURKISH lookup, and the language in
    /// use now. Cell changes are only hooked when both are non-empty and at least one column is
    /// listed.
    /// </summary>
    public void PrepareMe()
    {
      LangMain = ProgramProperties.KeyLang.FindLang(LegacyLangConstants.LANGUAGE_MAIN_KEY);
      if (SpFun.NoText(LangMain)) LangMain = ProgramProperties.KeyLang.FindLang(LegacyLangConstants.LANGUAGE_TURKISH);
      LangSecond = ProgramProperties.KeyLang.UsedLanguage;
      if (SpFun.NoText(LangMain) || SpFun.NoText(LangSecond)) return;
      if (LangMFields == null) return;
      if (LangMFields.Count < 1) return;
      Tv.CurCellChanged += new EventHandler(Tv_CurCellChanged);
    }

    /// <summary>
    /// Example: with LangMain A and LangSecond B, entering a listed column sets A and moving to any
    /// other column sets B. The comparisons skip reassigning a value that is already current.
    /// </summary>
    void Tv_CurCellChanged(object sender, EventArgs e)
    {
      if (Tv.CurCell == null) return;
      if (LangMFields.Contains(Tv.CurCell.ColKey))
      { if (ProgramProperties.KeyLang.UsedLanguage != LangMain) ProgramProperties.KeyLang.UsedLanguage = LangMain; }
      else
      { if (ProgramProperties.KeyLang.UsedLanguage != LangSecond) ProgramProperties.KeyLang.UsedLanguage = LangSecond; }
    }

  }
  public class SpGridHeaderTools : List<SpGridColHeaderTools>
  {
    private xGrid MyGrd = null;
    public SpGridHeaderTools(xGrid _grd)
    {
      MyGrd = _grd;
      System.Windows.Forms.Form frm = MyGrd.FindForm();
      _grd.CellDynamicContents += new iGCellDynamicContentsEventHandler(_grd_CellDynamicContents);
    }

    void _grd_CellDynamicContents(object sender, iGCellDynamicContentsEventArgs e)
    {
    }

    private void _frm_Shown(object sender, EventArgs e)
    {

      // Only columns whose key has at least two characters get a wrapper; empty and one-character
      // keys are skipped.
      foreach (iGCol col in MyGrd.Cols)
      {
        if (!SpFun.NoText(col.Key) && col.Key.Length > 1)
        {
          Add(new SpGridColHeaderTools(col));

        }
      }
    }
  }
  public class SpGridColHeaderTools
  {
    private EvteRio.Windows.iGridLib.iGCol MyCol = null;
    private iGrid MyGrid = null;
    /// <summary>
    /// Keeps the column and its owning grid, read from the column at construction.
    /// </summary>
    public SpGridColHeaderTools(iGCol _fw)
    {
      MyCol = _fw;
      MyGrid = _fw.Grid;
    }
    private iGDropDownList GetColFilterComboList()
    {
      iGDropDownList filterList = new iGDropDownList();
      return filterList;
    }
  }
}
