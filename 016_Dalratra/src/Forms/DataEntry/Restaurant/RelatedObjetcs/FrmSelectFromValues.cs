/*
 * Shows a list of key/text pairs as grid rows and returns the key of the row that is current when
 * the user accepts, or an empty string. ShowMe stores the list and title and prepares two images.
 * Load then builds the columns and rows, a cell change moves the marker image, and Accepted reads
 * the key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrGrid;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    public partial class FrmSelectFromValues : FormOKCancel
    {
        string Rt;
        string Txt;
        iGCol ImText;
        iGCol ImImg;
        ImageList Imgs;
        List<TowStringsValue> Lst; 

        public FrmSelectFromValues()
        {
            Rt = "";
            Txt = "";
            ImText = null;
            ImImg = null;
            Imgs=null;
            Lst = null;
            InitializeComponent();
            Tv.DefaultRow.Height = 40;
        }

        public string ShowMe(List<TowStringsValue> iLst,string iTxt)
        {
            Lst = iLst;
            Txt = iTxt;
            Imgs = new ImageList();
            Imgs.ImageSize = new Size(36, 36);
            // Index 0 is the image for unmarked rows and index 1 marks the current row, as
            // Tv_CurCellChanged sets them.
            Imgs.Images.Add(Properties.Resources.Pic079);
            Imgs.Images.Add(Properties.Resources.Pic078);
            Tv.ImageList = Imgs;
            ShowMeAsDialog();
            return Rt;
        }

        private void FrmSelectFromValues_FormWillBeLoad(object sender, EventArgs e)
        {
            ImText = Tv.Cols.Add("text", ProgramLanguage.Term("Выбор"));
            ImText.CellStyle.TextAlign = iGContentAlignment.MiddleLeft;
            ImImg = Tv.Cols.Add("image", "", 50);
            ImImg.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            Tv.GridLines.Mode = iGGridLinesMode.Both;
            Tv.FrozenArea.ColCount = 1;
            // Lst must have been set by ShowMe before load. Each item becomes a row whose Key
            // holds Value1 and whose visible text is Value2, so Accepted can map the chosen row
            // back to Value1.
            foreach (TowStringsValue rw in Lst)
            {
                iGRow iR = Tv.Rows.Add();
                iR.Key = rw.Value1;
                iR.Cells["text"].Value = rw.Value2;
                iR.Cells["image"].ImageIndex = 0;
            }
            AutoPrepareCols();
        }

        void AutoPrepareCols()
        {
            // The text column takes the form width less 100, leaving room for the 50-wide image
            // column; a 500-pixel form gives 400. This runs on load and on every resize.
            ImText.Width = Width - 100;
        }

        private void FrmSelectFromValues_SizeChanged(object sender, EventArgs e)
        {
            AutoPrepareCols();
        }

        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            // Every row is reset to image 0 before the current row alone gets image 1, so at most
            // one row is marked.
            foreach (iGRow iR in Tv.Rows)
            {
                if (iR.Cells["image"].ImageIndex > 0) iR.Cells["image"].ImageIndex = 0;
            }
            if (Tv.CurCell != null) Tv.CurCell.Row.Cells["image"].ImageIndex = 1;
        }

        private void FrmSelectFromValues_Shown(object sender, EventArgs e)
        {
            // The caller's title replaces the designer text once the form is shown.
            Text = Txt;
        }

        private void FrmSelectFromValues_Accepted(object sender, CancelEventArgs e)
        {
            // With no current row, accepting is cancelled, so Rt keeps its empty value until a row
            // is chosen.
            if (Tv.CurCell == null) e.Cancel = true;
            else
            {
                Rt = Tv.CurCell.RowKey;
            }
        }
    }
}
