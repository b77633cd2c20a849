/*
 * Lets the user choose a SQL Server instance and an authentication mode, test them, and store them
 * in ProgramProperties. Load copies the stored ConnectionDetails into the controls. Accept checks
 * the server name, writes the values back and closes. Test Connection builds a separate connection
 * string from the current entries and saves nothing. The AcceptClose flag is shared by the button
 * handlers and FormClosing, so a button that carries a DialogResult can run without closing the
 * form.
 */
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls;
using Dalratra.Classes;
using System.Windows.Forms;
using Dalratra.Forms.Tools;
using SqlLocator = StaticClasses.SqlLocator;
using XtrRibbon = Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.Settings
{
    public class FrmConnection : Dalratra.Controls.Forms.XtrForm
    {
        /// <summary>
        /// True lets the form close. An action that must keep the form open sets it to false, and
        /// FormClosing resets it after cancelling one close.
        /// </summary>
        private bool AcceptClose = true;
        private System.ComponentModel.IContainer components = null;
        private XtrComboBox CmbServer;
        private XtrRadioButton RdWin;
        private ObdavoGroupBox GrInformations;
        private XtrRadioButton RdSQL;
        private XtrDataText Txpass;
        private XtrDataText TxUsername;
        private ObdavoButton BrRefresh;
        private XtrRibbon.XtrButton BtAccept;
        private XtrRibbon.XtrButton BtClose;
        private XtrRibbon.XtrButton BtTest;
        private XtrComboBox CmbDB;

        public FrmConnection()
        {
            InitializeComponent();
            // Must run after InitializeComponent because RdSQL has to exist. Being attached before
            // Load also means Load's RdSQL.Checked = true enables the login group.
            PrepareThis();
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
            MnExportForm.Visible = MnCopy.Visible = false;
        }

        private void PrepareThis()
        {
            RdSQL.CheckedChanged += RdSQL_CheckedChanged;
        }

        private void RdSQL_CheckedChanged(object sender, System.EventArgs e)
        {
            // The login fields only matter for SQL Server authentication, so the group is enabled
            // exactly while RdSQL is checked.
            GrInformations.Enabled = RdSQL.Checked;
        }

        private void BrRefresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                CmbServer.Items.Clear();
                // The empty catch swallows any failure from the server lookup, so the list can
                // stay empty or partly filled with no message.
                foreach (string item in SqlLocator.GetServers()) CmbServer.Items.Add(item);
                if (CmbServer.Items.Count > 0) CmbServer.SelectedIndex = 0;
            }
            catch { }
        }

        private void BtOK_Click(object sender, System.EventArgs e)
        {
            if (CheckEntry()) SaveInformations();
        }

        private void SaveInformations()
        {
            // The database is only written once the hidden combo has been revealed; otherwise the
            // stored value is left as it is.
            if (CmbDB.Visible) ProgramProperties.QuickOpenDatabase = CmbDB.Text;

            // Only the server name is trimmed; the user name and password are stored exactly as
            // typed.
            ProgramProperties.ConnectionDetails = new ConnectionDetails
            {
                Password = Txpass.Text,
                UserName = TxUsername.Text,
                WinAth = RdWin.Checked,
                ServerName = CmbServer.Text.Trim(),
            };
            AcceptClose = true; Close();
        }

        private bool CheckEntry()
        {
            // The server name is the only required entry. Whitespace counts as empty: "  " trims
            // to length 0 and shows the error on CmbServer.
            if (CmbServer.Text.Trim().Length == 0)
            {
                ShowError(CmbServer);
                return false;
            }
            else return true;
        }

        private void FrmConnection_Load(object sender, System.EventArgs e)
        {
            var Connect = ProgramProperties.ConnectionDetails;
            CmbServer.Text = Connect.ServerName;
            // In Windows mode the user name and password boxes keep their designer defaults, such
            // as "sa".
            if (Connect.WinAth)
            {
                RdWin.Checked = true;
            }
            else
            {
                RdSQL.Checked = true;
                TxUsername.Text = Connect.UserName;
                Txpass.Text = Connect.Password;
            }
            CmbDB.Text = ProgramProperties.QuickOpenDatabase;
        }

        private void BtClose_Click(object sender, System.EventArgs e)
        {
            AcceptClose = true;
            Close();
        }

        private void BtTest_Click(object sender, System.EventArgs e)
        {
            // BtTest carries DialogResult.Cancel, which would close the form when it is shown as a
            // dialog. Clearing AcceptClose makes FormClosing cancel that one close.
            AcceptClose = false;
            string cnnStr = "";
            if (RdSQL.Checked)
            {
                string xUser = TxUsername.Text.Trim();
                string xPass = Txpass.Text.Trim();
                // SQL authentication uses an explicit user and password, with pooling off so each
                // test opens a new physical connection.
                cnnStr = new System.Data.SqlClient.SqlConnectionStringBuilder("Persist Security Info=True;" +
                    "Pooling=False;MultipleActiveResultSets=true;Integrated Security=False;")
                {
                    Password = xPass,
                    UserID = xUser,
                    DataSource = CmbServer.Text.Trim()
                }.ConnectionString;
            }
            else
            {
                // Windows authentication uses the current Windows account, so no credentials are
                // added.
                cnnStr = new System.Data.SqlClient.SqlConnectionStringBuilder("Integrated Security=SSPI;Persist Security Info=False;")
                {
                    DataSource = CmbServer.Text.Trim()
                }.ConnectionString;
            }
            cnnStr += "";
            var Sqlcon = new System.Data.SqlClient.SqlConnection(cnnStr);
            try
            {
                Sqlcon.Open();
                var sqlCmd = new System.Data.SqlClient.SqlCommand("SELECT @@VERSION", Sqlcon);
                // A failure while opening, querying or cutting the version text ends in the catch
                // and shows the failure message.
                sqlCmd.CommandTimeout = 1;
                var ver = SpFun.CString(sqlCmd.ExecuteScalar());
                // Shows only the part of @@VERSION before its first space.
                SpFun.MsgBox(Translator.Term("Connection Successful") + "\n\n" + ver.Substring(0, ver.IndexOf(" ")));
                Sqlcon.Close();
            }
            catch
            {
                SpFun.MsgBox("Connection Failed !");
            }
        }

        private void FrmConnection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close while a test is running, then restores the flag so the next close
            // request goes through.
            e.Cancel = !AcceptClose;
            if (!AcceptClose) AcceptClose = true;
        }

        private void CmbServer_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D opens a code prompt, and a matching code reveals CmbDB. CmbDB uses this same
            // handler, so the shortcut works from either combo.
            if (e.Control && e.KeyCode == Keys.D)
            {
                var xCod = SpFun.InpuBox("Enter Code", "", "", Tools.Messages.ValueType.String, false, true);
                if (xCod.BoolValue && xCod.StringValue == "DbsePlus")
                {
                    CmbDB.Visible = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            CmbServer = new XtrComboBox();
            RdWin = new XtrRadioButton();
            RdSQL = new XtrRadioButton();
            GrInformations = new ObdavoGroupBox();
            Txpass = new XtrDataText();
            TxUsername = new XtrDataText();
            BrRefresh = new ObdavoButton();
            BtAccept = new XtrRibbon.XtrButton();
            BtClose = new XtrRibbon.XtrButton();
            BtTest = new XtrRibbon.XtrButton();
            CmbDB = new XtrComboBox();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            GrInformations.SuspendLayout();
            SuspendLayout();
            // 
            // CmbServer
            // 
            CmbServer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CmbServer.BackColor = System.Drawing.Color.Transparent;
            CmbServer.DrawMode = DrawMode.Normal;
            CmbServer.DroppedDown = false;
            CmbServer.FormatInfo = null;
            CmbServer.FormatString = "";
            CmbServer.FormattingEnabled = false;
            CmbServer.Id = "3f6a9c21-7d4e-4b8a-9e15-0c2d8f4a6b01";
            CmbServer.LabelAreaWidthTemplate = "Server Name";
            CmbServer.LabelText = "Server";
            CmbServer.Location = new System.Drawing.Point(10, 20);
            CmbServer.MinimumSize = new System.Drawing.Size(150, 21);
            CmbServer.Name = "CmbServer";
            CmbServer.Size = new System.Drawing.Size(302, 21);
            CmbServer.Sorted = false;
            CmbServer.TabIndex = 0;
            CmbServer.Word = "Server";
            CmbServer.KeyDown += CmbServer_KeyDown;
            // 
            // RdWin
            // 
            RdWin.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            RdWin.Checked = true;
            RdWin.Id = "3f6a9c21-7d4e-4b8a-9e15-0c2d8f4a6b02";
            RdWin.Location = new System.Drawing.Point(10, 81);
            RdWin.MyControl = null;
            RdWin.Name = "RdWin";
            RdWin.Size = new System.Drawing.Size(344, 23);
            RdWin.TabIndex = 1;
            RdWin.Text = "Windows Authentication";
            RdWin.Word = "Windows Authentication";
            // 
            // RdSQL
            // 
            RdSQL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            RdSQL.Id = "3f6a9c21-7d4e-4b8a-9e15-0c2d8f4a6b03";
            RdSQL.Location = new System.Drawing.Point(10, 123);
            RdSQL.MyControl = null;
            RdSQL.Name = "RdSQL";
            RdSQL.Size = new System.Drawing.Size(344, 23);
            RdSQL.TabIndex = 2;
            RdSQL.Text = "SQL Server Authentication";
            RdSQL.Word = "SQL Server Authentication";
            // 
            // GrInformations
            // 
            GrInformations.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrInformations.BackColor = System.Drawing.Color.Transparent;
            GrInformations.Controls.Add(Txpass);
            GrInformations.Controls.Add(TxUsername);
            GrInformations.Enabled = false;
            GrInformations.Location = new System.Drawing.Point(24, 169);
            GrInformations.Name = "GrInformations";
            GrInformations.RelatedControl = null;
            GrInformations.ReplasmentLabel = "";
            GrInformations.Size = new System.Drawing.Size(366, 91);
            GrInformations.TabIndex = 3;
            GrInformations.TabStop = false;
            GrInformations.Text = "Login Information";
            GrInformations.Word = "Login Information";
            // 
            // Txpass
            // 
            Txpass.ActivateAltAction = false;
            Txpass.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Txpass.CharsList = "";
            Txpass.ClearOnNew = true;
            Txpass.Id = "3f6a9c21-7d4e-4b8a-9e15-0c2d8f4a6b04";
            Txpass.IsNeeded = false;
            Txpass.IsUnique = false;
            Txpass.LabelAreaWidthTemplate = "Server Name";
            Txpass.LabelText = "Password";
            Txpass.LabelTip = "";
            Txpass.Location = new System.Drawing.Point(15, 56);
            Txpass.MaxLength = 256;
            Txpass.MinimumSize = new System.Drawing.Size(100, 21);
            Txpass.Name = "Txpass";
            Txpass.PasswordChar = '*';
            Txpass.RelatedLabel = null;
            Txpass.ReserveWord = "";
            Txpass.SaveInField = "";
            Txpass.Size = new System.Drawing.Size(335, 21);
            Txpass.TabIndex = 1;
            Txpass.TextEditorWidth = 260;
            Txpass.ValueEquation = "";
            Txpass.Word = "Password";
            // 
            // TxUsername
            // 
            TxUsername.ActivateAltAction = false;
            TxUsername.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxUsername.CharsList = "";
            TxUsername.ClearOnNew = true;
            TxUsername.Id = "3f6a9c21-7d4e-4b8a-9e15-0c2d8f4a6b05";
            TxUsername.IsNeeded = false;
            TxUsername.IsUnique = false;
            TxUsername.LabelAreaWidthTemplate = "Server Name";
            TxUsername.LabelText = "User Name";
            TxUsername.LabelTip = "";
            TxUsername.Location = new System.Drawing.Point(15, 23);
            TxUsername.MaxLength = 256;
            TxUsername.MinimumSize = new System.Drawing.Size(100, 21);
            TxUsername.Name = "TxUsername";
            TxUsername.RelatedLabel = null;
            TxUsername.ReserveWord = "";
            TxUsername.SaveInField = "";
            TxUsername.Size = new System.Drawing.Size(260, 21);
            TxUsername.TabIndex = 0;
            TxUsername.Text = "sa";
            TxUsername.TextEditorWidth = 185;
            TxUsername.ValueEquation = "";
            TxUsername.Word = "User Name";
            // 
            // BrRefresh
            // 
            BrRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BrRefresh.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            BrRefresh.Id = "3f6a9c21-7d4e-4b8a-9e15-0c2d8f4a6b06";
            BrRefresh.Location = new System.Drawing.Point(316, 19);
            BrRefresh.MyCommand = "";
            BrRefresh.Name = "BrRefresh";
            BrRefresh.Size = new System.Drawing.Size(87, 23);
            BrRefresh.StartLocation = new System.Drawing.Point(0, 0);
            BrRefresh.TabIndex = 6;
            BrRefresh.Text = "Refresh";
            BrRefresh.Word = "Refresh";
            BrRefresh.Click += BrRefresh_Click;
            // 
            // BtAccept
            // 
            BtAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtAccept.Id = "3f6a9c21-7d4e-4b8a-9e15-0c2d8f4a6b07";
            BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtAccept.Location = new System.Drawing.Point(291, 272);
            BtAccept.MyCommand = FormCommand.None;
            BtAccept.Name = "BtAccept";
            BtAccept.Size = new System.Drawing.Size(107, 30);
            BtAccept.TabIndex = 7;
            BtAccept.Text = "Accept";
            BtAccept.Word = "Accept";
            BtAccept.Click += BtOK_Click;
            // 
            // BtClose
            // 
            BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtClose.DialogResult = DialogResult.Cancel;
            BtClose.Id = "3f6a9c21-7d4e-4b8a-9e15-0c2d8f4a6b08";
            BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtClose.Location = new System.Drawing.Point(175, 272);
            BtClose.MyCommand = FormCommand.None;
            BtClose.Name = "BtClose";
            BtClose.Size = new System.Drawing.Size(107, 30);
            BtClose.TabIndex = 8;
            BtClose.Text = "Close";
            BtClose.Word = "Close";
            BtClose.Click += BtClose_Click;
            // 
            // BtTest
            // 
            BtTest.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtTest.DialogResult = DialogResult.Cancel;
            BtTest.Id = "3f6a9c21-7d4e-4b8a-9e15-0c2d8f4a6b09";
            BtTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtTest.Location = new System.Drawing.Point(10, 272);
            BtTest.MyCommand = FormCommand.None;
            BtTest.Name = "BtTest";
            BtTest.Size = new System.Drawing.Size(107, 30);
            BtTest.TabIndex = 8;
            BtTest.Text = "Test Connection";
            BtTest.Word = "Test Connection";
            BtTest.Click += BtTest_Click;
            // 
            // CmbDB
            // 
            CmbDB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CmbDB.BackColor = System.Drawing.Color.Transparent;
            CmbDB.DrawMode = DrawMode.Normal;
            CmbDB.DroppedDown = false;
            CmbDB.FormatInfo = null;
            CmbDB.FormatString = "";
            CmbDB.FormattingEnabled = false;
            CmbDB.Id = "3f6a9c21-7d4e-4b8a-9e15-0c2d8f4a6b10";
            CmbDB.LabelAreaWidthTemplate = "Server Name";
            CmbDB.LabelText = "Database";
            CmbDB.Location = new System.Drawing.Point(10, 52);
            CmbDB.MinimumSize = new System.Drawing.Size(150, 21);
            CmbDB.Name = "CmbDB";
            CmbDB.Size = new System.Drawing.Size(302, 21);
            CmbDB.Sorted = false;
            CmbDB.TabIndex = 0;
            CmbDB.Visible = false;
            CmbDB.Word = "Database";
            CmbDB.KeyDown += CmbServer_KeyDown;
            // 
            // FrmConnection
            // 
            CancelButton = BtClose;
            ClientSize = new System.Drawing.Size(407, 311);
            Controls.Add(BtAccept);
            Controls.Add(BtClose);
            Controls.Add(BtTest);
            Controls.Add(BrRefresh);
            Controls.Add(GrInformations);
            Controls.Add(RdSQL);
            Controls.Add(RdWin);
            Controls.Add(CmbDB);
            Controls.Add(CmbServer);
            Font = new System.Drawing.Font("Tahoma", 8.5f);
            Name = "FrmConnection";
            Text = "Connection Settings";
            Word = "Connection Settings";
            FormClosing += FrmConnection_FormClosing;
            Load += FrmConnection_Load;
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            GrInformations.ResumeLayout(false);
            GrInformations.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
