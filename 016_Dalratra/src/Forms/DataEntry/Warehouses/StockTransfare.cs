/*
 * Runs the data-entry form for moving stock between stores, on top of a shared data-entry base
 * form. The setup order matters: ShowMe calls LocalLoad, which reads the type row for the BGuide
 * key before the base form is shown. LoadConsts then takes its settings from that row, builds the
 * item-grid helper and subscribes the save checks. Once FormLoaded fires, a price controller and a
 * bill-relations dropdown are attached to the grid and the header controls. Saving is blocked by
 * the lock-date check and by the item rules. After each successful insert or update, the saved
 * bill is passed to CheckTransfareBill with the transfer type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class StockTransfare : FormDataEntryXtra
    {
        /// <summary>
        /// MyOrd holds the DataEntryTypes row for this form's type. LoadConsts and PrepareItemsGrid
        /// both read from it, so LocalLoad must fill it first.
        /// </summary>
        TBReader MyOrd;
        List<Strings6Int3> AddValues;
        /// <summary>
        /// ShowTotals is set from the AccRelated flag of the type row, and it decides whether
        /// SetHeadTotals writes totals into the column headers.
        /// </summary>
        bool ShowTotals=false;
        bool UseVariableUnitPrice=false;
        string BGuide="zxjDNjbQm0edFDLKpHo8ug";
        string ContraType=TWGuides.StockTransfareGuide;
        BalanceProperties BlncProperties;
        bool WithCodes = false;
        DataView CodeDv;
        string BalanceBrcodeStart="";
        double TmpTotl=0,TmpPrc=0,TmpQty=0;
        bool Price2ForIn=false;
        /// <summary>
        /// These hold the translated base headers for the quantity and item columns. SetHeadTotals
        /// appends the running total and the item count to them.
        /// </summary>
        string QtyTxt="";string ItmTxt="";
        /// <summary>
        /// MyBillsTools is created in PrepareItemsGrid. FormLoaded and BeforeDataSave both use it,
        /// so they depend on ShowMe having run LocalLoad with a type row found.
        /// </summary>
        BillsTools MyBillsTools;
        bool InSet = false;
        bool ShowNameB = false;
        double DefDs = 0;

        PriceControler PrcCr;
        List<string> OthAcc = new List<string>();

        public StockTransfare()
        {
            this.Name = "StockTransfare";
            InitializeComponent();
            // Inserts and updates share one handler, so the transfer bill is checked after either
            // kind of save.
            DataInsertedSuccessfully+=new EventHandler(StockTransfareYX_DataSavedSuccessfully);
            DataUpdateSuccessfully+=new EventHandler(StockTransfareYX_DataSavedSuccessfully);

            CardSecurityType = CardSecurityType.Bill;
            AddValues = new List<Strings6Int3>();

            // InfoWillShow is a static event, so this form answers it whichever caller raises it.
            Statics.InfoWillShow += new EventHandler(Statics_InfoWillShow);

            this.FormLoaded+=new EventHandler(StockTransfareYX_FormLoaded);
            EGDetails.AfterCellValueChanged += new CellEventHandler(EGDetails_AfterCellValueChanged);

            
        }

        void EGDetails_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// Returns the Price1 of the item in row Rw, found by putting the Item cell text into the
        /// query. It returns 0 when UseVariableUnitPrice is false or the cell is empty. Dividing by
        /// 1 leaves the value unchanged.
        /// </summary>
        double LocalItemPrice(int Rw)
        { 
            double L = 0; 
            string Str = SpFun.CString(EGDetails[Buty.Item, Rw]);
            if (UseVariableUnitPrice && !SpFun.NoText(Str))
                L = SpFun.GetNumber("Select Price1 From Items Where ItemID = " + Str + ";", DataAccessingType.EntryDataBase);
            return L / 1;
        }

        /// <summary>
        /// Saves the grid's InRecalcRow flag, clears it along with CalcedFields so the shared
        /// recalculation starts with no fields marked as computed, and then restores the flag for
        /// the caller.
        /// </summary>
        private void RecalcRow(int Rw, XtrColInformations Tef, XtrEnterDataGrid Cr)
        {
            bool BT = Cr.InRecalcRow;
            Cr.InRecalcRow = false;
            Cr.CalcedFields.Clear();
            XtrGridTools.RecalcRow(Rw, Tef, Cr);
            Cr.InRecalcRow = BT;
        }

        private void StockTransfareYX_FormLoaded(object sender, EventArgs e)
        {

            // By this point this.Name holds the type key that LocalLoad set, if a type row was
            // found.
            PrcCr = new PriceControler(this.Name,false, EGDetails, null, null, null, SrhCostCenter, null, null, SrhFromStore);

            BillRelationsDropDown DrpBl = new BillRelationsDropDown(BtRBill, this, EGDetails, "");
            DrpBl.AddExtraGuideField(Buty.Notes);
            DrpBl.AddControl(SrhCostCenter); DrpBl.AddControl(SrhFromStore); DrpBl.AddControl(SrhToStore); DrpBl.AddControl(xtrDataText1);
            DrpBl.Calculated += new EventHandler(DrpBl_Calculated);
            // A ChangeQty access level below 1 makes the quantity column read-only.
            if (AccessLevel.ChangeQty < 1) EGDetails.Cols[Buty.Qty].CellStyle.ReadOnly = iGBool.True;

            MyBillsTools.CheckItemsRules = true;
            BillStaticTools.AddItemsInputRules(this);
        }

        private void DrpBl_Calculated(object sender, EventArgs e)
        {
            RecalTotals();
        }
        public new Form ShowMe(string OnKey)
        {
            LocalLoad(BGuide);
            base.ShowMe(OnKey);
            return this;
        }

        private void LocalLoad(string TypeID)
        {
            // If no type row is read, the method returns before it renames the form and before
            // LoadConsts runs, which leaves MyBillsTools unset.
            MyOrd = SpFun.GetTBReader("Select * From DataEntryTypes Where BillGuide='" + TypeID + "';", DataAccessingType.BillDataBase);
            if (!MyOrd.Read()) return;
            this.Name = TypeID;

            // These extra values, the default currency and an added-by-user flag, are stored with
            // every saved record.
            ExtraToSave.Add(Buty.MoneyGuide, DatabaseProperties.DefaultCurrency);
            ExtraToSave.Add(Buty.AddedByUser, "1");

            //تحميل القيم الثابتة المعرفة في النوع
            LoadConsts();

            
        }
   

        // تحميل البيانات الخاصة بالنوع
        private void LoadConsts()
        {
            KeysToSave[Buty.BillName] = BGuide;

            //عنوان الفاتورة
            this.Text = DatabaseValues.BillName(MyOrd);
            PrepareItemsGrid();

            // The posted toggle is prepared with the negation of the type's Checkit value.
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd[Buty.Checkit]), this, securityComboBox1);

            Price2ForIn = MyOrd.GetBoolean(Buty.PriceType);

            BeforeDataSave += new CancelEventHandler(StockTransfareYX_BeforeDataSave);
            // The update check and the date-change handler are subscribed only for types whose
            // DateNeedToFixed flag is set.
            if (MyOrd.GetBoolean( Buty.DateNeedToFixed ))
            { 
                BeforeDataUpdate += new CancelEventHandler(StockTransfareYX_BeforeDataUpdate);
                InDate.ValueChanged += new EventHandler(InDate_ValueChanged);
            }

            ShowTotals = MyOrd.GetBoolean(Buty.AccRelated);
            //نهاية تحميل القيم الثابتة المعرفة في النوع
        }

        void FrmBill_PriceChanged(object sender, EventArgs e)
        {
            RecalTotals();
        }

        /// <summary>
        /// This runs only when ShowTotals is on. For a loaded record it adds up the quantity
        /// AuxValues and counts the rows whose Item value is not empty. For example, item rows with
        /// quantities 2 and 3.5 plus one empty row give headers of "Qty: 5.50 " and "Itm: 2 " in
        /// translated form. A new record gets the plain headers back.
        /// </summary>
        void SetHeadTotals(bool NotNew)
        {
            if (ShowTotals)
                if (NotNew)
                {
                    double Val = 0, Itms = 0;
                    int ItCol = EGDetails.Cols[Buty.Item].Index;
                    int QtCol = EGDetails.Cols[Buty.Qty].Index;
                    for (int Xc = 0; Xc < EGDetails.Rows.Count; Xc++) if (!SpFun.NoText(EGDetails.Cells[Xc, ItCol].AuxValue))
                        {
                            Val += SpFun.CNumber( EGDetails.Cells[Xc, QtCol].AuxValue);
                            Itms++;
                        }
                    EGDetails.Cols[Buty.Qty].Text = QtyTxt + ": " + Val.ToString("N2") + " ";
                    EGDetails.Cols[Buty.Item].Text = ItmTxt + ": " + Itms.ToString() + " ";
                }
                else
                {
                    EGDetails.Cols[Buty.Qty].Text = QtyTxt;
                    EGDetails.Cols[Buty.Item].Text = ItmTxt;
                }
        }



        void StockTransfareYX_DataSavedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckTransfareBill(CurrentGuide, ContraType,true);
        }

        void StockTransfareYX_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckTransfareBill(CurrentGuide, ContraType,true);
        }

        void StockTransfareYX_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // The lock date is checked against the earlier of the two dates: InDate when EdDoneIN
            // is later, otherwise EdDoneIN. Each check runs only if the check before it did not
            // cancel.
            if (!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);
            if (!e.Cancel) e.Cancel = !MyBillsTools.AllowSave();
            if (e.Cancel)
            {
            }
        }

        void InDate_ValueChanged(object sender, EventArgs e)
        {
        }

        void StockTransfareYX_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
        }

        private PropertiesCollection GetProperties()
        {
            PropertiesCollection Rt = new PropertiesCollection();
            Rt[Rpa.UseGrid] = false;
            return Rt;
        }

        private void PrepareItemsGrid()
        {
            ItmTxt = Translator.Term("Itm");
            QtyTxt = Translator.Term("Qty");

            // The helper is given the source store, the cost center and the type row.
            // GetProperties turns off its UseGrid option.
            MyBillsTools = new BillsTools(this, EGDetails, SrhFromStore, null, SrhCostCenter, null, null, MyOrd, null, null, null, Rpid.Code, true, SpBoolean.NotSet, false, null, false, GetProperties(), false, -1);
            MyBillsTools.CheckForPricesOperation = false;
            MyBillsTools.NeedToRecalc += new EventHandler(MyBillsTools_NeedToRecalc);
            MyBillsTools.AddItemsGeneralMenues();
            MyBillsTools.PrepareValueBuilder();
            MyBillsTools.LoadItemsStyle();
            // Whether the helper searches patch codes comes from the type's CreateNewRow column.
            MyBillsTools.SearchInPatchCode = SpFun.CBoolean(MyOrd[Buty.CreateNewRow]);
            
        }

        void MyBillsTools_NeedToRecalc(object sender, EventArgs e)
        {
            RecalTotals();
        }

        private void StockTransfareYX_DataRecordNew(object sender, EventArgs e)
        {
            InDate.Value = SpFun.Now();
        }
        private void StockTransfareYX_Shown(object sender, EventArgs e)
        {
            // Records whether the m_logic column is visible at the moment the form is shown.
            ShowNameB = EGDetails.Cols[Buty.m_logic].Visible;
        }

        /// <summary>
        /// Codes longer than 5 characters count as given. When both are given, group membership
        /// decides the result. When only the group is given, the result is false. When the group is
        /// blank, the result is true for any agent.
        /// </summary>
        bool InRange(string Ag, string Gr)
        {
            if (Ag.Length > 5 && Gr.Length > 5) return DatabaseValues.AgentBelongsToGroup(Ag, Gr);
            else if (Gr.Length > 5) return false;
            else return true;
        }


        private void RecalTotals()
        {
        }

        void StockTransfareYX_DataRecordLoaded(object sender, EventArgs e)
        {
            RecalTotals();
        }
   
        private void StockTransfare_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            // The same earlier-date lock check used for saving also blocks deleting.
            if (!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > InDate.DateValue ? InDate.Value : EdDoneIN.Value);
        }

        private void Statics_InfoWillShow(object snd, EventArgs ev)
        {
            // Passes the source store as the lookup key for the information display that is about
            // to open.
            Statics.TempKeyForInformations = SrhFromStore.Value;
        }
    }
}
