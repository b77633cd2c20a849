/*
 * Blocks saving a bill while any grid row names an item that requires an expiry date but has none:
 * the constructor hooks the form's BeforeDataSave event, and the handler scans the rows in order.
 */
using System;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using System.ComponentModel;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class BillExpiryDateChecker
    {
        private DataForm Frm;
        private XtrEnterDataGrid Tv;

        public BillExpiryDateChecker(DataForm _frm, XtrEnterDataGrid _tv)
        {
            Frm = _frm;
            Tv = _tv;
            Frm.BeforeDataSave += new CancelEventHandler(Frm_BeforeDataSave);
        }

        void Frm_BeforeDataSave(object sender, CancelEventArgs e)
        {
            for (int c = 0; c < Tv.Rows.Count; c++)
            {
                string Im = SpFun.CString(Tv[Strings.ItemName, c]);
                // Rows with no item name are skipped, so blank rows never block the save.
                if (SpFun.NoText(Im)) continue;
                if (SpFun.NoText(Tv[CField.EnterDataCols.ExpireyDate, c]))
                {
                    // The item's CheckExpiryDate flag is read only when the row's date is empty.
                    // The first flagged row shows the message and cancels the save, and later rows
                    // are not checked.
                    if (SpFun.GetBoolean("SELECT     " + CField.TableItem.CheckExpiryDate +
                    " FROM         Items WHERE     (AccountID = '" + Im.Replace("'", "''") + "')", DataAccessingType.Remote))
                    {
                        SpFun.MsgBox(Strings.EmptyExpDate);
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
    }
}
