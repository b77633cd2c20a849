using TransactionsController.Controls;

namespace TransactionsController.Forms
{
    partial class FrmJob
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Left: the tool strip and the job's tree of tasks; right: the job panel (name, trigger,
        /// duration) or the task panel (process and command) of the selected node.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip = new SbToolStrip();
            this.tsbAddTask = new SbToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSelectProcess = new SbToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblProcess = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer = new SbSplitContainer();
            this.treeJobs = new SbTreeView();
            this.btnMoveUp = new SbButton();
            this.btnMoveDown = new SbButton();
            this.grpJob = new SbGroupBox();
            this.lblName = new SbLabel();
            this.txtName = new SbTextBox();
            this.chkStopped = new SbCheckBox();
            this.cmbRunningMethod = new SbComboBox();
            this.grpTimeInterval = new SbGroupBox();
            this.lblStartAt = new SbLabel();
            this.timeStartAt = new SbTimeBox();
            this.lblStopAt = new SbLabel();
            this.timeStopAt = new SbTimeBox();
            this.lblTimeRange = new SbLabel();
            this.lblInterval = new SbLabel();
            this.lblDuration = new SbLabel();
            this.cmbDurationType = new SbComboBox();
            this.numDurationLength = new System.Windows.Forms.NumericUpDown();
            this.grpFolderEvents = new SbGroupBox();
            this.lblFolder = new SbLabel();
            this.txtFolder = new SbTextBox();
            this.btnBrowseFolder = new SbButton();
            this.grpTask = new SbGroupBox();
            this.btnSelect = new SbButton();
            this.txtCommand = new ScriptingText();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.grpJob.SuspendLayout();
            this.grpTimeInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDurationLength)).BeginInit();
            this.grpFolderEvents.SuspendLayout();
            this.grpTask.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddTask,
            this.toolStripSeparator1,
            this.tsbSelectProcess,
            this.toolStripSeparator2,
            this.lblProcess});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(584, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // tsbAddTask
            // 
            this.tsbAddTask.Image = TransactionsController.Properties.Resources.Pic013;
            this.tsbAddTask.Name = "tsbAddTask";
            this.tsbAddTask.Size = new System.Drawing.Size(74, 22);
            this.tsbAddTask.Word = "Add task";
            this.tsbAddTask.Click += new System.EventHandler(this.AddTask_Click);
            // 
            // tsbSelectProcess
            // 
            this.tsbSelectProcess.Image = TransactionsController.Properties.Resources.Pic015;
            this.tsbSelectProcess.Name = "tsbSelectProcess";
            this.tsbSelectProcess.Size = new System.Drawing.Size(99, 22);
            this.tsbSelectProcess.Word = "Select process";
            this.tsbSelectProcess.Click += new System.EventHandler(this.SelectProcess_Click);
            // 
            // lblProcess
            // 
            this.lblProcess.ForeColor = System.Drawing.Color.Gray;
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(0, 22);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.Location = new System.Drawing.Point(0, 28);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.treeJobs);
            this.splitContainer.Panel1.Controls.Add(this.btnMoveUp);
            this.splitContainer.Panel1.Controls.Add(this.btnMoveDown);
            this.splitContainer.Panel2.Controls.Add(this.grpJob);
            this.splitContainer.Panel2.Controls.Add(this.grpTask);
            this.splitContainer.Size = new System.Drawing.Size(584, 300);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 1;
            // 
            // treeJobs
            // 
            this.treeJobs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeJobs.HideSelection = false;
            this.treeJobs.Location = new System.Drawing.Point(3, 3);
            this.treeJobs.Name = "treeJobs";
            this.treeJobs.Size = new System.Drawing.Size(194, 260);
            this.treeJobs.TabIndex = 0;
            this.treeJobs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tree_KeyDown);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMoveUp.Location = new System.Drawing.Point(3, 269);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(94, 26);
            this.btnMoveUp.TabIndex = 1;
            this.btnMoveUp.Word = "Move up";
            this.btnMoveUp.Click += new System.EventHandler(this.MoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMoveDown.Location = new System.Drawing.Point(103, 269);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(94, 26);
            this.btnMoveDown.TabIndex = 2;
            this.btnMoveDown.Word = "Move down";
            this.btnMoveDown.Click += new System.EventHandler(this.MoveDown_Click);
            // 
            // grpJob
            // 
            this.grpJob.Controls.Add(this.lblName);
            this.grpJob.Controls.Add(this.txtName);
            this.grpJob.Controls.Add(this.chkStopped);
            this.grpJob.Controls.Add(this.cmbRunningMethod);
            this.grpJob.Controls.Add(this.grpTimeInterval);
            this.grpJob.Controls.Add(this.grpFolderEvents);
            this.grpJob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpJob.Name = "grpJob";
            this.grpJob.TabIndex = 0;
            this.grpJob.Word = "Job";
            // 
            // lblName
            // 
            this.lblName.AllColons = true;
            this.lblName.Location = new System.Drawing.Point(8, 24);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 20);
            this.lblName.Word = "Name";
            // 
            // txtName
            // 
            this.txtName.IsNeeded = true;
            this.txtName.Location = new System.Drawing.Point(92, 21);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(270, 20);
            this.txtName.TabIndex = 0;
            // 
            // chkStopped
            // 
            this.chkStopped.Location = new System.Drawing.Point(92, 47);
            this.chkStopped.Name = "chkStopped";
            this.chkStopped.Size = new System.Drawing.Size(270, 20);
            this.chkStopped.TabIndex = 1;
            this.chkStopped.Word = "Stopped";
            // 
            // cmbRunningMethod
            // 
            this.cmbRunningMethod.Location = new System.Drawing.Point(92, 73);
            this.cmbRunningMethod.Name = "cmbRunningMethod";
            this.cmbRunningMethod.Size = new System.Drawing.Size(270, 21);
            this.cmbRunningMethod.TabIndex = 2;
            // 
            // grpTimeInterval
            // 
            this.grpTimeInterval.Controls.Add(this.lblStartAt);
            this.grpTimeInterval.Controls.Add(this.timeStartAt);
            this.grpTimeInterval.Controls.Add(this.lblStopAt);
            this.grpTimeInterval.Controls.Add(this.timeStopAt);
            this.grpTimeInterval.Controls.Add(this.lblTimeRange);
            this.grpTimeInterval.Controls.Add(this.lblInterval);
            this.grpTimeInterval.Controls.Add(this.lblDuration);
            this.grpTimeInterval.Controls.Add(this.cmbDurationType);
            this.grpTimeInterval.Controls.Add(this.numDurationLength);
            this.grpTimeInterval.Location = new System.Drawing.Point(8, 100);
            this.grpTimeInterval.Name = "grpTimeInterval";
            this.grpTimeInterval.Size = new System.Drawing.Size(360, 160);
            this.grpTimeInterval.TabIndex = 3;
            this.grpTimeInterval.Word = "OnTimeInterval";
            // 
            // lblStartAt
            // 
            this.lblStartAt.AllColons = true;
            this.lblStartAt.Location = new System.Drawing.Point(8, 24);
            this.lblStartAt.Name = "lblStartAt";
            this.lblStartAt.Size = new System.Drawing.Size(80, 20);
            this.lblStartAt.Word = "Start at";
            // 
            // timeStartAt
            // 
            this.timeStartAt.Location = new System.Drawing.Point(92, 21);
            this.timeStartAt.Name = "timeStartAt";
            this.timeStartAt.ShowCheckBox = true;
            this.timeStartAt.Size = new System.Drawing.Size(120, 20);
            this.timeStartAt.TabIndex = 0;
            // 
            // lblStopAt
            // 
            this.lblStopAt.AllColons = true;
            this.lblStopAt.Location = new System.Drawing.Point(8, 50);
            this.lblStopAt.Name = "lblStopAt";
            this.lblStopAt.Size = new System.Drawing.Size(80, 20);
            this.lblStopAt.Word = "Stop at";
            // 
            // timeStopAt
            // 
            this.timeStopAt.Location = new System.Drawing.Point(92, 47);
            this.timeStopAt.Name = "timeStopAt";
            this.timeStopAt.ShowCheckBox = true;
            this.timeStopAt.Size = new System.Drawing.Size(120, 20);
            this.timeStopAt.TabIndex = 1;
            // 
            // lblTimeRange
            // 
            this.lblTimeRange.Location = new System.Drawing.Point(218, 24);
            this.lblTimeRange.Name = "lblTimeRange";
            this.lblTimeRange.Size = new System.Drawing.Size(136, 46);
            this.lblTimeRange.Word = "00:00 - 23:59";
            // 
            // lblInterval
            // 
            this.lblInterval.Location = new System.Drawing.Point(8, 80);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(346, 20);
            this.lblInterval.Word = "Run every";
            // 
            // lblDuration
            // 
            this.lblDuration.AllColons = true;
            this.lblDuration.Location = new System.Drawing.Point(8, 106);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(80, 20);
            this.lblDuration.Word = "Duration";
            // 
            // cmbDurationType
            // 
            this.cmbDurationType.Location = new System.Drawing.Point(172, 103);
            this.cmbDurationType.Name = "cmbDurationType";
            this.cmbDurationType.Size = new System.Drawing.Size(120, 21);
            this.cmbDurationType.TabIndex = 3;
            // 
            // numDurationLength
            // 
            this.numDurationLength.Location = new System.Drawing.Point(92, 104);
            this.numDurationLength.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numDurationLength.Name = "numDurationLength";
            this.numDurationLength.Size = new System.Drawing.Size(74, 20);
            this.numDurationLength.TabIndex = 2;
            // 
            // grpFolderEvents
            // 
            this.grpFolderEvents.Controls.Add(this.lblFolder);
            this.grpFolderEvents.Controls.Add(this.txtFolder);
            this.grpFolderEvents.Controls.Add(this.btnBrowseFolder);
            this.grpFolderEvents.Location = new System.Drawing.Point(8, 100);
            this.grpFolderEvents.Name = "grpFolderEvents";
            this.grpFolderEvents.Size = new System.Drawing.Size(360, 60);
            this.grpFolderEvents.TabIndex = 4;
            this.grpFolderEvents.Visible = false;
            this.grpFolderEvents.Word = "OnFolderEvents";
            // 
            // lblFolder
            // 
            this.lblFolder.AllColons = true;
            this.lblFolder.Location = new System.Drawing.Point(8, 26);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(80, 20);
            this.lblFolder.Word = "Folder";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(92, 23);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(222, 20);
            this.txtFolder.TabIndex = 0;
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.Location = new System.Drawing.Point(320, 21);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(32, 24);
            this.btnBrowseFolder.TabIndex = 1;
            this.btnBrowseFolder.Word = "...";
            this.btnBrowseFolder.Click += new System.EventHandler(this.BrowseFolder_Click);
            // 
            // grpTask
            // 
            this.grpTask.Controls.Add(this.txtCommand);
            this.grpTask.Controls.Add(this.btnSelect);
            this.grpTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTask.Name = "grpTask";
            this.grpTask.TabIndex = 1;
            this.grpTask.Visible = false;
            // 
            // btnSelect
            // 
            this.btnSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(374, 26);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Word = "Select process";
            this.btnSelect.Click += new System.EventHandler(this.SelectProcess_Click);
            // 
            // txtCommand
            // 
            this.txtCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.TabIndex = 1;
            this.txtCommand.TextChanged += new System.EventHandler(this.NodeValues_Changed);
            // 
            // FrmJob
            // 
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStrip);
            this.Name = "FrmJob";
            this.Word = "Schedule job";
            this.OKEvent += new System.ComponentModel.CancelEventHandler(this.ValidateAndSave);
            this.Load += new System.EventHandler(this.FrmJob_Load);
            this.Shown += new System.EventHandler(this.InitTimeBoxes);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.grpJob.ResumeLayout(false);
            this.grpJob.PerformLayout();
            this.grpTimeInterval.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDurationLength)).EndInit();
            this.grpFolderEvents.ResumeLayout(false);
            this.grpFolderEvents.PerformLayout();
            this.grpTask.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
