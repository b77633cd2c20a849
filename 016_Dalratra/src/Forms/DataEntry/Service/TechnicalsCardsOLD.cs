/*
 * A data-entry card form that lets the user either pick an existing account or have a new one
 * created under a chosen main account. The checkbox decides which of the two account pickers is
 * required and editable. Just before an insert, if the checkbox is on, the form writes the new
 * account to the database itself and puts its generated id into the account picker, so the saved
 * record points to it. Showing an existing record hides the main-account controls and unchecks the
 * box; starting a new record shows them again.
 */
using Elegant.Ui;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.Inherits;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.DataEntry.Service
{
  public class TechnicalsCardsOLD : FormDataEntry
  {
    private IContainer components = (IContainer) null;
    private EnterTextData enterTextData4;
    private EnterTextData TxAgentName;
    private EnterTextData enterTextData1;
    private EnterTextData enterTextData5;
    private EnterBySearch SrhTp;
    private XtrCheckBox ChkBIAcc;
    private EnterBySearch TxMainAcc;
    private EnterBySearch TxAcc;
    private ObdavoButton BtBrowse;
    private EnterImageData enterImageData1;

    public TechnicalsCardsOLD()
    {
      this.InitializeComponent();
      this.BtPrint.Visible = false;
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. a'b becomes a''b;
    /// null is returned unchanged.
    /// </summary>
    private static string SqlText(string value)
    {
      return value == null ? value : value.Replace("'", "''");
    }

    private void TechnicalsCards_Load(object sender, EventArgs e)
    {
      this.SrhTp.Value = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338542);
    }

    private void ChkBIAcc_CheckedChanged(object sender, EventArgs e)
    {
      // Exactly one picker is required and editable at a time, and the one being switched off is
      // cleared.
      this.TxAcc.IsNeeded = !this.ChkBIAcc.Checked;
      this.TxAcc.ReadOnly = this.ChkBIAcc.Checked;
      this.TxMainAcc.IsNeeded = this.ChkBIAcc.Checked;
      this.TxMainAcc.ReadOnly = !this.ChkBIAcc.Checked;
      if (this.ChkBIAcc.Checked)
        this.TxAcc.Value = "";
      else
        this.TxMainAcc.Value = "";
    }

    private void TechnicalsCards_DataWillBeInsert(object sender, CancelEventArgs e)
    {
      // With the box unchecked, the account chosen in TxAcc is saved as is.
      if (!this.ChkBIAcc.Checked)
        return;
      string str1 = Guid.NewGuid().ToString();
      string str2 = DatabaseValues.AccountClosingAccount(this.TxMainAcc.Value);
      string str3 = DatabaseValues.NewAccountCode(this.TxMainAcc.Value, 1);
      DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1337514) + str1 + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + SqlText(str2) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + SqlText(str3) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + SqlText(this.TxAgentName.Text) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + SqlText(this.TxMainAcc.Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9166));
      // Set only after the account row exists, so the card's record refers to the new account's
      // id.
      this.TxAcc.Value = str1;
    }

    private void AgentCards_RecordShown(object sender, EventArgs e)
    {
      this.TxMainAcc.Visible = false;
      this.ChkBIAcc.Visible = false;
      // Unchecking fires ChkBIAcc_CheckedChanged, which makes TxAcc required again and clears
      // TxMainAcc.
      this.ChkBIAcc.Checked = false;
    }

    private void AgentCards_DataRecordNew(object sender, CancelEventArgs e)
    {
      this.TxMainAcc.Visible = true;
      this.ChkBIAcc.Visible = true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.enterTextData4 = new EnterTextData();
      this.TxAgentName = new EnterTextData();
      this.enterTextData1 = new EnterTextData();
      this.enterTextData5 = new EnterTextData();
      this.SrhTp = new EnterBySearch();
      this.ChkBIAcc = new XtrCheckBox();
      this.TxMainAcc = new EnterBySearch();
      this.TxAcc = new EnterBySearch();
      this.BtBrowse = new ObdavoButton();
      this.enterImageData1 = new EnterImageData();
      this.obdavoPanel1.SuspendLayout();
      ((ISupportInitialize) this.Errp).BeginInit();
      ((ISupportInitialize) this.enterImageData1).BeginInit();
      this.SuspendLayout();
      ((Control) this.MySec).Location = new Point(10, 10);
      ((Control) this.MySec).Size = new Size(278, 21);
      ((InputControlWithLabel) this.MySec).TextEditorWidth = 148;
      this.obdavoPanel1.Controls.Add((Control) this.BtBrowse);
      this.obdavoPanel1.Controls.Add((Control) this.enterImageData1);
      this.obdavoPanel1.Controls.Add((Control) this.ChkBIAcc);
      this.obdavoPanel1.Controls.Add((Control) this.TxMainAcc);
      this.obdavoPanel1.Controls.Add((Control) this.TxAcc);
      this.obdavoPanel1.Controls.Add((Control) this.SrhTp);
      this.obdavoPanel1.Controls.Add((Control) this.enterTextData5);
      this.obdavoPanel1.Controls.Add((Control) this.enterTextData1);
      this.obdavoPanel1.Controls.Add((Control) this.enterTextData4);
      this.obdavoPanel1.Controls.Add((Control) this.TxAgentName);
      this.obdavoPanel1.Size = new Size(612, 386);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.MySec, 0);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.TxAgentName, 0);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.enterTextData4, 0);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.enterTextData1, 0);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.enterTextData5, 0);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.SrhTp, 0);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.TxAcc, 0);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.TxMainAcc, 0);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.ChkBIAcc, 0);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.enterImageData1, 0);
      this.obdavoPanel1.Controls.SetChildIndex((Control) this.BtBrowse, 0);
      ((Control) this.enterTextData4).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.enterTextData4.CaptionLenght = 18;
      this.enterTextData4.CaptionWidth = 125;
      ((Elegant.Ui.Control) this.enterTextData4).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338618);
      this.enterTextData4.IsNeeded = false;
      this.enterTextData4.IsUnique = false;
      ((Elegant.Ui.ControlWithLabel) this.enterTextData4).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
      ((Control) this.enterTextData4).Location = new Point(13, 130);
      ((Control) this.enterTextData4).MaximumSize = new Size(568, 54);
      ((Control) this.enterTextData4).MinimumSize = new Size(100, 21);
      ((InputControlWithLabel) this.enterTextData4).Multiline = true;
      ((Control) this.enterTextData4).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064990);
      this.enterTextData4.PassChar = char.MinValue;
      this.enterTextData4.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111194);
      ((Control) this.enterTextData4).Size = new Size(398, 54);
      ((Control) this.enterTextData4).TabIndex = 15;
      ((InputControlWithLabel) this.enterTextData4).TextEditorWidth = 281;
      this.enterTextData4.Value = "";
      this.enterTextData4.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115190);
      ((Control) this.TxAgentName).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.TxAgentName.CaptionLenght = 18;
      this.TxAgentName.CaptionWidth = 125;
      ((Elegant.Ui.Control) this.TxAgentName).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338694);
      this.TxAgentName.IsNeeded = true;
      this.TxAgentName.IsUnique = true;
      ((Elegant.Ui.ControlWithLabel) this.TxAgentName).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
      ((Control) this.TxAgentName).Location = new Point(13, 49);
      ((Control) this.TxAgentName).MinimumSize = new Size(100, 21);
      ((Control) this.TxAgentName).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1337992);
      this.TxAgentName.PassChar = char.MinValue;
      this.TxAgentName.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108938);
      ((Control) this.TxAgentName).Size = new Size(398, 21);
      ((Control) this.TxAgentName).TabIndex = 13;
      ((InputControlWithLabel) this.TxAgentName).TextEditorWidth = 281;
      this.TxAgentName.Value = "";
      this.TxAgentName.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338770);
      ((Control) this.enterTextData1).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.enterTextData1.CaptionLenght = 18;
      this.enterTextData1.CaptionWidth = 125;
      ((Elegant.Ui.Control) this.enterTextData1).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338802);
      this.enterTextData1.IsNeeded = false;
      this.enterTextData1.IsUnique = false;
      ((Elegant.Ui.ControlWithLabel) this.enterTextData1).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
      ((Control) this.enterTextData1).Location = new Point(13, 209);
      ((Control) this.enterTextData1).MaximumSize = new Size(568, 54);
      ((Control) this.enterTextData1).MinimumSize = new Size(100, 21);
      ((InputControlWithLabel) this.enterTextData1).Multiline = true;
      ((Control) this.enterTextData1).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064882);
      this.enterTextData1.PassChar = char.MinValue;
      this.enterTextData1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
      ((Control) this.enterTextData1).Size = new Size(398, 54);
      ((Control) this.enterTextData1).TabIndex = 17;
      ((InputControlWithLabel) this.enterTextData1).TextEditorWidth = 281;
      this.enterTextData1.Value = "";
      this.enterTextData1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
      ((Control) this.enterTextData5).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.enterTextData5.CaptionLenght = 18;
      this.enterTextData5.CaptionWidth = 125;
      ((Elegant.Ui.Control) this.enterTextData5).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338878);
      this.enterTextData5.IsNeeded = false;
      this.enterTextData5.IsUnique = true;
      ((Elegant.Ui.ControlWithLabel) this.enterTextData5).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
      ((Control) this.enterTextData5).Location = new Point(13, 91);
      ((Control) this.enterTextData5).MinimumSize = new Size(100, 21);
      ((Control) this.enterTextData5).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1066534);
      this.enterTextData5.PassChar = char.MinValue;
      this.enterTextData5.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23498);
      ((Control) this.enterTextData5).Size = new Size(398, 21);
      ((Control) this.enterTextData5).TabIndex = 18;
      ((InputControlWithLabel) this.enterTextData5).TextEditorWidth = 281;
      this.enterTextData5.Value = "";
      this.enterTextData5.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23498);
      this.SrhTp.AlwaysSearch = false;
      this.SrhTp.AutoSave = true;
      this.SrhTp.ClearOnNew = false;
      this.SrhTp.DefaultKey = "";
      ((Elegant.Ui.Control) this.SrhTp).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338954);
      this.SrhTp.IsNeeded = false;
      ((Elegant.Ui.ControlWithLabel) this.SrhTp).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
      ((Control) this.SrhTp).Location = new Point(307, 28);
      ((Control) this.SrhTp).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1337136);
      this.SrhTp.OrderByColumn = "";
      this.SrhTp.ReturnFields = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338094);
      this.SrhTp.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20124);
      this.SrhTp.SearchFor = SearchControlType.None;
      this.SrhTp.SearchIDField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246);
      this.SrhTp.SearchinFields = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338094);
      this.SrhTp.SearchSource = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108726);
      ((Control) this.SrhTp).Size = new Size(284, 21);
      ((Control) this.SrhTp).TabIndex = 35;
      ((InputControlWithLabel) this.SrhTp).TextEditorWidth = 167;
      this.SrhTp.Value = "";
      ((Control) this.SrhTp).Visible = false;
      this.SrhTp.Word = "";
      ((Control) this.ChkBIAcc).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      ((Elegant.Ui.Control) this.ChkBIAcc).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339030);
      ((Control) this.ChkBIAcc).Location = new Point(354, 291);
      ((Control) this.ChkBIAcc).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338208);
      ((Control) this.ChkBIAcc).Size = new Size(237, 23);
      ((Control) this.ChkBIAcc).TabIndex = 39;
      ((Control) this.ChkBIAcc).Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338228);
      this.ChkBIAcc.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338256);
      this.ChkBIAcc.CheckedChanged += new EventHandler(this.ChkBIAcc_CheckedChanged);
      this.TxMainAcc.AlwaysSearch = false;
      ((Control) this.TxMainAcc).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.TxMainAcc.AutoSave = false;
      this.TxMainAcc.ClearOnNew = false;
      this.TxMainAcc.DefaultKey = "";
      ((Elegant.Ui.Control) this.TxMainAcc).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339106);
      this.TxMainAcc.IsNeeded = false;
      ((Elegant.Ui.ControlWithLabel) this.TxMainAcc).LabelAreaWidthTemplate = "";
      ((Control) this.TxMainAcc).Location = new Point(354, 317);
      ((Control) this.TxMainAcc).MaximumSize = new Size(250, 21);
      ((Control) this.TxMainAcc).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338368);
      this.TxMainAcc.OrderByColumn = "";
      this.TxMainAcc.ReadOnly = true;
      this.TxMainAcc.ReturnFields = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103652);
      this.TxMainAcc.SaveInField = "";
      this.TxMainAcc.SearchFor = SearchControlType.Accounts;
      this.TxMainAcc.SearchIDField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246);
      this.TxMainAcc.SearchinFields = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(399236);
      this.TxMainAcc.SearchSource = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(398820);
      ((Control) this.TxMainAcc).Size = new Size(219, 21);
      ((Control) this.TxMainAcc).TabIndex = 40;
      ((InputControlWithLabel) this.TxMainAcc).TextEditorWidth = 213;
      this.TxMainAcc.Value = "";
      this.TxMainAcc.Word = "";
      this.TxAcc.AlwaysSearch = false;
      ((Control) this.TxAcc).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.TxAcc.AutoSave = true;
      this.TxAcc.ClearOnNew = true;
      this.TxAcc.DefaultKey = "";
      ((Elegant.Ui.Control) this.TxAcc).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339182);
      this.TxAcc.IsNeeded = true;
      ((Elegant.Ui.ControlWithLabel) this.TxAcc).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
      ((Control) this.TxAcc).Location = new Point(22, 317);
      ((Control) this.TxAcc).MaximumSize = new Size(302, 21);
      ((Control) this.TxAcc).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1102336);
      this.TxAcc.OrderByColumn = "";
      this.TxAcc.ReturnFields = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103652);
      this.TxAcc.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002);
      this.TxAcc.SearchFor = SearchControlType.Accounts;
      this.TxAcc.SearchIDField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246);
      this.TxAcc.SearchinFields = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103652);
      this.TxAcc.SearchSource = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103636);
      ((Control) this.TxAcc).Size = new Size(271, 21);
      ((Control) this.TxAcc).TabIndex = 38;
      ((InputControlWithLabel) this.TxAcc).TextEditorWidth = 172;
      this.TxAcc.Value = "";
      this.TxAcc.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(484540);
      ((Control) this.BtBrowse).Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.BtBrowse.CommandType = CommandType.None;
      ((Elegant.Ui.Control) this.BtBrowse).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339258);
      ((Control) this.BtBrowse).Location = new Point(430, 249);
      this.BtBrowse.MyCommand = "";
      ((Control) this.BtBrowse).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99654);
      ((Control) this.BtBrowse).Size = new Size(170, 23);
      this.BtBrowse.StartLocation = new Point(0, 0);
      ((Control) this.BtBrowse).TabIndex = 42;
      ((Control) this.BtBrowse).Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99674);
      this.BtBrowse.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99674);
      this.enterImageData1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.enterImageData1.BackColor = Color.Transparent;
      this.enterImageData1.BorderStyle = BorderStyle.FixedSingle;
      this.enterImageData1.BrowseButton = this.BtBrowse;
      this.enterImageData1.Location = new Point(430, 65);
      this.enterImageData1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99712);
      this.enterImageData1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99746);
      this.enterImageData1.Size = new Size(170, 177);
      this.enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
      this.enterImageData1.TabIndex = 41;
      this.enterImageData1.TabStop = false;
      this.enterImageData1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99674);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Card_SecurityType = CardSecurityType.Card;
      this.ClientSize = new Size(612, 386);
      this.MyDataSource = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1185348);
      this.MySecurityType = SecurityType.ByLevel;
      this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339334);
      this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1339334);
      this.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(81642);
      this.Load += new EventHandler(this.TechnicalsCards_Load);
      this.RecordShown += new EventHandler(this.AgentCards_RecordShown);
      this.DataWillBeInsert += new CancelEventHandler(this.TechnicalsCards_DataWillBeInsert);
      this.DataRecordNew += new CancelEventHandler(this.AgentCards_DataRecordNew);
      this.Controls.SetChildIndex((Control) this.obdavoPanel1, 0);
      this.obdavoPanel1.ResumeLayout(false);
      this.obdavoPanel1.PerformLayout();
      ((ISupportInitialize) this.Errp).EndInit();
      ((ISupportInitialize) this.enterImageData1).EndInit();
      this.ResumeLayout(false);
    }
  }
}
