/*
 * Shows a modal dialog where the user picks which fields to search, edits a grid of extra
 * calculated fields, ticks extra options, and sets a color with a condition. ShowMe seeds the
 * check list and the condition editor from the caller's rows, adds the option checkboxes, then
 * blocks in ShowMeAsDialog. FormLoaded fills the grid and restores the saved color and condition.
 * On acceptance the chosen names are rebuilt from the check list, and the color and condition are
 * written to general database properties under keys starting with FrmKey. After the dialog closes,
 * ShowMe packs the grid rows, the names and any checked options into the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using l2vD8Fitdl8qSVEp19;
using Dalratra.Classes;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Controls.EnterDataXtra.RelatedDataControls
{
  public class FrmSetFindInFields : FormOKCancel
  {
    /// <summary>
    /// Names of the chosen fields. ShowMe fills it with every passed name, and the Accepted handler
    /// replaces that with only the checked names.
    /// </summary>
    private List<string> Rt;
    /// <summary>
    /// ShowMe sets this to a fixed string. LoadExtraFields does nothing while it has no text, and
    /// otherwise uses it as the prefix of every script value.
    /// </summary>
    private string nSrc;
    private string fSrc;
    private List<TowStringsValue> ClsFailds;
    private ICardType CardTp;
    private string FrmKey;
    private string clrCondition;
    /// <summary>
    /// Color as an ARGB integer, where 0 means no color is set.
    /// </summary>
    private int clrValue;
    private IContainer components;
    private StyledCheckBoxes Lv;
    private ObdavoNavigationBar obdavoNavigationBar1;
    private Elegant.Ui.Separator separator5;
    private ObdavoToggleButton toggleButton1;
    private Elegant.Ui.Separator separator2;
    private ObdavoToggleButton toggleButton2;
    private Elegant.Ui.Separator separator3;
    private ObdavoGroupBox GrMain;
    private ObdavoGroupBox GrFields;
    private XtrEnterDataGrid Tv;
    private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
    private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
    private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
    private ObdavoToggleButton obdavoToggleButton1;
    private Elegant.Ui.Separator separator1;
    private ObdavoGroupBox GrDetails;
    private StyledCheckBoxes ChkOptions;
    private XtrDataColor xtrDataColor1;
    private ObdavoButton BtEdit;
    private SpViewFunction TxClr;
    private ObdavoButton BtClear;


    public FrmSetFindInFields()
    {
      nSrc = "";
      fSrc = "";
      CardTp = ICardType.None;

      FrmKey = "";
      clrCondition = "";
      clrValue = 0;
      components = null;
      InitializeComponent();
    }

    /// <summary>
    /// Each row of Lst feeds three places: a condition parameter, the initial name list and a
    /// check-list entry. Its BoolValue decides whether that entry starts checked.
    /// </summary>
    public SeletcedFindRows ShowMe(string _frmKey, List<TowStringsIntBoolean> Lst, string Src, List<TowStringsValue> CalculatinFields, ICardType _cardTp, string[] _localExtraOptions, string _clrCondition, int _clrValue)
    {
      clrCondition = _clrCondition;
      clrValue = _clrValue;
      FrmKey = _frmKey;
      CardTp = _cardTp;
    Rt = new List<string>();
      foreach (TowStringsIntBoolean S in Lst)
      {
       TxClr.Parameters.Add(new TowStringsValue(S.Value1,S.Value2));
       Rt.Add(S.Value1);
       Lv.AddChoice(S.Value1, S.BoolValue, S.Value2);
      }

      ClsFailds = CalculatinFields;
      // Falls back to an empty list so the Count and indexing in LoadExtraFields still work.
      if (ClsFailds.NoText()) ClsFailds =new List<TowStringsValue>();
      fSrc = Src;
      nSrc = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430738);
      List<string> localOptions = null;
      if (_localExtraOptions != null)
      {
        localOptions = new List<string>();
        // Lowercased so that the case-sensitive IndexOf in LoadOptions matches the caller's keys
        // whatever their case.
        foreach (string ch in _localExtraOptions)
          localOptions.Add(ch.ToLowerInvariant());
      }

      LoadOptions(localOptions);
      ShowMeAsDialog();
      SeletcedFindRows OutVals = new SeletcedFindRows(GetExtraFields(), Rt);
      // ExtraOptions is only created when at least one option is checked, so with none checked it
      // keeps its default.
      if (ChkOptions.CheckedItems.Count > 0)
      {
        OutVals.ExtraOptions = new List<string>();
        foreach (ListViewItem item in ChkOptions.CheckedItems)
        {
          OutVals.ExtraOptions.Add(item.Name);
        }
      }

      return OutVals;
    }

    private void LoadOptions(List<string> _localOptions)
    {
      if (_localOptions == null) _localOptions = new List<string>();
      // Only the Items card type gets the additional first option. Every type gets the two options
      // after the switch, each pre-checked when its key is in the local list.
      switch (CardTp)
      {
        case ICardType.Items:
          ChkOptions.AddChoice(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875306), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(220330), _localOptions.IndexOf(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875346)) >= 0);
          break;
      }
      ChkOptions.AddChoice(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875386), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24094), _localOptions.IndexOf(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875412)) >= 0);
      ChkOptions.AddChoice(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875438), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(38818), _localOptions.IndexOf(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875468)) >= 0);
    }

    private void LoadExtraFields()
    {
      if (nSrc.NoText()) return;
      // Keeps one spare empty row once there are more than 10 fields. For example, 12 fields give
      // 13 rows, and 4 fields give 10 rows.
      XtrGridTools.SetRowsCount(ClsFailds.Count > 10 ? ClsFailds.Count + 1 : 10, Tv);
      TBReader DTReader = SpFun.GetTBReader(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875498) + fSrc + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9166), DataAccessingType.UserDictionaryTable);


      List<TowStringsValue> LstValues = new List<TowStringsValue>();
      // Each record becomes one choice for the script column: the shown text is the column value,
      // and the key is nSrc plus a separator plus that same value.
      while (DTReader.Read())
        LstValues.Add(new TowStringsValue(nSrc + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3248) + DTReader.GetString(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(146282)), DTReader.GetString(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(146282))));

      Tv.AddTextColumn(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27508),mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27508),150,true);
      XtrGridTools.AddScriptCol(Tv, mEqmoE9UxRmX9ogcto.qZdWvqGMnV(245678), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(245678), "", 200, true, LstValues);
      TxClr.Caption = ProgramLanguage.Term(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(245678));
      for (int i = 0; i < ClsFailds.Count; i++)
      {
        Tv[mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27508), i] = ClsFailds[i].Value1;
        Tv[mEqmoE9UxRmX9ogcto.qZdWvqGMnV(245678), i] = ClsFailds[i].Value2;
      }
    }

    private List<TowStringsValue> GetExtraFields()
    {
      List<TowStringsValue> outValue = new List<TowStringsValue>();
      for (int i = 0; i < Tv.Rows.Count; i++)
      {
        // Rows that IsNotEmptyRow rejects are skipped, so the spare blank rows never reach the
        // result.
        if (XtrGridTools.IsNotEmptyRow(i, Tv))
          outValue.Add(new TowStringsValue(Tv.GetString(i, mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27508)), Tv.GetString(i, mEqmoE9UxRmX9ogcto.qZdWvqGMnV(245678))));
      }

      return outValue;
    }

    private void FrmSetFindInFields_Accepted(object sender, CancelEventArgs e)
    {
      Rt.Clear();
      foreach (ListViewItem item in Lv.CheckedItems)
        Rt.Add(item.Name);

      // Transparent and Black are both stored as 0, which FormLoaded reads back as no color. Any
      // other color, such as Red, is stored through ToArgb. A value cleared to Color.Empty also
      // ends up as 0, because its ARGB value is 0.
      if (xtrDataColor1.Value != Color.Transparent && xtrDataColor1.Value != Color.Black)
        DatabaseProperties.GeneralProperties.SetNumber(FrmKey + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1871938), xtrDataColor1.Value.ToArgb());
      else
        DatabaseProperties.GeneralProperties.SetNumber(FrmKey + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1871938), 0);

      DatabaseProperties.GeneralProperties.SetText(FrmKey + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1871964), TxClr.Value);

    }

    private void BtEdit_Click(object sender, EventArgs e)
    {
      TxClr.EditFunction();
    }

    private void BtClear_Click(object sender, EventArgs e)
    {
      TxClr.Value = TxClr.Text = "";
      xtrDataColor1.Value = Color.Empty;
    }

    private void FrmSetFindInFields_FormLoaded(object sender, EventArgs e)
    {
      LoadExtraFields();
      // A stored 0 leaves the designer default of Transparent in place.
      if (clrValue != 0) xtrDataColor1.Value = Color.FromArgb(clrValue);
      TxClr.Value = clrCondition;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Places three group boxes at the same spot: GrMain is visible, while GrFields and GrDetails
    /// start hidden. Three toggle buttons share one radio group, and each is paired with one of the
    /// boxes through MyGroupBox and RelatedControl. The method also wires the Accepted and
    /// FormLoaded handlers, and fills the color picker from a list of resource images.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSetFindInFields));
      Lv = new StyledCheckBoxes();
      obdavoNavigationBar1 = new ObdavoNavigationBar();
      separator5 = new Elegant.Ui.Separator();
      toggleButton1 = new ObdavoToggleButton();
      GrMain = new ObdavoGroupBox();
      separator2 = new Elegant.Ui.Separator();
      toggleButton2 = new ObdavoToggleButton();
      GrFields = new ObdavoGroupBox();
      Tv = new XtrEnterDataGrid();
      xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle();
      xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle();
      separator3 = new Elegant.Ui.Separator();
      obdavoToggleButton1 = new ObdavoToggleButton();
      GrDetails = new ObdavoGroupBox();
      BtEdit = new ObdavoButton();
      TxClr = new SpViewFunction();
      xtrDataColor1 = new XtrDataColor();
      ChkOptions = new StyledCheckBoxes();
      separator1 = new Elegant.Ui.Separator();
      xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle();
      BtClear = new ObdavoButton();
      ((ISupportInitialize)Errp).BeginInit();
      obdavoNavigationBar1.SuspendLayout();
      GrMain.SuspendLayout();
      GrFields.SuspendLayout();
      ((ISupportInitialize)Tv).BeginInit();
      GrDetails.SuspendLayout();
      this.SuspendLayout();

      // Lv
      Lv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      Lv.CheckBoxes = true;
      Lv.DefaultValue = new string[0];
      Lv.HeaderStyle = ColumnHeaderStyle.None;
      Lv.LineAfter = -1;
      Lv.LineBefore = -1;
      Lv.Location = new Point(3, 17);
      Lv.Margin = new Padding(0);
      Lv.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(135580);
      Lv.RightToLeftLayout = true;
      Lv.SaveInField = "";
      Lv.ShowItemToolTips = true;
      Lv.Size = new Size(493, 209);
      Lv.TabIndex = 3;
      Lv.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33776);
      Lv.UseCompatibleStateImageBehavior = false;
      Lv.Value = "";
      Lv.ValueType = IValueType.String;
      Lv.View = View.List;

      // obdavoNavigationBar1
      obdavoNavigationBar1.BackColor = Color.Transparent;
      obdavoNavigationBar1.Controls.Add(separator5);
      obdavoNavigationBar1.Controls.Add(toggleButton1);
      obdavoNavigationBar1.Controls.Add(separator2);
      obdavoNavigationBar1.Controls.Add(toggleButton2);
      obdavoNavigationBar1.Controls.Add(separator3);
      obdavoNavigationBar1.Controls.Add(obdavoToggleButton1);
      obdavoNavigationBar1.Controls.Add(separator1);
      obdavoNavigationBar1.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875654);
      obdavoNavigationBar1.Location = new Point(3, 3);
      obdavoNavigationBar1.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185034);
      obdavoNavigationBar1.Size = new Size(124, 264);
      obdavoNavigationBar1.TabIndex = 13;
      obdavoNavigationBar1.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185034);
      obdavoNavigationBar1.UseTabToNavigate = false;
      obdavoNavigationBar1.UseVisualThemeForBackground = false;
      obdavoNavigationBar1.WrapNavigation = false;

      // separator5
      separator5.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875730);
      separator5.Location = new Point(2, 2);
      separator5.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(39050);
      separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
      separator5.Size = new Size(120, 5);
      separator5.TabIndex = 8;

      // toggleButton1
      toggleButton1.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875806);
      toggleButton1.Location = new Point(2, 9);
      toggleButton1.MyGroupBox = GrMain;
      toggleButton1.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1076412);
      toggleButton1.Pressed = true;
      toggleButton1.RadioGroupName = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184638);
      toggleButton1.Size = new Size(120, 28);
      toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), (Image)resources.GetObject(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1076442))) });
      toggleButton1.TabIndex = 1;
      toggleButton1.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1614492);
      toggleButton1.TextAlign = ContentAlignment.MiddleLeft;
      toggleButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
      toggleButton1.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1614492);

      // GrMain
      GrMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      GrMain.BackColor = Color.Transparent;
      GrMain.Controls.Add(Lv);
      GrMain.Location = new Point(131, 3);
      GrMain.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(234604);
      GrMain.RelatedControl = toggleButton1;
      GrMain.ReplasmentLabel = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1349048);
      GrMain.Size = new Size(500, 229);
      GrMain.TabIndex = 17;
      GrMain.TabStop = false;
      GrMain.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1614492);
      GrMain.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1614492);

      // separator2
      separator2.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875882);
      separator2.Location = new Point(2, 39);
      separator2.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(35222);
      separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
      separator2.Size = new Size(120, 5);
      separator2.TabIndex = 2;

      // toggleButton2
      toggleButton2.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1875958);
      toggleButton2.Location = new Point(2, 46);
      toggleButton2.MyGroupBox = GrFields;
      toggleButton2.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1105444);
      toggleButton2.RadioGroupName = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184638);
      toggleButton2.Size = new Size(120, 28);
      toggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), (Image)resources.GetObject(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1105474))) });
      toggleButton2.TabIndex = 3;
      toggleButton2.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(200934);
      toggleButton2.TextAlign = ContentAlignment.MiddleLeft;
      toggleButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
      toggleButton2.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(200934);

      // GrFields
      GrFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      GrFields.BackColor = Color.Transparent;
      GrFields.Controls.Add(Tv);
      GrFields.Location = new Point(131, 3);
      GrFields.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(195894);
      GrFields.RelatedControl = toggleButton2;
      GrFields.ReplasmentLabel = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1349048);
      GrFields.Size = new Size(500, 229);
      GrFields.TabIndex = 18;
      GrFields.TabStop = false;
      GrFields.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(200934);
      GrFields.Visible = false;
      GrFields.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(200934);

      // Tv
      Tv.AfectRowSaveEvent = false;
      Tv.AllowAddRows = true;
      Tv.AllowDeleteRows = true;
      Tv.AllowRemoveSeparateCol = true;
      Tv.AllowUserToSortData = true;
      Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      Tv.AutoLoadData = true;
      Tv.AutoRecalculate = true;
      Tv.AutoSaveData = true;
      Tv.BackColorEvenRows = Color.LemonChiffon;
      Tv.BackColorOddRows = Color.White;
      Tv.BorderStyle = iGBorderStyle.Sunken;
      Tv.ClearOnNew = true;
      Tv.Color_CurrentCell = Color.Empty;
      Tv.Color_HoverCell = Color.Empty;
      Tv.CurrencyField = "";
      Tv.CustomShowSource = "";
      Tv.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
      Tv.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
      Tv.EndEditByArrows = true;
      Tv.Header.Height = 20;
      Tv.IsNeeded = true;
      Tv.Location = new Point(6, 17);
      Tv.MainField = "";
      Tv.MinRowsCount = 0;
      Tv.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105910);
      Tv.NeedToSetChange = true;
      Tv.ProcessEnter = false;
      Tv.ProcessTab = false;
      Tv.RecordGuideField = "";
      Tv.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
      Tv.SaveinTable = "";
      Tv.SelectionMode = iGSelectionMode.MultiExtended;
      Tv.ShowControlsInAllCells = false;
      Tv.ShowNumbers = true;
      Tv.ShowUnifyWidthMenu = true;
      Tv.Size = new Size(488, 206);
      Tv.TabIndex = 0;
      Tv.UniqueRowKey = false;
      Tv.UseProgramStyle = true;
      Tv.WindowKey = "";
      Tv.Word = "";

      // separator3
      separator3.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1876034);
      separator3.Location = new Point(2, 76);
      separator3.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(35976);
      separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
      separator3.Size = new Size(120, 5);
      separator3.TabIndex = 4;

      // obdavoToggleButton1
      obdavoToggleButton1.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1876110);
      obdavoToggleButton1.Location = new Point(2, 83);
      obdavoToggleButton1.MyGroupBox = GrDetails;
      obdavoToggleButton1.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(212160);
      obdavoToggleButton1.RadioGroupName = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184638);
      obdavoToggleButton1.Size = new Size(120, 28);
      obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), (Image)resources.GetObject(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(212196))) });
      obdavoToggleButton1.TabIndex = 9;
      obdavoToggleButton1.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155510);
      obdavoToggleButton1.TextAlign = ContentAlignment.MiddleLeft;
      obdavoToggleButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
      obdavoToggleButton1.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155510);

      // GrDetails
      GrDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      GrDetails.BackColor = Color.Transparent;
      GrDetails.Controls.Add(BtClear);
      GrDetails.Controls.Add(BtEdit);
      GrDetails.Controls.Add(TxClr);
      GrDetails.Controls.Add(xtrDataColor1);
      GrDetails.Controls.Add(ChkOptions);
      GrDetails.Location = new Point(131, 3);
      GrDetails.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1129032);
      GrDetails.RelatedControl = obdavoToggleButton1;
      GrDetails.ReplasmentLabel = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1349048);
      GrDetails.Size = new Size(500, 229);
      GrDetails.TabIndex = 19;
      GrDetails.TabStop = false;
      GrDetails.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155510);
      GrDetails.Visible = false;
      GrDetails.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155510);

      // BtEdit
      BtEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      BtEdit.CommandType = CommandType.None;
      BtEdit.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1876186);
      BtEdit.Location = new Point(72, 195);
      BtEdit.MyCommand = "";
      BtEdit.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(247268);
      BtEdit.SecurityKey = null;
      BtEdit.Size = new Size(115, 27);
      BtEdit.StartLocation = new Point(0, 0);
      BtEdit.TabIndex = 82;
      BtEdit.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(404754);
      BtEdit.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(404754);
      BtEdit.Click += new EventHandler(BtEdit_Click);

      // TxClr
      TxClr.ActivateAltAction = false;
      TxClr.CharsList = "";
      TxClr.ClearOnNew = true;
      TxClr.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1876262);
      TxClr.IsNeeded = false;
      TxClr.IsUnique = false;
      TxClr.LabelAreaWidthTemplate = "";
      TxClr.LabelTip = "";
      TxClr.Location = new Point(189, 168);
      TxClr.MaxLength = 20000;
      TxClr.MinimumSize = new Size(200, 40);
      TxClr.Multiline = true;
      TxClr.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1876338);
      TxClr.ReadOnly = true;
      TxClr.RelatedLabel = null;
      TxClr.ReserveWord = "";
      TxClr.SaveInField = "";
      TxClr.Size = new Size(306, 54);
      TxClr.TabIndex = 81;
      TxClr.TextEditorWidth = 300;
      TxClr.Value = "";
      TxClr.ValueEquation = "";
      TxClr.Word = "";

      // xtrDataColor1
      xtrDataColor1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      xtrDataColor1.ColorValue = 16777215;
      xtrDataColor1.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1876352);
      xtrDataColor1.ImageAlign = ContentAlignment.MiddleLeft;
      xtrDataColor1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), (Image)resources.GetObject(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1088378))) });
      xtrDataColor1.Location = new Point(4, 168);
      xtrDataColor1.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1088446);
      xtrDataColor1.SaveInField = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1050578);
      xtrDataColor1.Size = new Size(184, 23);
      int[] colorImageKeys = new int[]
      {
        1088476, 1088544, 1088614, 1088684, 1088754, 1088824, 1088894, 1088964, 1089034, 1089104,
        1089174, 1089246, 1089318, 1089390, 1089462, 1089534, 1089606, 1089678, 1089750, 1089822,
        1089894, 1089966, 1090038, 1090110, 1090182, 1090254, 1090326, 1090398, 1090470, 1090542,
        1090614, 1090686, 1090758, 1090830, 1090902, 1090974, 1091046, 1091118, 1091190, 1091262,
        1091334, 1091406, 1091478, 1091550, 1091622, 1091694, 1091766, 1091838, 1091910, 1091982,
        1092054, 1092126, 1092198, 1092270, 1092342, 1092414, 1092486, 1092558, 1092630, 1092702,
        1092774, 1092846, 1092918, 1092990, 1093062, 1093134, 1093206, 1093278, 1093350, 1093422,
        1093494, 1093566, 1093638, 1093710, 1093782, 1093854, 1093926, 1093998, 1094070, 1094142,
        1094214, 1094286, 1094358, 1094430, 1094502, 1094574, 1094646, 1094718, 1094790, 1094862,
        1094934, 1095006, 1095078, 1095150, 1095222, 1095294, 1095366, 1095438
      };
      Elegant.Ui.ControlImage[] colorImages = new Elegant.Ui.ControlImage[colorImageKeys.Length];
      for (int i = 0; i < colorImageKeys.Length; i++)
        colorImages[i] = new Elegant.Ui.ControlImage(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), (Image)resources.GetObject(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(colorImageKeys[i])));
      xtrDataColor1.SmallImages.Images.AddRange(colorImages);
      xtrDataColor1.TabIndex = 32;
      xtrDataColor1.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1180684);
      xtrDataColor1.Value = Color.Transparent;
      xtrDataColor1.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1180684);

      // ChkOptions
      ChkOptions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      ChkOptions.CheckBoxes = true;
      ChkOptions.DefaultValue = new string[0];
      ChkOptions.HeaderStyle = ColumnHeaderStyle.None;
      ChkOptions.LineAfter = -1;
      ChkOptions.LineBefore = -1;
      ChkOptions.Location = new Point(4, 15);
      ChkOptions.Margin = new Padding(0);
      ChkOptions.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(235236);
      ChkOptions.RightToLeftLayout = true;
      ChkOptions.SaveInField = "";
      ChkOptions.ShowItemToolTips = true;
      ChkOptions.Size = new Size(493, 145);
      ChkOptions.TabIndex = 4;
      ChkOptions.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33776);
      ChkOptions.UseCompatibleStateImageBehavior = false;
      ChkOptions.Value = "";
      ChkOptions.ValueType = IValueType.String;
      ChkOptions.View = View.List;

      // separator1
      separator1.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1876428);
      separator1.Location = new Point(2, 113);
      separator1.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33008);
      separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
      separator1.Size = new Size(120, 5);
      separator1.TabIndex = 10;

      // BtClear
      BtClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      BtClear.CommandType = CommandType.None;
      BtClear.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1876504);
      BtClear.Location = new Point(4, 195);
      BtClear.MyCommand = "";
      BtClear.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1695506);
      BtClear.SecurityKey = null;
      BtClear.Size = new Size(64, 27);
      BtClear.StartLocation = new Point(0, 0);
      BtClear.TabIndex = 82;
      BtClear.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1695524);
      BtClear.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1695524);
      BtClear.Click += new EventHandler(BtClear_Click);

      // FrmSetFindInFields
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(636, 279);
      this.Controls.Add(obdavoNavigationBar1);
      this.Controls.Add(GrDetails);
      this.Controls.Add(GrFields);
      this.Controls.Add(GrMain);
      this.Font = new Font(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 8.5F);
      this.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1876580);
      this.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
      this.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
      this.Accepted += new CancelEventHandler(FrmSetFindInFields_Accepted);
      this.FormLoaded += new EventHandler(FrmSetFindInFields_FormLoaded);
      this.Controls.SetChildIndex(GrMain, 0);
      this.Controls.SetChildIndex(GrFields, 0);
      this.Controls.SetChildIndex(GrDetails, 0);
      this.Controls.SetChildIndex(obdavoNavigationBar1, 0);
      ((ISupportInitialize)Errp).EndInit();
      obdavoNavigationBar1.ResumeLayout(false);
      obdavoNavigationBar1.PerformLayout();
      GrMain.ResumeLayout(false);
      GrFields.ResumeLayout(false);
      ((ISupportInitialize)Tv).EndInit();
      GrDetails.ResumeLayout(false);
      GrDetails.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
