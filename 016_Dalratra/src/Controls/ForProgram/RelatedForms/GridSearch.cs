/*
 * Searches and filters the rows of an EGrid handed to LoadMe. LoadMe must run first, because it
 * stores the grid, lists the grid's keyed columns in TvCols and sets Clsx. Next and Previous read
 * the match mode from CmbTp, walk the rows from the current cell, test each listed column with
 * InCell and make the first hit the grid's current cell. ResetStartPoint carries state between
 * clicks: a scan that runs off the grid sets it, so the next click restarts from the first or last
 * row, and any change of the grid's current cell clears it. Filter hides every row where no listed
 * column matches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;

namespace Dalratra.Controls.ForProgram.RelatedForms
{
    public class GridSearch : ObdavoRibbonForm
    {
        private EGrid MyGrid;
        /// <summary>
        /// Number of columns listed in TvCols; NotInRow scans only item indexes below this value.
        /// </summary>
        private int Clsx;
        /// <summary>
        /// Match mode copied from CmbTp: 0 contains, 1 starts with, 2 ends with; InCell treats any
        /// other value as no match.
        /// </summary>
        private byte SearchTp;
        /// <summary>
        /// True when the last scan reached the grid edge without stopping, so the next click starts
        /// over from the first or last row.
        /// </summary>
        private bool ResetStartPoint;
        private System.ComponentModel.IContainer components = null;
        private EnterTextData Txt;
        private EnterComboData CmbTp;
        private ObdavoButton BtClose;
        private ObdavoButton BtNext;
        private ObdavoButton BtPrv;
        private ObdavoListView TvCols;
        private ObdavoButton BtFields;
        private ObdavoButton BtFilter;
        private bool _showFields;

        public GridSearch()
        {
            Clsx = 0;
            SearchTp = 0;
            ResetStartPoint = false;
            _showFields = false;
            InitializeComponent();
        }

        private void LoadOptions()
        {
            CmbTp.Items.Add(Translator.Term("Cell Contains"));
            CmbTp.Items.Add(Translator.Term("Cell Starts By..."));
            CmbTp.Items.Add(Translator.Term("Cell Ends By..."));

            CmbTp.SelectedIndex = 0;

            // Columns without a key, or keyed "Selected", are left out, so they are never searched
            // and StartCol returns 0 for them.
            foreach (EvteRio.Windows.iGridLib.iGCol MyColumn in MyGrid.Cols)
                if (!SpFun.NoText(MyColumn.Key) && MyColumn.Key.ToString() != "Selected")
                {
                    TvCols.Add(
                        MyColumn.Key.ToString(),
                        MyColumn.Text.ToString(),
                        true
                        );
                }

            Clsx = TvCols.Items.Count;

            // Any move of the current cell, whether by the user or by a search hit, drops a
            // pending restart.
            MyGrid.CurCellChanged += new EventHandler(MyGrid_CurCellChanged);
        }

        private void MyGrid_CurCellChanged(object sender, EventArgs e)
        {
            ResetStartPoint = false;
        }

        public void LoadMe(EGrid Grd)
        {
            MyGrid = Grd;
            LoadOptions();
            ShowFields = false;
            Voids.ShowNormalForm(this, false, Grd.FindForm());
        }

        /// <summary>
        /// Returns false when a listed column from index Cx onward matches row Rw, ignoring case;
        /// with SelectIt it also skips hidden rows and makes the matching cell current.
        /// </summary>
        private bool NotInRow(string Tx, int Rw, int Cx, bool SelectIt)
        {
            if (!MyGrid.Rows[Rw].Visible && SelectIt)
                return true;

            for (int n = Cx; n < Clsx; n++)
                if (InCell(
                    Tx.ToUpper(),
                    SpFun.CString(MyGrid.Cells[Rw, TvCols.Items[n].Name].Value).ToUpper()
                    )
                    )
                {
                    if (SelectIt)
                        MyGrid.CurCell = MyGrid.Cells[Rw, TvCols.Items[n].Name];
                    return false;
                }

            return true;
        }

        private bool InCell(string Tx, string Cxt)
        {
            // A cell shorter than the search text can never match, so no comparison is made.
            if (Cxt.Length < Tx.Length)
                return false;

            switch (SearchTp)
            {
                case 0:
                    return Cxt.IndexOf(Tx, 0) > -1;

                case 1:
                    return Cxt.StartsWith(Tx);

                case 2:
                    return Cxt.EndsWith(Tx);

                default:
                    return false;
            }
        }

        private void FindNext(string Tx, int Cx, int CRw)
        {
            int nRows = MyGrid.Rows.Count;

            // Only the first row is scanned from column Cx; each later row starts at column 0.
            // Example: with 5 rows and no hit in rows 3 and 4, a search from row 3 leaves CRw at 5
            // and sets the restart flag.
            while (CRw < nRows && NotInRow(Tx, CRw, Cx, true))
            {
                CRw++;
                Cx = 0;
            }

            ResetStartPoint = (CRw >= nRows);
        }

        private void FindPrev(string Tx, int Cx, int CRw)
        {
            // Rows are walked upward, but within each row the columns are still scanned from Cx to
            // the right.
            while (CRw > -1 && NotInRow(Tx, CRw, Cx, true))
            {
                CRw--;
                Cx = 0;
            }

            // Set both when no row matched and when the scan stopped on row 0.
            ResetStartPoint = (CRw <= 0);
        }

        private void BtNext_Click(object sender, EventArgs e)
        {
            ResetSrh();

            // The restart clears the flag afterwards, so after a restart that finds nothing, the
            // next click continues from the current cell.
            if (ResetStartPoint)
            {
                FindNext(Txt.Text, 0, 0);
                ResetStartPoint = false;
            }
            else
            {
                // Starting one column past the current cell keeps the same cell from matching
                // again on repeated clicks.
                if (MyGrid.CurCell != null)
                    FindNext(Txt.Text, StartCol(), MyGrid.CurCell.RowIndex);
                else
                    FindNext(Txt.Text, 0, 0);
            }
        }

        private void ResetSrh()
        {
            SearchTp = (byte)CmbTp.SelectedIndex;
        }

        private int StartCol()
        {
            var Item = TvCols.Items[Classes.SpFun.CString(MyGrid.Cols[MyGrid.CurCell.ColIndex].Key)];
            // Example: if the current column's item has Index 2, the scan starts at item 3; a
            // column not listed in TvCols gives 0.
            return Item == null ? 0 : Item.Index + 1;
        }

        private void BtPrv_Click(object sender, EventArgs e)
        {
            ResetSrh();

            if (ResetStartPoint)
            {
                // A restart scans upward from the last row.
                FindPrev(Txt.Text, 0, MyGrid.Rows.Count - 1);
                ResetStartPoint = false;
            }
            else
            {
                if (MyGrid.CurCell != null)
                    FindPrev(Txt.Text, StartCol(), MyGrid.CurCell.RowIndex);
                else
                    FindPrev(Txt.Text, 0, MyGrid.Rows.Count - 1);
            }
        }

        public bool ShowFields
        {
            get { return _showFields; }
            set
            {
                // Showing the column list makes the form 250 high and resizable; hiding it fixes
                // the border and sets the height to 140.
                TvCols.Visible = value;
                if (value)
                {
                    this.Height = 250;
                    FormBorderStyle = FormBorderStyle.Sizable;
                }
                else
                {
                    FormBorderStyle = FormBorderStyle.FixedSingle;
                    this.Height = 140;
                }
                _showFields = value;
            }
        }

        private void BtFields_Click(object sender, EventArgs e)
        {
            ShowFields = !ShowFields;
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                BtNext_Click(sender, e);
        }

        private void FilterAll(string Tx)
        {
            // SelectIt is false, so rows that are already hidden are tested too and the current
            // cell is not moved. The match mode is whatever ResetSrh last read, since this path
            // does not call it.
            for (int n = 0; n < MyGrid.Rows.Count; n++)
            {
                MyGrid.Rows[n].Visible = !NotInRow(Tx, n, 0, false);
            }
        }
        
        private void BtFilter_Click(object sender, EventArgs e)
        {

            FilterAll(Txt.Text);
            MyGrid.SetDataFiltered();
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
        /// CancelButton is BtClose, so pressing Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.Txt = new EnterTextData();
            this.CmbTp = new EnterComboData();
            this.TvCols = new ObdavoListView();
            this.BtPrv = new ObdavoButton();
            this.BtClose = new ObdavoButton();
            this.BtNext = new ObdavoButton();
            this.BtFields = new ObdavoButton();
            this.BtFilter = new ObdavoButton();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.BtFilter);
            this.obdavoPanel1.Controls.Add(this.BtFields);
            this.obdavoPanel1.Controls.Add(this.BtClose);
            this.obdavoPanel1.Controls.Add(this.BtNext);
            this.obdavoPanel1.Controls.Add(this.BtPrv);
            this.obdavoPanel1.Controls.Add(this.TvCols);
            this.obdavoPanel1.Controls.Add(this.CmbTp);
            this.obdavoPanel1.Controls.Add(this.Txt);
            this.obdavoPanel1.Size = new System.Drawing.Size(514, 200);
            // 
            // Txt
            // 
            this.Txt.CaptionLenght = 18;
            this.Txt.CaptionWidth = 125;
            this.Txt.Id = "GridSearch_Txt";
            this.Txt.IsNeeded = false;
            this.Txt.IsUnique = false;
            this.Txt.LabelAreaWidthTemplate = "Search Type";
            this.Txt.Location = new System.Drawing.Point(10, 44);
            this.Txt.MinimumSize = new System.Drawing.Size(100, 21);
            this.Txt.Name = "Txt";
            this.Txt.PassChar = '\0';
            this.Txt.SaveInField = "";
            this.Txt.Size = new System.Drawing.Size(281, 21);
            this.Txt.TabIndex = 0;
            this.Txt.TextEditorWidth = 194;
            this.Txt.Value = "";
            this.Txt.Word = "Search For";
            this.Txt.KeyDown += new KeyEventHandler(this.Txt_KeyDown);
            // 
            // CmbTp
            // 
            this.CmbTp.DrawMode = DrawMode.Normal;
            this.CmbTp.DroppedDown = false;
            this.CmbTp.Editable = false;
            this.CmbTp.FormatInfo = null;
            this.CmbTp.FormatString = "";
            this.CmbTp.FormattingEnabled = false;
            this.CmbTp.Id = "GridSearch_CmbTp";
            this.CmbTp.IsNeeded = false;
            this.CmbTp.LabelAreaWidthTemplate = "Search Type";
            this.CmbTp.LoadFromTable = "";
            this.CmbTp.Location = new System.Drawing.Point(10, 11);
            this.CmbTp.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbTp.Name = "CmbTp";
            this.CmbTp.SaveInField = "";
            this.CmbTp.Size = new System.Drawing.Size(281, 21);
            this.CmbTp.Sorted = false;
            this.CmbTp.TabIndex = 1;
            this.CmbTp.TermValueMember = "";
            this.CmbTp.TextEditorWidth = 181;
            this.CmbTp.ValueText = "";
            this.CmbTp.ValueType = ComboValueType.Text;
            this.CmbTp.Word = "Search Type";
            // 
            // TvCols
            // 
            this.TvCols.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TvCols.CheckBoxes = true;
            this.TvCols.Location = new System.Drawing.Point(10, 103);
            this.TvCols.Name = "TvCols";
            this.TvCols.RightToLeftLayout = true;
            this.TvCols.Size = new System.Drawing.Size(495, 87);
            this.TvCols.TabIndex = 2;
            this.TvCols.UseCompatibleStateImageBehavior = false;
            this.TvCols.View = View.List;
            // 
            // BtPrv
            // 
            this.BtPrv.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtPrv.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtPrv.Id = "GridSearch_BtPrv";
            this.BtPrv.Location = new System.Drawing.Point(319, 43);
            this.BtPrv.MyCommand = "";
            this.BtPrv.Name = "BtPrv";
            this.BtPrv.Size = new System.Drawing.Size(186, 23);
            this.BtPrv.StartLocation = new System.Drawing.Point(0, 0);
            this.BtPrv.TabIndex = 4;
            this.BtPrv.Text = "ObdavoButton";
            this.BtPrv.Word = "Previous";
            this.BtPrv.Click += new EventHandler(this.BtPrv_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtClose.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtClose.DialogResult = DialogResult.Cancel;
            this.BtClose.Id = "GridSearch_BtClose";
            this.BtClose.Location = new System.Drawing.Point(319, 73);
            this.BtClose.MyCommand = "";
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(186, 23);
            this.BtClose.StartLocation = new System.Drawing.Point(0, 0);
            this.BtClose.TabIndex = 4;
            this.BtClose.Text = "ObdavoButton";
            this.BtClose.Word = "Close";
            this.BtClose.Click += new EventHandler(this.BtClose_Click);
            // 
            // BtNext
            // 
            this.BtNext.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtNext.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtNext.Id = "GridSearch_BtNext";
            this.BtNext.Location = new System.Drawing.Point(319, 9);
            this.BtNext.MyCommand = "";
            this.BtNext.Name = "BtNext";
            this.BtNext.Size = new System.Drawing.Size(186, 23);
            this.BtNext.StartLocation = new System.Drawing.Point(0, 0);
            this.BtNext.TabIndex = 4;
            this.BtNext.Text = "ObdavoButton";
            this.BtNext.Word = "Next";
            this.BtNext.Click += new EventHandler(this.BtNext_Click);
            // 
            // BtFields
            // 
            this.BtFields.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtFields.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtFields.DialogResult = DialogResult.Cancel;
            this.BtFields.Id = "GridSearch_BtFields";
            this.BtFields.Location = new System.Drawing.Point(90, 73);
            this.BtFields.MyCommand = "";
            this.BtFields.Name = "BtFields";
            this.BtFields.Size = new System.Drawing.Size(201, 23);
            this.BtFields.StartLocation = new System.Drawing.Point(0, 0);
            this.BtFields.TabIndex = 4;
            this.BtFields.Text = "ObdavoButton";
            this.BtFields.Word = "Fields";
            this.BtFields.Click += new EventHandler(this.BtFields_Click);
            // 
            // BtFilter
            // 
            this.BtFilter.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtFilter.Id = "GridSearch_BtFilter";
            this.BtFilter.Location = new System.Drawing.Point(10, 73);
            this.BtFilter.MyCommand = "";
            this.BtFilter.Name = "BtFilter";
            this.BtFilter.Size = new System.Drawing.Size(75, 23);
            this.BtFilter.StartLocation = new System.Drawing.Point(0, 0);
            this.BtFilter.TabIndex = 5;
            this.BtFilter.Text = "ObdavoButton";
            this.BtFilter.Word = "Filter";
            this.BtFilter.Click += new EventHandler(this.BtFilter_Click);
            // 
            // GridSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtClose;
            this.ClientSize = new System.Drawing.Size(514, 200);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridSearch";
            this.Text = "GridSearch";
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
