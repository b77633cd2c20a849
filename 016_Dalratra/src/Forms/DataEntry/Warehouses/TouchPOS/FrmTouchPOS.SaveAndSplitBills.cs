/*
 * Saves a touch POS order and handles its split, void and payment work. SaveData writes the main
 * record, then each split bill as its own record, then the payment rows. When the bill check
 * returns a number, the order's invoices are marked as fully paid. Splitting moves quantities one
 * unit at a time from the main grid Tv into the split table chosen by ToSplit. Voiding adds
 * negative-quantity rows next to the original, and the InVoid and ToSplit modes both lock Tv while
 * active. The rest of the file wires the table search, printing, cash closing and reports.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.Reports;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.DataEntry.Restaurant;
using Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Tools.HTMLPrint;
using Dalratra.Controls.XtraControls.XtrRibbon;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Warehouses.TouchPOS
{
    public partial class FrmTouchPOS : DataForm
    {
        private void RestaurantPOS_FormLoaded(object sender, EventArgs e)
        {
            // A form opened without a record guide starts a new record before the local setup
            // runs.
            if (SpFun.NoText(CurrentGuide)) SetNewRecord();
            LocalPrepare();
            if (DatabaseProperties.IsUsingBlockCards) FormOperations.StaticForms.LoadBlockRules(this);
            LocalLoaded = true;
        }
      
        private void xtrButton2_Click(object sender, EventArgs e)
        {
            // Unsaved changes are dropped only after the user confirms.
            if (DataChanged)
            {
                if (!SpFun.BooleanMessege(StaticWordsStore.ChangesOnThisRecordWillNotBeSaved)) return;
            }
            SetNewRecord();
        }
        private void BtSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// Does nothing unless some split table has quantity. Each split table holding a
        /// DataListDetailsView is saved as a new record, and CurrentGuide is restored afterwards so
        /// payments and invoices refer to the main order. CloseAfterSave is set here, so the form
        /// closes only when splits were saved.
        /// </summary>
        private bool SaveSplittedBills()
        {
            if (SpSplitBill.GetTotal("SplitNumber") > 0)
            {
                string curGuide = CurrentGuide;
                CloseAfterSave = true;
                foreach (Control ctr in SpSplitBill.Controls)
                {

                    if (ctr is ExtraSplitTable)
                        if (((ExtraSplitTable)ctr).MyControl is DataListDetailsView)
                            SaveSplittedBill((ExtraSplitTable) ctr);

                }
                CurrentGuide = curGuide;
            }
            return true;
        }
        private void SaveSplittedBill(ExtraSplitTable Cr)
        {
            if(Cr.MyControl is DataListDetailsView)
            {
                // DataRecordInsert changes CurrentGuide to the new record, so the split details
                // are saved under that guide.
                _vChanged = true;
                DataEntryMethods.DataRecordInsert(this, false);
                ((DataListDetailsView)Cr.MyControl).SaveData(CurrentGuide);
            }
        }
        private bool SaveData()
        {
            // Closing is reset first, so only a save that also stores splits closes the form.
            CloseAfterSave = false;
            ResitValues();                
            if (SpFun.NoText(CurrentGuide)) DataEntryMethods.DataRecordInsert(this, true);
            else DataEntryMethods.DataRecordUpdate(this, true);
            SaveSplittedBills();
            // Payments are saved only when CheckPOSBill returns a bill number. The order's
            // invoices that are neither canceled nor deleted then get TotalPaid set to
            // PriceToBePaid, with the rest and paid flags taken from StaticWordsStore terms.
            string NBill = DatabaseValues.CheckPOSBill(CurrentGuide,null);
            if(!SpFun.NoText(NBill))
                if (SavepaymentsMethods(NBill))
                {
                    TBReader InvoicesDt = SpFun.GetTBReader("Select NInvoice From Invoices Where UCOrders= " + CurrentGuide + " AND Canceled=0 AND Deleted=0", DataAccessingType.ForEditing);
                    while (InvoicesDt.Read())
                    {
                        DataFunctions.ExcuteThis("UPDATE Invoices SET TotalPaid = PriceToBePaid," +
                                                                     "RestOfMoney = " + Translator.Term(StaticWordsStore.ـ0) + ","+
                                                                     "IsPaid = " +Translator.Term(StaticWordsStore.ـ1)+
                                                                     " WHERE NInvoice =" +
                                                                     InvoicesDt.GetString(0));
                    }
                }
                    
            if (CloseAfterSave) Close();
            return true;
        }
        /// <summary>
        /// The table is built once from a query that returns no rows, giving only the BillPayments
        /// columns plus five local ones. Later calls reuse the cached table.
        /// </summary>
        private TBReader GetPaymentsDt()
        {
            if (_pmntsDt == null)
            {
                _pmntsDt = SpFun.GetTBReader("Select PaymentMethod,PayedValue From BillPayments Where 1=0", DataAccessingType.ForTransaction);
                _pmntsDt.Columns.Add("ValueType", typeof(int));
                _pmntsDt.Columns.Add("TotalPayed", typeof(float));
                _pmntsDt.Columns.Add("Description", typeof(string));
                _pmntsDt.Columns.Add("PaymentGuide", typeof(string));
                _pmntsDt.Columns.Add("TotalAdded", typeof(float));
            }
            return _pmntsDt.GetTBReader("");
        }
        /// <summary>
        /// The first saved row (ValueType -1) always carries the rest amount. With no payment rows,
        /// or a single down-payment row while a rest remains, it also carries the down payment.
        /// Otherwise one ValueType 1 row is added per payment row, with empty cells stored as
        /// DBNull. The method always returns true.
        /// </summary>
        private bool SavepaymentsMethods(string NBill)
        {
            TBReader Rd = GetPaymentsDt();
            
            if (PTv.Controls.Count < 1 || (PTv.Controls.Count==1 && 
                                ((SpDetailsView)PTv.Controls[0]).GetString("Currency").ToLowerInvariant() == ExtraToSave["DownPayment"].ToLowerInvariant() && 
                                 NmbRest.Value >0)
                )
            {
                DataRow Dr = Rd.NewRow();
                Dr["ValueType"] = -1;
                Dr["PayedValue"] = NmbDownPayment.Value;
                Dr["TotalPayed"] = NmbRest.Value;
                Rd.Rows.Add(Dr);
                DatabaseValues.SaveBillPayments(Rd,NBill);
            }
            else
            {
                DataRow Dr = Rd.NewRow();
                Dr["ValueType"] = -1;
                Dr["TotalPayed"] = NmbRest.Value;
                Rd.Rows.Add(Dr);
                foreach (SpDetailsView RDv in PTv.Controls)
                {
                    Dr = Rd.NewRow();
                    Dr["ValueType"] = 1;
                    Dr["PayedValue"] = GetCellValue(RDv["PayedValue"]);
                    Dr["PaymentMethod"] = GetCellValue(RDv["Currency"]);
                    Dr["Description"] = GetCellValue(RDv["Description"]);
                    Dr["PaymentGuide"] = GetCellValue(RDv["PaymentGuide"]);
                    Dr["TotalAdded"] = GetCellValue(RDv["TotalAdded"]);
                    Rd.Rows.Add(Dr);
                }
                DatabaseValues.SaveBillPayments(Rd,NBill);
            }
            return true;
        }
        private object GetCellValue(object Vlu)
        {
            if (SpFun.NoText(Vlu))
                return DBNull.Value;
            else
                return Vlu;
        }
        /// <summary>
        /// Rebuilds the values saved with the record: the entry date, and the total after discount
        /// and tax used as both the price to pay and the last amount received.
        /// </summary>
        private void ResitValues()
        {
            ObjectsToSave.Clear();
            CurrentSecurity = 1;
            ObjectsToSave.Add(new ObjectValue(ValueType.Date, "InDate", EdInDate.Value));
            ObjectsToSave.Add(new ObjectValue(ValueType.Number, "PriceToBePaid", Properties.GetDouble("TotalValueAfterDiscountTax")));
            ObjectsToSave.Add(new ObjectValue(ValueType.Number, "LastReceived", Properties.GetDouble("TotalValueAfterDiscountTax")));
        }
        private void BtCloseOrder_Click(object sender, EventArgs e)
        {
            InClose = !InClose;
        }
        /// <summary>
        /// The info panel's visibility is the state itself. Showing info and payments hides the
        /// buttons and item details and relabels the button, and clearing it does the reverse.
        /// </summary>
        private bool InClose
        {
            get { return GrInfo.Visible; }
            set
            {
                GrInfo.Visible = GrPayments.Visible = value;
                if (value)
                {
                    BtCloseOrder.Text = Term("BackToEnterData");
                    SpButtons.Visible = GrItemDetails.Visible =  false;
                }
                else
                {
                    BtCloseOrder.Text = Term(StaticWordsStore.CloseOrder);
                    SpButtons.Visible = GrItemDetails.Visible = true;
                }
            }
        }
        private void BtPayMethod_Click(object sender, EventArgs e)
        {
            AddPaymentMethod(new FrmAddPaymentMethod().ShowMe());
        }
        private void AddPaymentMethod(StringAndObjectCollection Rt)
        {
            // Nothing is added unless the dialog returns Accept.
            if(Rt!=null && Rt.GetBoolean("Accept"))
            {
                // The row name joins currency, method, description and guide, so repeats of the
                // same combination add up in one row. Paying 10 and then 15 the same way leaves 25
                // in the row and raises PayedValue by 25.
                string RNm = (DefCurrency + "_"+ Rt.GetString("PaymentMethod") +"_"+  Rt.GetString("Description")+"_"+ Rt.GetString("PaymentGuide"));
                if (!PTv.RowExists(RNm)) PTv.AddRow().Name = RNm;
                double Ev = Rt.GetDouble("PayedValue");
                PTv[RNm]["Currency"] = DefCurrency;
                PTv[RNm]["PaymentMethod"] = Rt["PaymentMethod"];
                PTv[RNm]["PayedValue"] = PTv[RNm].GetDouble("PayedValue") + Ev;
                PTv[RNm]["Description"] = Rt["Description"];
                PTv[RNm]["PaymentGuide"] = Rt["PaymentGuide"];
                PayedValue += Ev;
                PTv[RNm].ResitView();
            }
        }
        /// <summary>
        /// Returns the void row for Dv's AsGuide, meaning a row with SplitNumber of zero or less.
        /// When none exists, a new row copies Dv's columns except name, code, void month and void
        /// reason, starting at 0 and coloured OrangeRed.
        /// </summary>
        private SpDetailsView FindCanceled(SpDetailsView Dv)
        {
            foreach (SpDetailsView Cv in Tv.Controls)
            {
                if (Cv.GetString("AsGuide").ToLowerInvariant() == Dv.GetString("AsGuide").ToLowerInvariant() &&
                    Cv.GetDouble("SplitNumber") <= 0) return Cv;
            }
            SpDetailsView Nv = Tv.AddRow(true);
            foreach (SpDetailsCol Col in Tv.Cols.DataCols)
            {
                string Nm = Col.Name.ToLowerInvariant();
                if (Nm != "materailname" && Nm != "code" && Nm != "voidmonth" && Nm != "voidreasonguide")
                {
                    Nv[Col] = Dv[Col];
                }
            }
            Nv["SplitNumber"] = 0;
            Nv.BackColor = Color.OrangeRed;
            return Nv;
        }
        /// <summary>
        /// Entering void mode remembers Tv's read-only state and locks Tv; leaving restores that
        /// state.
        /// </summary>
        private bool InVoid
        {
            get { return _inVoid; }
            set
            {
                _inVoid = value;
                if(_inVoid)
                {
                    _rdOly = Tv.ReadOnly;
                    Tv.ReadOnly = true;
                    BtCancelRecord.UseVisualThemeForBackground = false;
                }
                else
                {
                    Tv.ReadOnly = _rdOly;
                    BtCancelRecord.UseVisualThemeForBackground = true;
                }
            }
        }
        private void BtCancelRecord_Click(object sender, EventArgs e)
        {
            InVoid = !InVoid;
        }
        private void Tv_RowMouseDown(object sender, MouseEventArgs e)
        {
            // A row click voids in void mode; otherwise it moves quantity only while a split table
            // above 1 is selected.
            if (InVoid) CancelRecord((SpDetailsView)sender);
            else if(ToSplit > 1)
            {
                AddToSplit((SpDetailsView)sender);
            }
        }
        private void AddToSplit(SpDetailsView Bv)
        {
            // The split table at index ToSplit receives the row, and its total is refreshed
            // afterwards.
            Control Ctr = SpSplitBill.GetClone(ToSplit);
            if (Ctr is DataListDetailsView)
            {
                AddToSplit(Bv,(DataListDetailsView)Ctr);
                ((ExtraSplitTable)SpSplitBill.GetControlByIndex(ToSplit)).SetTotal();
            }
        }
        private void AddToSplit(SpDetailsView Bv , DataListDetailsView Cr)
        {
            // Moves one unit, or whatever is left when less than one remains, into the split row
            // with the same name; a remaining 0.5 moves 0.5. A row with nothing left is skipped.
            double MoveBy = 1;
            if (MoveBy > Bv.GetDouble("SplitNumber")) MoveBy = Bv.GetDouble("SplitNumber");
            if(Bv.GetDouble("SplitNumber") > 0)
            {
                SpDetailsView Nv = Cr.FindOrAddRow(Bv.Name);
                Nv["SplitNumber"] = Nv.GetDouble("SplitNumber") + MoveBy;
                CopyRow(Bv, Nv);
                Nv.Name = Bv.Name;
                Nv.ResitView();
                Bv["SplitNumber"] = Bv.GetDouble("SplitNumber") - MoveBy;
                Bv.ResitView();
            }
        }
        private void CopyRow(SpDetailsView Bv , SpDetailsView Nv)
        {
            Nv["AsGuide"] = Bv["AsGuide"];
            Nv["BarCode"] = Bv["BarCode"];
            Nv["AlternativeBarCode"] = Bv["AlternativeBarCode"];
            Nv["ProductionNumber"] = Bv["ProductionNumber"];
            Nv["MaterailName"] = Bv["MaterailName"];
            Nv["Code"] = Bv["Code"];
            Nv["TotalAdded"] = Bv["TotalAdded"];
            Nv["PriceToBePaid"] = Bv["PriceToBePaid"];
            // Unit prices and their checked flags are copied for indexes 1 to 5.
            for (int i = 1; i < 6; i++)
            {
                Nv["UnitPrice"+i.ToString()] = Bv["UnitPrice" + i.ToString()];
                Nv["CheckedUnitPrice" + i] = Bv["CheckedUnitPrice" + i];
            }
        }

        private void CancelRecord(SpDetailsView Dv)
        {
            string RsGuide = "";
            // A reason is asked for only when void categories exist, using the first category.
            if (VoidCategories.Count > 0) RsGuide = GetVoidCouse(VoidCategories[0]);
            SpDetailsView Ev = FindCanceled(Dv);
            if (!SpFun.NoText(RsGuide)) Ev["VoidReasonGuide"] = RsGuide;
            // Each click lowers the void row by one until the voided amount reaches the original
            // quantity. For an original of 3, the void row goes 0, -1, -2, -3 and then stays.
            double LeftValue = Ev.GetDouble("SplitNumber") * -1;
            if(LeftValue <Dv.GetDouble("SplitNumber"))
                Ev["SplitNumber"] = Ev.GetDouble("SplitNumber") - 1;
            Dv.BackColor = Color.LightCyan; 
            Ev.ResitView();
        }
        private string GetVoidCouse(ThreeStringsValues Im)
        {
            // The reason list is loaded only once, from the group of the category passed on the
            // first call, and is reused afterwards.
            if(VoidC1 == null)
            {
                VoidC1 = new List<TowStringsValue>();
                TBReader Rd = SpFun.GetTBReader("Select Guide,Name FROM VoidCouses Where GroupGuide=" + Im.Value2 + " AND Deleted=0", DataAccessingType.ForEditing);
                while (Rd.Read()) VoidC1.Add(new TowStringsValue(Rd.GetString("Guide"), Rd.GetString("Name")));
            }
            string RsGuide = "";
            var Fv = new FrmSelectFromValues();
            RsGuide = Fv.ShowMe(VoidC1, Term("SelectRemarkGuide"));
            return RsGuide;
        }
        private bool VoidItemExists(string nK)
        {
            return GetVoidItem(nK) != null;
        }
        /// <summary>
        /// Returns null when no loaded reason has the guide nK. VoidC1 must already have been
        /// filled by GetVoidCouse.
        /// </summary>
        private TowStringsValue? GetVoidItem(string nK)
        {
            foreach (TowStringsValue Tv in VoidC1)
            {
                if (SpFun.IsEqualString(nK, Tv.Value1)) return Tv;
            }
            return null;
        }
        private void BtPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed until the order has a GUIDE.
            if(SpFun.NoText(Ord["GUIDE"]))
            return;
            new FrmHTMLPrintPreview(this).ShowMe(this, this.Name, null, Ord.GetString("GUIDE"));
        }
        private void SppTp_WillSearch(int BtIndex, System.ComponentModel.CancelEventArgs e)
        {
            // With button 2 and a set MyID, the normal search is canceled and the tables view
            // supplies the text instead.
            if(BtIndex == 2 && !SpFun.NoText(MyID))
            {
                e.Cancel = true;
                RestaurantTablesViewValue Tv =  MyForm.ShowMe(MyID);
                if (Tv.Accepted)
                {
                    SppTp.Srh.Text = Tv.Text;
                }
            }
        }
        private FrmRestaurantTablesView MyForm
        {
            get
            {
                // The tables view is created on first use and kept for later calls.
                if (Sltr == null) Sltr = new FrmRestaurantTablesView();
                return Sltr;
            }
        }
        private int ToSplit
        {
            get { return _curSplit; }
            set
            {
                _curSplit = value;
                // Values above 1 show the split panel, make sure at least two clones exist, clamp
                // to the number of tables (5 with 3 tables becomes 3), label the button and lock
                // Tv. A value of 1 or less unlocks Tv and hides the panel.
                SpSplitBill.Visible = BtBack.Visible  = _curSplit > 1;
                BtSplit.Text = ProgramLanguage.Term("Split");
                if(_curSplit > 1)
                {
                    if (SpSplitBill.Controls.Count < 2) SpSplitBill.AddNewClone();
                    if (_curSplit > SpSplitBill.Controls.Count) _curSplit = SpSplitBill.Controls.Count;
                    BtSplit.Text = BtSplit.Text + " No." + _curSplit.ToString()+")";
                    BtSplit.UseVisualThemeForBackground = false;
                    Tv.ReadOnly = true;
                }
                else
                {
                    BtSplit.UseVisualThemeForBackground = true;
                    Tv.ReadOnly = false;
                }
            }
        }

        private void BtSplit_Click(object sender, EventArgs e)
        {
            ToSplit++;
        }
        private void BtBack_Click(object sender, EventArgs e)
        {
            ToSplit = 1;
        }
        private void SppTp_ValueCalled(Dalratra.Controls.ElnoRa.StringValueType e)
        {
            SppTp.ValueType = OptionType.DataSearch;
            switch (SppTp.CurrentState)
            {
                // Without a selection the value is empty; button 2 switches to a plain-text search
                // using the typed text.
                case SelectedState.NotSelected:
                    e.StringValue = "";
                    break;
                case SelectedState.Button2:
                    SppTp.ValueType = OptionType.Text;
                    e.StringValue = SppTp.Srh.Text;
                    break;
            }
        }
        private void SppTp_ValueWillLoad(TBReader Rd, CancelEventArgs e)
        {
            SelectedState Sv = SppTp.CurrentState;
            switch (Sv)
            {
                case SelectedState.Button2:
                    // For button 2 the normal load is canceled and only the text from SaveInField2
                    // is shown.
                    e.Cancel = true;
                    SppTp.Srh.Text = Rd.GetString(SppTp.SaveInField2);
                    break;
            }
        }

        private void RestaurantPOS_DataRecordLoaded(object sender, EventArgs e)
        {
            // The time picker takes its value from the loaded record's entry-date field.
            DTm.Value = (DateTime?)MyReader[EdInDate.SaveInField];
        }

        private void SpSplitBill_SelectionChanged(object sender, EventArgs e)
        {
            if (sender is ExtraSplitTable)
            {
                // Selecting a split table makes its index the current split target.
                ToSplit = ((ExtraSplitTable)sender).MyIndex;
            }
        }

        private void BtCloseCash_Click(object sender, EventArgs e)
        {
            // Cash is closed only when the bond type, cash account and paid-to account are all
            // set. POSType 0 posts the balance remainder, 1 posts the entered amount, and reports
            // open afterwards for any type.
            DatabaseValues.CheckPOSEntries();
            if(BndTp.Length > 0 && CshAc.Length >0 && PayedToAc.Length > 0)
            {
                switch (POSRd.GetInt("POSType"))
                {
                    case 0:
                        CloseCash0();
                        break;
                    case 1:
                        CloseCash1();
                        break;
                }
                BtReports_Click(null, null);
            }
        }

        private void BtReports_Click(object sender, EventArgs e)
        {
            // Reports are not shown in design mode or without permission for TouchPOS; they open
            // for the POS's own guide.
            DatabaseValues.CheckPOSEntries();
            if(Statics.InDesignMode) return;
            if(!DatabaseVoids.AllowOpenReport("TouchPOS")) return;
            POSReports Pr = new POSReports(POSRd.GetString("Guide"));
            Pr.ShowMe(this, "TouchPOS");
        }
    }
}
