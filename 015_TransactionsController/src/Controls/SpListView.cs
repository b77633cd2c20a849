/*
 * A checkbox list in details view that splits its width evenly across its columns, with a context
 * menu that gains a Copy View entry. Copy View puts the whole list on the clipboard as
 * tab-separated text. The constructor fixes the view settings and builds the menu. PrepareMe must
 * then be called to apply the layout direction, size the columns, prepare the menu and hook the
 * first visibility change, which adds the copy entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SpListView : ListView
    {
        #region Vars

        //* Controls
        SbContextMenuStrip CMenu;

        //* Vars
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set by the first PrepareMe call so that later calls do not hook the visibility handler a
        /// second time.
        /// </summary>
        private bool Faital;

        #endregion

        #region Constructor

        public SpListView()
            : base()
        {
            // Init
            Faital = false;
            // Creates CMenu, so it must run before PrepareMe or AddMenuItem touch the menu.
            InitializeComponent();
            // Prepare
            CheckBoxes = true;
            View = System.Windows.Forms.View.Details;
            AllowColumnReorder = false;
            FullRowSelect = true;
            GridLines = true;
            // Events
            this.SizeChanged += new System.EventHandler(this.SpListView_SizeChanged);
        }

        public void PrepareMe()
        {
            // RTL
            RightToLeft = ProgramProperties.ProgramRightToLeft;
            // Resize
            CAutoSizeColumns();
            // Set Context Menu
            CMenu.PrepareMe();
            // Event if not done before
            if (!this.Faital)
            {
                this.Faital = true;
                this.VisibleChanged += new System.EventHandler(this.SpListView_VisibleChanged);
            }
        }

        #endregion

        #region Workers

        private void SpListView_VisibleChanged(object c, System.EventArgs e)
        {
            // Runs on the first visibility change only, then unhooks itself so the menu entry is
            // added once.
            this.VisibleChanged -= new System.EventHandler(this.SpListView_VisibleChanged);
            AddMenuItem(Translator.Term("Copy View")).Click += new System.EventHandler(this.CopyView_Click);
        }

        private void CopyView_Click(object c, System.EventArgs e)
        {
            // Builds a header line of column texts joined by tabs, then one line per item, each
            // prefixed by a newline, so the text never ends with a newline.
            string RetVal = "";
            List<int> Ids = new List<int>();
            foreach (ColumnHeader Col in this.Columns)
            {
                // Each column's DisplayIndex, taken in Columns order, picks which subitem fills
                // that position in every row.
                Ids.Add(Col.DisplayIndex);
                if (RetVal.Length > 0) RetVal += "\t";
                RetVal += Col.Text;
            }
            for (int x = 0; x < this.Items.Count; x++)
            {
                RetVal += "\n";
                string Line = "";
                foreach (int i in Ids)
                {
                    // With a single column only the item text is copied; with more, positions past
                    // the item's subitems stay empty but keep their tab.
                    if (Ids.Count > 1)
                    {
                        if (Line.Length > 0) Line += "\t";
                        // Entities become characters again, with &amp; handled last; for example
                        // 'a &amp; b' is copied as 'a & b'.
                        if (i < this.Items[x].SubItems.Count) Line += Functions.CString(this.Items[x].SubItems[i].Text).Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
                    }
                    else Line += Functions.CString(this.Items[x].Text).Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
                }
                RetVal += Line;
            }
            Clipboard.SetText(RetVal);
        }

        private void SpListView_SizeChanged(object c, System.EventArgs e)
        {
            CAutoSizeColumns();
        }

        private void CAutoSizeColumns()
        {
            // Keeps 25 pixels spare and splits the rest by integer division, so a 425-pixel list
            // with 4 columns gives 100 to each; with no columns the loop never runs and nothing is
            // divided.
            int w = this.Width - 25;
            foreach (ColumnHeader Colm in Columns)
                Colm.Width = w / Columns.Count;
        }

        #endregion

        #region Functions for External Coding.

        public ListViewItem AddItem(String[] Ims)
        {
            // The first string becomes the item text and the rest become its subitems.
            ListViewItem itmx = new ListViewItem(Ims);
            Items.Add(itmx);
            return itmx;
        }

        public void AddColumn(String ClName, String ClTerm)
        {
            // ClName is only the column key; the header text is the translated ClTerm.
            Columns.Add(ClName, Translator.Term(ClTerm));
        }

        public ToolStripItem AddMenuItem(String Txt)
        {
            return CMenu.Items.Add(Txt);
        }

        #endregion

        #region Component Designer Initialized
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // Set Context Menu
            CMenu = new SbContextMenuStrip(this.components);
            this.SuspendLayout();
            // cms
            CMenu.Name = "cms";
            CMenu.Size = new System.Drawing.Size(61, 4);
            this.ContextMenuStrip = CMenu;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
