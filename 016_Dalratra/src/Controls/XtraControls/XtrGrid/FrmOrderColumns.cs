/*
 * Shows string pairs in a grid with a checkbox column and lets the rows be reordered by drag and
 * drop within the grid. ShowMe adds the columns and rows and calls ShowMeAsDialog, then returns
 * the Rt field. BtAccept_Click fills that field with the checked rows and closes the form, so Rt
 * stays null unless accept was clicked. ShowMyList reduces the result to the first string of each
 * pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.XtraControls.XtrGrid
{
    public class FrmOrderColumns : XtrForm
    {
        /// <summary>
        /// The constructor sets this manager to allow moving rows within this one grid.
        /// </summary>
        private iGDragDropManager fManager = new iGDragDropManager();
        private List<TowStringsValue> Rt;
        private IContainer components = null;
        private xGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrButton BtAccept;
        private XtrButton BtClose;

        public FrmOrderColumns()
        {
            InitializeComponent();
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
            fManager.AllowMoveWithinOneGrid = true;
            fManager.Manage(Tv, true, true);
        }

        public List<string> ShowMyList(List<TowStringsValue> Vu)
        {
            // This local list hides the Rt field, and it is returned empty rather than null when
            // nothing was accepted.
            List<string> Rt = new List<string>();
            List<TowStringsValue> F = ShowMe(Vu);
            if (F!=null)
            {
                foreach (TowStringsValue VWJ in F) Rt.Add(VWJ.Value1);
            }
            return Rt;
        }

        public List<TowStringsValue> ShowMe(List<TowStringsValue> Vu)
        {
            // Column 0 holds the checkbox and column 1 the read-only text. BtAccept_Click reads
            // cells by these indexes, so the column order must stay as it is.
            XtrGridTools.AddBooleanCol(Tv, "Active", "").Width = 30;
            Tv.Cols.Add("Value2", Translator.Term("Advanced.Value1"), 220).CellStyle.ReadOnly = iGBool.True;
            Tv.FrozenArea.ColCount = 1;

            foreach (TowStringsValue VWJ in Vu)
            {
                iGRow R = Tv.Rows.Add();
                // Value1 is kept in the row Key and never shown, so it can be returned even though
                // only Value2 is visible.
                R.Key = VWJ.Value1;
                R.Cells[1].Value = VWJ.Value2;
            }
            ShowMeAsDialog();
            return Rt;
        }

        private void FrmEditPOSItemsList_FormLoaded(object sender, EventArgs e)
        {
            // The grid is read-only from InitializeComponent until the FormLoaded event, so the
            // checkboxes can be edited only after loading.
            Tv.ReadOnly = false;
        }

        private void FrmEditPOSItemsList_FormWillBeLoad(object sender, EventArgs e)
        {
        }

        private void FrmEditPOSItemsList_Shown(object sender, EventArgs e)
        {
        }

        private void BtAccept_Click(object sender, EventArgs e)
        {
            Rt = new List<TowStringsValue>();
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                // Rows are read in the grid's current row order. A row is kept when SpFun.CNumber
                // of its checkbox cell is above zero, and it is rebuilt from the row Key and the
                // column 1 text.
                if (SpFun.CNumber(Tv.Cells[i, 0].Value) > 0)
                    Rt.Add(new TowStringsValue(Tv.Rows[i].Key.ToString(), SpFun.CString(Tv.Cells[i, 1].Value)));
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BtAccept's Click is wired to BtAccept_Click. BtClose has no Click handler here, only
        /// DialogResult.Cancel and the CloseForm command. The grid is anchored on all four sides so
        /// it grows with the form.
        /// </summary>
        private void InitializeComponent()
        {
            Tv = new xGrid();
            xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            BtAccept = new XtrButton();
            BtClose = new XtrButton();
            ((ISupportInitialize)Errp).BeginInit();
            ((ISupportInitialize)Tv).BeginInit();
            SuspendLayout();
            // 
            // Tv
            // 
            Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tv.BackColorEvenRows = Color.LemonChiffon;
            Tv.BorderStyle = iGBorderStyle.Standard;
            Tv.DefaultCol.CellStyle = xtrEnterDataGrid1DefaultCellStyle;
            Tv.DefaultCol.ColHdrStyle = xtrEnterDataGrid1DefaultColHdrStyle;
            Tv.ForeColor = SystemColors.WindowText;
            Tv.Header.Height = 19;
            Tv.Location = new Point(8, 9);
            Tv.Name = "";
            Tv.ProcessEnter = false;
            Tv.ProcessTab = false;
            Tv.ReadOnly = true;
            Tv.RowHeader.Visible = true;
            Tv.RowMode = true;
            Tv.RowTextCol.CellStyle = xtrEnterDataGrid1RowTextColCellStyle;
            Tv.SelectionMode = iGSelectionMode.MultiExtended;
            Tv.ShowControlsInAllCells = false;
            Tv.Size = new Size(295, 255);
            Tv.TabIndex = 1;
            Tv.TreeCol = null;
            Tv.TreeLines.Color = SystemColors.WindowText;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            // 
            // BtAccept
            // 
            BtAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtAccept.Id = "";
            BtAccept.ImageAlign = ContentAlignment.MiddleLeft;
            BtAccept.Location = new Point(198, 271);
            BtAccept.MyCommand = FormCommand.None;
            BtAccept.Name = "";
            BtAccept.Size = new Size(107, 30);
            BtAccept.TabIndex = 8;
            BtAccept.Text = "";
            BtAccept.Word = "";
            BtAccept.Click += new EventHandler(BtAccept_Click);
            // 
            // BtClose
            // 
            BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtClose.DialogResult = DialogResult.Cancel;
            BtClose.Id = "";
            BtClose.ImageAlign = ContentAlignment.MiddleLeft;
            BtClose.Location = new Point(82, 271);
            BtClose.MyCommand = FormCommand.CloseForm;
            BtClose.Name = "";
            BtClose.Size = new Size(107, 30);
            BtClose.TabIndex = 9;
            BtClose.Text = "";
            BtClose.Word = "";
            // 
            // FrmOrderColumns
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(312, 308);
            Controls.Add(Tv);
            Controls.Add(BtAccept);
            Controls.Add(BtClose);
            Name = "";
            Text = "";
            Word = "";
            FormLoaded += new EventHandler(FrmEditPOSItemsList_FormLoaded);
            Shown += new EventHandler(FrmEditPOSItemsList_Shown);
            FormWillBeLoad += new EventHandler(FrmEditPOSItemsList_FormWillBeLoad);
            ((ISupportInitialize)Errp).EndInit();
            ((ISupportInitialize)Tv).EndInit();
            ResumeLayout(false);
        }
    }
}
