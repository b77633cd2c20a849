/*
 * A split-panel query console: the top panel holds a toolbar with run and break buttons above a
 * script editor, and the bottom panel holds tabs for a result grid and a log. A run, started by
 * the button or F5, clears the grid and log and then either executes the script locally over the
 * SQL connection built when LocalSource is set, or sends it through the MainServerCommand created
 * by SetSourceIP. Remote rows and text arrive through ResaultReceved, and CommandEnded restores
 * the buttons; the local path calls that same end handler itself. SetSourceIP must be called
 * before a remote run, and LocalSource must be set before a local one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TransactionsController.Classes;
using System.Drawing;
using TransactionsController;

namespace TransactionsController.Controls
{
    /// <summary>
    /// class ResultBox 
    /// </summary>
    public class ResultBox : SplitContainer
    {
        #region - Properties

        /// <summary>
        /// Empty selects remote mode, because _defInQuery tests its length.
        /// </summary>
        private string _LocalSource;

        /// <summary>
        /// Rebuilt on each LocalSource assignment and used by every local command branch.
        /// </summary>
        private SpConnection _Connection;
        /// <summary>
        /// Null until SetSourceIP runs; btBreak_Click checks for null, but the remote branch of
        /// DoCommand uses it directly.
        /// </summary>
        private MainServerCommand _StartCommand;

        private ToolStrip tlsTop;
        private ToolStripButton btCommand;
        private ToolStripButton btBreak;

        private ResultTabs tbcResult;
        private ResultGrid dgrResult;
        private ResultRichText rtbLog;
        private ScriptingText mtbScripting;

        /// <summary>
        /// Holds the QuickCommand text of the last local command and is shown in the log in place
        /// of the default term.
        /// </summary>
        public string QuickResault;

        /// <summary>
        /// True when a local server is set and commands run locally
        /// </summary>
        private bool _defInQuery
        {
            // Needs more than one character, so a one-character name such as "." still counts as
            // remote mode.
            get { return _LocalSource.Length > 1; }
        }

        /// <summary>
        /// Localserver path name
        /// </summary>
        public string LocalSource
        {
            get { return _LocalSource; }
            set
            {
                _LocalSource = value;
                
                // Each assignment creates a new connection and subscribes RunStatusChanged to it.
                _Connection = new SpConnection();
                // Reads the saved settings for this server name from the SQLServers registry list.
                ValuesCollection _values = ProgramProperties.GetFromRegestry( "SQLServers", _LocalSource , "",false );

                string _conString = "";
                // With Windows authentication, integrated security is used; otherwise the stored
                // user name is used, and the stored password is passed through RePassCode together
                // with the server name.
                if (_values["UseWinAuth"].CBoolean())
                    _conString = "Database=Master;Persist Security Info=True;Integrated Security=SSPI;Server=" + _LocalSource;
                else
                {
                    string _user = _values["UserName"].CString();
                    string _password = ServiceTools.RePassCode( _LocalSource , _values["Password"].CString()) ;

                    _conString = "Password=" + _password + ";User ID=" + _user +
                        ";Database=Master;Persist Security Info=True;Server=" + _LocalSource;
                }

                // Subscribed before SetConnection, so a message raised by SetConnection itself can
                // reach the log.
                _Connection.Reporting.MessageReceived += new MessageEventHandler(RunStatusChanged);

                _Connection.SetConnection(ConnectionType.SQL, _conString);
            }
        }

        private void RunStatusChanged(string Tx, string Tp)
        {
            // Replaces the log text instead of appending, so only the latest status message stays
            // visible.
            rtbLog.Text = Tx;
        }

        #endregion

        /// <summary>
        /// ResultBox constructor
        /// </summary>
        public ResultBox()
            : base()
        {
            // Must be non-null before _defInQuery reads its Length.
            _LocalSource = "";
            QuickResault = "";
            
            tbcResult = new ResultTabs();

            dgrResult = new ResultGrid();
            rtbLog = new ResultRichText();
            mtbScripting = new ScriptingText();

            tlsTop = new ToolStrip();
            tlsTop.Dock = DockStyle.Top;
                                     
            btCommand = new ToolStripButton();
            btCommand.Click += new EventHandler(btCommand_Click);
            btCommand.Text = Translator.Term( 32542 );
            btCommand.Image = Properties.Resources.Pic003;

            tlsTop.Items.Add(btCommand);
                      
            btBreak = new ToolStripButton();
            btBreak.Click += new EventHandler(btBreak_Click);
            btBreak.Text = Translator.Term( 3370 );
            btBreak.Image = Properties.Resources.Pic005;
            // Starts disabled; DoCommand and _StartCommand_CommandEnded toggle this button and
            // btCommand as a pair.
            btBreak.Enabled = false;

            tlsTop.Items.Add(btBreak);

            this.Panel1.Controls.Add(tlsTop);

            this.Size = new Size(300, 300);

            this.Dock = DockStyle.Fill;

            this.Orientation = Orientation.Horizontal;
            // Fixing Panel2 keeps the result tabs the same height on resize, so the editor takes
            // up the change.
            this.FixedPanel = FixedPanel.Panel2;

            mtbScripting.Dock = DockStyle.Fill;
            mtbScripting.KeyUp += new KeyEventHandler(MtbScriptingKeyUp);

            this.Panel1.Controls.Add(mtbScripting);
                       
            TabPage _tbp01 = new TabPage();
            dgrResult.Dock = DockStyle.Fill;
            dgrResult.AllowUserToAddRows = true;
            dgrResult.ReadOnly = false;
            _tbp01.Controls.Add(dgrResult);
            _tbp01.Text = Translator.Term( 32552 );
            tbcResult.TabPages.Add(_tbp01);

            TabPage _tbp02 = new TabPage();
            rtbLog.Dock = DockStyle.Fill;
            _tbp02.Controls.Add(rtbLog);
            _tbp02.Text = Translator.Term( 32592);
            tbcResult.TabPages.Add(_tbp02);

            tbcResult.Dock = DockStyle.Fill;

            this.Panel2.Controls.Add(tbcResult);

            tlsTop.Style();
            mtbScripting.Style();

            // This empty handler keeps CommandExcuted non-null, because ClearLocalSelecting raises
            // the event without a null check.
            this.CommandExcuted += new MessageEventHandler(ResultBox_CommandExcuted);


        }

        void ResultBox_CommandExcuted(string Txt1, string txt2)
        {
        }

        void MtbScriptingKeyUp(object sender, KeyEventArgs e)
        {
            // Masking strips the modifier bits, so Shift+F5 or Ctrl+F5 also match F5.
            Keys _key = e.KeyCode & Keys.KeyCode;
            if (_key != Keys.F5 )
                return;

            // The Enabled check stops F5 from starting a second run while one is still in
            // progress.
            if (btCommand.Enabled)
                btCommand_Click(sender, null);
        }

         
        #region - Command and Break

        void btBreak_Click(object sender, EventArgs e)
        {
            // The buttons are restored only when CommandEnded arrives, not here.
            if (_StartCommand != null ) _StartCommand.CancelRecive();
        }

        /// <summary>
        /// Each message either carries named items, which form one grid row, or plain text, which
        /// is appended to the log.
        /// </summary>
        private void _StartCommand_ResaultReceved(MsgClass MrReadLine)
        {
            if (MrReadLine.Items.Count > 0)
            {   int _NewPageIndex = -1;
                foreach (TextToTree _Item in MrReadLine.Items)
                {
                    // Columns are added as new item names appear, so later messages can widen the
                    // grid; a name repeated within one message overwrites its own cell.
                    if (!dgrResult.Columns.Contains(_Item.Name)) dgrResult.Columns.Add( _Item.Name, _Item.Name );
                    // Only the first item adds a row, and every item of the message shares it; for
                    // example, items A=1 and B=2 give one row with A and B filled.
                    if (_NewPageIndex < 0) _NewPageIndex = dgrResult.Rows.Add();
                    dgrResult[_Item.Name, _NewPageIndex].Value = _Item.Text;
                }

                tbcResult.SelectTab(0);
            }
            else if (MrReadLine.Text.Length > 0 )
            {
                rtbLog.Text = rtbLog.Text + Environment.NewLine + MrReadLine.Text;

                tbcResult.SelectTab( 1 );
            }
        }

        /// <summary>
        /// Reached both from the remote CommandEnded event and directly from the local path; a true
        /// Cancel appends the cancellation term and shows the log tab.
        /// </summary>
        private void _StartCommand_CommandEnded(bool Cancel)
        {
            btBreak.Enabled = false;
            btCommand.Enabled = true;
            if (Cancel)
            {
                rtbLog.Text = rtbLog.Text + Environment.NewLine + Translator.Term( 32440);
                tbcResult.SelectTab(1);
            }
        }

        private void btCommand_Click(object sender, EventArgs e)
        {
            DoCommand(mtbScripting.Text);
        }

        #endregion

        #region - Source Set
        /// <summary>
        /// Set Source for Component
        /// </summary>
        /// <param name="IpD"></param>
        public void SetSourceIP(string IpD)
        {
            // Each call makes a new command object, and the handlers on any earlier one stay
            // attached to it.
            _StartCommand = new MainServerCommand(IpD);
            _StartCommand.CommandEnded += new CommandEventHandler(_StartCommand_CommandEnded);
            _StartCommand.ResaultReceved += new MsgEventHandler(_StartCommand_ResaultReceved);


            mtbScripting.Style();
            
        }

        #endregion

        #region - Do Command

        private void DoCommand(string SelectedCommand)
        {
            // The buttons are swapped first; the remote path re-enables them through CommandEnded,
            // and the local path through the direct call at the end of ClearLocalSelecting.
            btBreak.Enabled = true;
            btCommand.Enabled = false;

            rtbLog.Text = "";

            // Rows and columns are cleared so that each run rebuilds the grid from scratch.
            dgrResult.Rows.Clear();
            
            dgrResult.Columns.Clear();

            // The local branch ignores SelectedCommand and reads the editor text itself, which is
            // the same text when the call comes from btCommand_Click.
            if (_defInQuery ) ClearLocalSelecting();
            else
                _StartCommand.SendCommand(SelectedCommand);

            mtbScripting.Style();
        }
                

        #region - Command
        public event MessageEventHandler CommandExcuted;
        #endregion




        /// <summary>
        /// Excute Deffault sql command
        /// </summary>
        private void ClearLocalSelecting()
        {
            QuickResault = "";
            DataReader _dt = null;
            bool _failed = false;

            // Checked in order (Rp, then FTP, then device), with plain SQL through GetResult as
            // the fallback; the first match wins.
            if (Rp_Commands.IsCommand(mtbScripting.Text))
            {
                _dt = Rp_Commands.ExcuteLocalCommand(mtbScripting.Text, _Connection);
                QuickResault = Rp_Commands.QuickCommand;
            }
            else if (FTP_Commands.IsFTPCommand(mtbScripting.Text))
            {
                _dt = FTP_Commands.ExcuteFTPCommand(mtbScripting.Text, _Connection);
                QuickResault = FTP_Commands.QuickCommand;
            }
            else if (Dvc_Commands.IsDvcCommand(mtbScripting.Text))
            {
                // Only device commands are guarded; the exception message replaces the log, and
                // _failed keeps it from being overwritten below.
                try
                {
                    _dt = Dvc_Commands.RunDvcCommand(mtbScripting.Text, _Connection);
                }
                catch (Exception ex)
                {
                    rtbLog.Text = ex.Message;
                    _failed = true;
                }
            }
            else _dt = _Connection.GetResult(mtbScripting.Text);

            if (!_failed)
                rtbLog.Text = QuickResault.Length > 0 ? QuickResault : Translator.Term( 47858 );

            // A null reader leaves nothing for the grid, so the log tab is shown instead.
            if (_dt != null)
            {
                SetResutQuery(_dt);
                tbcResult.SelectTab(0);
            }
            else
                tbcResult.SelectTab(1);

            // Raised with the connection's database name and an empty second argument.
            CommandExcuted(_Connection.DatabaseName,"");
                        

            // Passing false re-enables the buttons without adding the cancellation message.
            _StartCommand_CommandEnded(false);
        }

        /// <summary>
        /// Set result for local query
        /// </summary>
        /// <param name="DataBase"></param>
        private void SetResutQuery(DataReader DataBase)
        {
            // Column names are kept in a list, so each row fills its cells in the reader's column
            // order; the grid is already empty from DoCommand.
            List<string> _lst = new List<string>();

            foreach (string _nm in DataBase.Columns)
            {
                _lst.Add(_nm);
                dgrResult.Columns.Add( _nm , _nm );
            }

            // Each successful Read adds exactly one grid row.
            while (DataBase.Read())
            {
                int _nn = dgrResult.Rows.Add();
                foreach (string _name in _lst)
                    dgrResult[_name, _nn].Value =  DataBase[_name];
            }
        }
        #endregion


    }

}
