/*
 * Lists databases in a grid and lets the user open one, drop it from the recent list, delete it
 * from the server, or sign in through a POS user. On FormLoaded the grid gets its columns and is
 * filled from the recent list, or from all of the user's databases when that button is pressed,
 * with AddFile building each row. Each row's Key holds the full database name and its Tag holds
 * the last-modified value when the source has one. Every action first resolves the row through
 * CurRow. Row changes run CheckDb, which shows or hides the POS-user button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Classes;
using static Dalratra.Classes.Database.ExternalValues;
using Dalratra.Classes.Database;
using System.ComponentModel;
using Elegant.Ui;

namespace Dalratra.Forms.Tools
{
	public class FrmShowDatabases : XtrForm
	{
    /// <summary>
    /// Set the first time the direct-login check reports an error and never cleared here, so the
    /// tip appears once and later row changes skip the check.
    /// </summary>
    private bool ServerNotReady ;
    private IContainer components;
    private XtrButton BtAccept;
    private XtrButton BtClose;
    private iGCellStyle xGrid1DefaultCellStyle;
    private iGColHdrStyle xGrid1DefaultColHdrStyle;
    private iGCellStyle xGrid1RowTextColCellStyle;
      private XtrButton BtAllDatabases;
    private XtrButton BtEnterByPOSUser;
    private xGrid EGrd;
    private iGCellStyle xGrid1DefaultCellStyle1;
    private iGColHdrStyle xGrid1DefaultColHdrStyle1;
    private iGCellStyle xGrid1RowTextColCellStyle1;

    public FrmShowDatabases()
		{
      InitializeComponent();
      BtClose.DefaultSmallImage = ProgramResource.BtCancel;
      BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
      BtAllDatabases.DefaultSmallImage = ProgramResource.AllDatabases;
      EGrd.AddMenuItem("DELETE", Translator.Term("Remove From List")).Click += new EventHandler(MnRemoveFromRecent);
      // POS builds show this item even when deletion is off; the handler checks
      // AllowDataDeletation again and refuses with a message.
      if (Statics.ProgramType == TProgramType.POS || DatabaseProperties.AllowDataDeletation == true)
        EGrd.AddMenuItem("DELETE2", Translator.Term("Remove && Delete Database"), ProgramResource.NmBtRmv).Click += new EventHandler(MnDeleteDatabase_Click);
    }

    private void EGrd_CurRowChanged(object sender, EventArgs e)
    { 
      CheckDb();
    }

    private void EGrd_CurCellChanged(object sender, EventArgs e)
    {
      CheckDb();
    }

    /// <summary>
    /// Shows the POS-user button only when the row's database allows direct password login; an
    /// error from that call is read and cleared from Err, then reported as a tip.
    /// </summary>
    private void CheckDb()
    { 
      if (ServerNotReady) return;
      int R = CurRow;
      if (R< 0) return;
      BtEnterByPOSUser.Visible = MyClass.EnableDirectPasswordLogin(EGrd.Rows[R].Key);   
      if (Err.GetAndClearErrorState)
      {
        ShowTip(EGrd, ProgramLanguage.Term("Data Base Server Not Ready")); ;
        ServerNotReady = true; 
      }  
    }

    private void PrepareGrid()
		{
      EGrd.Cols.Add("DATA_BASE",Translator.Term("Data base"),200);
      EGrd.Cols.Add("DATA_BASE_FULL", Translator.Term("Server"),200);
      EGrd.AutoResizeCols = true;
      EGrd.SelectionMode = iGSelectionMode.MultiSimple;
    }

    /// <summary>
    /// Tries in order the first selected row, the current row, the current cell and the first
    /// selected cell, and returns -1 when none exists; every caller checks for that before indexing
    /// Rows.
    /// </summary>
    private int CurRow
    { 
      get
      {
        int R = -1;
        if (EGrd.SelectedRows.Count > 0) R = EGrd.SelectedRows[0].Index; else 
        if (EGrd.CurRow != null) R = EGrd.CurRow.Index;else
          if (EGrd.CurCell != null) R = EGrd.CurCell.RowIndex;else
            if(EGrd.SelectedCells.Count>0) R=EGrd.SelectedCells[0].RowIndex;
        return R;
      }
    }

    private void MnRemoveFromRecent(object sender, EventArgs e)
    {
      int R = CurRow;
      if (R > -1)
      {     
        DatabaseOperations.RemoveFromRecent(EGrd.Rows[R].Key.ToString());
        LoadRecent();
      }  
    }
 
    private void LoadRecent()
		{
      EGrd.Rows.Clear();
      foreach (DataRow Dr in SpFun.RecentFiles().Rows)
			{
        AddFile(Dr);
			}
      // Makes CurRow resolve to the first row after loading, so Accept or Enter works without a
      // click.
      if (EGrd.Rows.Count>0) EGrd.CurRow = EGrd.Rows[0];
    }

    /// <summary>
    /// The Key set here is what open, remove and delete act on; Tag stays unset when the source
    /// table lacks FILE_LAST_MODIFIED.
    /// </summary>
    private void AddFile(DataRow Dr)
		{
      iGRow Rw = EGrd.Rows.Add();
      Rw.Key = Dr["DATA_BASE_FULL"].ToString();
      Rw.Cells["DATA_BASE"].Value = Dr["DATA_BASE"];
      Rw.Cells["DATA_BASE_FULL"].Value = Dr["DATA_BASE_FULL"];
      if (Dr.Table.Columns.IndexOf("FILE_LAST_MODIFIED") > -1)
        Rw.Tag = Dr["FILE_LAST_MODIFIED"];
      Rw.Sortable = true;
    }

    private void MnDeleteDatabase_Click(object sender, EventArgs e)
    {
      if (DatabaseProperties.AllowDataDeletation == false)
      { 
          SpFun.MsgBox("Deleting database not allowed.");
          return;
      }
      int R = CurRow;
      if (R > -1)
      {
        if (SpFun.BooleanMessegeYesNo("Are you sure you want to delete this data base permanently ?") == true)
        {       
          // An empty result ends the delete with no message; otherwise its text is appended to the
          // end of the usage query below.
          string Cp =DatabaseOperations.UserCanNotEnter(EGrd.Rows[R].Key.ToString(),SpFun.CString(EGrd.Rows[R].Tag));
          if (Cp.Length>0)
          { 
            // Doubles single quotes for the SQL literals below, so a name a'b becomes a''b.
            string Ky = EGrd.Rows[R].Key.ToString().Replace("'", "''");
            // Counts receipts and layaways whose numbers start with the name plus '#' and are not
            // deleted, closed or cancelled, plus any setting that names it as the last changed
            // database; only a result of 0 reaches the delete path.
            if (SpFun.GetNumber("Select ISNULL(COUNT(*),0) FROM MicroBase..POS_RECEIPTS WHERE RECEIPT_NO LIKE '"+ Ky+"#%' AND STATUS NOT IN ('DELETED','CLOSED','CANCELLED') "+
              "UNION ALL " +
              "Select ISNULL(COUNT(*),0) FROM MicroBase..POS_LAYAWAYS  WHERE RECEIPT_NO  LIKE '" + Ky +"#%' AND STATUS NOT IN ('DELETED','CLOSED','CANCELLED')"+
              "UNION ALL "+ 
              "Select ISNULL(COUNT(*),0) FROM DEFAULT_SETTINGS WHERE PROPERTY='LAST_CHANGED_DATABASE' AND VALUE='"+Ky+"'"
              +Cp, "MicroBase") == 0)
            {
              if (!SpFun.BooleanMessegeYesNo("This data base has unclosed active documents, Do you want to rename it instead ?"))
                try
                {
                  // A backup is taken before the drop; a failure in the backup, the drop or the
                  // reload lands in the single catch below.
                  SpFun.QuiqeBackUP(EGrd.Rows[R].Key.ToString());

                  // Bracket-quotes the name and doubles any ']', so a]b becomes [a]]b].
                  DataFunctions.ExcuteThis("DROP DATABASE [" + EGrd.Rows[R].Key.ToString().Replace("]", "]]") + "]",
                  "MicroBase");

                  DatabaseOperations.RemoveFromRecent(EGrd.Rows[R].Key.ToString());
                  LoadRecent();
                }
                catch (Exception)
                {
                  SpFun.MsgBox("Error Deleting data base.");
                }
            }
            else
              SpFun.MsgBox("This data base is in use, can't be deleted.");
          }
        }
      }    
    }

    private void FrmShowDatabases_FormLoaded(object sender, EventArgs e)
    {
      PrepareGrid();
      LoadRecent();
      EGrd.CurCellChanged += new System.EventHandler(EGrd_CurCellChanged);
      EGrd.CurRowChanged += new System.EventHandler(EGrd_CurRowChanged);
    }

    private void OpenDB()
    { 
      int R = CurRow;
      if (R < 0) return;
      // The form closes only when CheckAndOpen returns true; otherwise it stays open for another
      // choice.
      if (DatabaseOperations.CheckAndOpen(EGrd.Rows[R].Key, SpFun.CString(EGrd.Rows[R].Tag)))
        Close();
    }

    private void BtAccept_Click(object sender, EventArgs e)
    {
      OpenDB();
    }

    private void EGrd_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
    {
      OpenDB();
    }

    /// <summary>
    /// Unlike LoadRecent, this sets no current row after filling.
    /// </summary>
    private void LoadAllDatabases()
    {
      EGrd.Rows.Clear();
      foreach (DataRow Dr in SpFun.AllmyDatabases().Rows)
      {
        AddFile(Dr);
      }      
    }

    private void BtAllDatabases_Click(object sender, EventArgs e) {LoadAllDatabases();}

    private void EGrd_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) OpenDB();}

    private void BtEnterByPOSUser_Click(object sender, EventArgs e)
    {
      int R = CurRow;
      if (R < 0) return;
      // Value2 is the station and Value1 goes to OpenDatabase; an empty Value2 leaves the form
      // open with nothing done.
      TowStringsValue Ts=MyClass.TryDirectLogin(EGrd.Rows[R].Key);
      if (!(SpFun.NoText(Ts.Value2)))
      {
        DatabaseOperations.OpenDatabase(EGrd.Rows[R].Key, Ts.Value1);
        DatabaseOperations.LoadExtraCommands();
        // These properties are set only after the database is open, and LoadExtraCommands runs
        // both before and after they are stored.
        DatabaseProperties.GeneralProperties["USER_VALIDITY_CHECKED"] = Ts.Value2;
        // Reads the station's required value from the local server, with quotes doubled as in the
        // delete query.
        DatabaseProperties.GeneralProperties["USER_VALIDITY"] = SpFun.GetString("Select required from sec_stations WHERE STATION='"+Ts.Value2.Replace("'", "''")+"'", DataAccessingType.LocalServer);
        DatabaseOperations.LoadExtraCommands();
        Close();
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      BtAccept = new XtrButton();
      BtClose = new XtrButton();
      BtAllDatabases = new XtrButton();
      BtEnterByPOSUser = new XtrButton();
      EGrd = new xGrid();
      xGrid1DefaultCellStyle1 = new iGCellStyle(true);
      xGrid1DefaultColHdrStyle1 = new iGColHdrStyle(true);
      xGrid1RowTextColCellStyle1 = new iGCellStyle(true);
      ((ISupportInitialize)Errp).BeginInit();
      ((ISupportInitialize)EGrd).BeginInit();
      this.SuspendLayout();
      // BtAccept
      BtAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      BtAccept.Id = "FrmShowDatabases_BtAccept";
      BtAccept.ImageAlign = ContentAlignment.MiddleLeft;
      BtAccept.Location = new Point(460, 286);
      BtAccept.MyCommand = FormCommand.None;
      BtAccept.Name = "BtAccept";
      BtAccept.Size = new Size(107, 35);
      BtAccept.TabIndex = 1;
      BtAccept.Text = "Accept";
      BtAccept.Word = "Accept";
      BtAccept.Click += new EventHandler(BtAccept_Click);
      // BtClose
      BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      BtClose.DialogResult = DialogResult.Cancel;
      BtClose.Id = "FrmShowDatabases_BtClose";
      BtClose.ImageAlign = ContentAlignment.MiddleLeft;
      BtClose.Location = new Point(343, 286);
      BtClose.MyCommand = FormCommand.CloseForm;
      BtClose.Name = "BtClose";
      BtClose.Size = new Size(107, 35);
      BtClose.TabIndex = 2;
      BtClose.Text = "Close";
      BtClose.Word = "Close";
      // BtAllDatabases
      BtAllDatabases.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      BtAllDatabases.Id = "FrmShowDatabases_BtAllDatabases";
      BtAllDatabases.ImageAlign = ContentAlignment.MiddleLeft;
      BtAllDatabases.Location = new Point(28, 286);
      BtAllDatabases.MyCommand = FormCommand.None;
      BtAllDatabases.Name = "BtAllDatabases";
      BtAllDatabases.Size = new Size(154, 35);
      BtAllDatabases.TabIndex = 3;
      BtAllDatabases.Text = "All Databases";
      BtAllDatabases.Word = "All Databases";
      BtAllDatabases.Click += new EventHandler(BtAllDatabases_Click);
      // BtEnterByPOSUser
      BtEnterByPOSUser.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      BtEnterByPOSUser.Id = "FrmShowDatabases_BtEnterByPOSUser";
      BtEnterByPOSUser.ImageAlign = ContentAlignment.MiddleLeft;
      BtEnterByPOSUser.Location = new Point(192, 286);
      BtEnterByPOSUser.MyCommand = FormCommand.None;
      BtEnterByPOSUser.Name = "BtEnterByPOSUser";
      BtEnterByPOSUser.Size = new Size(141, 35);
      BtEnterByPOSUser.TabIndex = 3;
      BtEnterByPOSUser.Text = "Enter By POS User";
      BtEnterByPOSUser.Visible = false;
      BtEnterByPOSUser.Word = "Enter By POS User";
      BtEnterByPOSUser.Click += new EventHandler(BtEnterByPOSUser_Click);
      // EGrd
      EGrd.AllowUserToSortData = true;
      EGrd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      EGrd.AutoRecalculate = true;
      EGrd.BorderStyle = iGBorderStyle.Standard;
      EGrd.DefaultCol.CellStyle = xGrid1DefaultCellStyle1;
      EGrd.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle1;
      EGrd.ForeColor = SystemColors.WindowText;
      EGrd.Header.Height = 19;
      EGrd.Location = new Point(9, 9);
      EGrd.Name = "EGrd";
      EGrd.RowMode = true;
      EGrd.RowTextCol.CellStyle = xGrid1RowTextColCellStyle1;
      EGrd.Size = new Size(560, 266);
      EGrd.TabIndex = 4;
      EGrd.TreeCol = null;
      EGrd.TreeLines.Color = SystemColors.WindowText;
      EGrd.UseProgramStyle = true;
      EGrd.WindowKey = "";
      EGrd.Word = "";
      EGrd.CellDoubleClick += new iGCellDoubleClickEventHandler(EGrd_CellDoubleClick);
      EGrd.KeyDown += new KeyEventHandler(EGrd_KeyDown);
      EGrd.CurCellChanged += new EventHandler(EGrd_CurCellChanged);
      EGrd.CurRowChanged += new EventHandler(EGrd_CurRowChanged);
      // FrmShowDatabases
      AcceptButton = BtAccept;
      AllowSaveStyle = false;
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = BtClose;
      this.ClientSize = new Size(578, 330);
      this.Controls.Add(EGrd);
      this.Controls.Add(BtAccept);
      this.Controls.Add(BtClose);
      this.Controls.Add(BtEnterByPOSUser);
      this.Controls.Add(BtAllDatabases);
      this.Font = new Font("Tahoma", 8.5F);
      this.Name = "FrmShowDatabases";
      ShowCostomizeButton = false;
      this.Text = "Databases";
      Word = "Databases";
      FormLoaded += new EventHandler(FrmShowDatabases_FormLoaded);
      ((ISupportInitialize)Errp).EndInit();
      ((ISupportInitialize)EGrd).EndInit();
      this.ResumeLayout(false);
    }
  }
}
