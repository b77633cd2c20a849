/*
 * Adds serial-number and expiry/batch handling to item detail grids. The ellipsis button or F3
 * opens a serials dialog, whose quantity is the row's units converted by AdjustMethod, and the
 * chosen SerialDetails list is stored in the row Tag. After the row is saved, EGDetails_RowSaved
 * inserts one record per serial into a serials table. AddExpiryDateTools wires handlers so that
 * changing MatNo, pressing F3 or pasting into furnitureid calls SelectDate. SelectDate fetches
 * batch data and fills the current row and the rows after it. A few column formatting helpers and
 * IsNewRow complete the class.
 */
using System;
using System.Collections.Generic;
using EvteRio.Windows.iGridLib;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {
        static void EGDetails_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // Nothing is written when external working methods are active. Only rows whose Tag
            // holds a SerialDetails list are processed.
            if (DataEntryMethods.ExteralWorkingMethods == true)
                return;
            if (!SpFun.NoText(sender.Rows[e.RowIndex].Tag) && sender.Rows[e.RowIndex].Tag is List<SerialDetails>)
            {
                // Three detail tables use OpertationSerials and every other table uses
                // SerialsNumbers. A ForeignTable property on the Serial column overrides either
                // choice when it is not null.
                String SerialsTable = "SerialsNumbers";
                switch (sender.SaveinTable.ToLowerInvariant())
                {
                    case "invitmsody":
                    case "invstickling":
                    case "invstocktsody":
                        SerialsTable = "OpertationSerials";
                        break;
                    default:
                        break;
                }
                if (sender.Cols["Serial"].Tag is PropertiesCollection)
                    SerialsTable = SpFun.CString(SpFun.IsNull(((PropertiesCollection)sender.Cols["Serial"].Tag)["ForeignTable"], SerialsTable));

                String FieldNames = "", FalueNames = "";
                foreach (SerialDetails serialsDetail in ((List<SerialDetails>)sender.Rows[e.RowIndex].Tag))
                {
                    // The field and value lists are rebuilt for every serial, so each serial
                    // becomes its own insert. The value list begins with e.RowKey followed by the
                    // serial, with single quotes in the serial doubled.
                    FieldNames = "(Branch,MatNo,Guide,GuideSerial,Serial";
                    FalueNames = "'" + e.RowKey + ",'" + SpFun.CString(serialsDetail.Serial).Replace("'", "''") + "'";
                    // Expiry date, establish date and notes are appended only when present, each
                    // with a matching value.
                    if (serialsDetail.ExpiryDate != null)
                    {
                        FieldNames += ",ExpireDate";
                        FalueNames = FalueNames + ",'" + SpFun.GetDateValue(serialsDetail.ExpiryDate.Value) + "'";
                    }
                    if (serialsDetail.EstablishDate != null)
                    {
                        FieldNames += ",EstablishDate";
                        FalueNames = FalueNames + ",'" + SpFun.GetDateValue(serialsDetail.EstablishDate.Value) + "'";
                    }
                    if (!SpFun.NoText(serialsDetail.Notes))
                    {
                        FieldNames += ",Notes";
                        FalueNames += ",'" + serialsDetail.Notes.Replace("'", "''") + "'";
                    }
                    SpFun.InsertValues(SerialsTable, FieldNames, FalueNames);
                }
            }
        }
        static void EGDetails_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            XtrEnterDataGrid EGDetails = (XtrEnterDataGrid)sender;

            // Only the Serial column reacts to the ellipsis button.
            if (SpFun.CString(EGDetails.Cols[e.ColIndex].Key) == "Serial")
                ShowSerialsForm(e.RowIndex, EGDetails);
        }
        static void EGDetails_KeyDown(object sender, KeyEventArgs e)
        {
            XtrEnterDataGrid EGDetails = (XtrEnterDataGrid)sender;
     
            // F3 opens the serials dialog for the current row, except when the current column is
            // Xdate.
            if (e.KeyCode == Keys.F3 && EGDetails.CurCell != null && EGDetails.CurCell.ColKey != "Xdate")
                ShowSerialsForm(EGDetails.CurCell.RowIndex, EGDetails);
        }
        private static void ShowSerialsForm(int Rx, XtrEnterDataGrid EGDetails)
        {
            string MatNo = SpFun.CString(EGDetails["MatNo", Rx]);
            string FormID = EGDetails.FindForm().Name;
            string Store = SpFun.CString(EGDetails["Store", Rx]);
            string Guide = "";
            // When the row has no store, the store is taken from the form. FrmBill supplies
            // SrhStore and CurrentGuide, and EntryStockTransfer supplies SrhFromStore.
            if (SpFun.NoText(Store))
            {
                Form frmx = EGDetails.FindForm();
                if (frmx is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
                {
                    Store = ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)frmx).SrhStore.Value;
                    Guide = ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)frmx).CurrentGuide;
                }
                else if (frmx is Dalratra.Forms.DataEntry.Warehouses.EntryStockTransfer)
                    Store = ((Dalratra.Forms.DataEntry.Warehouses.EntryStockTransfer)frmx).SrhFromStore.Value;
            }
            if (!SpFun.NoText(MatNo))
            {
                var row = EGDetails.Rows[Rx];
                List<SerialDetails> SerialsArray;


                // With AdjustMethod 2 or 3, the expected serial count is Units multiplied by the
                // item's ReverseUnit1 or ReverseUnit2. For example, 3 units times 12 gives 36. Any
                // other method uses Units directly.
                switch (SpFun.CInt(EGDetails["AdjustMethod", Rx]))
                {
                    case 2:
                        SerialsArray = new EnterData.RatedForms.SerialsForm(SpFun.CInt(SpFun.CNumber(EGDetails["Units", Rx]) * SpFun.GetNumber("Select InvMats.ReverseUnit1 From invmas Inner Join InvMats On invmas.Mat=InvMats.Mat Where invmas.MatNos='" + MatNo.Replace("'", "''") + "'", DataAccessingType.DataBase)), Convert.ToInt32(EGDetails.Cols["Serial"].DefaultCellAuxValue), FormID, MatNo, Store, Guide).ShowSerials(SpFun.CString(EGDetails["MatNo", Rx]), row.Tag, (int)SpFun.CNumber(row.Cells["Units"].Value), EGDetails, Rx);
                        break;
                    case 3:
                        SerialsArray = new EnterData.RatedForms.SerialsForm(SpFun.CInt(SpFun.CNumber(EGDetails["Units", Rx]) * SpFun.GetNumber("Select InvMats.ReverseUnit2 From invmas Inner Join InvMats On invmas.Mat=InvMats.Mat Where invmas.MatNos='" + MatNo.Replace("'", "''") + "'", DataAccessingType.DataBase)), Convert.ToInt32(EGDetails.Cols["Serial"].DefaultCellAuxValue), FormID, MatNo, Store, Guide).ShowSerials(SpFun.CString(EGDetails["MatNo", Rx]), row.Tag, (int)SpFun.CNumber(row.Cells["Units"].Value), EGDetails, Rx);
                        break;
                    default:
                        SerialsArray = new EnterData.RatedForms.SerialsForm(SpFun.CInt(EGDetails["Units", Rx]), Convert.ToInt32(EGDetails.Cols["Serial"].DefaultCellAuxValue), FormID, MatNo, Store, Guide).ShowSerials(SpFun.CString(EGDetails["MatNo", Rx]), row.Tag, (int)SpFun.CNumber(row.Cells["Units"].Value), EGDetails, Rx);
                        break;
                }
                // The returned list replaces the row Tag, which is what EGDetails_RowSaved later
                // reads. The Serial cell shows the single serial, or the count when there are
                // several.
                row.Tag = SerialsArray;
                if (SerialsArray.Count == 1)
                    row.Cells["Serial"].Value = SerialsArray[0].Serial;
                else
                    row.Cells["Serial"].Value = SerialsArray.Count;
            }
            // The row-changed marker is reset to -1 after the dialog closes.
            EGDetails.TempForRowValueChanged = -1;
        }
        
        /// <summary>
        /// This overload uses the form's data date when the grid sits on a DataForm with a date
        /// control, and 0 otherwise. It always enables both price and quantity.
        /// </summary>
        public static void SelectDate(int Rw, XtrEnterDataGrid EGDetails, string StrID, bool _readUnPosted)
        {
            
            double _todate = 0;
            if (EGDetails.MyForm is DataForm)
            {
                if (((DataForm)EGDetails.MyForm).DataDateControl != null)
                    _todate = ((DataForm)EGDetails.MyForm).DataDateControl.DateValue;
            }
            SelectDate(Rw, EGDetails, true, true, StrID, _todate, _readUnPosted);
        }
        public static void SelectDate(int Rw, XtrEnterDataGrid EGDetails, bool WithPrice, bool WithQty, string iStrID,double _todate,bool _readUnPosted)
        {
            // An SpBoolean in the row Tag overrides WithQty, with zero meaning false.
            if (EGDetails.Rows[Rw].Tag is SpBoolean)
                WithQty = (int)(SpBoolean)EGDetails.Rows[Rw].Tag != 0;
            bool H = SpFun.CBoolean(EGDetails.GetExtraProperties("FormBillTypeAndOrder"));
            // The store comes from the row, then from iStrID, then from the form. On FrmBill the
            // flag lInnerInitialize from MyOrd is also read as RetSales.
            string Store = SpFun.IsEmpty(EGDetails["Store", Rw], iStrID);
            bool RetSales = false;
            
            if (SpFun.NoText(Store))
            {
                Form frmx = EGDetails.FindForm();
                if (frmx is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
                {
                    RetSales = ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)frmx).MyOrd.GetBoolean("lInnerInitialize");
                    Store = ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)frmx).SrhStore.Value;
                }
                else if (frmx is Dalratra.Forms.DataEntry.Warehouses.EntryStockTransfer)
                    Store = ((Dalratra.Forms.DataEntry.Warehouses.EntryStockTransfer)frmx).SrhFromStore.Value;
            }
            if (!SpFun.NoText(EGDetails["MatNo", Rw]))
            {
                // A value stored under CallFromOutside is used in place of opening the date
                // dialog. It is cleared only after a table result has been applied.
                object Result = EGDetails.GetExtraProperties("CallFromOutside");
                if (Result == null)
                    Result = new Dalratra.Forms.DataEntry.Warehouses.POSItems.FrmXprDate(EGDetails, _readUnPosted).GetDate_Patch(EGDetails["MatNo", Rw].ToString(), Store, H, SpFun.CInt(EGDetails["AdjustMethod", Rw]), SpFun.CNumber(EGDetails["Units", Rw]) + SpFun.CNumber(EGDetails["FreeQty", Rw]),Rw,RetSales,_todate);
                if (Result is yDataTable)
                {
                    // Result row n fills grid row Rw + n. For example, three result rows at Rw 4
                    // fill rows 4, 5 and 6, and rows 5 and 6 first copy item, store, category and
                    // tax fields from row 4.
                    int j = Rw;
                    foreach (yDataRow row in ((yDataTable)Result).Rows)
                    {
                        if (j > Rw)
                        {
                            // Price-related fields such as HandPrice, MaxDiscount, Exeed and PoNum
                            // are copied only when WithPrice is set.
                            string[] ArrToFil = WithPrice ? new String[] { "MatNo", "AdjustMethod", "HandPrice", "MaxDiscount", "Exeed", "PoNum", "PoNum", "Store", "Item", "BCat1", "BCat2", "BCat3", "BCat4", "BCat5", "AgentNo", "nVat", "nVatVal", "nVat2", "nVatVal2"
                                                             , "PreYstType" }
                                                   : new String[] { "MatNo", "AdjustMethod", "Store", "Item", "BCat1", "BCat2", "BCat3", "BCat4", "BCat5", "AgentNo", "nVat", "nVatVal", "nVat2", "nVatVal2"
                                                             , "PreYstType"};
                            foreach (string st in ArrToFil)
                                EGDetails[st, j] = EGDetails[st, Rw];
                        }
                        if (((yDataTable)Result).ColumnExist("AdjustMethod"))
                            if (!SpFun.IsEqualInt(EGDetails["AdjustMethod", j], row["AdjustMethod"]))
                            {
                                EGDetails["AdjustMethod", j] = row["AdjustMethod"];
                                // CalcedFields is cleared before every AffectAfterValueChanged so
                                // that each change recalculates the row from scratch.
                                EGDetails.CalcedFields.Clear();
                                EGDetails.AffectAfterValueChanged(j, "AdjustMethod");
                            }
                        // Units from the result are applied only when both price and quantity are
                        // enabled.
                        if (WithPrice && WithQty && ((yDataTable)Result).ColumnExist("Units"))
                        {
                            EGDetails.CalcedFields.Clear();
                            EGDetails["Units", j] = row["Units"];
                            EGDetails.AffectAfterValueChanged(j, "Units");
                        }
                        if (((yDataTable)Result).ColumnExist("DailyMaxDiscount"))
                        {
                            // The DailyMaxDiscount column of the result is what fills Xdate. After
                            // it, the row is recalculated as if Units had changed.
                            EGDetails["Xdate", j] = row["DailyMaxDiscount"];
                            EGDetails.CalcedFields.Clear();
                            EGDetails.AffectAfterValueChanged(j, "Units");
                        }
                        if (((yDataTable)Result).ColumnExist("DharibBeforNov"))
                            EGDetails["DharibBeforNov", j] = row["DharibBeforNov"];
                        // A positive UsedPrice sets HandPrice. When price is disabled, HandPrice
                        // is forced to 0 and the row is recalculated.
                        if (WithPrice && ((yDataTable)Result).ColumnExist("UsedPrice") && SpFun.CNumber(row["UsedPrice"]) > 0)
                        {
                            EGDetails["HandPrice", j] = row["UsedPrice"];
                            EGDetails.CalcedFields.Clear();
                            EGDetails.AffectAfterValueChanged(j, "HandPrice");
                        }
                        else if (!WithPrice)
                        {
                            EGDetails["HandPrice", j] = 0;
                            EGDetails.CalcedFields.Clear();
                            EGDetails.AffectAfterValueChanged(j, "HandPrice");
                        }
                        if (((yDataTable)Result).ColumnExist("innerpriceHint"))
                        {
                            EGDetails["innerpriceHint", j] = row["innerpriceHint"];
                            EGDetails.CalcedFields.Clear();
                            EGDetails.AffectAfterValueChanged(j, "innerpriceHint");
                        }
                        j++;
                    }
                    EGDetails.SetExtraProperties("CallFromOutside", null);
                }
                else
                    EGDetails["Xdate", Rw] = Result;
            }
        }

        public static void AddExpiryDateTools(XtrEnterDataGrid Tv)
        {
            // These handlers hook F3, cell value changes, the not-found search and the start of a
            // paste.
            Tv.KeyDown += new KeyEventHandler(Tv_KeyDown);
            Tv.AfterCellValueChanged += new CellEventHandler(TvDateCheck_ValueChanged);
            Tv.BeforeCellNotFoundSearch += new CancelCellEventHandler(Tv_BeforeCellNotFoundSearch);
            Tv.BeforeDataPast += new EventHandler(Tv_BeforeDataPast);
        }

        static void Tv_AfterDataPast(object sender, EventArgs e)
        {
            // StartPast is above -1 only when the paste began in the furnitureid column. Every row
            // from there to the current row then gets SelectDate.
            if (StartPast > -1)
            {
                XtrEnterDataGrid EGDetails = (XtrEnterDataGrid)sender;
                string iStrID = ControlsLibraries.GetValueFromForm(EGDetails, "StoreNotFilled");
                if (EGDetails.CurCell != null)
                    for (int j = StartPast; j <= EGDetails.CurCell.RowIndex; j++)
                    {
                        SelectDate(j, (XtrEnterDataGrid)sender, iStrID, GetOption(EGDetails, 1));
                    }
            }
        }

        static void Tv_BeforeDataPast(object sender, EventArgs e)
        {
            // StartPast is reset first so that a paste starting in any other column leaves it at
            // -1.
            StartPast = -1;
            XtrEnterDataGrid EGDetails = (XtrEnterDataGrid)sender;
            if (EGDetails.CurCell != null)
            {

                if (SpFun.CString(EGDetails.CurCell.ColKey).ToLowerInvariant() == "furnitureid")
                {
                    StartPast = EGDetails.CurCell.RowIndex;
                }
            }
        }

        static void Tv_BeforeCellNotFoundSearch(XtrEditableGrid sender, CancelCellEventArgs e)
        {

        }

        static void TvDateCheck_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            string iStrID = ControlsLibraries.GetValueFromForm(sender, "StoreNotFilled");

            // Only a change in the MatNo column triggers date selection.
            if (sender.Cols[e.ColIndex].Key == "MatNo")
                SelectDate(e.RowIndex, sender, iStrID, GetOption(sender, 1));
        }

        static bool GetOption(Control fCr, int opID)
        {
            // This returns FrmBill's ReadUnPostedTransactions setting, and false on any other
            // form.
            Form frmx = fCr.FindForm();
            if (frmx is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
            {
                return ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)frmx).MyBillsTools.ReadUnPostedTransactions;
            }
            return false;
        }

        static void Tv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                XtrEnterDataGrid EGDetails = (XtrEnterDataGrid)sender;
                // iStrID is the name of the form value that is requested, not the store itself.
                String iStrID = "StoreNotFilled";
                string iStrIDx = ControlsLibraries.GetValueFromForm(EGDetails, iStrID);
                double _todate = 0;
                if (EGDetails.MyForm is DataForm && ((DataForm)EGDetails.MyForm).DataDateControl != null)
                    _todate = ((DataForm)EGDetails.MyForm).DataDateControl.DateValue;
                if (EGDetails.CurCell != null)
                    SelectDate(((XtrEnterDataGrid)sender).CurCell.RowIndex, (XtrEnterDataGrid)sender, true, true, iStrIDx, _todate , GetOption(EGDetails, 1));
            }
        }

        public static void SetFieldFormat(iGCol Gw, String Frmt)
        {
            // The format is wrapped for composite formatting, so "N2" becomes "{0:N2}".
            Gw.CellStyle.FormatString = "{0:" + Frmt + "}";
        }

        public static void SetLatinField(iGCol Gw)
        {
            // The text is right-aligned with no trimming. A CurCellChanged handler is attached on
            // every call.
            Gw.CellStyle.TextAlign = iGContentAlignment.MiddleRight;
            Gw.CellStyle.TextTrimming = iGStringTrimming.None;
            Gw.CellStyle.TextFormatFlags = iGStringFormatFlags.None;
            Gw.Grid.CurCellChanged += new EventHandler(Grid_CurCellChanged);
        }

        static void Grid_CurCellChanged(object sender, EventArgs e)
        {

        }

        public static bool IsNewRow(XtrEditableGrid Tv, int Rw)
        {

            // Only the last row can count as new, and only when IsNotEmptyRow reports it empty. In
            // a 10-row grid, row 9 is checked and every other row returns false.
            if (Rw==(Tv.Rows.Count - 1))
            {
                return !IsNotEmptyRow(Rw,Tv);
            }
            else
                return false;
        }
    }
}
