/*
 * Lists the event log files kept for one chosen table and shows the events parsed from whichever
 * file is selected. ShowMe builds the columns and table choices, loads the file list, and only
 * then hooks the table combo. Selecting a file runs LoadLogs, which reads the file, splits it into
 * records and fields, and sorts rows by time of day. Double-clicking an event passes its first
 * three cells to a detail form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TransactionsController.Classes;
using TransactionsController.Controls;

namespace TransactionsController.Forms
{
    /// <summary>
    /// Browse events
    /// </summary>
    public class FrmViewEvents : FrmCloseForm
    {
        private System.ComponentModel.IContainer components = null;
        private SbSplitContainer scMain;
        private SbButton fbtnRefresh;
        private SpListView flvLogs;
        private SpListView flvEvents;
        private SbComboBox flcbTableName;
        private SbLabel flblTable;

        public FrmViewEvents()
        {
            InitializeComponent();
            Translator.TranslateFormRuntime(this);
        }

        private void fbtnRefresh_Click(object sender, EventArgs e)
        {
            LoadEventsLogs();
        }

        /// <summary>
        /// Load events logs
        /// </summary>
        private void LoadEventsLogs()
        {
            flvLogs.Items.ClearEx();
            StringAndIntCollection logs = new StringAndIntCollection();
            // The folder is the program location, then "db.sqlite3", then the selected table
            // value, then "logs". If that folder is missing, the list stays empty because it was
            // cleared above.
            string path = Path.Combine(ProgramProperties.Location, "db.sqlite3", flcbTableName.SelectedValue.CString(), "logs");
            if (!Directory.Exists(path))
                return;
            foreach (string file_path in Directory.GetFiles(path))
            {
                // A name with at least three dash-separated parts gives year, month and day from
                // those parts. The DateTime constructor throws if any of them is out of range.
                string[] d = Path.GetFileName(file_path).Split('-');
                if (d.Length > 2)
                {
                    System.DateTime dt = new System.DateTime((int)d[0].ParseDecimalString(), (int)d[1].ParseDecimalString(),
                                            (int)d[2].ParseDecimalString());

                    // The sort key is whole days since DateTime.MinValue, so later days get larger
                    // keys.
                    logs.AddItem(file_path, (int)(dt.Ticks / TimeSpan.TicksPerDay));
                }
                else
                    logs.AddItem(file_path, 0);
            }
            logs.SortDesc();
            foreach (StringAndInt l in logs.Items)
                flvLogs.AddItem(new string[] {Functions.GetFileName(l.Name, true)}).Name = l.Name;
            // Selecting the first row raises SelectedIndexChanged, so the newest file's events
            // load straight away.
            if (flvLogs.Items.Count > 0)
                flvLogs.Items[0].Selected = true;
        }

        /// <summary>
        /// Show code
        /// </summary>
        public bool ShowMe()
        {
            flvLogs.AddColumn("Logs", "Logs");
            flvEvents.AddColumn("Date", "Date");
            flvEvents.AddColumn("Time", "Time");
            flvEvents.AddColumn("Event", "Event");
            // This handler is attached before LoadEventsLogs runs, so the automatic first-row
            // selection fills the events list.
            flvLogs.SelectedIndexChanged += flvLogsSelectedIndexChanged;
            flcbTableName.AddItem(TransactionsTableNames.Service, Translator.Term(TransactionsTableNames.Service));
            flcbTableName.AddItem(TransactionsTableNames.COM, Translator.Term(TransactionsTableNames.COM));
            flcbTableName.AddItem(TransactionsTableNames.TCPIP, Translator.Term(TransactionsTableNames.TCPIP));
            flcbTableName.SelectedIndex = 0;
            LoadEventsLogs();
            // The combo handler is attached after SelectedIndex is set to 0, so setting the index
            // does not trigger a second load.
            flcbTableName.SelectedIndexChanged += flcbTableName_SelectedIndexChanged;
            base.ShowMe();
            return true;
        }

        private void flcbTableName_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEventsLogs();
        }

        /// <summary>
        /// Selection change
        /// </summary>
        private void flvLogsSelectedIndexChanged(object sender, EventArgs e)
        {
            LoadLogs();
        }

        private void LoadLogs()
        {
            flvEvents.Items.ClearEx();
            if (flvLogs.SelectedItems.Count < 1)
                return;
            string file_name = flvLogs.SelectedItems[0].Name;
            string ss;
            using (StreamReader sr = new StreamReader(file_name))
                ss = sr.ReadToEnd();
            string[] lines = ss.Split('\u000F');
            IntAndStringsCollection profiles = new IntAndStringsCollection();
            foreach (string line in lines)
            {
                string row = line.Trim();
                string[] fields = row.Split('\u0007');
                List<string> flds = new List<string>();
                foreach (string fld in fields)
                {
                    // Fields that are one character or shorter after trimming are dropped, so the
                    // remaining fields shift left into the Date, Time and Event columns.
                    if (fld.Trim().Length > 1)
                        flds.Add(fld);
                }

                if (flds.Count <= 0)
                    continue;
                string tm = flds[0];
                string[] tms = tm.Split(':');
                // The first kept field is read as H:M:S. For example, "10:05:30" gives 10*3600 +
                // 5*60 + 30 = 36330, and a field with fewer than two colons gives 0.
                if (tms.Length > 2)
                    profiles.AddItem(flds.ToArray(),
                                     (int)tms[0].ParseDecimalString() * 3600 + (int)tms[1].ParseDecimalString() * 60 +
                                     (int)tms[2].ParseDecimalString());
                else
                    profiles.AddItem(flds.ToArray(), 0);
            }
            // Rows are sorted by that seconds value, largest first.
            profiles.SortDesc();
            foreach (IntAndStrings profile in profiles.Items)
                flvEvents.AddItem(profile.Strings);
        }

        private void FrmViewEvents_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns "" when the row has fewer cells than index + 1, so the detail form gets empty
        /// strings for missing fields.
        /// </summary>
        private string GetPart(ListViewItem data, int index)
        {
            if (data.SubItems.Count > index)
                return data.SubItems[index].Text;
            else
                return "";
        }

        private void flvEvents_DoubleClick(object sender, EventArgs e)
        {
            if (flvEvents.SelectedItems.Count < 1)
                return;
            new RelatedForms.FrmViewTowStrings().ShowMe(GetPart(flvEvents.SelectedItems[0], 0), GetPart(flvEvents.SelectedItems[0], 1), GetPart(flvEvents.SelectedItems[0], 2));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.scMain = new SbSplitContainer();
            this.flvLogs = new SpListView();
            this.flvEvents = new SpListView();
            this.fbtnRefresh = new SbButton();
            this.flcbTableName = new SbComboBox();
            this.flblTable = new SbLabel();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtCancel
            // 
            this.BtCancel.Location = new System.Drawing.Point(452, 271);
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(5, 5);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.flvLogs);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.flvEvents);
            this.scMain.Size = new System.Drawing.Size(531, 262);
            this.scMain.SplitterDistance = 177;
            this.scMain.TabIndex = 3;
            // 
            // flvLogs
            // 
            this.flvLogs.AllowColumnReorder = true;
            this.flvLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flvLogs.FullRowSelect = true;
            this.flvLogs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.flvLogs.Location = new System.Drawing.Point(0, 0);
            this.flvLogs.MultiSelect = false;
            this.flvLogs.Name = "flvLogs";
            this.flvLogs.ShowItemToolTips = true;
            this.flvLogs.Size = new System.Drawing.Size(177, 262);
            this.flvLogs.TabIndex = 0;
            this.flvLogs.UseCompatibleStateImageBehavior = false;
            this.flvLogs.View = System.Windows.Forms.View.Details;
            // 
            // flvEvents
            // 
            this.flvEvents.AllowColumnReorder = true;
            this.flvEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flvEvents.FullRowSelect = true;
            this.flvEvents.Location = new System.Drawing.Point(0, 0);
            this.flvEvents.MultiSelect = false;
            this.flvEvents.Name = "flvEvents";
            this.flvEvents.ShowItemToolTips = true;
            this.flvEvents.Size = new System.Drawing.Size(350, 262);
            this.flvEvents.TabIndex = 0;
            this.flvEvents.UseCompatibleStateImageBehavior = false;
            this.flvEvents.View = System.Windows.Forms.View.Details;
            this.flvEvents.DoubleClick += new System.EventHandler(this.flvEvents_DoubleClick);
            // 
            // fbtnRefresh
            // 
            this.fbtnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fbtnRefresh.Location = new System.Drawing.Point(361, 271);
            this.fbtnRefresh.Name = "fbtnRefresh";
            this.fbtnRefresh.Size = new System.Drawing.Size(85, 23);
            this.fbtnRefresh.TabIndex = 4;
            this.fbtnRefresh.Text = "Refresh";
            this.fbtnRefresh.UseVisualStyleBackColor = true;
            this.fbtnRefresh.Word = "Refresh";
            this.fbtnRefresh.Click += new System.EventHandler(this.fbtnRefresh_Click);
            // 
            // flcbTableName
            // 
            this.flcbTableName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flcbTableName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flcbTableName.FormattingEnabled = true;
            this.flcbTableName.Location = new System.Drawing.Point(76, 273);
            this.flcbTableName.Name = "flcbTableName";
            this.flcbTableName.Size = new System.Drawing.Size(166, 21);
            this.flcbTableName.TabIndex = 5;
            this.flcbTableName.Value = null;
            // 
            // flblTable
            // 
            this.flblTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flblTable.AutoSize = true;
            this.flblTable.Location = new System.Drawing.Point(12, 276);
            this.flblTable.Name = "flblTable";
            this.flblTable.Size = new System.Drawing.Size(42, 13);
            this.flblTable.TabIndex = 6;
            this.flblTable.Text = "Table";
            this.flblTable.Word = "Table";
            // 
            // FrmViewEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 298);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.flblTable);
            this.Controls.Add(this.fbtnRefresh);
            this.Controls.Add(this.flcbTableName);
            this.Name = "FrmViewEvents";
            this.Text = "Events";
            this.Word = "Events";
            this.Load += new System.EventHandler(this.FrmViewEvents_Load);
            this.Controls.SetChildIndex(this.flcbTableName, 0);
            this.Controls.SetChildIndex(this.fbtnRefresh, 0);
            this.Controls.SetChildIndex(this.flblTable, 0);
            this.Controls.SetChildIndex(this.scMain, 0);
            this.Controls.SetChildIndex(this.BtCancel, 0);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            this.scMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
