/*
 * Loads the POS items matched by a bill ID and a group condition into a one-column grid whose rows
 * can be dragged into a new order. On Accept it runs an update on POSItems for the group, then
 * sends each grid row's key with the bill ID to the POSItemsUpdate procedure, in the grid's
 * current order, and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Warehouses.POSItems
{
    public partial class FrmEditPOSItemsList : Controls.Forms.XtrForm
    {
        #region Local Members
        private iGDragDropManager fManager = new iGDragDropManager();
        private string GiD;
        private string PiD;
        private string Qry;
        #endregion
        #region Constructors
        public FrmEditPOSItemsList(string BillID , string GrID)
        {
            InitializeComponent();
            PiD = BillID;
            // Qry is placed after "Select * " and followed by " And " plus GiD when the rows are
            // loaded.
            Qry = DatabaseValues.POSItemsSource(BillID);
            GiD = GrID;
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
            fManager.AllowMoveWithinOneGrid = true;
            // Rows can only be moved within Tv, which sets the order used on Accept.
            fManager.Manage(Tv, true, true);
        }
        #endregion
        #region On Form Loaded
        private void FrmEditPOSItemsList_FormLoaded(object sender, EventArgs e)
        {
            DataTable Dt = SpFun.GetTable("Select * " + Qry + " And " + GiD + "  Order By RowIndex ", DataAccessingType.Text);
            // Sizing the grid to the table's row count lets row i of the table fill row i of the
            // grid.
            int Count = Tv.Rows.Count = Dt.Rows.Count;
            for (int i = 0; i < Count; i++)
            {
                // The row key keeps POItemsID for BtAccept_Click to send back.
                Tv.Rows[i].Key = Dt.Rows[i]["POItemsID"].ToString();
                Tv.Cells[i, 0].Value = Dt.Rows[i]["ProductName"].ToString() + " (" + Dt.Rows[i]["UnitName"].ToString();
            }
        }

        private void FrmEditPOSItemsList_FormWillBeLoad(object sender, EventArgs e)
        {
            // Creates column 0, which FrmEditPOSItemsList_FormLoaded fills.
            Tv.Cols.Add("Group", Translator.Term("Products"), 250);
        }
        #endregion
        #region J Funs
        private void FrmEditPOSItemsList_Shown(object sender, EventArgs e)
        {
        }

        #endregion Funs
        #region Events

        private void BtAccept_Click(object sender, EventArgs e)
        {

            DataFunctions.ExcuteThis("Update POSItems Set GrouPID = " + PiD + " Where POSGrID = " + GiD + "; ");

            // Each key is sent with PiD, top row first.
            for (int i = 0; i < Tv.Rows.Count; i++)
                SpFun.InsertValues(SpNames.POSItemsUpdate, "POSItems",
                    "'" + PiD + "' , "
                       + "'" + Tv.Rows[i].Key.ToString() + "'", true);
            Close();
        }
        # endregion
    }
}
