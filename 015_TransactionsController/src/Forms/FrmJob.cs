/*
 * Edits one scheduled job as a tree of tasks inside an OK/Cancel dialog and saves it through
 * JobsTools. The tree's first top-level entry stands for the job itself and selecting it shows the
 * job panel, while task nodes show the task panel. Each task node keeps its settings in its Tag as
 * a ValuesCollection under five fixed keys. NodeChanging copies the task panel into the current
 * node's Tag and ShowTask copies a Tag back into the panel, so edits survive switching between
 * nodes. On save, GetConfig walks the tree recursively into an SpJob, and FrmJob_Load rebuilds the
 * same tree from the SpJob read for CurrentID.
 */
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TransactionsController.Classes;
using System;
namespace TransactionsController.Forms
{
    public partial class FrmJob : TransactionsController.Controls.FrmOKCancel
    {
        /// <summary>
        /// The node whose settings the task panel currently shows; it is replaced only through the
        /// __SelectedNode setter, so the outgoing node's edits are stored first.
        /// </summary>
        private TreeNode _selectedNode;
        private TreeNode __SelectedNode // SelectedNode
        {
            get
            {
                return _selectedNode;
            }
            set
            {
                // The order matters: NodeChanging writes the panel into the old node's Tag while
                // _selectedNode still points at it, ResetPanels clears the shared fields, and only
                // then does ShowNode load the new node.
                if (NodeChanging())
                {
                    ResetPanels();
                    _selectedNode = value;
                    ShowNode();
                }
                else
                    treeJobs.SelectedNode = _selectedNode;
            }
        }
        private bool NodeChanging()
        {
            // While the task panel is hidden (job entry or nothing selected), nothing is stored,
            // so job-level values never end up in a node's Tag.
            if (!grpTask.Visible)
                return true;
            // These five keys are the same ones that ShowTask, AddSubJob and AddNodeOnLoad read,
            // so all of them must change together.
            StoreTag("EFF68C8B", _connectionString);
            // The label shows the process text wrapped in two fixed markers, so they are stripped
            // here and ShowTask adds them again; the Tag keeps only the bare text.
            StoreTag("ABD344AC", lblProcess.Text.Replace("CA090709", "").Replace("AD38F289", ""));
            StoreTag("EFF68C16", _dataType);
            StoreTag("EFF68C30", _sourceType);
            StoreTag("79D16BEC", txtCommand.Text);
            return true;
        }
        /// <summary>
        /// Clears the data type and connection string so that a node without stored values does not
        /// show those of the previously selected node.
        /// </summary>
        private void ResetPanels()
        {
            grpTask.Visible = false;
            grpJob.Visible = false;
            _dataType = 0;
            _connectionString = "";
        }
        /// <summary>
        /// These hold the settings of the task being edited: SelectProcess_Click and ShowTask set
        /// them, and NodeChanging writes them into the node's Tag.
        /// </summary>
        private int _dataType;
        private int _sourceType;
        private string _connectionString;
        /// <summary>
        /// ShowMe returns this value, and only SaveJobs sets it true, so it tells the caller
        /// whether the job was saved.
        /// </summary>
        private bool _result;
        private System.ComponentModel.IContainer components;
        private TransactionsController.Controls.SbTreeView treeJobs;
        private TransactionsController.Controls.SbGroupBox grpJob;
        private TransactionsController.Controls.SbGroupBox grpTask;
        private TransactionsController.Controls.SbTextBox txtName;
        private TransactionsController.Controls.SbLabel lblName;
        private TransactionsController.Controls.SbButton btnSelect;
        private TransactionsController.Controls.ScriptingText txtCommand;
        private TransactionsController.Controls.SbToolStrip toolStrip;
        private TransactionsController.Controls.SbToolStripButton tsbAddTask;
        private TransactionsController.Controls.SbToolStripButton tsbSelectProcess;
        private System.Windows.Forms.ToolStripLabel lblProcess;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private TransactionsController.Controls.SbCheckBox chkStopped;
        private TransactionsController.Controls.SbLabel lblDuration;
        private TransactionsController.Controls.SbComboBox cmbDurationType;
        private System.Windows.Forms.NumericUpDown numDurationLength;
        private TransactionsController.Controls.SbButton btnMoveUp;
        private TransactionsController.Controls.SbButton btnMoveDown;
        private TransactionsController.Controls.SbSplitContainer splitContainer;
        private TransactionsController.Controls.SbComboBox cmbRunningMethod;
        private TransactionsController.Controls.SbGroupBox grpTimeInterval;
        private TransactionsController.Controls.SbLabel lblStartAt;
        private TransactionsController.Controls.SbLabel lblStopAt;
        private TransactionsController.Controls.SbLabel lblInterval;
        private TransactionsController.Controls.SbTimeBox timeStopAt;
        private TransactionsController.Controls.SbTimeBox timeStartAt;
        private TransactionsController.Controls.SbGroupBox grpFolderEvents;
        private TransactionsController.Controls.SbLabel lblFolder;
        private TransactionsController.Controls.SbTextBox txtFolder;
        private TransactionsController.Controls.SbButton btnBrowseFolder;
        private TransactionsController.Controls.SbLabel lblTimeRange;
        /// <summary>
        /// The fields get their defaults before InitializeComponent builds the controls.
        /// </summary>
        public FrmJob()
        {
            _dataType = 0;
            _sourceType = 0;
            _connectionString = "";
            _result = false;
            components = null;
            InitializeComponent();
        }
        /// <summary>
        /// Prepares the tree, combo boxes and toolbar before base.ShowMe opens the dialog for the
        /// job ID, then reports through _result whether a save happened.
        /// </summary>
        public bool ShowMe(string JobID)
        {
            FrmJobUpdateView();
            tsbSelectProcess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            tsbAddTask.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            tsbSelectProcess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbAddTask.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbSelectProcess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            tsbAddTask.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            tsbSelectProcess.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            tsbAddTask.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // The index order of these entries is cast directly to DurationType (None, Day, Hour,
            // Minute) in GetConfig and read back in FrmJob_Load.
            cmbDurationType.Items.Add(Translator.Term("None"));
            cmbDurationType.Items.Add(Translator.Term("Days"));
            cmbDurationType.Items.Add(Translator.Term("Hours"));
            cmbDurationType.Items.Add(Translator.Term("minutes"));
            cmbDurationType.SelectedIndex = 0;
            base.ShowMe(true, JobID);
            return _result;
        }
        /// <summary>
        /// Registers the image keys that ShowNode, AddSubJob and AddNodeOnLoad compare against,
        /// adds the job entry first and wires the handlers. The running-method items are added as 0
        /// then 1, matching the casts to RunningMethod in GetConfig and back in FrmJob_Load.
        /// </summary>
        private void FrmJobUpdateView()
        {
            treeJobs.AddImage("CAT", TransactionsController.Properties.Resources.Pic012);
            treeJobs.AddImage("Task", TransactionsController.Properties.Resources.Pic013);
            treeJobs.AddImage("SqlServer", TransactionsController.Properties.Resources.Pic015);
            // The empty name is what GetParentNode checks to treat this entry as the job itself
            // rather than a task.
            treeJobs.AddItem("", "", Translator.Term(""), 0);
            treeJobs.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(Tree_AfterSelect);
            cmbRunningMethod.AddItem(0, Translator.Term("OnTimeInterval"));
            cmbRunningMethod.AddItem(1, Translator.Term("OnFolderEvents"));
            cmbRunningMethod.SelectedIndex = 0;
            cmbRunningMethod.SelectedIndexChanged += new System.EventHandler(RunningMethod_SelectedIndexChanged);
        }
        /// <summary>
        /// Shows the folder panel for index 1 and the time interval panel for any other index,
        /// including -1 when nothing is selected.
        /// </summary>
        private void RunningMethod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            grpFolderEvents.Visible = false;
            grpTimeInterval.Visible = false;
            if (cmbRunningMethod.SelectedIndex == 1)
            {
                grpFolderEvents.Visible = true;
                return;
            }
            grpTimeInterval.Visible = true;
        }
        private void Tree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node == null)
                return;
            // Assigning through the property rather than the field makes the setter store the
            // previous node's edits and load this one.
            __SelectedNode = e.Node;
        }
        /// <summary>
        /// Nodes with image key "Task" or "SqlServer" are tasks and get the task panel; any other
        /// key, such as "CAT", or none at all shows the job panel.
        /// </summary>
        private void ShowNode()
        {
            string tgtype = __SelectedNode.ImageKey;
            if (tgtype != null )
            {
                if (tgtype == "Task")
                {
                    grpTask.Visible = true;
                    ShowTask();
                }
                else if (tgtype == "SqlServer")
                {
                    grpTask.Visible = true;
                    ShowTask();
                }
                else
                    grpJob.Visible = true;
            }
            else
                grpJob.Visible = true;
        }
        /// <summary>
        /// Fills the task panel from the selected node's Tag; GetFromTag gives a node with no Tag
        /// an empty collection first. When no process text is stored, the label falls back to a
        /// grey prompt.
        /// </summary>
        private void ShowTask()
        {
            string txt = TransactionsController.Classes.Functions.CString(GetFromTag("ABD344AC"));
            if (txt.Length > 0)
            {
                lblProcess.Text = "CA090709" + txt + "AD38F289";
                lblProcess.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                lblProcess.Text = Translator.Term("Select process you want to schedule");
                lblProcess.ForeColor = System.Drawing.Color.Gray;
            }
            grpTask.Text = treeJobs.SelectedNode.Text;
            _connectionString = TransactionsController.Classes.Functions.CString(GetFromTag("EFF68C8B"));
            _dataType = TransactionsController.Classes.Functions.CInt(GetFromTag("EFF68C16"));
            _sourceType = TransactionsController.Classes.Functions.CInt(GetFromTag("EFF68C30"));
            txtCommand.Text = TransactionsController.Classes.Functions.CString(GetFromTag("79D16BEC"));
        }
        /// <summary>
        /// Setting e.Cancel keeps the dialog open. An empty name switches back to the job panel so
        /// the error is visible, and method index 1 requires a folder. The start time may not be
        /// after the stop time while the stop time is above zero: start 3600 and stop 1800 marks
        /// both boxes. SaveJobs runs only when all checks pass.
        /// </summary>
        private void ValidateAndSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtName.Text.Length < 1)
            {
                ShowControlError(txtName);
                ResetPanels();
                grpJob.Visible = true;
                e.Cancel = true;
            }
            else
            {
                if (cmbRunningMethod.SelectedIndex == 1)
                {
                    if (TransactionsController.Classes.Functions.NoValue(txtFolder.Text))
                    {
                        ShowControlError(txtFolder);
                        e.Cancel = true;
                        return;
                    }
                }
                if (timeStopAt.Value > 0 && timeStartAt.Value > timeStopAt.Value)
                {
                    ShowControlError(timeStartAt);
                    ShowControlError(timeStopAt);
                    e.Cancel = true;
                }
                else
                    SaveJobs();
            }
        }
        /// <summary>
        /// Lets control change events push edits into the current node's Tag at once, instead of
        /// waiting for a node switch or a save.
        /// </summary>
        private void NodeValues_Changed(object sender, System.EventArgs e)
        {
            NodeChanging();
        }
        /// <summary>
        /// Creates the collection on first use; the cast requires any existing Tag to be a
        /// ValuesCollection.
        /// </summary>
        private void StoreTag(string FldName, object v)
        {
            if (__SelectedNode.Tag == null)
                __SelectedNode.Tag = new TransactionsController.Classes.ValuesCollection();
            ((TransactionsController.Classes.ValuesCollection)__SelectedNode.Tag)[FldName] = v;
        }
        /// <summary>
        /// Also creates an empty collection for a node that has none, so a new task node reads
        /// whatever the collection returns for an absent key.
        /// </summary>
        private object GetFromTag(string FldName)
        {
            if (__SelectedNode.Tag == null)
                __SelectedNode.Tag = new TransactionsController.Classes.ValuesCollection();
            object v;
            TransactionsController.Classes.ValuesCollection c = (TransactionsController.Classes.ValuesCollection)__SelectedNode.Tag;
            v = c[FldName];
            return v;
        }
        /// <summary>
        /// New task nodes get a fresh GUID as their name, which is never empty, so a later add
        /// while such a node is selected nests the new task under it.
        /// </summary>
        private void AddTask_Click(object sender, System.EventArgs e)
        {
            treeJobs.AddItem(GetParentNode(), Guid.NewGuid().ToString(), Translator.Term("79D16BEC"), "Task");
        }
        /// <summary>
        /// Returns the selected node as parent for a new task, or null (top level) when nothing is
        /// selected or the selected node is the job entry with its empty name.
        /// </summary>
        private System.Windows.Forms.TreeNode GetParentNode()
        {
            System.Windows.Forms.TreeNode SelectedNode = treeJobs.SelectedNode;
            if (SelectedNode != null && SelectedNode.Name == "")
                SelectedNode = null;
            return SelectedNode;
        }
        /// <summary>
        /// Opens the process picker and fills the shared fields only if it returns true. A
        /// non-empty Value2 means source type 0, with Value2 as the connection string and Value1 as
        /// the label. Otherwise the source type is 1, Value1 becomes the connection string, and
        /// PublicTools.GetString builds the label. These values reach the node's Tag only at the
        /// next NodeChanging.
        /// </summary>
        private void SelectProcess_Click(object sender, System.EventArgs e)
        {
            TransactionsController.Classes.TowStringsIntBoolean resu = new FrmShareData().ShowMe("", TransactionsController.Classes.ServiceTools.IsServiceIsReady(TransactionsController.Classes.SelectedService.DataAccessing));
            if (resu.Boolean)
            {
                if (resu.Value2.Length > 0)
                {
                    _sourceType = 0;
                    _connectionString = resu.Value2;
                    lblProcess.Text = "CA090709" + resu.Value1 + "AD38F289";
                }
                else
                {
                    _sourceType = 1;
                    _connectionString = resu.Value1;
                    lblProcess.Text = "CA090709" + TransactionsController.Classes.PublicTools.GetString("5F2EB9" + _connectionString + "E55055") + "AD38F289";
                }
                lblProcess.ForeColor = System.Drawing.Color.Black;
                _dataType = resu.INT;
            }
        }
        public void SaveJobs()
        {
            // NodeChanging comes first so that edits to the open task are in its Tag before
            // GetConfig reads the tree.
            NodeChanging();
            TransactionsController.Classes.JobsTools.SaveJob(CurrentID, GetConfig());
            _result = true;
            TransactionsController.Classes.Functions.MsgBox("Schedule job saved");
        }
        /// <summary>
        /// The duration and running-method combo indexes are cast straight to their enums. Start
        /// and stop times are kept only when their boxes are checked and the method is not
        /// ByFolderEvents; that method stores the folder in TextOption1 instead.
        /// </summary>
        private TransactionsController.Classes.SpJob GetConfig()
        {
            TransactionsController.Classes.SpJob J = new TransactionsController.Classes.SpJob();
            J.Name = txtName.Text;
            J.DurationType = (TransactionsController.Classes.DurationType)cmbDurationType.SelectedIndex;
            J.DurationLength = (int)numDurationLength.Value;
            J.Stopped = chkStopped.Checked;
            J.RunningMethod = (TransactionsController.Classes.RunningMethod)cmbRunningMethod.SelectedIndex;
            switch (J.RunningMethod)
            {
                default:
                    if (timeStartAt.Checked)
                        J.StartAt = timeStartAt.Value;
                    if (timeStopAt.Checked)
                        J.StopAt = timeStopAt.Value;
                    break;
                case TransactionsController.Classes.RunningMethod.ByFolderEvents:
                    J.TextOption1 = txtFolder.Text;
                    break;
            }
            // Top-level index 0 is the job entry and is skipped. Items is created only when a task
            // exists, so a job with no tasks is saved with Items null.
            foreach (TreeNode tr in treeJobs.Nodes)
            {
                if (tr.Index > 0)
                {
                    if (J.Items == null)
                        J.Items = new System.Collections.Generic.List<TransactionsController.Classes.SpJob>();
                    AddSubJob(tr, J);
                }
            }
            return J;
        }
        /// <summary>
        /// Converts one node and its subtree into an SpJob appended to parent.Items, which the
        /// caller must already have created. Every sub-job copies the job's duration and stopped
        /// settings. An image key other than the three listed leaves JobType at its default, and a
        /// node without a Tag is saved without connection, command or type values.
        /// </summary>
        private void AddSubJob(TreeNode tnode, TransactionsController.Classes.SpJob parent)
        {
            TransactionsController.Classes.SpJob J = new TransactionsController.Classes.SpJob();
            J.Name = tnode.Text;
            J.DurationType = (TransactionsController.Classes.DurationType)cmbDurationType.SelectedIndex;
            J.DurationLength = (int)numDurationLength.Value;
            J.Stopped = chkStopped.Checked;
            string TAGcontent = tnode.ImageKey;
            // "Task" saves as type 0; "CAT" and "SqlServer" (how type 1 is shown on load) as type 1.
            switch (TAGcontent)
            {
                case "Task":
                    J.JobType = 0;
                    break;
                case "CAT":
                case "SqlServer":
                    J.JobType = 1;
                    break;
            }
            if (!TransactionsController.Classes.Functions.NoValue(tnode.Tag))
            {
                TransactionsController.Classes.ValuesCollection CT = (TransactionsController.Classes.ValuesCollection)tnode.Tag;
                J.ConnectionString = TransactionsController.Classes.Functions.CString(CT["EFF68C8B"]);
                J.Command = TransactionsController.Classes.Functions.CString(CT["79D16BEC"]);
                J.DataType = TransactionsController.Classes.Functions.CInt(CT["EFF68C16"]);
                J.SourceType = TransactionsController.Classes.Functions.CInt(CT["EFF68C30"]);
                J.DBName = TransactionsController.Classes.Functions.CString(CT["ABD344AC"]);
            }
            // Items is created only for nodes with children, which also meets the precondition of
            // the recursive calls below.
            if (tnode.Nodes.Count > 0)
            {
                J.Items = new System.Collections.Generic.List<TransactionsController.Classes.SpJob>();
                foreach (TreeNode tr in tnode.Nodes)
                    AddSubJob(tr, J);
            }
            parent.Items.Add(J);
        }
        /// <summary>
        /// Fills the form only when the job read for CurrentID is Accepted; otherwise the form
        /// keeps the defaults set in ShowMe. Setting the running-method index raises
        /// SelectedIndexChanged, whose handler switches the panels once it is attached. Saved
        /// sub-jobs come back as top-level nodes after the job entry.
        /// </summary>
        private void FrmJob_Load(object sender, System.EventArgs e)
        {
            TransactionsController.Classes.SpJob J = TransactionsController.Classes.JobsTools.ReadJob(CurrentID);
            if (J.Accepted)
            {
                txtName.Text = J.Name;
                chkStopped.Checked = J.Stopped;
                cmbDurationType.SelectedIndex = (int)J.DurationType;
                numDurationLength.Value = J.DurationLength;
                cmbRunningMethod.SelectedIndex = (int)J.RunningMethod;
                // StartAt and StopAt are applied only when present, and their boxes are checked so
                // that GetConfig writes them again on save.
                if (J.StartAt != null)
                {
                    timeStartAt.Checked = true;
                    timeStartAt.Value = (int)J.StartAt;
                }
                if (J.StopAt != null)
                {
                    timeStopAt.Checked = true;
                    timeStopAt.Value = (int)J.StopAt;
                }
                switch (J.RunningMethod)
                {
                    case TransactionsController.Classes.RunningMethod.ByFolderEvents:
                        txtFolder.Text = J.TextOption1;
                        break;
                }
                if (!TransactionsController.Classes.Functions.NoValue(J.Items))
                {
                    foreach (TransactionsController.Classes.SpJob vv in J.Items)
                        AddNodeOnLoad(vv, null);
                }
            }
        }
        /// <summary>
        /// JobType 1 shows as "SqlServer" and any other value as "Task", so a node saved from "CAT"
        /// reloads as "SqlServer". The Tag gets the five keys that NodeChanging writes, so ShowTask
        /// can show the stored values, and the saved JopID becomes the node name.
        /// </summary>
        private void AddNodeOnLoad(TransactionsController.Classes.SpJob tnode, System.Windows.Forms.TreeNode parent)
        {
            string imageKey = "Task";
            switch (tnode.JobType)
            {
                case 1:
                    imageKey = "SqlServer";
                    break;
            }
            TransactionsController.Classes.ValuesCollection CT = new TransactionsController.Classes.ValuesCollection();
            CT.AddItem("EFF68C8B", tnode.ConnectionString);
            CT.AddItem("ABD344AC", tnode.DBName);
            CT.AddItem("EFF68C16", tnode.DataType);
            CT.AddItem("EFF68C30", tnode.SourceType);
            CT.AddItem("79D16BEC", tnode.Command);
            System.Windows.Forms.TreeNode newNode = treeJobs.AddItem(parent, tnode.JopID, tnode.Name, imageKey);
            newNode.Tag = CT;
            if (tnode.Items != null)
            {
                foreach (TransactionsController.Classes.SpJob xx in tnode.Items)
                    AddNodeOnLoad(xx, newNode);
            }
        }
        /// <summary>
        /// Delete removes the selected node only while the job panel is hidden, so nodes that show
        /// the job panel cannot be removed this way.
        /// </summary>
        private void Tree_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (treeJobs.SelectedNode != null)
                {
                    if (!grpJob.Visible)
                    {
                        treeJobs.Nodes.Remove(treeJobs.SelectedNode);
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing when no node is selected; the same guard applies to MoveDown_Click.
        /// </summary>
        private void MoveUp_Click(object sender, System.EventArgs e)
        {
            if (treeJobs.SelectedNode != null)
                MoveUp(treeJobs.SelectedNode);
        }
        private void MoveDown_Click(object sender, System.EventArgs e)
        {
            if (treeJobs.SelectedNode != null)
                MoveDown(treeJobs.SelectedNode);
        }
        /// <summary>
        /// Swaps the node with its previous sibling, either under its parent or at the top level.
        /// Nothing happens when the node is already first, or at the top level right below the
        /// root entry, which stays at index 0 for GetConfig.
        /// </summary>
        public void MoveUp(System.Windows.Forms.TreeNode node)
        {
            System.Windows.Forms.TreeNode pn = node.Parent;
            System.Windows.Forms.TreeView tv = node.TreeView;
            if (pn != null)
            {
                int ix = pn.Nodes.IndexOf(node);
                if (ix > 0)
                {
                    // Removing first and reinserting one lower swaps the node with its neighbour:
                    // a node at index 3 is taken out and put back at 2, which pushes the former
                    // index-2 node to 3.
                    pn.Nodes.RemoveAt(ix);
                    pn.Nodes.Insert(ix - 1, node);
                }
            }
            else if (node.TreeView.Nodes.Contains(node))
            {
                int ix = tv.Nodes.IndexOf(node);
                if (ix > 1)
                {
                    tv.Nodes.RemoveAt(ix);
                    tv.Nodes.Insert(ix - 1, node);
                }
            }
        }
        /// <summary>
        /// Swaps the node with its next sibling. Nothing happens when the node is already last, or
        /// is the root entry at index 0.
        /// </summary>
        public void MoveDown(System.Windows.Forms.TreeNode node)
        {
            System.Windows.Forms.TreeNode pn = node.Parent;
            System.Windows.Forms.TreeView tv = node.TreeView;
            if (pn != null)
            {
                int ix = pn.Nodes.IndexOf(node);
                if (ix < pn.Nodes.Count - 1)
                {
                    pn.Nodes.RemoveAt(ix);
                    pn.Nodes.Insert(ix + 1, node);
                }
            }
            else if (tv != null && tv.Nodes.Contains(node))
            {
                int ix = tv.Nodes.IndexOf(node);
                if (ix > 0 && ix < tv.Nodes.Count - 1)
                {
                    // After the removal, inserting at ix + 1 places the node past its former next
                    // sibling; for example, a node at index 1 ends up at index 2.
                    tv.Nodes.RemoveAt(ix);
                    tv.Nodes.Insert(ix + 1, node);
                }
            }
        }
        private void BrowseFolder_Click(object sender, System.EventArgs e)
        {
            // The current folder stays unchanged when the folder picker returns an empty string.
            string fld = TransactionsController.Classes.Functions.GetFolderLocation();
            if (fld.Length > 0)
                txtFolder.Text = fld;
        }
        /// <summary>
        /// Gives unchecked time boxes default values and then clears Checked again, so they end
        /// unchecked whatever the Value setter does; checked boxes keep their loaded values.
        /// </summary>
        private void InitTimeBoxes(object sender, System.EventArgs e)
        {
            lblTimeRange.RightToLeft = System.Windows.Forms.RightToLeft.No;
            if (!(timeStartAt.Checked))
            {
                timeStartAt.Value = 1;
                timeStartAt.Checked = false;
            }
            if (!(timeStopAt.Checked))
            {
                timeStopAt.Value = 86340;
                timeStopAt.Checked = false;
            }
        }
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
