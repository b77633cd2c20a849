/*
 * Shows a prepared report in header, details and footer grids and lets the user open the source
 * document behind a details row. FrmReportBuilder fills the grids through PublicPrepareReport,
 * which the refresh button calls again after emptying them. Pressing F3 on a current cell or
 * clicking the F3 column's ellipsis both pass the row index to ShowWindow.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.Inherits;
using FastReport;
using Dalratra.Controls.ViewData;

namespace Dalratra.Forms.Inherits
{
    public partial class FrmReportViewer : ObdavoRibbonForm
    {
        /// <summary>
        /// Must be assigned before the refresh button is used, since refresh calls its
        /// PublicPrepareReport.
        /// </summary>
        public FrmReportBuilder MyMain;

        public FrmReportViewer()
        {
            InitializeComponent();
            MyReport.Details.KeyDown += new KeyEventHandler(Body_KeyDown);
        }

        /// <summary>
        /// Adds a disabled, read-only column keyed "F3" whose ellipsis button opens the row's
        /// document; Load calls this only when MyReport.WithF3 is set.
        /// </summary>
        public void AddF3()
        {
            iGCol eCo = MyReport.Details.Cols.Add("F3", Translator.Term("F3"), 50);
            eCo.CellStyle.TypeFlags = iGCellTypeFlags.HasEllipsisButton | iGCellTypeFlags.NoTextEdit;
            eCo.CellStyle.Enabled = EvteRio.Windows.iGridLib.iGBool.False;
            eCo.DefaultCellValue = "F3";
            eCo.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            MyReport.Details.CellEllipsisButtonClick += new
                EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventHandler(eGrd_EllipsisButtonClick);
        }


        private void eGrd_EllipsisButtonClick(object sender, EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventArgs e)
        {
            // The handler fires for the whole details grid, so only the column keyed "F3" opens a
            // document.
            if (MyReport.Details.Cols[e.ColIndex].Key == "F3")
                ShowWindow(e.RowIndex);
        }


        private void BtRefresh_Click(object sender, EventArgs e)
        {
            // All grid parts are emptied first so the builder rebuilds columns and rows rather
            // than appending to old ones.
            if (MyReport.Details.Cols.Count > 0)
                MyReport.Details.Cols.Clear();
            if (MyReport.Details.Rows.Count > 0)
                MyReport.Details.Rows.Clear();
            MyReport.Header.Cols.Clear();
            MyReport.Header.Rows.Clear();
            MyMain.PublicPrepareReport(MyReport);
        }

        private void ShowWindow(int Rw)
        {
            if (MyReport.Details.Cols.Count > 0)
            {
                // Column 0 of each row carries a ClInf in its AuxValue; rows without one open
                // nothing.
                if (!SpFun.NoText(MyReport.Details.Cells[Rw, 0].AuxValue))
                {
                    ClInf MyCl = (ClInf)MyReport.Details.Cells[Rw, 0].AuxValue;
                    // Bills and bonds pass MainType and MvGuide to their commands, entries pass
                    // only MvGuide, and any other MvType opens nothing.
                    switch (MyCl.MyType)
                    {
                        case MvType.Bill:
                            DatabaseVoids.RunCommand("Commands/Acc/DocumentBill", 0, MyCl.MainType, MyCl.MvGuide);
                            break;
                        case MvType.Bond:
                            DatabaseVoids.RunCommand("Commands/Acc/DocumentBond", 0, MyCl.MainType, MyCl.MvGuide);
                            break;
                        case MvType.Entry:
                            DatabaseVoids.RunCommand("Commands/ALL/ShowEntry", 0, MyCl.MvGuide,"");
                            break;
                    }



                }




            }




        }


        private void Body_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.F3)


                if (MyReport.Details.CurCell != null)
                {
                    ShowWindow(MyReport.Details.CurCell.RowIndex);
                }



        }

        private void FrmReportViewer_Shown(object sender, EventArgs e)
        {

        }

        private void obdavoButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmReportViewer_Load(object sender, EventArgs e)
        {
            if (MyReport.WithF3)
                AddF3();
            // Styles load after the optional F3 column is added.
            MyReport.Header.LoadStyle(); MyReport.Details.LoadStyle(); MyReport.Footer.LoadStyle();

        }
    }
}
