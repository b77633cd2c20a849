/*
 * Runs a data-transfer job described by XML files in the "FilesToShare" folder under the program
 * location. Loading fills the job list. Picking a job fills a grid of table rows and a panel of
 * option controls. After a destination is chosen with Browse, Execute opens a SQL connection and
 * starts a timer. Each tick runs one step, first the grid rows in order and then the option
 * controls, and the step after the last one finishes the job and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using TransactionsController.Controls;
using TransactionsController.Classes;

namespace TransactionsController.Forms
{
	public class FrmJobsBuilder : SpForm
	{
		/// <summary>
		/// Set to true once Execute passes its check; ShowMe returns it.
		/// </summary>
		bool WaitManual = false;
		bool NoAction = false;
		/// <summary>
		/// Destination chosen through Browse: Boolean marks that a choice was made, Value1 is the
		/// text shown and Value2 is the connection argument.
		/// </summary>
		TowStringsIntBoolean MyData;
		/// <summary>
		/// Index of the next step: values below the grid's row count address rows, the next range
		/// addresses option controls, and anything past both finishes the job.
		/// </summary>
		int y;
		/// <summary>
		/// Created in StartJob and used by every step; it stays null until then.
		/// </summary>
		SpSQLConnection MySQLCon;
		Timer tr;
		private IContainer components;
		private TabStrip tabStrip;
		private TabStripButton tabData;
		private SbComboBox cmbJobs;
		private SbLabel lblJob;
		private TabStripButton tabOptions;
		private SbGroupBox grpData;
		private SbButton btnExecute;
		private SbButton btnCancel;
		private SbGroupBox grpOptions;
		private FlowLayoutPanel pnlOptions;
		private ProgressBar prgProgress;
		private SbButton btnBrowse;
		private SbLabel lblShareDataState;
		private SbLabel lblShareData;
		private SbLabel lblDataTitle;
		private SpViewGrid grdData;
		private Label lblStatus;

		public FrmJobsBuilder()
		{
			WaitManual = false;
			NoAction = false;
			// Boolean starts false, so Execute is refused until Browse returns a choice.
			MyData = new TowStringsIntBoolean("", "", false, 0);
			y = 0;
			MySQLCon = null;
			components = null;
			InitializeComponent();
            tr = new Timer();
            tr.Interval = 300;
            tr.Tick += new EventHandler(tr_Tick);
            Shown += new EventHandler(FrmJobsBuilder_Shown);
            // Attached after InitializeComponent, so setting up the designer controls does not
            // load a job.
            cmbJobs.SelectedIndexChanged += new EventHandler(cmbJobs_SelectedIndexChanged);
		}

		private void cmbJobs_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo value is the FilesGroup node stored by AddJobItem, not the single JlItem.
			LoadJob((XmlNode)cmbJobs.Value);

		}

		private void FrmJobsBuilder_Shown(object sender, EventArgs e)
		{
			// With no job files the form shows a message and closes instead of waiting for input.
			if (cmbJobs.Items.Count < 1)
			{
				Functions.MsgBox("ملفات الانتقال غير موجودة");
				Close();
				return;
			}
			LoadJob((XmlNode)cmbJobs.Value);
		}

		/// <summary>
		/// The timer keeps firing while a step runs. NoAction makes a tick that arrives during a
		/// step return at once, so steps never overlap and y advances once per finished step.
		/// A step that fails stops the timer and shows its message.
		/// </summary>
		private void tr_Tick(object sender, EventArgs e)
		{
			if (NoAction) return;
			NoAction = true;
			try
			{
				ExecuteStep();
				y++;
				prgProgress.Value = y;
			}
			catch (Exception exception)
			{
				tr.Stop();
				Functions.MsgBox(exception.Message);
			}
			NoAction = false;
		}

		/// <summary>
		/// Returns true only if the user started a job; a cancelled form returns false.
		/// </summary>
		public bool ShowMe()
		{
			ShowMe(true);
			return WaitManual;
		}
        private void FrmJobsBuilder_Load(object sender, EventArgs e)
		{
			string myDir = Path.Combine(ProgramProperties.Location, "FilesToShare");
			// Runs before any file is loaded because LoadJob fills cells by the column names
			// created there.
			PrepareGrid();
			if (Directory.Exists(myDir))
			{
                string[] dirs = Directory.GetFiles(myDir);
                foreach (string dir in dirs)
				{
					LoadJobFile(dir);
				}
			}
		}

		private void LoadJobFile(string fileName)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				// A null resolver leaves external references in the job files unresolved.
				doc.XmlResolver = null;
				doc.Load(fileName);
				// Only top-level FilesGroup elements are read. Each JlItem inside one adds a list
				// entry that points to the whole group.
				foreach (XmlNode group in doc.ChildNodes)
				{
					if (group.Name.Trim() == "FilesGroup")
					{
						foreach (XmlNode file in group.ChildNodes)
						{
							if (file.Name.Trim() == "JlItem")
							{
								AddJobItem(file, group);
							}
						}
					}
				}

			}
			catch
			{
			}	
		}
		
		private void AddJobItem(XmlNode file, XmlNode group)
		{
			string englishText = "";

			string arabicText = "";
			foreach (XmlNode node in file.ChildNodes)
			{
				switch (node.Name.Trim())
				{
					// SaveFile text becomes the Arabic caption and ActionExe text the English one.
					case "SaveFile":
						arabicText = node.InnerText;
						break;
					case "ActionExe":
						englishText = node.InnerText;
						break;
				}
			}

			// Each language falls back to the other caption when its own is empty. A language
			// outside these two adds no entry.
			switch (ProgramProperties.CurrentLanguage)
			{
				case ProgramLanguage.English:
					cmbJobs.AddItem(group, Functions.NoValue(englishText) ? arabicText : englishText);
					break;
				case ProgramLanguage.Arabic:
					cmbJobs.AddItem(group, Functions.NoValue(arabicText) ? englishText : arabicText);
					break;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnExecute_Click(object sender, EventArgs e)
		{
			if (!CheckData()) return;
			btnExecute.Enabled = false;
			WaitManual = true;
			StartJob();
		}

		private bool CheckData()
		{
			if (!MyData.Boolean)
			{
				Functions.MsgBox("يجب تحديد وجهة الملفات");
				return false;
			}
			return true;
		}
		
		private void StartJob()
		{
			y = 0;
			// One step per grid row and per option, plus two spare. For example, 3 rows and 2
			// options give a maximum of 7: y runs 0..2 for rows, 3..4 for options, and y = 5
			// finishes the job.
			prgProgress.Maximum = grdData.Rows.Count + pnlOptions.Controls.Count + 2;
			lblStatus.Visible = prgProgress.Visible = true;
			try
			{
				MySQLCon = new SpSQLConnection(MyData.Value2);
			}
			catch (Exception exception)
			{
				Functions.MsgBox(exception.Message);
				// Returns before the timer starts, so no step runs, while the Execute button stays
				// disabled.
				return;
			}
			tr.Start();
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			MyData = new FrmShareData().ShowMe("", false, false);
			if (MyData.Boolean)
			{
				lblShareData.Text = MyData.Value1;
			}
		}

		private void PrepareGrid()
		{
			// Columns.Add returns the new column's index, which is used to set its width. These
			// column names are the keys read by LoadCategories and ExecuteStep.
			grdData.Columns[grdData.Columns.Add("FieldName", Translator.Term("Select"))].Width = 150;
			grdData.Columns[grdData.Columns.Add("DataColumn1", Translator.Term("Code"))].Width = 150;
			grdData.Columns[grdData.Columns.Add("DataColumn2", Translator.Term("Description"))].Width = 150;
			grdData.Columns[grdData.Columns.Add("DataColumn3", Translator.Term("Type"))].Width = 150;
			DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
			checkColumn.Name = "CheckBoxColumn1";
			checkColumn.HeaderText = Translator.Term("LNtfRsXmVF");
			checkColumn.Width = 150;
			grdData.Columns.Add(checkColumn);
		}

		private void LoadJob(XmlNode job)
		{
			// Both views are cleared first, so each selection shows only that job. Several
			// Category nodes add their rows together.
			grdData.Rows.Clear();
			pnlOptions.Controls.Clear();
			foreach (XmlNode group in job.ChildNodes)
			{
				switch (group.Name.Trim())
				{
					case "Category":
						LoadCategories(group);
						break;
					case "JlItem":
						LoadOptions(group);
						break;
				}
			}
		}

		private void LoadOptions(XmlNode options)
		{
			foreach (XmlNode field in options.ChildNodes)
			{
				// Added to the panel before it is configured. Panel order is the order in which
				// ExecuteStep runs the options.
				OptionControl optionControl = new OptionControl();
				pnlOptions.Controls.Add(optionControl);
				foreach (XmlNode node in field.ChildNodes)
				{
					switch (node.Name.ToString().Trim())
					{
						case "ControlType":
							optionControl.MyType = (int)Functions.ParseDecimalString(node.InnerText);
							break;
						case "Ln0":
							optionControl.LabelEnglish = node.InnerText;
							break;
						case "Ln1":
							optionControl.LabelArabic = node.InnerText;
							break;
						case "ExecuteCondition":
							optionControl.ExcuteCondition = node.InnerText;
							break;
						case "ExecuteQry":
							optionControl.AddExecQry(node.InnerText);
							break;
						case "AleTerms":
							optionControl.MyTerms.LoadFromXML(node, ProgramLanguage.Arabic);
							break;
						case "EngTerms":
							optionControl.MyTerms.LoadFromXML(node, ProgramLanguage.English);
							break;
						case "DataSource":
							optionControl.DataSource = node.InnerText;
							break;
						case "Field":
							optionControl.IDField.Name = node.InnerText;
							break;
						case "Value":
							optionControl.IDField.Value = (int)Functions.ParseDecimalString(node.InnerText);
							break;
						case "Fields":
							optionControl.AddFields(node);
							break;
						case "AutoID":
							optionControl.AddAutoIDValues(node);
							break;
					}
				}
				// Called after every property has been read, so it sees the complete definition.
				optionControl.PrepareMe();
			}
		}

		private void LoadCategories(XmlNode category)
		{
			string englishText = "";
			string arabicText = "";
			foreach (XmlNode options in category.ChildNodes)
			{
				// Reset for each row so a row without Ln0 or Ln1 does not inherit the previous
				// row's caption.
				englishText = "";
				arabicText = "";
				int cc = grdData.Rows.Add();
				grdData.Rows[cc].HeaderCell.Value = (cc + 1).ToString();
				grdData["FieldName", cc].Value = options.Name;
				foreach (XmlNode property in options.ChildNodes)
				{
					switch (property.Name.Trim())
					{
						case "ControlType":
							// Only values 0, 2 and 3 fill DataColumn2. Any other value leaves it
							// empty, and ExecuteStep then skips the row.
							switch ((int)Functions.ParseDecimalString(property.InnerText))
							{
								case 0:
									grdData["DataColumn2", cc].Value = "DataType";
									break;
								case 2:
									grdData["DataColumn2", cc].Value = "ComboType";
									break;
								case 3:
									grdData["DataColumn2", cc].Value = "ButtonType";
									break;
							}
							break;
						case "ReadOnly":
							grdData["CheckBoxColumn1", cc].Value = Functions.ParseDecimalString(property.InnerText) > 0d;
							break;
						case "Ln0":
							englishText = property.InnerText;
							break;
						case "Ln1":
							arabicText = property.InnerText;
							break;
						case "MustBeSelect":
							grdData["DataColumn3", cc].Value = property.InnerText;
							break;
					}
				}
				if (ProgramProperties.CurrentLanguage == ProgramLanguage.Arabic)
				{
					grdData["DataColumn1", cc].Value = arabicText;
				}
				else
				{
					grdData["DataColumn1", cc].Value = englishText;
				}
			}
		}

		private void ExecuteStep()
		{
			if (y < grdData.Rows.Count)
			{
                string s3 = Functions.CString(grdData["FieldName", y].Value);
				lblStatus.Text = Translator.Term("Updating") + "  " + s3;
				string s4 = Functions.CString(grdData["DataColumn3", y].Value);
				string s1 = Functions.CString(grdData["DataColumn2", y].Value);
				bool cb1 = Functions.CBoolean(grdData["CheckBoxColumn1", y].Value);
				// A row runs only when its name, DataColumn2 and DataColumn3 are all filled.
				if (s3.Length > 0 && s4.Length > 0 && s1.Length > 0)
				{
					// If the table named in FieldName has rows, they are copied into the
					// DataColumn2 table only when the checkbox is set. With the checkbox clear,
					// the step returns without running DataColumn3. An empty table skips the copy
					// and runs DataColumn3 directly.
					if (MySQLCon.GetNumber("Select Count(*) From " + s3) > 0d)
					{
						if (cb1)
						{
							MySQLCon.Execute("Insert Into " + s1 + " Select * From " + s3);
						}
						else return;
					}
					MySQLCon.Execute(s4);
				}
			}
			else
			{
				// For example, with 3 rows, y = 4 gives i = 1, the second option control.
				int i = y - grdData.Rows.Count;
				if (i < pnlOptions.Controls.Count)
				{
					lblStatus.Text = Translator.Term("Executing") + "  " + pnlOptions.Controls[i].Text;
					((OptionControl)pnlOptions.Controls[i]).SaveMe(MySQLCon);
				}
				else FinishJob();
			}
		}

		private void FinishJob()
		{
			Functions.MsgBox("تمت العملية بنجاح ");
			// Stops the timer so no further tick calls FinishJob again.
			tr.Stop();
			Close();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Both group boxes share one position. Each tab button's MyControl links it to its group,
        /// and the options group starts hidden. The click handlers and the Load handler are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJobsBuilder));
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            tabStrip = new TransactionsController.Controls.TabStrip();
            tabData = new TransactionsController.Controls.TabStripButton();
            grpData = new TransactionsController.Controls.SbGroupBox();
            grdData = new TransactionsController.Controls.SpViewGrid();
            lblDataTitle = new TransactionsController.Controls.SbLabel();
            tabOptions = new TransactionsController.Controls.TabStripButton();
            grpOptions = new TransactionsController.Controls.SbGroupBox();
            pnlOptions = new System.Windows.Forms.FlowLayoutPanel();
            cmbJobs = new TransactionsController.Controls.SbComboBox();
            lblJob = new TransactionsController.Controls.SbLabel();
            btnExecute = new TransactionsController.Controls.SbButton();
            btnCancel = new TransactionsController.Controls.SbButton();
            prgProgress = new System.Windows.Forms.ProgressBar();
            btnBrowse = new TransactionsController.Controls.SbButton();
            lblShareDataState = new TransactionsController.Controls.SbLabel();
            lblShareData = new TransactionsController.Controls.SbLabel();
            lblStatus = new System.Windows.Forms.Label();
            tabStrip.SuspendLayout();
            grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdData)).BeginInit();
            grpOptions.SuspendLayout();
            SuspendLayout();
            tabStrip.AutoSize = false;
            tabStrip.Dock = System.Windows.Forms.DockStyle.Left;
            tabStrip.FlipButtons = false;
            tabStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{tabData, tabOptions});
            tabStrip.Location = new System.Drawing.Point(0, 0);
            tabStrip.Name = "PhfBiVdBne";
            tabStrip.RenderStyle = System.Windows.Forms.ToolStripRenderMode.Professional;
            tabStrip.SelectedTab = tabData;
            tabStrip.Size = new System.Drawing.Size(124, 431);
            tabStrip.TabIndex = 0;
            tabStrip.Text = "Work";
            tabStrip.UseVisualStyles = true;
            tabData.Checked = true;
            tabData.CheckOnClick = true;
            tabData.CheckState = System.Windows.Forms.CheckState.Checked;
            tabData.HotTextColor = System.Drawing.SystemColors.ControlText;
            tabData.Image = (System.Drawing.Image)resources.GetObject("Fvbk1pdRHh3IEW7m8uk");
            tabData.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            tabData.ImageTransparentColor = System.Drawing.Color.Magenta;
            tabData.IsSelected = true;
            tabData.Margin = new System.Windows.Forms.Padding(0);
            tabData.MyControl = grpData;
            tabData.Name = "GCdBrqLL1H1sWOcDRvj";
            tabData.Padding = new System.Windows.Forms.Padding(0);
            tabData.SelectedFont = new System.Drawing.Font("Verdana", 9f);
            tabData.SelectedTextColor = System.Drawing.SystemColors.ControlText;
            tabData.Size = new System.Drawing.Size(123, 45);
            tabData.Text = "NxXdv12S2N";
            tabData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tabData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tabData.Word = "NxXdv12S2N";
            grpData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpData.Controls.Add(grdData);
            grpData.Controls.Add(lblDataTitle);
            grpData.Location = new System.Drawing.Point(130, 63);
            grpData.Name = "dLjiQVbMhx";
            grpData.Size = new System.Drawing.Size(446, 300);
            grpData.TabIndex = 3;
            grpData.TabStop = false;
            grpData.Text = "NxXdv12S2N";
            grpData.Word = "NxXdv12S2N";
            grdData.AllowUserToAddRows = false;
            grdData.AllowUserToDeleteRows = false;
            grdData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grdData.BackgroundColor = System.Drawing.SystemColors.Window;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("Verdana", 8f);
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grdData.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdData.Location = new System.Drawing.Point(6, 37);
            grdData.Name = "QE9usz50RV7Sr5Z1mFI";
            grdData.ReadOnly = true;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Verdana", 8f);
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grdData.RowHeadersDefaultCellStyle = rowHeaderStyle;
            grdData.Size = new System.Drawing.Size(433, 257);
            grdData.TabIndex = 1;
            lblDataTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblDataTitle.Location = new System.Drawing.Point(3, 14);
            lblDataTitle.Name = "NPMLsxqOinHItlxL4yh";
            lblDataTitle.Size = new System.Drawing.Size(441, 20);
            lblDataTitle.TabIndex = 0;
            lblDataTitle.Text = "Exporting";
            lblDataTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblDataTitle.Word = "Exporting";
            tabOptions.CheckOnClick = true;
            tabOptions.CheckState = System.Windows.Forms.CheckState.Checked;
            tabOptions.HotTextColor = System.Drawing.SystemColors.ControlText;
            tabOptions.Image = (System.Drawing.Image)resources.GetObject("5X7daYjOuesXu2th6EP");
            tabOptions.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            tabOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            tabOptions.IsSelected = false;
            tabOptions.Margin = new System.Windows.Forms.Padding(0);
            tabOptions.MyControl = grpOptions;
            tabOptions.Name = "gQdkdifQg8wGGMTjC4l";
            tabOptions.Padding = new System.Windows.Forms.Padding(0);
            tabOptions.SelectedFont = new System.Drawing.Font("Verdana", 9f);
            tabOptions.SelectedTextColor = System.Drawing.SystemColors.ControlText;
            tabOptions.Size = new System.Drawing.Size(123, 45);
            tabOptions.Text = "UlEdyeY8ZQ";
            tabOptions.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            tabOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            tabOptions.Word = "UlEdyeY8ZQ";
            grpOptions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpOptions.Controls.Add(pnlOptions);
            grpOptions.Location = new System.Drawing.Point(130, 63);
            grpOptions.Name = "Rvbd2vZCDY";
            grpOptions.Size = new System.Drawing.Size(446, 300);
            grpOptions.TabIndex = 5;
            grpOptions.TabStop = false;
            grpOptions.Text = "UlEdyeY8ZQ";
            grpOptions.Visible = false;
            grpOptions.Word = "UlEdyeY8ZQ";
            pnlOptions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlOptions.Location = new System.Drawing.Point(3, 16);
            pnlOptions.Name = "JLErkodV2j";
            pnlOptions.Size = new System.Drawing.Size(440, 281);
            pnlOptions.TabIndex = 0;
            cmbJobs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbJobs.FormattingEnabled = true;
            cmbJobs.Location = new System.Drawing.Point(252, 9);
            cmbJobs.Name = "zfEd0Yim0g";
            cmbJobs.Size = new System.Drawing.Size(317, 21);
            cmbJobs.TabIndex = 1;
            cmbJobs.Value = null;
            lblJob.AutoSize = true;
            lblJob.Location = new System.Drawing.Point(130, 12);
            lblJob.Name = "Z4bdwwQeLT";
            lblJob.Size = new System.Drawing.Size(110, 13);
            lblJob.TabIndex = 2;
            lblJob.Text = "ebksk2T2JR";
            lblJob.Word = "ebksk2T2JR";
            btnExecute.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnExecute.Location = new System.Drawing.Point(458, 401);
            btnExecute.Name = "hi3bXSUmIp";
            btnExecute.Size = new System.Drawing.Size(116, 23);
            btnExecute.TabIndex = 4;
            btnExecute.Text = "hzjjau3qeBeVNpl4s6Q";
            btnExecute.UseVisualStyleBackColor = true;
            btnExecute.Word = "hzjjau3qeBeVNpl4s6Q";
            btnExecute.Click += new System.EventHandler(btnExecute_Click);
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.Location = new System.Drawing.Point(336, 401);
            btnCancel.Name = "nvj9elQRPo";
            btnCancel.Size = new System.Drawing.Size(116, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "y0Adahh1FT";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Word = "y0Adahh1FT";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            prgProgress.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            prgProgress.Location = new System.Drawing.Point(130, 380);
            prgProgress.Name = "zCTdzY7uVo";
            prgProgress.Size = new System.Drawing.Size(445, 16);
            prgProgress.TabIndex = 6;
            prgProgress.Visible = false;
            btnBrowse.Location = new System.Drawing.Point(449, 35);
            btnBrowse.Name = "X7Aa0eC8aT";
            btnBrowse.Size = new System.Drawing.Size(120, 22);
            btnBrowse.TabIndex = 7;
            btnBrowse.Text = "Browse";
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Word = "Browse";
            btnBrowse.Click += new System.EventHandler(btnBrowse_Click);
            lblShareDataState.Location = new System.Drawing.Point(130, 35);
            lblShareDataState.Name = "jTfKfOV7dJ";
            lblShareDataState.Size = new System.Drawing.Size(89, 22);
            lblShareDataState.TabIndex = 2;
            lblShareDataState.Text = "ShareDataState";
            lblShareDataState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblShareDataState.Word = "ShareDataState";
            lblShareData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblShareData.Location = new System.Drawing.Point(223, 35);
            lblShareData.Name = "xtfcSHPwpd";
            lblShareData.Size = new System.Drawing.Size(220, 22);
            lblShareData.TabIndex = 2;
            lblShareData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblShareData.Word = "";
            lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblStatus.Location = new System.Drawing.Point(133, 365);
            lblStatus.Name = "pTJPigCj7K";
            lblStatus.Size = new System.Drawing.Size(441, 13);
            lblStatus.TabIndex = 8;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(581, 431);
            Controls.Add(lblStatus);
            Controls.Add(btnBrowse);
            Controls.Add(prgProgress);
            Controls.Add(btnCancel);
            Controls.Add(btnExecute);
            Controls.Add(lblShareData);
            Controls.Add(lblShareDataState);
            Controls.Add(lblJob);
            Controls.Add(cmbJobs);
            Controls.Add(tabStrip);
            Controls.Add(grpOptions);
            Controls.Add(grpData);
            MinimumSize = new System.Drawing.Size(597, 461);
            Name = "gX4SrhtTOJ";
            Text = "JobsBuilder";
            Word = "JobsBuilder";
            Load += new System.EventHandler(FrmJobsBuilder_Load);
            tabStrip.ResumeLayout(false);
            tabStrip.PerformLayout();
            grpData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdData)).EndInit();
            grpOptions.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
	}
}
