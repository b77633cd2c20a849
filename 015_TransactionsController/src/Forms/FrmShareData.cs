/*
 * A modal dialog lets the user choose a data source and returns the choice in a
 * TowStringsIntBoolean. ShowMe fills the server list, keeping each server's info from ServiceTools
 * in a parallel list. When a database source is requested, it also loads the cloud entries and
 * their connection strings into a second parallel list before showing the form. Picking a server
 * reloads its databases through the master catalog. OnOKClick checks the active mode, builds the
 * connection, may record it in GLOBAL_NetworkSQLData, and fills the result that ShowMe hands back.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TransactionsController.Classes;
using TransactionsController.Controls;

#endregion

namespace TransactionsController.Forms
{
    public class FrmShareData : FrmOKCancel
    {
        //-------------------------------------------------------------

        #region "Constructors"

        public FrmShareData()
        {
            InitializeComponent();
            _dtbTransTables=new List<string>();
            _towStringsIntBoolean=new TowStringsIntBoolean("","",false,0);
            _privateKey="";
            _IsSevirsReady=true;
            // With components null, Dispose skips disposing it and only runs the base cleanup.
            components = null;
        }

        #endregion
        #region Private Fields

        /// <summary>
        /// Connection strings of the cloud rows, kept in the same order as the cmbCloudData items.
        /// </summary>
        private List<string> _dtbTransTables;
        private TowStringsIntBoolean _towStringsIntBoolean;
        /// <summary>
        /// Set from pID in ShowMe and written into the LoginName column on insert.
        /// </summary>
        private string _privateKey;
        /// <summary>
        /// Server info in the same order as the cmbSQLServers items, so one SelectedIndex addresses
        /// both.
        /// </summary>
        private List<TowStringsAndInt> _listTowStringsAndInt;
        private bool _IsSevirsReady;
        private IContainer components;
        private SbLabel lblTableName;
        private ComboBox cmbSQLServers;
        private SbLabel lblSQLServers;
        private ComboBox cmbSQLDataBases;
        private SbTextBox tndtxtConnectionString;
        private SbLabel lblSQLDataBase;
        private SbTextBox TNDtxtName;
        private SbLabel lblNameOfTable;
        private SbGroupBox grpSQLServerType;
        private SbLabel lblConnectionType;
        private ComboBox cmbConnectionType;
        private SbGroupBox grpSharingString;
        private SbLabel lblCloudDetails;
        private ComboBox cmbCloudData;
        #endregion

        /// <summary>
        /// Defaults to no database source and a visible name field.
        /// </summary>
        public TowStringsIntBoolean ShowMe(string pID)
        {
            return ShowMe(pID,false);
        }
        public TowStringsIntBoolean ShowMe(string pID, bool WithDBSource)
        {
            return ShowMe(pID, WithDBSource,true);
        }
        public TowStringsIntBoolean ShowMe(string pID,bool WithDBSource,bool WithNameField)
        {
            // The flag is false whenever WithDBSource is set, so that mode never shows the extra
            // text box or inserts a row.
            _IsSevirsReady = !WithDBSource && ServiceTools.IsServiceIsReady(SelectedService.DataAccessing);
           // The text box and its label share one visibility, and OnOKClick checks that visibility
           // before requiring the text.
           tndtxtConnectionString.Visible= lblSQLDataBase.Visible = _IsSevirsReady && WithNameField;

            _privateKey = pID;
            _listTowStringsAndInt = new List<TowStringsAndInt>();
            foreach (var comboname in SQLServersTools.GetServersNames())
            {
                // The replaced name is used both for the info lookup and as the shown item, which
                // keeps the two lists aligned.
                var server = comboname.Replace("OLD_SERVER_TEXT", "NEW_SERVER_TEXT");
                var t = ServiceTools.GetServerInfo(server);
                _listTowStringsAndInt.Add(t);
                cmbSQLServers.Items.Add(server);
            }
            cmbConnectionType.Items.Add(Translator.Term("DataBase"));
            cmbConnectionType.Items.Add(Translator.Term("Middle data sharing"));
            // Setting index 0 fires cmbConnectionTypeSelectedIndexChanged, which shows the
            // database group.
            cmbConnectionType.SelectedIndex = 0;
            cmbConnectionType.Enabled = WithDBSource;
            // No server is selected here, so the database list stays empty until the user picks
            // one.
            cmbSQLServers.SelectedIndexChanged += cmbSQLServersSelectedIndexChanged;
            if (WithDBSource)
            {
                // Each row adds one combo item and one connection string, so
                // cmbCloudData.SelectedIndex indexes _dtbTransTables.
                var table = PublicTools.GetTable("SELECT * from GLOBAL_NetworkSQLData where ConnectionTypeID = 1 Order By SelectedSQLServer");
                if (table != null)
                    while (table.Read())
                    {
                        cmbCloudData.Items.Add(table.GetString("SelectedSQLServer"));
                        _dtbTransTables.Add(table.GetString("ConnectionString"));
                    }
            }
            // The result is read only after the dialog closes, so it holds whatever OnOKClick
            // wrote.
            ShowMe(true);
            return _towStringsIntBoolean;
        }

        private void cmbSQLServersSelectedIndexChanged(object sender, EventArgs e)
        {
            getDatabases(cmbSQLServers.SelectedIndex);
        }

        private void getDatabases(int serviceIndex)
        {
            // Cleared first so that switching servers doesn't mix in databases from the previous
            // one.
            cmbSQLDataBases.Items.Clear();
            var sp = new SpConnection();
            sp.SetConnection(ConnectionType.SQL, cmbSQLServers.Text, "master",_listTowStringsAndInt[serviceIndex].Value1 , _listTowStringsAndInt[serviceIndex].Value2);
            var but = sp.GetResult("SELECT name  FROM sys.databases Order BY name");

            // When the result count is 3 or less, a message is shown and the list stays empty.
            if (but.Count > 3)
            {
                while (but.Read())
                    cmbSQLDataBases.Items.Add(but[0]);
                // The first database is preselected so that the empty check in OnOKClick passes
                // without another click.
                if (cmbSQLDataBases.Items.Count > 0) cmbSQLDataBases.SelectedIndex = 0;
            }
            else
                Functions.MsgBox("Can't connect to server");
        }

        private void OnOKClick(object sender, CancelEventArgs e)
        {
            var cmbSelectedIndex = cmbSQLServers.SelectedIndex;
            // There is no return here, so the later checks still run and every faulty field gets
            // marked.
            if (_IsSevirsReady && tndtxtConnectionString.Visible && tndtxtConnectionString.Text.Length < 1)
            {
                ShowControlError(tndtxtConnectionString);
                e.Cancel = true;
            }

            try
            {
                switch (cmbConnectionType.SelectedIndex)
                {
                    case 0:
                        if (cmbSQLServers.Text == "")
                        {
                            ShowControlError(cmbSQLServers);
                            e.Cancel = true;
                        }
                        if (cmbSQLDataBases.Text == "")
                        {
                            ShowControlError(cmbSQLDataBases);
                            e.Cancel = true;
                        }
                        // The return comes after both checks, so the server and database fields
                        // are both marked before leaving.
                        if (e.Cancel)
                            return;
                        var sp = new SpConnection();
                        sp.SetConnection(ConnectionType.SQL, cmbSQLServers.Text, cmbSQLDataBases.Text, _listTowStringsAndInt[cmbSelectedIndex].Value1, _listTowStringsAndInt[cmbSelectedIndex].Value2);
                        if (_IsSevirsReady && tndtxtConnectionString.Visible)
                        {
                            // The parameters map in order: text box to SelectedSQLServer, pID to
                            // LoginName, name to DataBaseName, server Number to SecurityType, and
                            // the built string to ConnectionString.
                            PublicTools.ExcuteThis(
                                "Insert Into GLOBAL_NetworkSQLData([ConnectionTypeID],[SelectedSQLServer],[LoginName],[Password],[DataBaseName],[SecurityType],[ConnectionString],[TableNumber],[CreatedDate],[IsNeeded]) Values (1, @p0, @p1, '', @p2, @p3, @p4, 0, GETDATE(), 1)",
                                tndtxtConnectionString.Text.Trim(), _privateKey ?? "", TNDtxtName.Text.Trim(),
                                _listTowStringsAndInt[cmbSelectedIndex].Number, sp.ConnectionString);
                        }
                        _towStringsIntBoolean.Value1 = cmbSQLDataBases.Text;
                        _towStringsIntBoolean.Value2 = sp.ConnectionString;
                        _towStringsIntBoolean.INT = (int)sp.MyType;
                        break;
                    case 1:
                        if (cmbCloudData.SelectedIndex < 0)
                        {
                            e.Cancel = true;
                            ShowControlError(cmbCloudData);
                            return;
                        }
                        // Only Value1 changes in this mode, and it receives the stored connection
                        // string; Value2 and INT keep their earlier values.
                        _towStringsIntBoolean.Value1 = _dtbTransTables[cmbCloudData.SelectedIndex];
                        break;
                }
                // Boolean is set only on paths that reach this line, which is how a caller can
                // tell an accepted result.
                _towStringsIntBoolean.Boolean=true;
            }
            catch (Exception)
            {
                // Any exception keeps the dialog open without a message.
                e.Cancel = true;
            }
        }
        private void cmbConnectionTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Both groups sit at the same location and size, so both are hidden first and then at
            // most one is shown.
            grpSQLServerType.Visible=grpSharingString.Visible = false;
            switch (cmbConnectionType.SelectedIndex)
            {
                case 0:
                    grpSQLServerType.Visible = true;
                    break;
                case 1:
                    grpSharingString.Visible = true;
                    break;
            }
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
        /// Lays out the controls, wires OKEvent to OnOKClick and starts with grpSharingString
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTableName = new SbLabel();
            this.cmbSQLServers = new ComboBox();
            this.lblSQLServers = new SbLabel();
            this.cmbSQLDataBases = new ComboBox();
            this.tndtxtConnectionString = new SbTextBox();
            this.lblSQLDataBase = new SbLabel();
            this.TNDtxtName = new SbTextBox();
            this.lblNameOfTable = new SbLabel();
            this.grpSQLServerType = new SbGroupBox();
            this.lblConnectionType = new SbLabel();
            this.cmbConnectionType = new ComboBox();
            this.grpSharingString = new SbGroupBox();
            this.lblCloudDetails = new SbLabel();
            this.cmbCloudData = new ComboBox();
            this.grpSQLServerType.SuspendLayout();
            this.grpSharingString.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtOK
            // 
            this.BtOK.Location = new System.Drawing.Point(356, 258);
            this.BtOK.Text = "OK";
            this.BtOK.Word = "OK";
            // 
            // BtCancel
            // 
            this.BtCancel.Location = new System.Drawing.Point(264, 258);
            // 
            // lblTableName
            // 
            this.lblTableName.AutoSize = true;
            this.lblTableName.Location = new System.Drawing.Point(11, 59);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new System.Drawing.Size(69, 13);
            this.lblTableName.TabIndex = 0;
            this.lblTableName.Text = "Table name";
            this.lblTableName.Word = "Table name";
            // 
            // cmbSQLServers
            // 
            this.cmbSQLServers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSQLServers.FormattingEnabled = true;
            this.cmbSQLServers.Location = new System.Drawing.Point(99, 56);
            this.cmbSQLServers.Name = "cmbSQLServers";
            this.cmbSQLServers.Size = new System.Drawing.Size(297, 21);
            this.cmbSQLServers.TabIndex = 1;
            // 
            // lblSQLServers
            // 
            this.lblSQLServers.AutoSize = true;
            this.lblSQLServers.Location = new System.Drawing.Point(11, 96);
            this.lblSQLServers.Name = "lblSQLServers";
            this.lblSQLServers.Size = new System.Drawing.Size(83, 13);
            this.lblSQLServers.TabIndex = 0;
            this.lblSQLServers.Text = "Server Address";
            this.lblSQLServers.Word = "Server Address";
            // 
            // cmbSQLDataBases
            // 
            this.cmbSQLDataBases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSQLDataBases.FormattingEnabled = true;
            this.cmbSQLDataBases.Location = new System.Drawing.Point(118, 93);
            this.cmbSQLDataBases.Name = "cmbSQLDataBases";
            this.cmbSQLDataBases.Size = new System.Drawing.Size(278, 21);
            this.cmbSQLDataBases.TabIndex = 1;
            // 
            // tndtxtConnectionString
            // 
            this.tndtxtConnectionString.IsNeeded = false;
            this.tndtxtConnectionString.Location = new System.Drawing.Point(99, 19);
            this.tndtxtConnectionString.Name = "tndtxtConnectionString";
            this.tndtxtConnectionString.Size = new System.Drawing.Size(227, 20);
            this.tndtxtConnectionString.TabIndex = 2;
            // 
            // lblSQLDataBase
            // 
            this.lblSQLDataBase.AutoSize = true;
            this.lblSQLDataBase.Location = new System.Drawing.Point(11, 22);
            this.lblSQLDataBase.Name = "lblSQLDataBase";
            this.lblSQLDataBase.Size = new System.Drawing.Size(65, 13);
            this.lblSQLDataBase.TabIndex = 3;
            this.lblSQLDataBase.Text = "Data Base";
            this.lblSQLDataBase.Word = "Data Base";
            // 
            // TNDtxtName
            // 
            this.TNDtxtName.IsNeeded = false;
            this.TNDtxtName.Location = new System.Drawing.Point(99, 129);
            this.TNDtxtName.Multiline = true;
            this.TNDtxtName.Name = "TNDtxtName";
            this.TNDtxtName.Size = new System.Drawing.Size(319, 76);
            this.TNDtxtName.TabIndex = 2;
            // 
            // lblNameOfTable
            // 
            this.lblNameOfTable.AutoSize = true;
            this.lblNameOfTable.Location = new System.Drawing.Point(11, 132);
            this.lblNameOfTable.Name = "lblNameOfTable";
            this.lblNameOfTable.Size = new System.Drawing.Size(35, 13);
            this.lblNameOfTable.TabIndex = 3;
            this.lblNameOfTable.Text = "Name";
            this.lblNameOfTable.Word = "Name";
            // 
            // grpSQLServerType
            // 
            this.grpSQLServerType.Controls.Add(this.tndtxtConnectionString);
            this.grpSQLServerType.Controls.Add(this.TNDtxtName);
            this.grpSQLServerType.Controls.Add(this.lblSQLDataBase);
            this.grpSQLServerType.Controls.Add(this.lblSQLServers);
            this.grpSQLServerType.Controls.Add(this.cmbSQLServers);
            this.grpSQLServerType.Controls.Add(this.lblTableName);
            this.grpSQLServerType.Controls.Add(this.cmbSQLDataBases);
            this.grpSQLServerType.Controls.Add(this.lblNameOfTable);
            this.grpSQLServerType.Location = new System.Drawing.Point(12, 37);
            this.grpSQLServerType.Name = "grpSQLServerType";
            this.grpSQLServerType.Size = new System.Drawing.Size(429, 215);
            this.grpSQLServerType.TabIndex = 4;
            this.grpSQLServerType.TabStop = false;
            this.grpSQLServerType.Text = "DataBase";
            this.grpSQLServerType.Word = "DataBase";
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.Location = new System.Drawing.Point(11, 10);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Size = new System.Drawing.Size(89, 13);
            this.lblConnectionType.TabIndex = 0;
            this.lblConnectionType.Text = "Connection Type";
            this.lblConnectionType.Word = "Connection Type";
            // 
            // cmbConnectionType
            // 
            this.cmbConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConnectionType.FormattingEnabled = true;
            this.cmbConnectionType.Location = new System.Drawing.Point(111, 7);
            this.cmbConnectionType.Name = "cmbConnectionType";
            this.cmbConnectionType.Size = new System.Drawing.Size(250, 21);
            this.cmbConnectionType.TabIndex = 1;
            this.cmbConnectionType.SelectedIndexChanged += new System.EventHandler(this.cmbConnectionTypeSelectedIndexChanged);
            // 
            // grpSharingString
            // 
            this.grpSharingString.Controls.Add(this.lblCloudDetails);
            this.grpSharingString.Controls.Add(this.cmbCloudData);
            this.grpSharingString.Location = new System.Drawing.Point(12, 37);
            this.grpSharingString.Name = "grpSharingString";
            this.grpSharingString.Size = new System.Drawing.Size(429, 215);
            this.grpSharingString.TabIndex = 5;
            this.grpSharingString.TabStop = false;
            this.grpSharingString.Text = "DataBase";
            this.grpSharingString.Visible = false;
            this.grpSharingString.Word = "DataBase";
            // 
            // lblCloudDetails
            // 
            this.lblCloudDetails.AutoSize = true;
            this.lblCloudDetails.Location = new System.Drawing.Point(27, 25);
            this.lblCloudDetails.Name = "lblCloudDetails";
            this.lblCloudDetails.Size = new System.Drawing.Size(85, 13);
            this.lblCloudDetails.TabIndex = 2;
            this.lblCloudDetails.Text = "Cloud Details";
            this.lblCloudDetails.Word = "Cloud Details";
            // 
            // cmbCloudData
            // 
            this.cmbCloudData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCloudData.FormattingEnabled = true;
            this.cmbCloudData.Location = new System.Drawing.Point(118, 22);
            this.cmbCloudData.Name = "cmbCloudData";
            this.cmbCloudData.Size = new System.Drawing.Size(250, 21);
            this.cmbCloudData.TabIndex = 3;
            // 
            // FrmShareData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 290);
            this.Controls.Add(this.lblConnectionType);
            this.Controls.Add(this.cmbConnectionType);
            this.Controls.Add(this.grpSharingString);
            this.Controls.Add(this.grpSQLServerType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmShareData";
            this.Text = "Share Infromation";
            this.Word = "Share Infromation";
            base.OKEvent += new System.ComponentModel.CancelEventHandler(this.OnOKClick);
            this.Controls.SetChildIndex(this.grpSQLServerType, 0);
            this.Controls.SetChildIndex(this.grpSharingString, 0);
            this.Controls.SetChildIndex(this.cmbConnectionType, 0);
            this.Controls.SetChildIndex(this.lblConnectionType, 0);
            this.Controls.SetChildIndex(this.BtOK, 0);
            this.Controls.SetChildIndex(this.BtCancel, 0);
            this.grpSQLServerType.ResumeLayout(false);
            this.grpSQLServerType.PerformLayout();
            this.grpSharingString.ResumeLayout(false);
            this.grpSharingString.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
