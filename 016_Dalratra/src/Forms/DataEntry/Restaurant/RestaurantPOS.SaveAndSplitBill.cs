/*
 * Saves a restaurant point-of-sale order and handles the work around it: splitting the bill,
 * voiding items, recording payment methods, printing, and closing the cash drawer. SaveData is the
 * main path. It rebuilds the extra fields to store, inserts or updates the order, saves each split
 * table as its own record, and then, when a bill number exists, writes the payment rows and marks
 * the linked collection transactions as paid. Clicking a row in Tv voids the item when InVoid is
 * on, or moves one unit into a split table when ToSplit is above 1. Both modes make Tv read-only.
 */
using System.Collections.Generic;
using System.Data;
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Reports;
using Dalratra.Forms.Tools.HTMLPrint;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Restaurant
    {
        public partial class RestaurantPOS : DataForm
        {
            #region "New Record"
            /// <summary>
            /// An empty CurrentGuide means no record is loaded, so a new one is started before
            /// LocalPrepare runs. LocalLoaded is set only after the optional block rules have
            /// loaded.
            /// </summary>
            private void RestaurantPOS_FormLoaded(object sender, System.EventArgs e)
            {
                if (SpFun.NoText(CurrentGuide)) SetNewRecord();
                LocalPrepare();
                if (DatabaseProperties.IsUsingBlockCards) FormOperations.StaticForms.LoadBlockRules(this);
                LocalLoaded = true;
            }
            /// <summary>
            /// With unsaved changes the user must confirm through a yes/no message, and declining
            /// leaves the current order untouched.
            /// </summary>
            private void xtrButton2_Click(object sender, System.EventArgs e)
            {
                if (DataChanged)
                {
                    if (!SpFun.BooleanMessege("kjKHvAEdGXlY85p")) return;
                }
                SetNewRecord();
            }
            #endregion
            #region "Save Routine"
            private void BtSave_Click(object sender, System.EventArgs e)
            {
                SaveData();
            }
            /// <summary>
            /// Runs only when the split tables hold some quantity. Each split table backed by a
            /// DataListDetailsView is saved as its own record. CurrentGuide is captured first and
            /// put back after the loop, so the bill and payment steps in SaveData use the main
            /// order's guide. CloseAfterSave makes SaveData close the form once split bills were
            /// written. The method always returns true.
            /// </summary>
            bool SaveSplittedBills()
            {
                if (SpSplitBill.GetTotal("Quantity") > 0)
                {
                    string OrCurGuide = this.CurrentGuide;
                    CloseAfterSave = true;
                    foreach (Control Cn in SpSplitBill.Controls)
                    {
                        if (Cn is ExtraSplitTable && ((ExtraSplitTable)Cn).MyControl is DataListDetailsView)
                        {
                            SaveSplittedBill((ExtraSplitTable)Cn);
                        }
                    }
                    this.CurrentGuide = OrCurGuide;
                }
                return true;
            }
            /// <summary>
            /// Inserts a fresh record, passing false where SaveData passes true, then saves the
            /// table's rows under whatever CurrentGuide holds after that insert.
            /// </summary>
            void SaveSplittedBill(ExtraSplitTable Cr)
            {
                if (Cr.MyControl is DataListDetailsView)
                {
                    _vChanged = true;
                    DataEntryMethods.DataRecordInsert(this, false);
                    ((DataListDetailsView)Cr.MyControl).SaveData(CurrentGuide);
                }
            }
            /// <summary>
            /// The order of steps matters: extra fields first, then insert or update of the main
            /// order, then split bills, then payments. CloseAfterSave is reset here so that only a
            /// save that actually wrote split bills closes the form.
            /// </summary>
            private bool SaveData()
            {
                CloseAfterSave = false;
                ResitValues();
                if (SpFun.NoText(CurrentGuide))
                    DataEntryMethods.DataRecordInsert(this, true);
                else
                    DataEntryMethods.DataRecordUpdate(this, true);
                SaveSplittedBills();
                // An empty result means there is no bill for this order, so payments and status
                // updates are skipped.
                string NBill = DatabaseValues.CheckPOSBill(CurrentGuide, null);
                if (!SpFun.NoText(NBill))
                {
                    if (SavepaymentsMethods(NBill))
                    {
                        // Finds the collection transactions linked to this order through POSBillID
                        // and sets each one's status to Paid. Single quotes inside values are
                        // doubled before they go into the SQL text.
                        TBReader CRd = SpFun.GetTBReader("SELECT TransID FROM Con_GenTran WHERE POSBillID = '" + (CurrentGuide + "").Replace("'", "''") + "' AND WorkType = " + POSWorkKinds.Collections + "", DataAccessingType.RemoteData);
                        while (CRd.Read())
                        {
                            DataFunctions.ExcuteThis("UPDATE Const_Transaction SET TransactionCurStatus = " + POSBillStatus.Paid + " WHERE GuidToWork = '" + (CRd.GetString(0) + "").Replace("'", "''") + "' AND RelatedWorkKind = " + POSWorkKinds.Collections + "");
                        }
                    }
                }
                if (CloseAfterSave)
                    this.Close();
                return true;
            }
            /// <summary>
            /// Con_POSPayments is loaded only once and cached in _pmntsDt, and ValueType and
            /// PayedValue are added to it as extra columns. Each call returns a reader from the
            /// cached table through GetTBReader("") for filling.
            /// </summary>
            private TBReader GetPaymentsDt()
            {
                if (_pmntsDt == null)
                {
                    _pmntsDt = SpFun.GetTBReader("Con_POSPayments", DataAccessingType.RemoteData);
                    _pmntsDt.Columns.Add("ValueType", typeof(int));
                    _pmntsDt.Columns.Add("PayedValue", typeof(float));
                }
                return _pmntsDt.GetTBReader("");
            }
            bool SavepaymentsMethods(string NBill)
            {
                TBReader Rd = GetPaymentsDt();
                // This branch covers an order with no payment rows, or with exactly one row whose
                // Extrafield matches ExtraToSave["VisaTenthpay"] (case-insensitive) while NmbRest
                // is positive. It writes one summary row with ValueType -1 holding the down
                // payment and the rest.
                if (PTv.Controls.Count < 1 || (PTv.Controls.Count == 1 && ((SpDetailsView)PTv.Controls[0]).GetString("Extrafield").ToLowerInvariant() == ExtraToSave["VisaTenthpay"].ToLowerInvariant() && NmbRest.Value > 0))
                {
                    DataRow Rw = Rd.NewRow();
                    Rw["ValueType"] = -1;
                    Rw["Value"] = NmbDownPayment.Value;
                    Rw["PayedValue"] = NmbRest.Value;
                    Rd.Rows.Add(Rw);
                    DatabaseValues.SaveBillPayments(Rd, NBill);
                }
                else
                {
                    // In this branch the ValueType -1 row carries only the rest, and each payment
                    // row in PTv follows as a ValueType 1 row.
                    DataRow Rw = Rd.NewRow();
                    Rw["ValueType"] = -1;
                    Rw["PayedValue"] = NmbRest.Value;
                    Rd.Rows.Add(Rw);
                    foreach (SpDetailsView Sv in PTv.Controls)
                    {
                        Rw = Rd.NewRow();
                        Rw["ValueType"] = 1;
                        // Cells that are empty are stored as database nulls through GetCellValue.
                        Rw["Value"] = GetCellValue(Sv["Value"]);
                        Rw["Account"] = GetCellValue(Sv["AccountID"]);
                        Rw["Payer"] = GetCellValue(Sv["AccountName"]);
                        Rw["Description"] = GetCellValue(Sv["ExtraField"]);
                        Rw["ExtraString"] = GetCellValue(Sv["ExtraString"]);
                        Rd.Rows.Add(Rw);
                    }
                    DatabaseValues.SaveBillPayments(Rd, NBill);
                }
                return true;
            }
            /// <summary>
            /// Values that SpFun.NoText treats as empty become DBNull.Value, and any other value is
            /// returned unchanged.
            /// </summary>
            object GetCellValue(object Vlu)
            {
                if (SpFun.NoText(Vlu)) return DBNull.Value;
                return Vlu;
            }
            /// <summary>
            /// The list is cleared first so that repeated saves do not add duplicate entries.
            /// CurrentSecurity is fixed at 1 for every save.
            /// </summary>
            void ResitValues()
            {
                ObjectsToSave.Clear();
                CurrentSecurity = 1;
                // Base values
                ObjectsToSave.Add(new ObjectValue(ValueType.Date, "EntryDate", EdInDate.Value));
                ObjectsToSave.Add(new ObjectValue(ValueType.Number, "SalesTax", Properties.GetDouble("Tax")));
                ObjectsToSave.Add(new ObjectValue(ValueType.Number, "GeneralDiscountRatio", Properties.GetDouble("Tax")));
            }
            private void BtCloseOrder_Click(object sender, System.EventArgs e)
            {
                // Switches between the item entry view and the payment (close) view.
                InClose = !InClose;
            }
            /// <summary>
            /// The state is read back from GrInfo.Visible, so no separate field is kept. Setting it
            /// to true shows the info and payment groups and hides item details and buttons, and
            /// false reverses this. The button caption changes with the state.
            /// </summary>
            bool InClose
            {
                get
                {
                    return GrInfo.Visible;
                }
                set
                {
                    GrPayments.Visible = GrInfo.Visible = value;
                    if (value)
                    {
                        BtCloseOrder.Text = Term("72ItxSbXZ7FN7iO");
                        GrItemDetails.Visible = SpButtons.Visible = false;
                    }
                    else
                    {
                        BtCloseOrder.Text = Term("jjJ71zs3zX4X6f2");
                        GrItemDetails.Visible = SpButtons.Visible = true;
                    }
                }
            }
            #endregion
            #region "Close Process
            private void BtPayMethod_Click(object sender, EventArgs e)
            {
                // The dialog's result goes straight to AddPaymentMethod, which ignores a null or
                // unaccepted result.
                AddPaymentMethod(new FrmAddPaymentMethod().ShowMe());
            }
            private void AddPaymentMethod(StringAndObjectCollection Rt)
            {
                if(Rt!=null && Rt.GetBoolean("Accepted"))
                {
                    // The key joins the default currency, account ID, account name and ExtraField,
                    // for example "USD-12-Visa-Card". Adding the same method again therefore
                    // reuses its row instead of creating a new one.
                    string Ky = DefCurrency + "-" + Rt.GetString("AccountID") + "-" + Rt.GetString("AccountName") + "-" + Rt.GetString("ExtraField");
                    if (!PTv.RowExists(Ky)) PTv.AddRow().Name = Ky;
                    double Vl = Rt.GetDouble("Value");
                    PTv[Ky]["Extrafield"] = DefCurrency;
                    PTv[Ky]["AccountID"] = Rt["AccountID"];
                    PTv[Ky]["Value"] = Vl;
                    PTv[Ky]["AccountName"] = Rt["AccountName"];
                    PTv[Ky]["ExtraField"] = Rt["ExtraField"];
                    // PayedValue grows by every accepted amount, including amounts added again to
                    // an existing row.
                    PayedValue += Vl;
                    PTv[Ky].ResitView();
                }
            }
            #endregion
            #region "Void Region"

            /// <summary>
            /// Returns the existing void row for the item: the first row with the same item name
            /// (case-insensitive) and a quantity of zero or less. If none exists, it adds a new row
            /// that copies every data column except the quantity, total and real-price columns, and
            /// colors it OrangeRed to mark it as a void.
            /// </summary>
            SpDetailsView FindCanceled(SpDetailsView Dv)
            {
                foreach(SpDetailsView Cv in Tv.Controls)
                {
                    if (Cv.GetString("ItemName").ToLowerInvariant() == Dv.GetString("ItemName").ToLowerInvariant() && Cv.GetDouble("Quantity") <= 0)
                        return Cv;
                }
                SpDetailsView Av = Tv.AddRow(true);
                foreach (SpDetailsCol Cl in Tv.Cols.DataCols)
                {
                    if (Cl.Name.ToLowerInvariant() == "realquantity" || Cl.Name.ToLowerInvariant() == "quantity" || Cl.Name.ToLowerInvariant() == "total" || Cl.Name.ToLowerInvariant() == "realprice") continue;
                    Av[Cl] = Dv[Cl];
                }
                Av.BackColor = Color.OrangeRed;
                return Av;
            }
            /// <summary>
            /// Entering void mode saves Tv.ReadOnly in _rdOly and forces the grid read-only, so
            /// clicks void items instead of editing them. Leaving void mode restores the saved
            /// value. The button background shows the state.
            /// </summary>
            bool InVoid
            {
                get
                {
                    return _inVoid;
                }
                set
                {
                    _inVoid = value;
                    if (_inVoid)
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
            private void BtCancelRecord_Click(object sender, System.EventArgs e)
            {
                InVoid = !InVoid;
            }
            /// <summary>
            /// Void mode takes priority over splitting. When neither mode is active, a click does
            /// nothing here.
            /// </summary>
            private void Tv_RowMouseDown(object sender, MouseEventArgs e)
            {
                if (InVoid)
                    CancelRecord((SpDetailsView)sender);
                else
                    if (ToSplit > 1)
                    {
                        AddToSplit((SpDetailsView)sender);
                    }
            }
            private void AddToSplit(SpDetailsView Bv)
            {
                // The split table at index ToSplit is the target. After an item moves in, that
                // table recalculates its total.
                Control Cr = SpSplitBill.GetClone(ToSplit);
                if (Cr is DataListDetailsView)
                {
                    AddToSplit(Bv, (DataListDetailsView)Cr);
                    ((ExtraSplitTable)SpSplitBill.GetControlByIndex(ToSplit)).SetTotal();
                }
            }
            private void AddToSplit(SpDetailsView Bv, DataListDetailsView Cr)
            {
                // Moves one unit, capped at the source quantity. With a quantity of 3, the target
                // gains 1 and the source drops to 2. With 0.5, all 0.5 moves. With 0, nothing
                // happens.
                double Qt = 1;
                if (Qt > Bv.GetDouble("Quantity")) Qt = Bv.GetDouble("Quantity");
                if (Bv.GetDouble("Quantity") > 0)
                {
                    // The target row is found or created by the source row's name, so repeated
                    // clicks add to the same split row.
                    SpDetailsView Dv = Cr.FindOrAddRow(Bv.Name);
                    Dv["Quantity"] = Dv.GetDouble("Quantity") + Qt;
                    CopyRow(Bv, Dv);
                    Dv.Name = Bv.Name;
                    Dv.ResitView();
                    Bv["Quantity"] = Bv.GetDouble("Quantity") - Qt;
                    Bv.ResitView();
                }
            }
            /// <summary>
            /// Copies descriptive and price columns but not Quantity, which the caller sets. The
            /// loop covers Discount1 to Discount5 and RealPrice1 to RealPrice5.
            /// </summary>
            private void CopyRow(SpDetailsView Bv, SpDetailsView Nv)
            {
                Nv["ItemName"] = Bv["ItemName"];
                Nv["ItemDescription"] = Bv["ItemDescription"];
                Nv["Badge"] = Bv["Badge"];
                Nv["BarCode"] = Bv["BarCode"];
                Nv["RealPrice"] = Bv["RealPrice"];
                Nv["Price"] = Bv["Price"];
                Nv["ExtraString"] = Bv["ExtraString"];
                Nv["BuyPrice"] = Bv["BuyPrice"];
                for(int x = 1; x < 6;x++)
                {
                    Nv["Discount" + x.ToString()] = Bv["Discount" + x.ToString()];
                    Nv["RealPrice" + x.ToString()] = Bv["RealPrice" + x.ToString()];
                }
            }
            private void CancelRecord(SpDetailsView Dv)
            {
                string Rt = "";
                // When void categories exist, the user is asked for a cause taken from the first
                // category.
                if (VoidCategories.Count > 0) Rt = GetVoidCouse(VoidCategories[0]);
                SpDetailsView Rw = FindCanceled(Dv);
                // The void row holds a negative quantity, so Mq is the number of units voided so
                // far. If the item's quantity is 2, the first click takes the void row to -1 and
                // the second to -2. A third click leaves it at -2 because Mq is no longer below 2.
                double Mq = Rw.GetDouble("Quantity")*-1;
                if (Mq < Dv.GetDouble("Quantity")) Rw["Quantity"] = (Rw.GetDouble("Quantity") - 1);
                Dv.BackColor = Color.LightCyan;
                Rw.ResitView();
            }
            /// <summary>
            /// The value list named by Im.Value2 is read into VoidC1 only on the first call and
            /// reused afterwards. The user then picks a cause, and the picked text is returned.
            /// </summary>
            string GetVoidCouse(ThreeStringsValues Im)
            {
                string R = "";
                if (VoidC1 == null)
                {
                    VoidC1 = new List<TowStringsValue>();
                    TBReader Rd = SpFun.GetTBReader("SELECT ListField1,ListField2 FROM Cons_ValueList WHERE ValueName = '" + (Im.Value2 + "").Replace("'", "''") + "';", DataAccessingType.RemoteData);
                    while (Rd.Read()) VoidC1.Add(new TowStringsValue(Rd.GetString("ListField1"), Rd.GetString("ListField2")));
                }
                FrmSelectFromValues Frs = new FrmSelectFromValues();
                R = Frs.ShowMe(VoidC1, Term("1DKXlcGDHGyjPwM"));
                return R;
            }
            /// <summary>
            /// Both lookups iterate VoidC1 directly, so it must already be loaded by GetVoidCouse.
            /// The match is on Value1 through SpFun.IsEqualString.
            /// </summary>
            bool VoidItemExists(string nK)
            {
                return GetVoidItem(nK) != null;
            }
            TowStringsValue? GetVoidItem(string nK)
            {
                foreach (TowStringsValue Rw in VoidC1)
                {
                    if (SpFun.IsEqualString(nK, Rw.Value1)) return Rw;
                }
                return null;
            }
            #endregion
            #region "Printing"
            void BtPrint_Click(object sender, EventArgs e)
            {
                // Printing needs a print layout id on the order, and nothing happens without one.
                if (SpFun.NoText(Ord["POSPrintId"])) return;
                new FrmHTMLPrintPreview(this).ShowMe(this, Name, null, Ord.GetString("POSPrintId"));
            }
            #endregion
            #region "Split Bill Region"
            void SppTp_WillSearch(int BtIndex, System.ComponentModel.CancelEventArgs e)
            {
                // For button 2, when MyID is set, the default search is cancelled and the table
                // picker is shown instead. An accepted choice fills the search text.
                if (BtIndex == 2 && !SpFun.NoText(MyID))
                {
                    e.Cancel = true;
                    RelatedObjetcs.RestaurantTablesViewValue Vl = MyForm.ShowMe(MyID);
                    if (Vl.Accepted)
                    {
                        SppTp.Srh.Text = Vl.Text;
                    }
                }
            }
            /// <summary>
            /// A single table view form is created on first use, stored in Sltr and reused.
            /// </summary>
            RelatedObjetcs.FrmRestaurantTablesView MyForm
            {
                get
                {
                    if (Sltr == null) Sltr = new RelatedObjetcs.FrmRestaurantTablesView();
                    return Sltr;
                }
            }
            /// <summary>
            /// A value of 1 or less means no splitting: the split panel and back button are hidden
            /// and Tv is editable. Above 1, at least two split clones are ensured and the value is
            /// clamped to the clone count, so 5 with three clones becomes 3. The number is appended
            /// to the caption and Tv becomes read-only, so clicks move items.
            /// </summary>
            int ToSplit
            {
                get
                {
                    return _curSplit;
                }
                set
                {
                    _curSplit = value;
                    SpSplitBill.Visible = BtBack.Visible = _curSplit > 1;
                    BtSplit.Text = ProgramLanguage.Term("jzq291fDZ4rBj7a");
                    if (_curSplit > 1)
                    {
                        if (SpSplitBill.Controls.Count < 2) SpSplitBill.AddNewClone();
                        if (_curSplit > SpSplitBill.Controls.Count) _curSplit = SpSplitBill.Controls.Count;
                        BtSplit.Text += ": " + _curSplit + "";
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
            private void BtSplit_Click(object sender, System.EventArgs e)
            {
                // Each click moves to the next split table, and the setter's clamp keeps the index
                // within the existing clones.
                ToSplit++;
            }

            private void BtBack_Click(object sender, System.EventArgs e)
            {
                // Returns to normal mode, which hides the split panel and makes Tv editable again.
                ToSplit = 1;
            }
            
            void SppTp_ValueCalled(Dalratra.Controls.ElnoRa.StringValueType e)
            {
                // The default mode is a data search. In the Button2 state the value is the typed
                // or picked table text instead.
                SppTp.ValueType = OptionType.DataSearch;
                switch (SppTp.CurrentState)
                {
                    case SelectedState.NotSelected:
                        e.StringValue = "";
                        break;
                    case SelectedState.Button2:
                        SppTp.ValueType = OptionType.Text;
                        e.StringValue = SppTp.Srh.Text;
                        break;
                }
            }
            void SppTp_ValueWillLoad(TBReader Rd, System.ComponentModel.CancelEventArgs e)
            {
                // In the Button2 state the normal load is cancelled, and the SaveInField2 column
                // is copied into the search text.
                switch (SppTp.CurrentState)
                {
                    case SelectedState.Button2:
                        e.Cancel = true;
                        SppTp.Srh.Text = Rd.GetString(SppTp.SaveInField2);
                        break;
                }
            }

            private void RestaurantPOS_DataRecordLoaded(object sender, System.EventArgs e)
            {
                // DTm shows the same stored value that EdInDate saves into, read as a nullable
                // date.
                DTm.Value = (DateTime?)MyReader[EdInDate.SaveInField];
            }

            private void SpSplitBill_SelectionChanged(object sender, EventArgs e)
            {
                if (sender is ExtraSplitTable)
                {
                    // Selecting a split table makes its index the target for the next moved items.
                    ToSplit = ((ExtraSplitTable)sender).MyIndex;
                }
            }
            #endregion
            #region "Close and Reports"
            private void BtCloseCash_Click(object sender, EventArgs e)
            {
                // Closing runs only when the band type, cash account and paid-to account are all
                // set. SaveType 0 and 1 choose the closing routine. With any other SaveType no
                // close happens, but reports still open.
                DatabaseValues.CheckPOSEntries();
                if (BndTp.Length > 0 && CshAc.Length > 0 && PayedToAc.Length > 0)
                {
                    switch (POSRd.GetInt("SaveType"))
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
                // Reports are skipped in design mode, or when DatabaseVoids.AllowOpenReport
                // refuses for MyID. The report is built from POSRd's ListField1.
                DatabaseValues.CheckPOSEntries();
                if (Statics.InDesignMode) return;
                if (!DatabaseVoids.AllowOpenReport(MyID)) return;
                POSReports Rp = new POSReports(POSRd.GetString("ListField1"));
                Rp.ShowMe(this, MyID);
            }
            #endregion
        }
    }
