/*
 * A tree grid (xGMain) is paired with an editable, auto-saving detail grid (Tv). Selecting a tree
 * row reloads Tv for that node's key. A toolbar search reloads Tv from Tv.ShowStatement, filtered
 * by the search fields and the security DataCondition. FormLoaded sets up sources, access levels,
 * context menu items, conditions and search fields. IsSelectRow and NeedToFindNood, shared by the
 * two selection handlers, decide whether the tree drives the grid or whether a grid pick moves the
 * tree after a search; new detail rows get an id and a parent link from event handlers, and
 * selected records can be exported to an rdfx file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrToolStrip;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.Tools.HTMLPrint;
using EvteRio.Windows.iGridLib;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.InheritsXtra
{
	public partial class XtrDataTreeView : XtrForm 
	{
    /// <summary>
    /// Backing value for SecurityCardName. While it is empty, the form's Name is used instead.
    /// </summary>
    private string _securityCrd = "";
    public bool DisableIgnoredFieldsOperations;
    /// <summary>
    /// While this is None, DetailsCardType falls back to the tree's card type. SetDetailType
    /// changes it.
    /// </summary>
    private ICardType _detailsType = ICardType.None;
    /// <summary>
    /// Created on first use by RunTimer and stopped when the form closes.
    /// </summary>
    Timer Tmr = null;
    /// <summary>
    /// Kind of work the next timer tick does. Only 1 leads to a search.
    /// </summary>
    int TmrTp = 0;
    /// <summary>
    /// Extra condition passed to ShowGridData each time a tree node is selected.
    /// </summary>
    internal string ExtrCndt = "";
    /// <summary>
    /// Filled by ReloadAccessing. Its Inserting value also decides AllowAddRows on every tree
    /// selection change.
    /// </summary>
    internal AccessLevel MyAccessLevel;
    public TowStringsValueCollection DefaultValues = new TowStringsValueCollection();

    /// <summary>
    /// Handlers receive the count of keyless rows in Tv. A non-empty ForText is written into the
    /// new row's GC_Id cell.
    /// </summary>
    public event IntAndStringEventHandler NewCodeNeeded;
    /// <summary>
    /// A handler may set BoolValue false to skip reloading Tv, or supply a key longer than 5
    /// characters to load instead of the tree row key.
    /// </summary>
    public event StringAndBoolEventHandler SelectedNodeChanged;
    /// <summary>
    /// A handler may set BoolValue false to skip linking the new row to a parent, or supply a
    /// parent key longer than 5 characters.
    /// </summary>
    public event StringAndBoolEventHandler NewRowWillBeAdded;

    /// <summary>
    /// Cache for TableType. None means not resolved yet.
    /// </summary>
    ICardType _tableType = ICardType.None;

    /// <summary>
    /// True after SearchText and false after a tree selection. While true, picking a row in Tv
    /// selects the tree row with the same key.
    /// </summary>
    bool NeedToFindNood = false;
    /// <summary>
    /// Re-entry guard shared by xGMain_SelectedRowChanged and Tv_SelectedRowsChanged.
    /// </summary>
    bool IsSelectRow = false;

    /// <summary>
    /// Caption of the "InNew" tree menu item, translated when FormLoaded adds it, so it must be set
    /// before then.
    /// </summary>
    internal string InNewTerm = "Open above node and then add new item";
    /// <summary>
    /// Qualified field names rebuilt by ResetCols and matched against the search text in
    /// SearchText.
    /// </summary>
    internal string[] SearchFlds = new string[] { };
    /// <summary>
    /// Table number for ExportSelected. At load, 0 is replaced by the tree's TBL value, and any
    /// value of 0 or less hides the export menu item.
    /// </summary>
    public int InternalExportSource = 0;
    /// <summary>
    /// Read only in FormLoaded, and only when AllowSowCard is true.
    /// </summary>
    internal bool AllowRecoding = true;
    internal ICardType CustomType = ICardType.None;
    /// <summary>
    /// When false, FormLoaded adds none of the Open, InNew or Recoding menu items and no
    /// double-click handler.
    /// </summary>
    internal bool AllowSowCard = true;
    /// <summary>
    /// When true, Tv_Card_Click passes the row key as the third argument of RunCommand instead of
    /// the second.
    /// </summary>
    public bool RoeKeyIsKey2 = false;
	/// <summary>
	/// In SearchText it is qualified with the source table. On a tree selection it is handed
	/// unchanged to ShowGridData.
	/// </summary>
	internal string OrderByField = "";
    /// <summary>
    /// Built by CheckDataConditions and appended to each search query.
    /// </summary>
    internal string DataCondition = "";

    private System.ComponentModel.IContainer components = null;
    private ToolStripTextBox TxSearch;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;
    private XtrToolStripCheckBox ChkSearch;
    private XtrToolStripCheckBox ChkSave;
    private XtrToolStripButton BtReafresh;
    private XtrToolStripButton BtSearch;
    private XtrToolStripButton BTSave;
    private ObdavoSplitContainer obdavoSplitContainer1;
    private iGCellStyle xGrid1DefaultCellStyle;
    private iGColHdrStyle xGrid1DefaultColHdrStyle;
    private iGCellStyle xGrid1RowTextColCellStyle;
    private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
    private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
    private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
    private ImageList Imgs;
    private XtrToolStripLabel xtrToolStripLabel1;
    private XtrToolStripButton xtrToolStripButton1;
    private ToolStripTextBox toolStripTextBox1;
    private XtrToolStripButton xtrToolStripButton2;
    private XtrToolStripButton BtPrint;
    private ToolStripMenuItem MnLevel1;
    private ToolStripMenuItem MnLevel2;
    private ToolStripMenuItem MnLevel3;
    private ToolStripMenuItem MnLevel4;
    private ToolStripMenuItem MnLevel5;
    private ObdavoToolStripItem MnLevel0;
    public SpToolStripSplitButton SpMnTreeView;
    protected XtrToolStrip StMain;
    /// <summary>
    /// Detail grid. It shows and saves the rows of the selected tree node or of a search.
    /// </summary>
    public XtrAutoSaveGrid Tv;
    /// <summary>
    /// Tree grid in Panel1. Its row selection drives what Tv shows.
    /// </summary>
    public xTreeGrid xGMain;
    
    /// <summary>
    /// Call this before FormLoaded so the security clause built by CheckDataConditions uses this
    /// type.
    /// </summary>
    internal void SetDetailType(ICardType _tp)
    {
      _detailsType = _tp;
    }

    /// <summary>
    /// The button is appended after every designer item on StMain. The caller wires its Click.
    /// </summary>
    internal XtrToolStripButton AddToolButton(string Txt, Image Icn)
    {
      XtrToolStripButton NewButton = new XtrToolStripButton();
      NewButton.Text = Txt; NewButton.Image = Icn;
      StMain.Items.Add(NewButton);
      return NewButton;
    }


    /// <summary>
    /// Falls back to the tree's card type when no details type was set.
    /// </summary>
    public ICardType DetailsCardType
    {
      get
      {
        if (_detailsType == ICardType.None)
          return xGMain.CardType;
        return _detailsType;
      }
    }

    /// <summary>
    /// Falls back to the form name. The setter ignores empty values and the form's own name.
    /// </summary>
    public string SecurityCardName
    {
      get
      {
        if (_securityCrd.Length > 0)
          return _securityCrd;
        return this.Name;
      }
      set
      {
        if (value != this.Name && value.Length > 0)
          _securityCrd = value;
      }
    }

    /// <summary>
    /// Same source expression that CheckDataConditions and SearchText use to qualify SecLevel and
    /// ORDER BY fields.
    /// </summary>
    public string TableViewSource
    {
      get
      {
        return SpFun.IsEmpty(Tv.CustomShowSource, Tv.SaveinTable);
      }
    }

    /// <summary>
    /// Pass-through to the tree. GetCurrentType, OpenCardType and ReloadAccessing branch on this
    /// value.
    /// </summary>
    public ICardType CardType
    {
      get
      {
        return xGMain.CardType;
      }
      set
      {
        xGMain.CardType = value;
      }
    }

	/// <summary>
	/// Only wiring and fixed settings happen here. Sources, access levels, menus and conditions are
	/// set up in FormLoaded, which reads fields assigned after construction, such as
	/// InternalExportSource, AllowSowCard and CustomType.
	/// </summary>
	public XtrDataTreeView()
	{
      InitializeComponent();
      // Turned off so the fixed 800x600 minimum set below is kept.
      AutoSetMinSize = false;
      Tv.ActiveNewRowEvent = true;
      this.Tv.BeforeDataPast += new EventHandler(Tv_BeforeDataPast);
      this.Tv.AfterDataPast += new EventHandler(Tv_AfterDataPast);
      this.SelectedNodeChanged += new StringAndBoolEventHandler(XtrDataTreeView_SelectedNodeChanged);
      this.FormWillBeLoad += new EventHandler(XtrDataTreeView_FormWillBeLoad);
      this.NewRowWillBeAdded += new StringAndBoolEventHandler(XtrDataTreeView_NewRowWillBeAdded);
      BtPrint.Image = (Image)ProgramIcons.BtPrint  ;
      DataWillBeLoad += new EventHandler(XtrDataTreeView_DataWillBeLoad);
      MnImport.Visible = false;
      MinimumSize = new Size(800, 600);
      xGMain.ShowUnifyWidthMenu = false;
      Tv.CurRowChanged += new EventHandler(Tv_CurRowChanged);
		}

    /// <summary>
    /// Info is shown with DetailsCardType here. Tv_SelectedRowsChanged shows it with TableType and
    /// Tv.MyForm.
    /// </summary>
    void Tv_CurRowChanged(object sender, EventArgs e)
    {
      if (Tv.CurCell == null)
        return;

      DatabaseVoids.ShowInfo(Tv.CurCell.RowKey, DetailsCardType, this);

    }


    protected override void OnMinimumSizeChanged(EventArgs e)
    {
      base.OnMinimumSizeChanged(e);

    }

    void XtrDataTreeView_DataWillBeLoad(object sender, EventArgs e)
    {
      
    }

    void XtrDataTreeView_NewRowWillBeAdded(ref StringAndBool e)
    {
      
    }

    /// <summary>
    /// ReloadAccessing applies insert, update and view limits to Tv only when LoadWithSecurity is
    /// true, so admin users get none.
    /// </summary>
    void XtrDataTreeView_FormWillBeLoad(object sender, EventArgs e)
    {
      Tv.ShowCardText = Translator.Term("Level");
      Tv.LoadWithSecurity = !Statics.IsAdminGroup;  
    }

    void XtrDataTreeView_SelectedNodeChanged(ref StringAndBool e)
    {
      
    }

    /// <summary>
    /// Pasting can fill several rows at once, so each row in the range is checked here rather than
    /// per edit.
    /// </summary>
    void Tv_AfterDataPast(object sender, EventArgs e)
    {
      int Tot = Tv.Rows.Count;
      // Every row in the pasted range is rechecked, end row included. Indices past the current row
      // count are skipped.
      for (int y = XtrGridTools.LastTopPastRow; y < (XtrGridTools.LastEndPastRow + 1); y++)
      {
        if (Tv.Rows.Count > y)
          Tv.CheckDataReady(y);
      }
    }

    void Tv_BeforeDataPast(object sender, EventArgs e)
    {
      // Auto save is switched off before a paste. Through ChkSave_CheckedChanged this shows the
      // Save button, so pasted rows wait for a manual save.
      ChkSave.Checked = false;
    }

    void XtrDataTreeView_NewRowAdded(XtrEditableGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
    {
     
    }

    private void ChkSearch_CheckedChanged(object sender, EventArgs e)
    {
       
    }

    /// <summary>
    /// Auto save and the Save button are opposites: checking hides the button, unchecking shows it
    /// so rows are saved with BTSave_Click.
    /// </summary>
    private void ChkSave_CheckedChanged(object sender, EventArgs e)
    {
      Tv.AutoSave = ChkSave.Checked;
      BTSave.Visible = !ChkSave.Checked;
    }

    /// <summary>
    /// Search fields come only from visible columns, so a column visibility change rebuilds them.
    /// Text columns give "source.key"; search-data columns give one field per ListParametr1 entry.
    /// </summary>
    internal void ResetCols()
    {
      // Qualifier for text columns, the same for every column in this pass.
      string CurTm = SpFun.IsEmpty(Tv.CustomShowSource, XtrGridTools.GridMainDataSource(Tv));
      List<string> CurFld = new List<string>();
      foreach (iGCol item in Tv.Cols)
      {
        if (!item.Visible)
          continue;
        // Columns with no column information in Tag add no search field.
        if (!SpFun.NoText(item.Tag))
        {
          XtrColInformations Ci = (XtrColInformations)item.Tag;
          if (Ci.ColType == XtrColType.Text)
            CurFld.Add(CurTm + "." + SpFun.CString(item.Key));
          else if (Ci.ColType == XtrColType.SearshData)
          {
            foreach (string sss in Ci.ListParametr1)
              CurFld.Add(Ci.SourceNameInShowStatement + "." + sss); 
          }
        }
      }
      SearchFlds = CurFld.ToArray();
    }

    public void ExportSelected()
    {
      // Nothing is exported while no source table number is known.
      if (InternalExportSource <= 0)
        return;
      List<string> Gds = new List<string>();
      string Cr = "";
      // Row keys come from selected rows, selected cells and the current cell. They are lowercased
      // so keys differing only in case count once.
      foreach (iGRow iR in xGMain.SelectedRows)
      {
        Cr = SpFun.CString(iR.Key).ToLowerInvariant();
        if (Gds.IndexOf(Cr) < 0)
          Gds.Add(Cr);
      }
      foreach (iGCell iR in xGMain.SelectedCells)
      {
        Cr = SpFun.CString(iR.RowKey).ToLowerInvariant();
        if (Gds.IndexOf(Cr) < 0)
          Gds.Add(Cr);
      }
      if (xGMain.CurCell != null)
      {
        Cr = SpFun.CString(xGMain.CurCell.RowKey).ToLowerInvariant();
        if (Gds.IndexOf(Cr) < 0)
          Gds.Add(Cr);
      }
      // 0 means only the main table is exported.
      int Tb2 = 0;
      // Some source tables are paired with a second table exported alongside. 138 and 176 are
      // redirected to the sources of an existing pair.
      switch(InternalExportSource)
      {
        case 6:
        Tb2 = 7;
        break;

        case 15:
        Tb2 = 16;
        break;

        case 67:
        Tb2 = 81;
        break;

        case 84:
        Tb2 = 85;
        break;
        
        case 138:
        // The field itself is changed, so later exports from this form start from 67.
        InternalExportSource = 67;
        Tb2 = 81;
        break;

        case 176:
        InternalExportSource = 84;
        Tb2 = 85;
        break;
      }
      
      // The DataSet holds one table, or two when a paired table exists, each named like "R007" by
      // GetSelectedExportData.
      DataSet Ds = new DataSet();
      Ds.Tables.Add(GetSelectedExportData(InternalExportSource,Gds));
      if (Tb2 > 0)
        Ds.Tables.Add(GetSelectedExportData(Tb2, Gds));
      // If the dialog is cancelled, no file is written and no message is shown.
      SaveFileDialog NewSave = new SaveFileDialog();
      Voids.PrepareFileDialog(NewSave, "data file", "rdfx");
      if (NewSave.ShowDialog() == DialogResult.OK)
      {
        SpFun.ExportThisToXML(Ds, NewSave.FileName, "rdfx", "", "", true);
        SpFun.MsgBox("The command has been completed");
      }
    }

    /// <summary>
    /// Rdr starts as the full result of the R table query, which gives it its columns and name.
    /// Rows matched through the join with the numbered table are then appended, one per distinct
    /// HolderField value.
    /// </summary>
    private DataTable GetSelectedExportData(int Tb, List<string> Gds)
    {
      // The table name is "R" plus the number padded to three digits: 7 gives "R007", 81 gives
      // "R081".
      string Ttn = "R" + Tb.ToString("000");
      DataTable Rdr = SpFun.GetTable("SELECT * FROM " + Ttn, DataAccessingType.SelfConnection);
      List<string> CMix = new List<string>();
      foreach (DataColumn CMn in Rdr.Columns)
        CMix.Add(CMn.ColumnName);
      Rdr.TableName = Ttn;
      List<int> RdLs = new List<int>();
      foreach(string sG in Gds)
      {
        // Each key goes into the select list as HolderField. The numbered table is joined to the R
        // table on GUID=[MainRecord].
        TBReader TBr = SpFun.GetTBReader("SELECT " + sG + " AS HolderField, * FROM " + Tb.ToString() + " INNER JOIN " + Ttn + " ON GUID=[MainRecord]", DataAccessingType.SelfConnection);
        while (TBr.Read())
        {
          // Records are deduplicated on HolderField across all keys, so a record matched by
          // several keys is added once.
          if (RdLs.IndexOf(TBr.GetInt("HolderField")) < 0)
          {
            DataRow DtR = Rdr.NewRow();
            // Only columns of the R table are copied, matched by name.
            foreach(string mMr in CMix)
              DtR[mMr] = TBr.CurrentRow[mMr];
            Rdr.Rows.Add(DtR);
            RdLs.Add(TBr.GetInt("HolderField"));
          }
        }
      }
      return Rdr;
    }

    /// <summary>
    /// The order of steps matters. Access levels are loaded before the menus that depend on them.
    /// The security condition and search fields are built, then rebuilt if SetCardSource reports a
    /// source change.
    /// </summary>
    private void XtrDataTreeView_FormLoaded(object sender, EventArgs e)
    {
      // When no source was given, it comes from the tree's TBL value.
      if (InternalExportSource == 0)
        InternalExportSource = (int)EnCoding.Val(xGMain.TBL);
      MnExportForm.Visible = InternalExportSource > 0;
      // Replaces the built-in form export with ExportSelected.
      BeforeExportForm += new System.ComponentModel.CancelEventHandler(XtrDataTreeView_BeforeExportForm);
      // The window sits inside the main form: with the main form at Left 0 and Width 1280, this
      // gives Left 10 and Width 1260.
      Left = Program.MainForm.Left + 10;
      Width = Program.MainForm.Width - 20;
      Top = Program.MainForm.Top + 160;
      Height = Program.MainForm.Height - 170;
      xGMain.SelectedRowChanged += new Dalratra.Controls.EnterData.RowEventHandler(xGMain_SelectedRowChanged);
      Tv.NewRowAdded +=new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(Tv_NewRowAdded); 
      // These own handlers keep NewCodeNeeded, SelectedNodeChanged, NewRowWillBeAdded and
      // DataWillBeLoad non-null. They are raised directly, and with no subscriber they would throw
      // NullReferenceException.
      NewCodeNeeded += new IntAndStringEventHandler(XtrDataTreeView_NewCodeNeeded);
      Tv.ColVisibleChanged += new ColEventHandler(Tv_ColVisibleChanged);
      // Needs the tree's card type, and LoadWithSecurity set beforehand, to apply Tv's limits.
      ReloadAccessing();
      
      if (AllowSowCard)
      {
        xGMain.AddMenuItem("Show", Translator.Term("Open")).Click += new EventHandler(xGMain_Node_Click);
       
        xGMain.AddMenuItem("InNew", Translator.Term(InNewTerm)).Click += new EventHandler(XtrDataTreeView_Click);
        Tv.AddMenuItem("Show", Translator.Term("Open")).Click += new EventHandler(Tv_Card_Click);
        Tv.CellDoubleClick += new iGCellDoubleClickEventHandler(Tv_CellDoubleClick);
        if (AllowRecoding)
          xGMain.AddMenuItem("Recoding", Translator.Term("Change the number of the selected record form")).Click += new EventHandler(XtrDataTreeView_Recoding_Click);
      }
      CheckDataConditions();
      // Runs before ResetCols, which reads Tv.Cols and the grid's main data source to build the
      // search fields.
      XtrGridTools.CheckShowStatement(Tv);
      ResetCols();
      // Setting Checked raises ChkSave_CheckedChanged, which applies AutoSave and the Save
      // button's visibility.
      ChkSave.Checked = !DatabaseProperties.GeneralProperties.GetBoolean("ManualSave");
      // SetCardSource may change the grid source, so the condition and search fields built above
      // are rebuilt from it.
      bool NeedRfr = DatabaseValues.SetCardSource(Tv);
      DatabaseValues.SetCardSource(xGMain);
      if (NeedRfr)
      {
        // CheckDataConditions appends to DataCondition, so it is cleared first. Otherwise the
        // security clause would appear twice.
        DataCondition = "";
        CheckDataConditions();
        ResetCols();
      }
    }

    /// <summary>
    /// Example: DataCondition "A=1" with source "T" becomes "A=1\r\n AND T.SecLevel IN " plus the
    /// list from CardSecurityLevel. An empty DataCondition gets the clause alone.
    /// </summary>
    private void CheckDataConditions()
    {
      // Admin users get no security level filter. For others the clause is added to any existing
      // condition with AND.
      if (!Statics.IsAdminGroup)
      {
        if (!(string.IsNullOrEmpty(DataCondition)))
          DataCondition += "\r\n AND ";
        DataCondition += SpFun.IsEmpty(Tv.CustomShowSource, Tv.SaveinTable) + ".SecLevel IN " + DatabaseValues.CardSecurityLevel(DetailsCardType); 
      }
    }

    /// <summary>
    /// The built-in export is cancelled and replaced by the selected-record export.
    /// </summary>
    private void XtrDataTreeView_BeforeExportForm(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = true;
      ExportSelected();
    }

    /// <summary>
    /// Re-codes the selected tree record through the ResetRecordCode procedure, after a
    /// confirmation. An empty selection does nothing.
    /// </summary>
    private void XtrDataTreeView_Recoding_Click(object sender, EventArgs e)
    {
      string CurId = SelectedNode;
      if (SpFun.NoText(CurId))
        return;
      if (!SpFun.BooleanMessege("This action will change this record code - are you sure from this command?"))
        return;
      // Single quotes are doubled to keep the id a valid SQL string literal.
      string CurIdLiteral = CurId.Replace("'", "''");
      // Table number of the tree's card type, passed to the procedure as its second argument.
      int Tb = (int)DatabaseValues.GetCardSourceTableNumber(xGMain.CardType);
      DataFunctions.ExcuteThis("EXEC ResetRecordCode '" + CurIdLiteral + "', " + Tb + ", NULL");
      // When the grid's source type differs from the tree's, that table is re-coded too.
      if (TableType != xGMain.CardType)
      {
        Tb = (int)DatabaseValues.GetCardSourceTableNumber(TableType);
        DataFunctions.ExcuteThis("EXEC ResetRecordCode '" + CurIdLiteral + "', " + Tb + ", NULL");
      }
    }

    /// <summary>
    /// Group card types take their access level from the matching item or agent card. Any other
    /// type uses the tree's card type.
    /// </summary>
    internal void ReloadAccessing()
    {
      // CustomType is filled only once here, so later changes of the tree's card type do not
      // change it.
      if (CustomType == ICardType.None)
        CustomType = xGMain.CardType;
      switch(CustomType)
      {
        case ICardType.ItemsGroups:
        MyAccessLevel = DatabaseValues.CardAccessLevel(DatabaseValues.SecurityCardName(ICardType.Items));
        break;
        
        case ICardType.AgentsGroups:
        MyAccessLevel = DatabaseValues.CardAccessLevel(DatabaseValues.SecurityCardName(ICardType.AgentsCards));
        break;

        default:
        MyAccessLevel = DatabaseValues.CardAccessLevel(DatabaseValues.SecurityCardName(xGMain.CardType));
        break;
      }
      // Limits apply only when LoadWithSecurity is set, which FormWillBeLoad does for non-admin
      // users.
      if (Tv.LoadWithSecurity)
      {
        Tv.InsertLvl = MyAccessLevel.Inserting;
        Tv.UpdateLvl = MyAccessLevel.Updating;
        Tv.ViewLvl = MyAccessLevel.Browsing;
      }
    }

    /// <summary>
    /// The selected node is handed over through Statics.TmpGuid, and the command runs with an empty
    /// id, so a new card opens with that node available.
    /// </summary>
    void XtrDataTreeView_Click(object sender, EventArgs e)
    {
      Dalratra.Classes.Statics.TmpGuid = SelectedNode;
      DatabaseVoids.RunCommand(GetCurrentType(), "");
    }
       
    /// <summary>
    /// HRSectionsGuide trees open HrSectionCards. Every other type is returned unchanged.
    /// </summary>
    private ICardType GetCurrentType()
    {
      switch (this.CardType)
      {
        case ICardType.HRSectionsGuide:
        return ICardType.HrSectionCards;
      }
      return this.CardType;
    }

    private void Tv_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
    {
      // Only a double click with a column index below 1 opens the record.
      if (e.ColIndex < 1)
      {
        string CurId = SpFun.CString(Tv.Rows[e.RowIndex].Key);
        if (CurId.Length > 0)
          DatabaseVoids.RunCommand(OpenCardType, CurId);
      }
    }

    private void Tv_ColVisibleChanged(object sender, ColEventArgs e)
    {
      ResetCols();
    }

    /// <summary>
    /// The card type for rows of Tv comes from Tv's save table, except that an HRSectionsGuide tree
    /// opens Employees cards.
    /// </summary>
    private ICardType OpenCardType
    {
      get
      {
        ICardType CurTy = DatabaseValues.GetSourceType(Tv.SaveinTable);
        switch (xGMain.CardType)
        {
          case ICardType.HRSectionsGuide:
            CurTy = ICardType.Employees;
            break;
         }
        return CurTy;
      }
    }

    /// <summary>
    /// Opens the card of Tv's current row. A missing cell or empty key does nothing.
    /// </summary>
    private void Tv_Card_Click(object sender, EventArgs e)
    {
      if ((Tv.CurCell != null) && (!SpFun.NoText(Tv.CurCell.RowKey)))
      {
        if (RoeKeyIsKey2)
          DatabaseVoids.RunCommand(OpenCardType, "", SpFun.CString(Tv.CurCell.RowKey));
        else
          DatabaseVoids.RunCommand(OpenCardType, SpFun.CString(Tv.CurCell.RowKey));
      }
    }

    /// <summary>
    /// Opens the selected tree node with the mapped type from GetCurrentType.
    /// </summary>
    private void xGMain_Node_Click(object sender, EventArgs e)
    {
      if (SelectedNode.Length > 0)
        DatabaseVoids.RunCommand(GetCurrentType(), SelectedNode);
    }

    /// <summary>
    /// The current row wins over the current cell. The setter ignores an empty key.
    /// </summary>
    internal string SelectedNode
    {
      get
      {
        if (xGMain.CurRow != null)
          return SpFun.CString(xGMain.CurRow.Key);
        else if (xGMain.CurCell != null)
          return SpFun.CString(xGMain.CurCell.RowKey);

        return "";
      }
      set
      {
        if (value.Length > 0)
        {
          xGMain.SelectThisRow(value);
        }
      }
    }

    private void XtrDataTreeView_NewCodeNeeded(IntAndStringEventArgs e)
    {
     
    }


    /// <summary>
    /// Rows with no key have not been saved yet. For example, 10 rows with 2 keyless ones give 2.
    /// </summary>
    private int NewRecordsCount
    {
      get
      {
        int Tot = 0;
        for (int R = 0; R < Tv.Rows.Count; R++)
        {
          if (SpFun.NoText(Tv.Rows[R].Key))
            Tot++;
        }
        return Tot;
      }
    }

    /// <summary>
    /// The id is written before the parent link. Both writes go to the last row, taken to be the
    /// one just added.
    /// </summary>
    void Tv_NewRowAdded(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
    {
      // Keyless rows count as new, so the handler learns how many unsaved rows exist including
      // this one.
      IntAndStringEventArgs AcT = new IntAndStringEventArgs(NewRecordsCount, "");
      NewCodeNeeded(AcT);
      if (AcT.ForText.Length > 0)
      {
        // Keep each BreakAddRow true/false pair around its write. Leaving it true would carry over
        // to later edits.
        Tv.BreakAddRow = true;
        Tv["GC_Id", Tv.Rows.Count - 1] = AcT.ForText;
        Tv.BreakAddRow = false;
      }

      StringAndBool AcT1 = new StringAndBool("", true);
      NewRowWillBeAdded(ref AcT1);
      if (AcT1.BoolValue)
      {
        Tv.BreakAddRow = true;
        // The new row is linked to the parent key: a handler value longer than 5 characters,
        // otherwise the selected tree node.
        if(Tv.MainField.IndexOf("RecordGuide") <0)
          Tv[Tv.MainField, Tv.Rows.Count - 1] = AcT1.StringValue.Length > 5 ? AcT1.StringValue : SelectedNode;
        Tv.BreakAddRow = false;
      }
    }

    /// <summary>
    /// When true, selecting a tree node loads Tv with an empty key instead of the node's key.
    /// </summary>
    internal bool DoNotGetRowKey
    {
      get
      {
        return Tv.AllowShowDataWithoutCondition;
      }
      set
      {
        Tv.AllowShowDataWithoutCondition = value;
      }
    }

    /// <summary>
    /// IsSelectRow is shared with Tv_SelectedRowsChanged. Setting SelectedNode from the grid
    /// selects a tree row, which raises this event again, and the flag stops that round trip.
    /// </summary>
    void xGMain_SelectedRowChanged(object sender, Dalratra.Controls.EnterData.RowEventArgs e)
    {
      if (IsSelectRow)
        return;
      IsSelectRow = true;
      // Adding rows is allowed only when the access level permits inserting. This is reapplied on
      // each node change.
      Tv.AllowAddRows = MyAccessLevel.Inserting > 0;
      StringAndBool Sbol = new StringAndBool("", true);
      SelectedNodeChanged(ref Sbol);
      // Defaults from the previous node are dropped before the grid reloads for the new one.
      DefaultValues.Clear();
      // A handler may supply its own key, used only when longer than 5 characters. Otherwise the
      // tree row key is used, or an empty key when DoNotGetRowKey is set.
      if (Sbol.BoolValue)
        XtrGridTools.ShowGridData(Tv, null, Sbol.StringValue.Length > 5 ? Sbol.StringValue : DoNotGetRowKey ? "" : e.Key, ExtrCndt, OrderByField, false);
      IsSelectRow = false;
      // Once the tree drives the grid again, grid selection should no longer move the tree.
      NeedToFindNood = false;
    }

    /// <summary>
    /// The search box gets focus so the user can type a search right away.
    /// </summary>
    private void XtrDataTreeView_Shown(object sender, EventArgs e)
    {
      TxSearch.Focus();
			TxSearch.Select();
    }

    private void BtReafresh_Click(object sender, EventArgs e)
    {
      RefreachData();
    }


    /// <summary>
    /// Reloads only the tree. Tv reloads when the tree selection changes.
    /// </summary>
    internal void RefreachData()
    {
      xGMain.LoadTree();
    }

    /// <summary>
    /// Raised with a null sender argument pair at the start of every SearchText.
    /// </summary>
    internal event EventHandler DataWillBeLoad;

    /// <summary>
    /// The search clause comes first and the data condition is joined with AND. ORDER BY is
    /// qualified with the shown source table.
    /// </summary>
    internal void SearchText(string Txt)
    {
      DataWillBeLoad(this, null);
      string Tn = SpFun.SearchRandomFields(Txt, SearchFlds);
      if (Tn.Length > 0)
        Tn = " (" + Tn + ")";
      if (DataCondition.Length > 0)
      {
        if (Tn.Length > 0)
          Tn += " AND ";
        else
          Tn += " WHERE ";
        Tn +=  "(" + DataCondition + ")";
      }
      string GeTb = Tv.ShowStatement + Tn;
      if (!SpFun.NoText(OrderByField))
        GeTb += " ORDER BY " + SpFun.IsEmpty(Tv.CustomShowSource, Tv.SaveinTable) + "." + OrderByField;
      XtrGridTools.ShowGridData(Tv, SpFun.GetTable(GeTb, DataAccessingType.SelfConnection));
      // The grid now holds search results rather than the rows of one node.
      NeedToFindNood = true;
    }

    /// <summary>
    /// With auto search on, typing only restarts the timer. The search runs when it ticks.
    /// </summary>
    private void TxSearch_TextChanged(object sender, EventArgs e)
    {
      if (ChkSearch.Checked)
        RunTimer(1);
    }
     
    /// <summary>
    /// Searches at once, whatever the auto search setting.
    /// </summary>
    private void BtSearch_Click(object sender, EventArgs e)
    {
      SearchText(SpFun.NetText(TxSearch.Text));
    }

    /// <summary>
    /// Resolved once and cached; later changes to SaveinTable are not picked up.
    /// </summary>
    private ICardType TableType
    {
      get
      {
        if (_tableType == ICardType.None)
          _tableType = DatabaseValues.GetSourceType(Tv.SaveinTable);
        return _tableType; 
      }
    }

    /// <summary>
    /// Each call restarts the 1.5 second timer, so an auto search runs only 1.5 seconds after the
    /// last keystroke.
    /// </summary>
    private void RunTimer(int Tp)
    {
      if (Tmr == null)
      {
        Tmr = new Timer();
        Tmr.Interval = 1500;
        Tmr.Tick += new EventHandler(Tmr_Tick);
      }
      // Stop before Start resets the interval, so the count starts again from this call.
      Tmr.Stop();
      TmrTp = Tp;
      Tmr.Start();
    }

    /// <summary>
    /// Type 2 and any type other than 1 end the tick without a search.
    /// </summary>
    void Tmr_Tick(object sender, EventArgs e)
    {
      // Stopping here makes the timer fire once per RunTimer call. Only type 1 runs a search.
      Tmr.Stop();
      switch (TmrTp)
      {
        case 2:
          return;

        case 1: //للبحث
          break;

        default:
          return;
      }
      SearchText(SpFun.NetText(TxSearch.Text));
    }

    /// <summary>
    /// After a search, NeedToFindNood is set, so picking a grid row moves the tree to that row's
    /// key.
    /// </summary>
    private void Tv_SelectedRowsChanged(object sender, EventArgs e)
    {
      if (IsSelectRow)
        return;
      IsSelectRow = true;
      // The tree follows the grid only after a search. Otherwise the grid shows one node's rows
      // and the tree stays put.
      if (NeedToFindNood && Tv.CurCell != null)
      {
        SelectedNode = SpFun.CString(Tv.CurCell.RowKey);
      }
      // Info is shown only for saved rows that have a key.
      if(Tv.CurCell != null && !SpFun.NoText(Tv.CurCell.RowKey))
        DatabaseVoids.ShowInfo(Tv.CurCell.RowKey, TableType, Tv.MyForm);
      IsSelectRow = false; 
    }

    /// <summary>
    /// Used while auto save is off, for example after a paste.
    /// </summary>
    private void BTSave_Click(object sender, EventArgs e)
    {
      Tv.SaveAll();
    }

    /// <summary>
    /// Enter searches immediately, whatever the auto search setting.
    /// </summary>
    private void TxSearch_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        SearchText(SpFun.NetText(TxSearch.Text));
    }

    private void SetLevelButtons()
    {
    }

    /// <summary>
    /// Opens an HTML print preview of this form under its Name.
    /// </summary>
    private void BtPrint_Click(object sender, EventArgs e)
    {
      new FrmHTMLPrintPreview(this).ShowMe(this, Name, null);
    }

    /// <summary>
    /// Stops the timer so no tick runs a search after the form has closed.
    /// </summary>
    private void XtrDataTreeView_FormClosed(object sender, FormClosedEventArgs e)
    {
      if(Tmr != null)
        Tmr.Stop();
    }

    void Tv_RowWillBeSaved(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
    {
      // A row whose main field equals its own key would point at itself, so saving it is refused.
      // An empty main field passes.
      if (!SpFun.NoText(Tv[Tv.MainField, e.RowIndex]) && SpFun.IsEqualString(Tv[Tv.MainField, e.RowIndex], e.RowKey))       {
        Tv.ShowError(Term("You have to choose a different row"), e.RowIndex, 2);
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Each level item passes its number to LoadAll. The "All" item passes 0.
    /// </summary>
    private void MnLevel1_Click(object sender, EventArgs e)
    {
      xGMain.LoadAll(1);
    }

    private void MnLevel2_Click(object sender, EventArgs e)
    {
      xGMain.LoadAll(2);
    }

    private void MnLevel3_Click(object sender, EventArgs e)
    {
      xGMain.LoadAll(3);
    }

    private void MnLevel4_Click(object sender, EventArgs e)
    {
      xGMain.LoadAll(4);
    }

    private void MnLevel5_Click(object sender, EventArgs e)
    {
      xGMain.LoadAll(5);
    }

    private void MnLevel0_Click(object sender, EventArgs e)
    {
      xGMain.LoadAll(0);
    }

    /// <summary>
    /// For details types other than Items and AgentsCards, a statement on R134 is run after each
    /// saved row.
    /// </summary>
    void Tv_RowSaved(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
    {
      switch (DetailsCardType)
      {
        case ICardType.Items:
        case ICardType.AgentsCards:
          break;
        default:
          DataFunctions.ExcuteThis("SELECT SecLevel FROM R134 WHERE p=0");
          break;
      }
    }

    private void XtrDataTreeView_FormWillBeLoad_1(object sender, EventArgs e)
    {
           
    }

    /// <summary>
    /// Disposes the designer's component container, which holds the Imgs list, before the base
    /// form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. ChkSearch and ChkSave start checked and BTSave hidden, which matches auto
    /// save being on. FormLoaded later sets ChkSave from the ManualSave property.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtrDataTreeView));
      this.StMain = new XtrToolStrip();
      this.BtReafresh = new XtrToolStripButton();
      this.TxSearch = new ToolStripTextBox();
      this.ChkSearch = new XtrToolStripCheckBox();
      this.BtSearch = new XtrToolStripButton();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.ChkSave = new XtrToolStripCheckBox();
      this.BTSave = new XtrToolStripButton();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.xtrToolStripLabel1 = new XtrToolStripLabel();
      this.xtrToolStripButton1 = new XtrToolStripButton();
      this.toolStripTextBox1 = new ToolStripTextBox();
      this.xtrToolStripButton2 = new XtrToolStripButton();
      this.BtPrint = new XtrToolStripButton();
      this.SpMnTreeView = new SpToolStripSplitButton();
      this.MnLevel1 = new ToolStripMenuItem();
      this.MnLevel2 = new ToolStripMenuItem();
      this.MnLevel3 = new ToolStripMenuItem();
      this.MnLevel4 = new ToolStripMenuItem();
      this.MnLevel5 = new ToolStripMenuItem();
      this.MnLevel0 = new ObdavoToolStripItem();
      this.obdavoSplitContainer1 = new ObdavoSplitContainer();
      this.xGMain = new xTreeGrid();
      this.xGrid1DefaultCellStyle = new iGCellStyle();
      this.xGrid1DefaultColHdrStyle = new iGColHdrStyle();
      this.Tv = new XtrAutoSaveGrid();
      this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle();
      this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle();
      this.xGrid1RowTextColCellStyle = new iGCellStyle();
      this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle();
      this.Imgs = new ImageList(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
      this.StMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).BeginInit();
      this.obdavoSplitContainer1.Panel1.SuspendLayout();
      this.obdavoSplitContainer1.Panel2.SuspendLayout();
      this.obdavoSplitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xGMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
      this.SuspendLayout();
      // 
      // StMain
      // 
      this.StMain.AutoPrepareSystemMode = false;
      this.StMain.AutoSize = false;
      this.StMain.Font = new Font("Segoe UI", 9F);
      this.StMain.GripStyle = ToolStripGripStyle.Hidden;
      this.StMain.ImageScalingSize = new Size(28, 28);
      this.StMain.Items.AddRange(new ToolStripItem[] {
            this.BtReafresh,
            this.TxSearch,
            this.ChkSearch,
            this.BtSearch,
            this.toolStripSeparator1,
            this.ChkSave,
            this.BTSave,
            this.toolStripSeparator2,
            this.xtrToolStripLabel1,
            this.xtrToolStripButton1,
            this.toolStripTextBox1,
            this.xtrToolStripButton2,
            this.BtPrint,
            this.SpMnTreeView});
      this.StMain.Location = new Point(0, 0);
      this.StMain.Name = "StMain";
      this.StMain.Size = new Size(684, 46);
      this.StMain.TabIndex = 0;
      this.StMain.Text = "StMain";
      // 
      // BtReafresh
      // 
      this.BtReafresh.AutoSize = false;
      this.BtReafresh.BackgroundImageLayout = ImageLayout.Stretch;
      this.BtReafresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.BtReafresh.Image = ((Image)(resources.GetObject("BtReafresh.Image")));
      this.BtReafresh.ImageScaling = ToolStripItemImageScaling.None;
      this.BtReafresh.ImageTransparentColor = Color.Magenta;
      this.BtReafresh.MyCommand = FormCommand.None;
      this.BtReafresh.Name = "BtReafresh";
      this.BtReafresh.Size = new Size(43, 41);
      this.BtReafresh.Text = "Refresh";
      this.BtReafresh.Word = "Refresh";
      this.BtReafresh.Click += new EventHandler(this.BtReafresh_Click);
      // 
      // TxSearch
      // 
      this.TxSearch.AutoSize = false;
      this.TxSearch.Name = "TxSearch";
      this.TxSearch.Size = new Size(150, 46);
      this.TxSearch.KeyDown += new KeyEventHandler(this.TxSearch_KeyDown);
      this.TxSearch.TextChanged += new EventHandler(this.TxSearch_TextChanged);
      // 
      // ChkSearch
      // 
      this.ChkSearch.BackColor = Color.Transparent;
      this.ChkSearch.Checked = true;
      this.ChkSearch.Name = "ChkSearch";
      this.ChkSearch.Size = new Size(90, 43);
      this.ChkSearch.Text = "Auto search";
      this.ChkSearch.Word = "Auto search";
      this.ChkSearch.CheckedChanged += new EventHandler(this.ChkSearch_CheckedChanged);
      // 
      // BtSearch
      // 
      this.BtSearch.AutoSize = false;
      this.BtSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.BtSearch.Image = ((Image)(resources.GetObject("BtSearch.Image")));
      this.BtSearch.ImageScaling = ToolStripItemImageScaling.None;
      this.BtSearch.ImageTransparentColor = Color.Magenta;
      this.BtSearch.MyCommand = FormCommand.None;
      this.BtSearch.Name = "BtSearch";
      this.BtSearch.Size = new Size(43, 43);
      this.BtSearch.Word = "";
      this.BtSearch.Click += new EventHandler(this.BtSearch_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new Size(6, 46);
      // 
      // ChkSave
      // 
      this.ChkSave.BackColor = Color.Transparent;
      this.ChkSave.Checked = true;
      this.ChkSave.Name = "ChkSave";
      this.ChkSave.Size = new Size(79, 43);
      this.ChkSave.Text = "Auto save";
      this.ChkSave.Word = "Auto save";
      this.ChkSave.CheckedChanged += new EventHandler(this.ChkSave_CheckedChanged);
      // 
      // BTSave
      // 
      this.BTSave.AutoSize = false;
      this.BTSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.BTSave.Image = ((Image)(resources.GetObject("BTSave.Image")));
      this.BTSave.ImageScaling = ToolStripItemImageScaling.None;
      this.BTSave.ImageTransparentColor = Color.Magenta;
      this.BTSave.MyCommand = FormCommand.None;
      this.BTSave.Name = "BTSave";
      this.BTSave.Size = new Size(43, 43);
      this.BTSave.Text = "Save";
      this.BTSave.Visible = false;
      this.BTSave.Word = "Save";
      this.BTSave.Click += new EventHandler(this.BTSave_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new Size(6, 46);
      // 
      // xtrToolStripLabel1
      // 
      this.xtrToolStripLabel1.Name = "xtrToolStripLabel1";
      this.xtrToolStripLabel1.Size = new Size(34, 43);
      this.xtrToolStripLabel1.Text = "Levels";
      this.xtrToolStripLabel1.Visible = false;
      this.xtrToolStripLabel1.Word = "Levels";
      // 
      // xtrToolStripButton1
      // 
      this.xtrToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.xtrToolStripButton1.Image = ((Image)(Dalratra.Properties.Resources.Pic038));
      this.xtrToolStripButton1.ImageTransparentColor = Color.Magenta;
      this.xtrToolStripButton1.MyCommand = FormCommand.None;
      this.xtrToolStripButton1.Name = "xtrToolStripButton1";
      this.xtrToolStripButton1.Size = new Size(32, 43);
      this.xtrToolStripButton1.Visible = false;
      this.xtrToolStripButton1.Word = "";
      // 
      // toolStripTextBox1
      // 
      this.toolStripTextBox1.Name = "toolStripTextBox1";
      this.toolStripTextBox1.Size = new Size(50, 46);
      this.toolStripTextBox1.Visible = false;
      // 
      // xtrToolStripButton2
      // 
      this.xtrToolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.xtrToolStripButton2.Image = ((Image)(Dalratra.Properties.Resources.Pic039));
      this.xtrToolStripButton2.ImageTransparentColor = Color.Magenta;
      this.xtrToolStripButton2.MyCommand = FormCommand.None;
      this.xtrToolStripButton2.Name = "xtrToolStripButton2";
      this.xtrToolStripButton2.Size = new Size(32, 43);
      this.xtrToolStripButton2.Visible = false;
      this.xtrToolStripButton2.Word = "";
      // 
      // BtPrint
      // 
      this.BtPrint.AutoSize = false;
      this.BtPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.BtPrint.ImageTransparentColor = Color.Magenta;
      this.BtPrint.MyCommand = FormCommand.None;
      this.BtPrint.Name = "BtPrint";
      this.BtPrint.Size = new Size(43, 43);
      this.BtPrint.Word = "";
      this.BtPrint.Click += new EventHandler(this.BtPrint_Click);
      // 
      // SpMnTreeView
      // 
      this.SpMnTreeView.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.SpMnTreeView.DropDownItems.AddRange(new ToolStripItem[] {
            this.MnLevel1,
            this.MnLevel2,
            this.MnLevel3,
            this.MnLevel4,
            this.MnLevel5,
            this.MnLevel0});
      this.SpMnTreeView.Image = ((Image)(resources.GetObject("SpMnTreeView.Image")));
      this.SpMnTreeView.ImageTransparentColor = Color.Magenta;
      this.SpMnTreeView.Name = "SpMnTreeView";
      this.SpMnTreeView.Size = new Size(50, 43);
      this.SpMnTreeView.Text = "Levels";
      this.SpMnTreeView.Word = "Levels";
      // 
      // MnLevel1
      // 
      this.MnLevel1.Name = "MnLevel1";
      this.MnLevel1.Size = new Size(88, 22);
      this.MnLevel1.Text = "1";
      this.MnLevel1.Click += new EventHandler(this.MnLevel1_Click);
      // 
      // MnLevel2
      // 
      this.MnLevel2.Name = "MnLevel2";
      this.MnLevel2.Size = new Size(88, 22);
      this.MnLevel2.Text = "2";
      this.MnLevel2.Click += new EventHandler(this.MnLevel2_Click);
      // 
      // MnLevel3
      // 
      this.MnLevel3.Name = "MnLevel3";
      this.MnLevel3.Size = new Size(88, 22);
      this.MnLevel3.Text = "3";
      this.MnLevel3.Click += new EventHandler(this.MnLevel3_Click);
      // 
      // MnLevel4
      // 
      this.MnLevel4.Name = "MnLevel4";
      this.MnLevel4.Size = new Size(88, 22);
      this.MnLevel4.Text = "4";
      this.MnLevel4.Click += new EventHandler(this.MnLevel4_Click);
      // 
      // MnLevel5
      // 
      this.MnLevel5.Name = "MnLevel5";
      this.MnLevel5.Size = new Size(88, 22);
      this.MnLevel5.Text = "5";
      this.MnLevel5.Click += new EventHandler(this.MnLevel5_Click);
      // 
      // MnLevel0
      // 
      this.MnLevel0.Name = "MnLevel0";
      this.MnLevel0.Size = new Size(88, 22);
      this.MnLevel0.Text = "All";
      this.MnLevel0.Word = "All";
      this.MnLevel0.Click += new EventHandler(this.MnLevel0_Click);
      // 
      // obdavoSplitContainer1
      // 
      this.obdavoSplitContainer1.BackColor = Color.Transparent;
      this.obdavoSplitContainer1.Dock = DockStyle.Fill;
      this.obdavoSplitContainer1.Location = new Point(0, 46);
      this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
      this.obdavoSplitContainer1.Panel1.Controls.Add(this.xGMain);
      this.obdavoSplitContainer1.Panel1Word = "";
      this.obdavoSplitContainer1.Panel2.Controls.Add(this.Tv);
      this.obdavoSplitContainer1.Panel2Word = "";
      this.obdavoSplitContainer1.Size = new Size(684, 423);
      this.obdavoSplitContainer1.SplitterDistance = 225;
      this.obdavoSplitContainer1.TabIndex = 2;
      // 
      // xGMain
      // 
      this.xGMain.AllowRemoveSeparateCol = true;
      this.xGMain.AllowUserToSortData = true;
      this.xGMain.AutoRecalculate = true;
      this.xGMain.BorderStyle = iGBorderStyle.Sunken;
      this.xGMain.CardType = ICardType.None;
      this.xGMain.Color_CurrentCell = Color.Empty;
      this.xGMain.Color_HoverCell = Color.Empty;
      this.xGMain.DataCondition = "";
      this.xGMain.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
      this.xGMain.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
      this.xGMain.Dock = DockStyle.Fill;
      this.xGMain.EndEditByArrows = true;
      this.xGMain.FullLoadOnStart = true;
      this.xGMain.GridLines.Mode = iGGridLinesMode.None;
      this.xGMain.Header.Height = 20;
      this.xGMain.Location = new Point(0, 0);
      this.xGMain.Name = "xGMain";
      this.xGMain.SelectionMode = iGSelectionMode.MultiExtended;
      this.xGMain.ShowUnifyWidthMenu = true;
      this.xGMain.Size = new Size(225, 423);
      this.xGMain.TabIndex = 0;
      this.xGMain.UniqueRowKey = false;
      this.xGMain.UseProgramStyle = true;
      this.xGMain.WindowKey = "";
      this.xGMain.Word = "";
      // 
      // Tv
      // 
      this.Tv.AfectRowSaveEvent = true;
      this.Tv.AllowAddRows = true;
      this.Tv.AllowDeleteRows = true;
      this.Tv.AllowRemoveSeparateCol = true;
      this.Tv.AllowUserToSortData = true;
      this.Tv.AutoLoadData = true;
      this.Tv.AutoRecalculate = true;
      this.Tv.AutoSave = true;
      this.Tv.AutoSaveData = true;
      this.Tv.BackColorEvenRows = Color.LemonChiffon;
      this.Tv.BackColorOddRows = Color.White;
      this.Tv.BorderStyle = iGBorderStyle.Sunken;
      this.Tv.ClearOnNew = true;
      this.Tv.Color_CurrentCell = Color.Empty;
      this.Tv.Color_HoverCell = Color.Empty;
      this.Tv.CurrencyField = "";
      this.Tv.CustomShowSource = "";
      this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
      this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
      this.Tv.Dock = DockStyle.Fill;
      this.Tv.EndEditByArrows = true;
      this.Tv.GroupBox.Visible = true;
      this.Tv.Header.Height = 20;
      this.Tv.IsNeeded = true;
      this.Tv.Location = new Point(0, 0);
      this.Tv.MainField = "";
      this.Tv.MinRowsCount = 0;
      this.Tv.Name = "Tv";
      this.Tv.NeedToSetChange = true;
      this.Tv.ProcessEnter = false;
      this.Tv.ProcessTab = false;
      this.Tv.RecordGuideField = "GUID";
      this.Tv.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
      this.Tv.SaveinTable = "";
      this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
      this.Tv.ShowControlsInAllCells = false;
      this.Tv.ShowErorForSave = true;
      this.Tv.ShowNumbers = true;
      this.Tv.ShowUnifyWidthMenu = true;
      this.Tv.Size = new Size(455, 423);
      this.Tv.TabIndex = 0;
      this.Tv.UniqueRowKey = false;
      this.Tv.UseProgramStyle = true;
      this.Tv.WindowKey = "";
      this.Tv.WithEvents = true;
      this.Tv.Word = "";
      this.Tv.SelectedRowsChanged += new EventHandler(this.Tv_SelectedRowsChanged);
      this.Tv.RowSaved += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.Tv_RowSaved);
      this.Tv.RowWillBeSaved += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.Tv_RowWillBeSaved);
      // 
      // Imgs
      // 
      this.Imgs.ColorDepth = ColorDepth.Depth8Bit;
      this.Imgs.ImageSize = new Size(16, 16);
      this.Imgs.TransparentColor = Color.Transparent;
      // 
      // XtrDataTreeView
      // 
      this.ClientSize = new Size(684, 469);
      this.Controls.Add(this.obdavoSplitContainer1);
      this.Controls.Add(this.StMain);
      this.Font = new Font("Tahoma", 8.5F);
      this.Name = "XtrDataTreeView";
      this.StartPosition = FormStartPosition.Manual;
      this.FormLoaded += new EventHandler(this.XtrDataTreeView_FormLoaded);
      this.FormClosed += new FormClosedEventHandler(this.XtrDataTreeView_FormClosed);
      this.Shown += new EventHandler(this.XtrDataTreeView_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
      this.StMain.ResumeLayout(false);
      this.StMain.PerformLayout();
      this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
      this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).EndInit();
      this.obdavoSplitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xGMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
      this.ResumeLayout(false);
    }

	}
}
