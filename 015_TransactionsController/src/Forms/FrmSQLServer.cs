/*
 * A dialog for choosing a SQL Server, picking Windows or SQL Server authentication, testing the
 * connection and saving the choice to the registry. Refresh fills the server list from the
 * network, and the SQL Server radio button turns the login group box on or off. When a record is
 * loaded, the settings saved under "SQLServers\<server>" are read back. On OK, the input is
 * checked and either the close is cancelled or the settings are written to the same key. The
 * password is encoded with the server name on save and decoded with it on load, so both sides must
 * use the same name.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using TransactionsController.Classes;
using TransactionsController.Controls;
using TransactionsController.Forms;

namespace TransactionsController.Forms
{
    /// <summary>
    /// Represents the FrmSQLServer class.</summary>
    /// <completionlist cref="FrmSQLServer"/>
    public class FrmSQLServer : TransactionsController.Controls.FrmOKCancel
    {
        private IContainer components;
        /// <summary>
        /// Represents the lblServer Control.
        /// </summary>
        private TransactionsController.Controls.SbLabel lblServer;
        /// <summary>
        /// Represents the cbServer Control.
        /// </summary>
        private System.Windows.Forms.ComboBox cbServer;
        /// <summary>
        /// Represents the btnRefresh Control.
        /// </summary>
        private TransactionsController.Controls.SbButton btnRefresh;
        /// <summary>
        /// Represents the rbWindowsAuthentication Control.
        /// </summary>
        private TransactionsController.Controls.SbRadioButton rbWindowsAuthentication;
        /// <summary>
        /// Represents the rbSQLServerAuthentication Control.
        /// </summary>
        private TransactionsController.Controls.SbRadioButton rbSQLServerAuthentication;
        /// <summary>
        /// Represents the gbSQLServerAuthentication Control.
        /// </summary>
        private TransactionsController.Controls.SbGroupBox gbSQLServerAuthentication;
        /// <summary>
        /// Represents the lblPass Control.
        /// </summary>
        private TransactionsController.Controls.SbLabel lblPass;
        /// <summary>
        /// Represents the lblUser Control.
        /// </summary>
        private TransactionsController.Controls.SbLabel lblUser;
        /// <summary>
        /// Represents the txtPassword Control.
        /// </summary>
        private TransactionsController.Controls.SbTextBox txtPassword;
        /// <summary>
        /// Represents the txtUser Control.
        /// </summary>
        private TransactionsController.Controls.SbTextBox txtUser;
        /// <summary>
        /// Represents the btnTestconnection Control.
        /// </summary>
        private TransactionsController.Controls.SbButton btnTestconnection;

        /// <summary>
        /// Create an instance of FrmSQLServer class</summary>
        /// <completionlist cref="FrmSQLServer"/>
        public FrmSQLServer()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the server list from the SQL Server instances found on the network. Each row
        /// becomes "ServerName" or "ServerName\InstanceName": for example, host "DBHOST" with
        /// instance "SQLEXPRESS" gives "DBHOST\SQLEXPRESS". Any enumeration error is swallowed, so
        /// entries added before the failure stay in the list.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            cbServer.Items.Clear();
            try
            {
                foreach (System.Data.DataRow server in System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
                    cbServer.Items.Add(Functions.CString(server["ServerName"]) + (Functions.NoValue(server["InstanceName"]) ? "" : "\\" + server["InstanceName"]));
            }
            catch
            {
            }

            // With no servers found, the combo box keeps whatever text the user typed.
            if (cbServer.Items.Count > 0)
            {
                cbServer.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs on Load when ShowMe is handed a server's tree node name (Repair): shows the values
        /// FrmSQLServer_Closing saved for it. The tree writes spaces in names as underscores.
        /// </summary>
        private void FrmSQLServer_RecordNeedToLoad(object sender, System.EventArgs e)
        {
            // The result is both the registry subkey and the text shown in the combo box.
            string server = CurrentID.Replace("_", " ");
            ValuesCollection saved = ProgramProperties.GetFromRegestry("SQLServers\\" + server);
            // If no key is saved, the designer defaults stay: Windows authentication and user
            // "sa".
            if (saved.Count == 0) return;
            this.cbServer.Text = server;
            // The check only ever switches to SQL Server authentication, because Windows
            // authentication is already checked by default. Checking it raises CheckedChanged,
            // which enables the login group box.
            if (!Functions.CBoolean(saved["UseWinAuth"])) this.rbSQLServerAuthentication.Checked = true;
            this.txtUser.Text = saved.GetString("username");
            // Decoded with the same server name that FrmSQLServer_Closing passed to PassCode.
            this.txtPassword.Text = Classes.ServiceTools.RePassCode(server, saved.GetString("password"));
        }

        /// <summary>
        /// Handles the OKEvent. Setting e.Cancel keeps the dialog open and marks the field at
        /// fault. The server name is checked first; a user name is required only for SQL Server
        /// authentication. The user name and encoded password are saved whichever mode is chosen.
        /// </summary>
        private void FrmSQLServer_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.cbServer.Text.Trim().Length < 1)
            {
                ShowControlError(this.cbServer);
                e.Cancel = true;
            }
            else if (this.rbSQLServerAuthentication.Checked == true && this.txtUser.Text.Trim().Length < 1)
            {
                e.Cancel = true;
                ShowControlError(this.txtUser);
            }
            else
            {
                ValuesCollection colValues = new ValuesCollection();
                // Stored as "True" or "False", which CBoolean reads back on load.
                colValues.AddItem("UseWinAuth", Convert.ToString(this.rbWindowsAuthentication.Checked));
                colValues.AddItem("username", this.txtUser.Text);
                colValues.AddItem("password", Classes.ServiceTools.PassCode(this.cbServer.Text, this.txtPassword.Text));
                // Each server gets its own key under "SQLServers", where the tree, the share dialog
                // and the query pages read it.
                ProgramProperties.SetToRegestry("SQLServers\\" + this.cbServer.Text, colValues);
            }
        }

        /// <summary>
        /// The group box starts disabled in the designer, so the login fields can only be edited in
        /// SQL Server mode.
        /// </summary>
        private void rbSQLServerAuthentication_CheckedChanged(object sender, System.EventArgs e)
        {
            gbSQLServerAuthentication.Enabled = rbSQLServerAuthentication.Checked;
        }

        private void btnTestconnection_Click(object sender, System.EventArgs e)
        {
            string strConnection = "";
            if (rbSQLServerAuthentication.Checked)
            {
                string strUser = this.txtUser.Text.Trim();
                string strPass = this.txtPassword.Text.Trim();
                strConnection = string.Concat(new string[] { "SERVER=", this.cbServer.Text.Trim(), ";DATABASE=master;UID=", strUser, ";PWD=", strPass });
            }
            else
            {
                // Only the server name is put in this string; no credentials are added.
                strConnection = string.Concat("server=", this.cbServer.Text.Trim());
            }
            SqlConnection objConn = new SqlConnection(strConnection);
            try
            {
                objConn.Open();
                SqlCommand objComm = new SqlCommand("SELECT @@VERSION as 'SQL Server Version';", objConn);
                objComm.CommandTimeout = 1;
                string strSQLVersion = Functions.CString(objComm.ExecuteScalar());
                // Shows only the version text before the first tab. If no tab is found, IndexOf
                // returns -1, Substring throws, and the catch reports failure even though the
                // connection opened.
                Functions.MsgBox(Translator.Term("Test Connection succeeded.") + "\r\n" + strSQLVersion.Substring(0, strSQLVersion.IndexOf("\t")));
                objConn.Close();
            }
            catch
            {
                // Every exception from opening, querying or formatting ends here.
                Functions.MsgBox("Test connection failed.");
            }
        }//EotClick

        /// <summary>
        /// Disposes components only when called from Dispose() and the container exists, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Beyond positions and text, it sets the starting state: Windows
        /// authentication checked, the login group box disabled and the user name "sa". It also
        /// wires OKEvent to FrmSQLServer_Closing and RecordNeedToLoad to
        /// FrmSQLServer_RecordNeedToLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblServer = new TransactionsController.Controls.SbLabel();
            this.cbServer = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new TransactionsController.Controls.SbButton();
            this.rbWindowsAuthentication = new TransactionsController.Controls.SbRadioButton();
            this.rbSQLServerAuthentication = new TransactionsController.Controls.SbRadioButton();
            this.gbSQLServerAuthentication = new TransactionsController.Controls.SbGroupBox();
            this.txtPassword = new TransactionsController.Controls.SbTextBox();
            this.txtUser = new TransactionsController.Controls.SbTextBox();
            this.lblPass = new TransactionsController.Controls.SbLabel();
            this.lblUser = new TransactionsController.Controls.SbLabel();
            this.btnTestconnection = new TransactionsController.Controls.SbButton();
            this.gbSQLServerAuthentication.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtOK
            // 
            this.BtOK.Location = new System.Drawing.Point(283, 200);
            this.BtOK.Text = "OK";
            this.BtOK.Word = "OK";
            // 
            // BtCancel
            // 
            this.BtCancel.Location = new System.Drawing.Point(191, 200);
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(12, 9);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(69, 13);
            this.lblServer.TabIndex = 0;
            this.lblServer.Text = "Server:";
            this.lblServer.Word = "Server:";
            // 
            // cbServer
            // 
            this.cbServer.FormattingEnabled = true;
            this.cbServer.Location = new System.Drawing.Point(87, 6);
            this.cbServer.Name = "cbServer";
            this.cbServer.Size = new System.Drawing.Size(170, 21);
            this.cbServer.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(263, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(105, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Word = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // rbWindowsAuthentication
            // 
            this.rbWindowsAuthentication.AutoSize = true;
            this.rbWindowsAuthentication.Checked = true;
            this.rbWindowsAuthentication.Location = new System.Drawing.Point(12, 46);
            this.rbWindowsAuthentication.Name = "rbWindowsAuthentication";
            this.rbWindowsAuthentication.Size = new System.Drawing.Size(131, 17);
            this.rbWindowsAuthentication.TabIndex = 3;
            this.rbWindowsAuthentication.TabStop = true;
            this.rbWindowsAuthentication.Text = "Windows Authentication";
            this.rbWindowsAuthentication.UseVisualStyleBackColor = true;
            this.rbWindowsAuthentication.Word = "Windows Authentication";
            // 
            // rbSQLServerAuthentication
            // 
            this.rbSQLServerAuthentication.AutoSize = true;
            this.rbSQLServerAuthentication.Location = new System.Drawing.Point(12, 77);
            this.rbSQLServerAuthentication.Name = "rbSQLServerAuthentication";
            this.rbSQLServerAuthentication.Size = new System.Drawing.Size(165, 17);
            this.rbSQLServerAuthentication.TabIndex = 3;
            this.rbSQLServerAuthentication.Text = "SQL Server Authentication";
            this.rbSQLServerAuthentication.UseVisualStyleBackColor = true;
            this.rbSQLServerAuthentication.Word = "SQL Server Authentication";
            this.rbSQLServerAuthentication.CheckedChanged += new System.EventHandler(this.rbSQLServerAuthentication_CheckedChanged);
            // 
            // gbSQLServerAuthentication
            // 
            this.gbSQLServerAuthentication.Controls.Add(this.txtPassword);
            this.gbSQLServerAuthentication.Controls.Add(this.txtUser);
            this.gbSQLServerAuthentication.Controls.Add(this.lblPass);
            this.gbSQLServerAuthentication.Controls.Add(this.lblUser);
            this.gbSQLServerAuthentication.Enabled = false;
            this.gbSQLServerAuthentication.Location = new System.Drawing.Point(12, 109);
            this.gbSQLServerAuthentication.Name = "gbSQLServerAuthentication";
            this.gbSQLServerAuthentication.Size = new System.Drawing.Size(356, 85);
            this.gbSQLServerAuthentication.TabIndex = 4;
            this.gbSQLServerAuthentication.TabStop = false;
            this.gbSQLServerAuthentication.Text = "SQL Server Login";
            this.gbSQLServerAuthentication.Word = "SQL Server Login";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(114, 51);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(228, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(114, 23);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(228, 20);
            this.txtUser.TabIndex = 1;
            this.txtUser.Text = "sa";
            // 
            // lblPass
            // 
            this.lblPass.Location = new System.Drawing.Point(8, 54);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(100, 13);
            this.lblPass.TabIndex = 0;
            this.lblPass.Text = "Password:";
            this.lblPass.Word = "Password:";
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(8, 26);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(100, 13);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "User name:";
            this.lblUser.Word = "User name:";
            // 
            // btnTestconnection
            // 
            this.btnTestconnection.Location = new System.Drawing.Point(12, 200);
            this.btnTestconnection.Name = "btnTestconnection";
            this.btnTestconnection.Size = new System.Drawing.Size(122, 23);
            this.btnTestconnection.TabIndex = 2;
            this.btnTestconnection.Text = "Test Connection";
            this.btnTestconnection.UseVisualStyleBackColor = true;
            this.btnTestconnection.Word = "Test Connection";
            this.btnTestconnection.Click += new System.EventHandler(this.btnTestconnection_Click);
            // 
            // FrmSQLServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 232);
            this.Controls.Add(this.gbSQLServerAuthentication);
            this.Controls.Add(this.rbSQLServerAuthentication);
            this.Controls.Add(this.rbWindowsAuthentication);
            this.Controls.Add(this.btnTestconnection);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cbServer);
            this.Controls.Add(this.lblServer);
            this.Name = "FrmSQLServer";
            this.Text = "FrmSQLServer";
            this.Word = "FrmSQLServer";
            this.OKEvent += new System.ComponentModel.CancelEventHandler(this.FrmSQLServer_Closing);
            this.RecordNeedToLoad += new System.EventHandler(this.FrmSQLServer_RecordNeedToLoad);
            this.Controls.SetChildIndex(this.lblServer, 0);
            this.Controls.SetChildIndex(this.cbServer, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.btnTestconnection, 0);
            this.Controls.SetChildIndex(this.rbWindowsAuthentication, 0);
            this.Controls.SetChildIndex(this.BtOK, 0);
            this.Controls.SetChildIndex(this.BtCancel, 0);
            this.Controls.SetChildIndex(this.rbSQLServerAuthentication, 0);
            this.Controls.SetChildIndex(this.gbSQLServerAuthentication, 0);
            this.gbSQLServerAuthentication.ResumeLayout(false);
            this.gbSQLServerAuthentication.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
