/*
 * Restores a SQL Server database from a backup file picked in a server file browser. Selecting a
 * backup row fills the path and name fields and shows the backup's description, read through
 * fn_Open_Backup, in the label. Load proposes the first unused database name made from
 * DefaultDBName plus a two-digit counter. Shown reveals the new-database group when
 * DatabaseProperties.DatabaseClosed is set. OK either restores into that new name and reconnects
 * to it, or checks connections on the current database, may take a backup first, and then calls
 * SpFun.RestoreDB with the trimmed path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using Dalratra.Classes;

namespace Dalratra.Forms.Tools
{
    public class FrmRestoreDatabase : Dalratra.Controls.Forms.XtrForm
    {
        /// <summary>
        /// Set from DatabaseProperties.DatabaseClosed by CheckForConnection.
        /// </summary>
        bool RestoreOnNewData = false;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Dalratra.Controls.ViewData.ServerBrowser ETree;
        private Dalratra.Controls.EnterData.EnterTextData TxPath;
        private Dalratra.Controls.EnterData.EnterTextData TxBackUPName;
        private Dalratra.Controls.ForProgram.ObdavoCancelButton BtCancel;
        private Dalratra.Controls.ForProgram.ObdavoOKButton BtOK;
        private Elegant.Ui.Label LpBackUp;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkAllFiles;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowsing;
        public Dalratra.Controls.EnterDataXtra.XtrDataText TxLoc;
        public Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbDBName;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;

        public FrmRestoreDatabase()
        {
            InitializeComponent();
        }

        private void ETree_CurRowChanged(object sender, EventArgs e)
        {
            if (ETree.CurRow != null)
            {
                // The row key is used as the backup file path for both the fn_Open_Backup query
                // and the restore statements.
                TxPath.Text = ETree.CurRow.Key;
                // Only rows whose first-cell image index is above 1 fill the backup name and query
                // the backup; any other row clears the name.
                if (ETree.CurRow.Cells[0].ImageIndex > 1)
                {
                    TxBackUPName.Text = ETree.CurRow.Cells[0].Value.ToString();
                    try
                    {
                        // The label is cleared and then has each returned row appended; the empty
                        // catch leaves whatever text was added before a failure.
                        LpBackUp.Text = "";
                        // Single quotes in the path are doubled so it stays inside the N''
                        // literal.
                        SqlDataReader reader =
                        Classes.SpFun.GetReader("select Cast([Value] as nvarchar(max)) [Value] from fn_Open_Backup(N'" + TxPath.Text.Replace("'", "''") + "')", Classes.ConstVal.DefaultDB);
                        while (reader.Read())
                            LpBackUp.Text += Classes.SpFun.CString(reader[0]);
                    }
                    catch { }
                }
                else
                    TxBackUPName.Text = "";
            }
            else
                TxPath.Text = "";
        }

        private void FrmRestoreDatabase_Load(object sender, EventArgs e)
        {
            // Lists databases with dbid above 4 plus master (database_id 1), so the counter below
            // skips names already on the server.
            DataTable table = Classes.SpFun.GetTable(
                @"select D.name  from master..sysdatabases D where D.dbid>4   union
select name from sys.databases where database_id=1", Classes.ConstVal.DefaultDB);
            // With no table the combo keeps its designer value.
            if (table == null) return;
            int i = 1;
            DataView dv = new DataView(table);
            string NewDBName;
            // Counts up from 01 until no database has the name: if the base name with 01 and 02
            // both exist, i ends at 3 and the combo shows the base name with 03. From 100 on the
            // suffix has three digits.
            while (true)
            {
                NewDBName = Classes.Statics.DefaultDBName + i.ToString("00");
                dv.RowFilter = "name = '" + NewDBName + "'";
                if (dv.ToTable().Rows.Count > 0)
                    i++;
                else
                    break;
            }
            CmbDBName.Text = NewDBName;
        }

        private void CheckForConnection()
        {
            // Called from Shown, so Load has already filled the combo before the group becomes
            // visible and required.
            RestoreOnNewData = DatabaseProperties.DatabaseClosed;
            if (RestoreOnNewData)
            {
              obdavoGroupBox2.Visible = true;
              CmbDBName.IsNeeded = true;
            }
        }

        private static string QuoteName(string name)
        {
            // Doubles closing brackets so the name stays one identifier: a]b becomes [a]]b].
            return "[" + name.Replace("]", "]]") + "]";
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            if (DataNotReady()) return;

            // Holds the target database name; each branch below assigns it.
            string criName = "";
            // Visible is false while obdavoGroupBox2 is hidden, so this branch runs only after
            // CheckForConnection has shown the group.
            if ((!Classes.SpFun.NoText(CmbDBName.Value)) && CmbDBName.Visible)
            {
                string NewDBName = CmbDBName.Value.Trim();
                // TxLoc counts as a folder only when it has a colon after its first character, so
                // the read-only default text "Default" gives an empty location.
                string newDirLoc = TxLoc.Text.IndexOf(":") > 0 ? TxLoc.Text : "";

                // A name already in the #DBName temp table marks the combo as an error and stops
                // the restore.
                if (Classes.SpFun.GetNumber("select COUNT(*) from #DBName where [Name]='" + NewDBName.Replace("'", "''") + "'", ConstVal.DefaultDB) > 0)
                {
                    ShowError(CmbDBName); return;
                }
                // Empty, and appended to both restore statements.
                string mdfLog = "";

                // With no folder, the restore uses the backup's own file locations and overwrites
                // any existing database of that name.
                if (Classes.SpFun.NoText(newDirLoc))
                    DataFunctions.ExcuteThis("Restore  Database " + QuoteName(NewDBName) +
                         " From disk=N'" + TxPath.Text.Trim().Replace("'", "''") + "' with Replace" + mdfLog, Classes.ConstVal.DefaultDB);
                else
                    DataFunctions.ExcuteThis(
                   @"declare @DefaultDataPath nvarchar(512) " +
                   @"execute master.dbo.xp_instance_regread N'HKEY_LOCAL_MACHINE'," +
                   @"   N'Software\Microsoft\MSSQLServer\Setup', N'SQLDataRoot'," +
                   @"   @DefaultDataPath output " +
                   @"Restore  Database " + QuoteName(NewDBName) + " From " +
                   @"disk=N'" + TxPath.Text.Trim().Replace("'", "''") + "' with " +
                   "MOVE N'data' TO  N'" + newDirLoc.Replace("'", "''") + @"\" + NewDBName.Replace("'", "''") + ".mdf'," +
                   "Replace" + mdfLog, Classes.ConstVal.DefaultDB);

                // Replaces the shared connection with an open one on the new database; criName
                // takes its name.
                Statics.DataConnection = new SqlConnection(DataFunctions.GetConnectionString(NewDBName));
                Statics.DataConnection.Open();
                criName = Statics.DataConnection.Database;
            }
            else
            {
                // Returns when the yes/no prompt gives true.
                if (SpFun.BooleanMessegeYesNo("This Restore will remove all and bakup file  Databes  Problem.")) return;
                criName=Classes.Statics.DataConnection.Database;
                // An empty result ends the click; otherwise the text is spliced into the Login IN
                // list of the sp_who2 query, and a zero count asks the user to close connections.
                string krise = DatabaseOperations.UserCanNotEnter(criName, "");
                    if (krise.Length > 0)
                    {
                        if (Classes.SpFun.GetNumber("EXEC sp_who2 "
                            + @"select COut(*) from #Cops "
                            + @"where DBName='" + criName.Replace("'", "''") + @"' and ProgramName ='SQLAgent - TSQL JobStep (Job '+JobName+' : Step '"
                            + @"   +CAST(StepNumbwe as varchar)+' )' and DBName<>'master' and DBName='" + criName.Replace("'", "''")
                            + @"' and DBName=N'" + criName.Replace("'", "''")
                            + @"' and Login in(" + krise
                            + @") and  [Status] in('SUSPENDED','BACKUP')", Classes.ConstVal.DefaultDB) > 0) { }
                        else    
                        {
                            Classes.SpFun.MsgBox("Please Close all connections that use this database.");
                            return;
                        }
                    }
                    else
                        return;
                string backup_path = DatabaseProperties.BackupPath;
                // With a backup path set, the current database is saved as
                // computer_database_timestamp. The label then shows three translated messages,
                // each with a Refresh and a one-second sleep, so the UI waits about three seconds.
                if (backup_path.Length > 0)
                {
                    Classes.SpFun.TakeBackup(backup_path, System.Windows.Forms.SystemInformation.ComputerName + "_" +
                        Classes.Statics.DataConnection.Database + "_" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss"), "", false);
                    LpBackUp.Text = Translator.Term("Backup Older Database...");
                    this.Refresh();
                    System.Threading.Thread.Sleep(1000);
                    LpBackUp.Text = Translator.Term("Backup Alert...");
                    this.Refresh();
                    System.Threading.Thread.Sleep(1000);
                    LpBackUp.Text = Translator.Term("Backup Complate...");
                    this.Refresh();
                    System.Threading.Thread.Sleep(1000);
                }
            }
            string FPath = TxPath.Text.Trim();
            // A single trailing backslash is removed before the path goes to RestoreDB.
            if (FPath.EndsWith("\\")) FPath = FPath.Remove(FPath.Length - 1);

            // Reverses the top-left, left-to-right layout set in Shown so progress text is
            // centered in the program's direction.
            LpBackUp.TextAlignment = ContentAlignment.MiddleCenter;
            LpBackUp.RightToLeft = Classes.ProgramProperties.RightToLeft;
            // The form closes only when RestoreDB returns true.
            if (Classes.SpFun.RestoreDB(FPath))
                Close();
        }

        private void FrmRestoreDatabase_Shown(object sender, EventArgs e)
        {
            // The backup description fills the label from the top-left, left to right.
            LpBackUp.TextAlignment = ContentAlignment.TopLeft;
            LpBackUp.RightToLeft = RightToLeft.No;
            CheckForConnection();
        }

        private void ChkAllFiles_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked, the browser shows only files whose name starts with "Back"; checked, it
            // passes an empty filter.
            ETree.Reload(ChkAllFiles.Checked ? "" : " left(FileName,4)='Back' ");
        }

        private void BtBrowsing_Click(object sender, EventArgs e)
        {
            Dalratra.Controls.Dialogs.FolderBrowserDialod ff = new Dalratra.Controls.Dialogs.FolderBrowserDialod();
            string SelectedDir = ff.ShowBrowseDialog();
            // An empty result keeps the current TxLoc text.
            if (SelectedDir.Length > 0)
                TxLoc.Text = SelectedDir;
        }

        private void FrmRestoreDatabase_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout keeps obdavoGroupBox2 hidden and TxLoc read-only with "Default", so only Browse
        /// can change the restore folder.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRestoreDatabase));
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.ETree = new Dalratra.Controls.ViewData.ServerBrowser();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.CmbDBName = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.BtBrowsing = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.TxLoc = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.LpBackUp = new Elegant.Ui.Label();
            this.TxPath = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxBackUPName = new Dalratra.Controls.EnterData.EnterTextData();
            this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
            this.BtOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
            this.ChkAllFiles = new Dalratra.Controls.Ribbon.XtrCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ETree)).BeginInit();
            this.obdavoGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(12, 11);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.ETree);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoGroupBox2);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.LpBackUp);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.TxPath);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.TxBackUPName);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(963, 436);
            this.obdavoSplitContainer1.SplitterDistance = 483;
            this.obdavoSplitContainer1.TabIndex = 13;
            // 
            // ETree
            // 
            this.ETree.AllowRemoveSeparateCol = true;
            this.ETree.AutoFillColumnSize = true;
            this.ETree.AutoLoadData = true;
            this.ETree.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.ETree.Color_CurrentCell = System.Drawing.Color.Empty;
            this.ETree.Color_HoverCell = System.Drawing.Color.Empty;
            this.ETree.DataSource = "";
            this.ETree.DefaultAutoGroupRow.Height = 19;
            this.ETree.DefaultRow.Height = 19;
            this.ETree.DefaultRow.NormalCellHeight = 19;
            this.ETree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ETree.EndEditByArrows = true;
            this.ETree.FieldsToFill = "";
            this.ETree.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.ETree.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.ETree.Header.Height = 20;
            this.ETree.Location = new System.Drawing.Point(0, 0);
            this.ETree.Name = "ETree";
            this.ETree.RecalcCol1 = false;
            this.ETree.RowHieght = 19;
            this.ETree.SelectedKey = "";
            this.ETree.ShowFiles = true;
            this.ETree.Size = new System.Drawing.Size(483, 436);
            this.ETree.SortByLevels = true;
            this.ETree.TabIndex = 0;
            this.ETree.UniqueRowKey = false;
            this.ETree.UseProgramStyle = true;
            this.ETree.UseUltraColors = true;
            this.ETree.Word = "";
            this.ETree.CurRowChanged += new System.EventHandler(this.ETree_CurRowChanged);
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.CmbDBName);
            this.obdavoGroupBox2.Controls.Add(this.BtBrowsing);
            this.obdavoGroupBox2.Controls.Add(this.TxLoc);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(9, 73);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(458, 201);
            this.obdavoGroupBox2.TabIndex = 8;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Visible = false;
            this.obdavoGroupBox2.Word = "";
            // 
            // CmbDBName
            // 
            this.CmbDBName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbDBName.CharsList = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789_";
            this.CmbDBName.ClearOnNew = false;
            this.CmbDBName.DataValue = "";
            this.CmbDBName.DefaultValue = null;
            this.CmbDBName.DisplayMemberIsTerm = false;
            this.CmbDBName.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDBName.DroppedDown = false;
            this.CmbDBName.FormatInfo = null;
            this.CmbDBName.FormatString = "";
            this.CmbDBName.FormattingEnabled = false;
            this.CmbDBName.Id = "CmbDBName";
            this.CmbDBName.IsNeeded = false;
            this.CmbDBName.LabelAreaWidthTemplate = "Database Name";
            this.CmbDBName.LabelText = "Database Name";
            this.CmbDBName.Location = new System.Drawing.Point(13, 18);
            this.CmbDBName.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbDBName.Name = "CmbDBName";
            this.CmbDBName.OrderField = "name";
            this.CmbDBName.ReserveWord = "";
            this.CmbDBName.SaveInField = "";
            this.CmbDBName.SearchCondition = "";
            this.CmbDBName.Size = new System.Drawing.Size(348, 21);
            this.CmbDBName.Sorted = false;
            this.CmbDBName.SourceStatement = "";
            this.CmbDBName.TabIndex = 5;
            this.CmbDBName.TextEditorWidth = 308;
            this.CmbDBName.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbDBName.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbDBName.Word = "Database Name";
            // 
            // BtBrowsing
            // 
            this.BtBrowsing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowsing.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowsing.Id = "BtBrowsing";
            this.BtBrowsing.Location = new System.Drawing.Point(362, 50);
            this.BtBrowsing.MyCommand = "";
            this.BtBrowsing.Name = "BtBrowsing";
            this.BtBrowsing.Size = new System.Drawing.Size(76, 21);
            this.BtBrowsing.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowsing.TabIndex = 7;
            this.BtBrowsing.Text = "Browse";
            this.BtBrowsing.Word = "Browse";
            this.BtBrowsing.Click += new System.EventHandler(this.BtBrowsing_Click);
            // 
            // TxLoc
            // 
            this.TxLoc.ActivateAltAction = false;
            this.TxLoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxLoc.CharsList = "";
            this.TxLoc.ClearOnNew = true;
            this.TxLoc.Id = "TxLoc";
            this.TxLoc.IsNeeded = false;
            this.TxLoc.IsUnique = false;
            this.TxLoc.LabelAreaWidthTemplate = "Database Name";
            this.TxLoc.LabelText = "Path";
            this.TxLoc.LabelTip = "";
            this.TxLoc.Location = new System.Drawing.Point(13, 50);
            this.TxLoc.MaxLength = 256;
            this.TxLoc.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxLoc.Name = "TxLoc";
            this.TxLoc.ReadOnly = true;
            this.TxLoc.RelatedLabel = null;
            this.TxLoc.ReserveWord = "";
            this.TxLoc.SaveInField = "";
            this.TxLoc.Size = new System.Drawing.Size(348, 21);
            this.TxLoc.TabIndex = 6;
            this.TxLoc.Text = "Default";
            this.TxLoc.ValueEquation = "";
            this.TxLoc.Word = "Path";
            // 
            // LpBackUp
            // 
            this.LpBackUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpBackUp.Id = "LpBackUp";
            this.LpBackUp.Location = new System.Drawing.Point(9, 159);
            this.LpBackUp.Name = "LpBackUp";
            this.LpBackUp.Size = new System.Drawing.Size(455, 266);
            this.LpBackUp.TabIndex = 4;
            this.LpBackUp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxPath
            // 
            this.TxPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxPath.CaptionLenght = 18;
            this.TxPath.CaptionWidth = 125;
            this.TxPath.Id = "TxPath";
            this.TxPath.IsNeeded = true;
            this.TxPath.IsUnique = false;
            this.TxPath.LabelAreaWidthTemplate = "Database Name";
            this.TxPath.LabelTip = "";
            this.TxPath.Location = new System.Drawing.Point(19, 49);
            this.TxPath.MaxLength = 256;
            this.TxPath.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxPath.MinLength = 0;
            this.TxPath.Name = "TxPath";
            this.TxPath.PassChar = '\0';
            this.TxPath.ReadOnly = true;
            this.TxPath.RelatedLabel = null;
            this.TxPath.SaveInField = "";
            this.TxPath.Size = new System.Drawing.Size(419, 21);
            this.TxPath.TabIndex = 2;
            this.TxPath.TextEditorWidth = 210;
            this.TxPath.Value = "";
            this.TxPath.Word = "Path";
            // 
            // TxBackUPName
            // 
            this.TxBackUPName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxBackUPName.CaptionLenght = 18;
            this.TxBackUPName.CaptionWidth = 125;
            this.TxBackUPName.Id = "TxBackUPName";
            this.TxBackUPName.IsNeeded = true;
            this.TxBackUPName.IsUnique = false;
            this.TxBackUPName.LabelAreaWidthTemplate = "Database Name";
            this.TxBackUPName.LabelTip = "";
            this.TxBackUPName.Location = new System.Drawing.Point(19, 12);
            this.TxBackUPName.MaxLength = 256;
            this.TxBackUPName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxBackUPName.MinLength = 0;
            this.TxBackUPName.Name = "TxBackUPName";
            this.TxBackUPName.PassChar = '\0';
            this.TxBackUPName.ReadOnly = true;
            this.TxBackUPName.RelatedLabel = null;
            this.TxBackUPName.SaveInField = "";
            this.TxBackUPName.Size = new System.Drawing.Size(419, 21);
            this.TxBackUPName.TabIndex = 1;
            this.TxBackUPName.TextEditorWidth = 210;
            this.TxBackUPName.Value = "";
            this.TxBackUPName.Word = "Backup Name";
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.BackColor = System.Drawing.SystemColors.Control;
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "BtCancel";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(752, 457);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(108, 44);
            this.BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtCancel.SmallImages"))))});
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 12;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "Cancel";
            // 
            // BtOK
            // 
            this.BtOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtOK.Id = "BtOK";
            this.BtOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.Location = new System.Drawing.Point(867, 457);
            this.BtOK.MyCommand = "";
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new System.Drawing.Size(108, 44);
            this.BtOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages"))))});
            this.BtOK.StartLocation = new System.Drawing.Point(0, 0);
            this.BtOK.TabIndex = 11;
            this.BtOK.Text = "OK";
            this.BtOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtOK.Word = "OK";
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // ChkAllFiles
            // 
            this.ChkAllFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkAllFiles.Id = "ChkAllFiles";
            this.ChkAllFiles.Location = new System.Drawing.Point(22, 457);
            this.ChkAllFiles.Name = "ChkAllFiles";
            this.ChkAllFiles.Size = new System.Drawing.Size(161, 23);
            this.ChkAllFiles.TabIndex = 14;
            this.ChkAllFiles.Text = "Show All Files";
            this.ChkAllFiles.Word = "Show All Files";
            this.ChkAllFiles.CheckedChanged += new System.EventHandler(this.ChkAllFiles_CheckedChanged);
            // 
            // FrmRestoreDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 511);
            this.Controls.Add(this.ChkAllFiles);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.BtOK);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmRestoreDatabase";
            this.Text = "Restore Database";
            this.Word = "Restore Database";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRestoreDatabase_FormClosed);
            this.Load += new System.EventHandler(this.FrmRestoreDatabase_Load);
            this.Shown += new System.EventHandler(this.FrmRestoreDatabase_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).EndInit();
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ETree)).EndInit();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
