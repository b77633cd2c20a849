/*
 * Shows a modal dialog for picking one or more bills, or operation records, that match the
 * caller's filters, and returns the picked bill numbers to the caller. SelectBill stores the
 * caller's options, fills the bill-type combo and the grid columns, wires the filter events and
 * then blocks in ShowMeAsDialog. Every filter change goes through LoadData, which asks MyStatement
 * for the SQL of the current view and refills the grid. Grid selection is copied into Vlu by
 * ResitSelectedCells, and LocalCheckBill mirrors its first entry in the Lpl label. The chosen year
 * database (SrcDatabase) feeds both the bill-type list and the query.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Database = Dalratra.Classes.Database;


namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public partial class FrmSetBondForBill : XtrForm
    {
        #region Fields (4)
        
        /// <summary>
        /// Starts as null and is set to an empty list in LocalPrepare.
        /// </summary>
        public List<ICardType> AutoFindCards = null;
        /// <summary>
        /// When true, the total, paid and remain columns are selected from the Bills table and
        /// shown; otherwise the query returns them as Null columns so LoadData can still read them
        /// by name.
        /// </summary>
        private bool ShowTotalValuesInFindBill = false;
        /// <summary>
        /// Selected bill numbers, lower-cased, with the grid's current row first; Vlu[0] is the
        /// bill that the label and BtView use.
        /// </summary>
        private List<string> Vlu = new List<string>();
        /// <summary>
        /// Becomes true only in BtAccept_Click, so closing the dialog any other way reports that
        /// nothing was selected.
        /// </summary>
        private bool VluSelected = false;
        /// <summary>
        /// Allowed bill numbers; null or empty means no restriction, as inRange and
        /// MyNormalBillsStatement treat both cases alike.
        /// </summary>
        List<string> Lst = null;
        /// <summary>
        /// Bill numbers that must be hidden from the type combo, even when Lst allows them.
        /// </summary>
        List<string> hLst = null;
        /// <summary>
        /// 2 for operation bills, 1 for bond, otherwise left at 0; it becomes part of every option
        /// key built by GetOptionName.
        /// </summary>
        int OptionTypeID = 0;
        /// <summary>
        /// Controls whose search is started automatically when the form is shown; set only for bond
        /// mode.
        /// </summary>
        List<Control> AutoFindControl = null;
        string OptionFrmKey = "";
        /// <summary>
        /// True when the caller is a DataForm that already has a CurrentGuide, which decides
        /// whether the agent field may be locked.
        /// </summary>
        bool IsUpdate = false;
        List<TowStringsValue> CustomValues = null;
        /// <summary>
        /// Reentry guard for LoadData.
        /// </summary>
        bool InSet = false;
        bool ShowOperationControls = false;
        bool CheckGroupPolicy = false;

        #endregion Fields 

        #region Properties (1)
        
        /// <summary>
        /// Replacing the whole list refreshes the label, but Add and Clear on the returned list do
        /// not, so callers that change it in place call LocalCheckBill themselves.
        /// </summary>
        private List<string> Value
        {
            get
            {
                return Vlu;
            }
            set
            {
                Vlu = value;
                LocalCheckBill();
            }
        }

        #endregion Properties 
        
        #region Methods (29)

        /// <summary>
        /// Reads the first selected bill and shows its type, or its description when the type is
        /// empty (the order flips in the second language), followed by its number. If the number is
        /// not found, the label and BtView keep their previous state.
        /// </summary>
        private void LocalCheckBill()
        {
            if (Vlu.Count > 0)
            {
                TBReader ReadMyData = SpFun.GetTBReader("Select * from Bills Where Number= " + Vlu[0] + "", DataAccessingType.Direct);
                if (ReadMyData.Read())
                {
                    if (ProgramLanguage.IsSecondLang)
                        Lpl.Text = SpFun.NoText(ReadMyData["F_Description"]) ? ReadMyData.GetString("BillType") : ReadMyData.GetString("F_Description");
                    else
                        Lpl.Text = SpFun.NoText(ReadMyData["BillType"]) ? ReadMyData.GetString("F_Description") : ReadMyData.GetString("BillType");
                    Lpl.Text += "    " + SpFun.CString(ReadMyData["Number"]);
                    BtView.Enabled = true;
                }
            }
            else
            {
                Lpl.Text = Translator.Term("Not Selected");
                BtView.Enabled = false;
            }
        }
        /// <summary>
        /// Case-insensitive exact match; a null or empty list lets every value through. For example
        /// "A1" is in range of ["a1","b2"] but not of ["a"].
        /// </summary>
        private bool inRange(string Gd, List<string> Lst)
        {
            if (Lst == null) return true;
            if (Lst.Count == 0) return true;
            Gd = Gd.ToLowerInvariant();
            foreach (string St in Lst)
            {
                if (St.ToLowerInvariant() == Gd) return true;
            }
            return false;
        }
        /// <summary>
        /// These overloads only fill in defaults and end in the six-argument SelectBill; a single
        /// MnBill becomes a one-item allow list.
        /// </summary>
        public ListStringBooleanCardType SelectBill(Form Frm, string DefValue, List<TowStringsValue> CutomValues)
        {
            List<string> lst = null;
            return SelectBill(Frm, DefValue, lst, CutomValues);
        }
        public ListStringBooleanCardType SelectBill(Form Frm, string DefValue, string MnBill, List<TowStringsValue> CutomValues)
        {
            List<string> Blst = new List<string>();
            Blst.Add(MnBill);
            return SelectBill(Frm, DefValue, Blst, CutomValues);
        }
        public ListStringBooleanCardType SelectBill(Form Frm, string DefValue, List<string> mLst, List<TowStringsValue> CutomValues)
        {
            return SelectBill(Frm, DefValue, mLst, false, CutomValues);
        }
        public ListStringBooleanCardType SelectBill(Form Frm, string DefValue, List<string> mLst, bool OpBill, List<TowStringsValue> CutomValues)
        {
            return SelectBill(Frm, DefValue, mLst, OpBill, false, CutomValues);
        }
        /// <summary>
        /// Sets up and shows the dialog and returns only after it closes. The result combines the
        /// view's card type, the selected numbers, whether Accept was used, the Only Add Items
        /// check and the chosen year database.
        /// </summary>
        public ListStringBooleanCardType SelectBill(Form Frm, string DefValue, List<string> mLst, bool OpBill, bool isBond, List<TowStringsValue> _cutomValues)
        {
            // OpBill wins over isBond; when both are false, OptionTypeID keeps its current value.
            CustomValues = _cutomValues;
            if (Frm != null)
            {
                OptionFrmKey = Frm.Name;
            }
            if (OpBill) OptionTypeID = 2;
            else if (isBond) OptionTypeID = 1;

            // Stored lists are read only when the caller form's Name is a Guid. An explicit mLst
            // takes precedence over the stored Willing_ list.
            hLst = Frm != null && SpFun.IsGuid(Frm.Name) ? SpFun.GetList("Select F_Value from Cl_FrmCustomOption Where OptionTypeID=" + (OpBill ? "2" : "1") + " And OptionKey='NeverView_" + Frm.Name + "'") : null;
            if (mLst != null)
                Lst = mLst;
            else
                Lst = Frm != null && SpFun.IsGuid(Frm.Name) ? SpFun.GetList("Select F_Value from Cl_FrmCustomOption Where OptionTypeID=" + (OpBill ? "1" : "2") + " And OptionKey='Willing_" + Frm.Name + "'") : null;

            // An existing record in the caller form marks this as an update, which in the Shown
            // handler can make the agent read-only.
            if (Frm is DataForm)
            {
                IsUpdate = !SpFun.NoText(((DataForm)Frm).CurrentGuide);

            }
            // Types are loaded before the change handler is attached, so filling the combo does
            // not run the handler.
            LoadNormalBills();
            if (isBond)
            {
                AutoFindControl = new List<Control> { SrhAgent };
            }
            CmbType.SelectedIndexChanged += CmbType_SelectedIndexChanged;


            // Column keys must match the names LoadData writes into; Number is also used as the
            // row key.
            Tv.Cols.Add("Number", Translator.Term("Bill Num"), 100);
            Tv.Cols.Add("BillType", Translator.Term("Bill Type"), 100);
            Tv.Cols.Add("F_Description", Translator.Term("F_Description"), 150);
            Tv.Cols.Add("Date", Translator.Term("Date"), 100);
            Tv.Cols.Add("Guider", Translator.Term("My Guider"), 100);
            Tv.Cols.Add("CustomField", Translator.Term("Custom Field"), 125);
            Tv.Cols.Add("F_Num", Translator.Term("F_Num"), 125);
            Tv.Cols.Add("FactorNum", Translator.Term("FactorNum"), 125);
            Tv.Cols.Add("F_CounterDate", Translator.Term("F_CounterDate"), 125);
            Tv.Cols.Add("ValueDate", Translator.Term("Value Date"), 125);
            Tv.Cols.Add("StateNum", Translator.Term("StateNum"), 125);
            Tv.Cols.Add("CreateDate", Translator.Term("Create Date"), 125).Visible = false;
            Tv.Cols.Add("UpdateDate", Translator.Term("Update Date"), 125).Visible = false;

            // The three total columns are created in every mode but stay hidden unless the total
            // option is on.
            XtrGridTools.AddColumn(Tv, "FreeBillTotalsValues", Term("Total Price"), 100, DatabaseProperties.ValuesFormat).Visible = ShowTotalValuesInFindBill;
            XtrGridTools.AddColumn(Tv, "PaidValues", Term("Paid"), 100, DatabaseProperties.ValuesFormat).Visible = ShowTotalValuesInFindBill;
            XtrGridTools.AddColumn(Tv, "SurPlusValues", Term("Remain Value"), 100, DatabaseProperties.ValuesFormat).Visible = ShowTotalValuesInFindBill;


            // Rows are grouped by bill type; LoadData calls Group after every refill.
            Tv.GroupObject.Add("BillType");
            // A DateValue of 0 turns the matching date bound off in both statements, so the dialog
            // starts with no date filter.
            eDFDate.DateValue = eDToDate.DateValue = 0;
            // Assigning through the property shows "Not Selected"; the default value added next is
            // not shown in the label until LocalCheckBill runs again.
            Value = new List<string>();
            if (!SpFun.NoText(DefValue)) Value.Add(DefValue);

            // Every search field, date and number change reloads the grid through the same
            // handler.
            SrhAccount.ValueChanged += SrhAccount_ValueChanged;
            SrhAgent.ValueChanged += SrhAccount_ValueChanged;
            eDFDate.ValueChanged += SrhAccount_ValueChanged;
            eDToDate.ValueChanged += SrhAccount_ValueChanged;
            NmbBillNum.ValueChanged += SrhAccount_ValueChanged;

            Tv.CurCellChanged += Tv_CurCellChanged;

            // Selecting the first entry ("All") runs CmbType_SelectedIndexChanged, which sets the
            // number range and loads the grid.
            CmbType.SelectedIndex = 0;
            if (ShowOperationControls)
            {
                CmbView.AddItem("Finance");
                CmbView.AddItem("Store");
                CmbView.SelectedIndex = 0;
                CmbView.SelectedIndexChanged += CmbView_SelectedIndexChanged;
                CmbView.Visible = true;
            }
            // In bond mode, bills that already carry a Pr_BondID are excluded by default (see
            // MyNormalBillsStatement).
            if (isBond)
            {
                ChkPCash.Checked = false;
            }

            // Blocks until the dialog closes; the values below are read afterwards.
            ShowMeAsDialog();
            return new ListStringBooleanCardType(ReturnType(), Vlu, VluSelected, ChkOnlyAddItems.Checked, SrcDatabase);
        }

        bool GetBoolOption(string OpName)
        {
            return DatabaseProperties.GeneralProperties.GetBoolean(GetOptionName(OpName));
        }

        /// <summary>
        /// Builds the per-caller option key, e.g. OptionFrmKey "FrmX", OptionTypeID 1 and
        /// "ReadOnlyAgent" give "FrmX_1_ReadOnlyAgent".
        /// </summary>
        string GetOptionName(string OpName)
        {
            return OptionFrmKey + "_" + OptionTypeID.ToString() + "_" + OpName;
        }

        /// <summary>
        /// Without the operation controls the result is always EntryBills; with them, the second
        /// view item selects AllOperationsBills.
        /// </summary>
        private ICardType ReturnType()
        {
            if (!ShowOperationControls)
                return ICardType.EntryBills;

            int selectedItem = CmbView.SelectedIndex;
            switch (selectedItem)
            {
                case 1:
                    return ICardType.AllOperationsBills;
                default:
                    return ICardType.EntryBills;
            }
        }

        private void CmbView_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDataSources();
        }

        /// <summary>
        /// Refills the type combo for the current view; -1 (nothing selected) is treated like the
        /// first view. Selecting index 0 afterwards runs the type handler, which reloads the grid.
        /// </summary>
        private void ShowDataSources()
        {
            CmbType.Items.Clear();
            switch (CmbView.SelectedIndex)
            {
                case -1:
                case 0:
                    LoadNormalBills();
                    break;
                case 1:
                    LoadOperationsBills();
                    break;
            }
            CmbType.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists the bill types of the chosen year database after an empty-valued "All" entry. A
        /// type is kept when it is allowed by Lst and not listed in a non-empty hLst, so a number
        /// in both lists is hidden.
        /// </summary>
        private void LoadNormalBills()
        {
            TBReader mBills = DatabaseValues.GetBills(SrcDatabase);
            CmbType.AddItem("", Translator.Term("All"));
            while (mBills.Read())
            {
                if (inRange(mBills.GetString("Number"), Lst) && !(hLst != null && hLst.Count > 0 && inRange(mBills.GetString("Number"), hLst)))
                {
                    // The order of the two column names passed to IsNull switches with the program
                    // language.
                    if (!ProgramLanguage.IsSecondLang)
                        CmbType.AddItem(
                            mBills["Number"],
                            SpFun.CString(mBills.IsNull("BillType", "F_Description")));
                    else
                        CmbType.AddItem(
                            mBills["Number"],
                            SpFun.CString(mBills.IsNull("F_Description", "BillType")));
                }
            }

        }
        /// <summary>
        /// Operation types are not filtered by Lst or hLst and do not depend on the chosen year
        /// database.
        /// </summary>
        private void LoadOperationsBills()
        {
            CmbType.AddItem("", Translator.Term("All"));
            TBReader mBills = DatabaseValues.GetOperationsBills();
            while (mBills.Read())
                CmbType.AddItem(mBills["Number"], mBills.GetName("OperationName", "OPName"), null);
        }
        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            ResitSelectedCells();
        }
        /// <summary>
        /// Rebuilds the selection from the grid: the current row's key goes first, then the key of
        /// every other selected cell whose row is not yet listed. Keys are bill numbers set in
        /// LoadData. With no current cell the list is left as it is, but the label is still
        /// refreshed.
        /// </summary>
        private void ResitSelectedCells()
        {
            if (Tv.CurCell != null && !SpFun.NoText(Tv.CurCell.RowKey) && Tv.CurCell != null)
            {
                Value.Clear();
                Value.Add(SpFun.CString(Tv.CurCell.RowKey).ToLowerInvariant());
                if (Tv.SelectedCells.Count > 1)
                {

                    foreach (EvteRio.Windows.iGridLib.iGCell Cxx in Tv.SelectedCells)
                    {
                        if (Value.IndexOf(SpFun.CString(Cxx.RowKey).ToLowerInvariant()) < 0)
                            Value.Add(SpFun.CString(Cxx.RowKey).ToLowerInvariant());
                    }
                }
            }
            LocalCheckBill();
        }
        private void SrhAccount_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        /// <summary>
        /// Limits the number box to the highest number in Cl_B_Number for the chosen type; the
        /// "All" entry has an empty value, so the whole table is used. Resetting the value to 0
        /// also removes the number filter before the grid reloads.
        /// </summary>
        private void CmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string mStr = "Select Max(Number) from Cl_B_Number";
            string Ad = SpFun.CString(CmbType.Value);
            if (Ad.Length > 0)
                mStr += " Where Type=" + Ad + "";
            NmbBillNum.Value = 0;
            NmbBillNum.Maximum = (int)SpFun.GetNumber(mStr, DataAccessingType.Direct);
            LoadData();
        }
        /// <summary>
        /// Attaches the View and Customize handlers; it runs only when the program is loaded.
        /// </summary>
        private void LocalPrepare()
        {
            AutoFindCards = new List<ICardType>();
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
            BtView.Click += BtView_Click;
            MnCostomize.Click += MnCostomize_Click;
        }


        void MnCostomize_Click(object sender, EventArgs e)
        {
            // Options are keyed per caller form, so the Customize menu does nothing before
            // SelectBill has set OptionFrmKey from a caller form.
            if (SpFun.NoText(OptionFrmKey)) return;
            FemRelatedToBillOptions frm = new FemRelatedToBillOptions();
            frm.ShowMe(OptionFrmKey + "_" + OptionTypeID.ToString());
        }

        /// <summary>
        /// When the program is not loaded, only the controls are built and no handlers or options
        /// are set up.
        /// </summary>
        public FrmSetBondForBill(bool _showOperationControls, bool _checkGroupPolicy)
        {
            InitializeComponent();
            if (!ProgramProperties.ProgramLoaded) return;
            ShowOperationControls = _showOperationControls;
            LocalPrepare();
            CheckGroupPolicy = _checkGroupPolicy;
            ShowTotalValuesInFindBill = DatabaseProperties.GeneralProperties.GetBoolean("Show Total Price In Find Bill");
        }
        /// <summary>
        /// Leaves ShowOperationControls false, so the view combo stays hidden and only normal bills
        /// are queried.
        /// </summary>
        public FrmSetBondForBill(bool _checkGroupPolicy)
        {
            InitializeComponent();
            if (!ProgramProperties.ProgramLoaded) return;
            LocalPrepare();
            CheckGroupPolicy = _checkGroupPolicy;
            ShowTotalValuesInFindBill = DatabaseProperties.GeneralProperties.GetBoolean("Show Total Price In Find Bill");

        }
        /// <summary>
        /// BtView is enabled only after LocalCheckBill has found the first selected bill, so Vlu[0]
        /// is present here.
        /// </summary>
        private void BtView_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand("select * from Bills", 0, "", Vlu[0]);
        }
        /// <summary>
        /// Clears the selection list only; rows highlighted in the grid stay selected until the
        /// current cell changes.
        /// </summary>
        private void BtEmpty_Click(object sender, EventArgs e)
        {
            Value.Clear();
            LocalCheckBill();
        }
        /// <summary>
        /// With no current cell, the first row's second cell is made current so the selection can
        /// be rebuilt; an empty grid leaves the dialog open. The dialog also stays open while
        /// nothing is selected.
        /// </summary>
        private void BtAccept_Click(object sender, EventArgs e)
        {

            if (Tv.CurCell == null)
            {
                if (Tv.Rows.Count > 0)
                {
                    Tv.CurCell = Tv.Cells[0, 1];
                    ResitSelectedCells();
                }
                else return;
            }
            if (Vlu.Count < 1) return;
            VluSelected = Vlu.Count > 0;
            ResitSelectedCells();
            Close();
        }
        /// <summary>
        /// Refills the grid from MyStatement. InSet stops handlers fired during the refill from
        /// starting a nested load. Row count is set up front and each reader row is written to the
        /// grid row with the same index.
        /// </summary>
        private void LoadData()
        {
            if (InSet) return;
            InSet = true;
            Tv.Rows.Clear();
            TBReader ReadData = SpFun.GetTBReader(MyStatement(), DataAccessingType.Direct);
            Tv.Rows.Count = ReadData.Rows.Count;
            string dFormat = DatabaseProperties.DateFormat;
            while (ReadData.Read())
            {
                // The row key is the bill number, which ResitSelectedCells copies into the
                // selection.
                Tv.Rows[ReadData.CurrentRowIndex].Key = ReadData.GetString("Number");
                Tv.Cells[ReadData.CurrentRowIndex, "Number"].Value = ReadData["Number"];
                Tv.Cells[ReadData.CurrentRowIndex, "Guider"].Value = ReadData["Guider"];
                if (!ProgramLanguage.IsSecondLang)
                    Tv.Cells[ReadData.CurrentRowIndex, "BillType"].Value = ReadData.IsNull("BillType", "F_Description");
                else
                    Tv.Cells[ReadData.CurrentRowIndex, "BillType"].Value = ReadData.IsNull("F_Description", "BillType");
                Tv.Cells[ReadData.CurrentRowIndex, "F_Description"].Value = ReadData["F_Description"];
                Tv.Cells[ReadData.CurrentRowIndex, "Date"].Value = SpFun.CDate(ReadData["Date"]).ToString(dFormat);
                Tv.Cells[ReadData.CurrentRowIndex, "CustomField"].Value = ReadData["CustomField"];
                Tv.Cells[ReadData.CurrentRowIndex, "F_Num"].Value = ReadData["F_Num"];
                Tv.Cells[ReadData.CurrentRowIndex, "FactorNum"].Value = ReadData["FactorNum"];
                Tv.Cells[ReadData.CurrentRowIndex, "F_CounterDate"].Value = ReadData["F_CounterDate"];
                Tv.Cells[ReadData.CurrentRowIndex, "StateNum"].Value = ReadData["StateNum"];

                // These columns are read by name, which is why both statements always return them,
                // Null when totals are off.
                foreach (string B in new string[] { "ValueDate", "FreeBillTotalsValues", "PaidValues", "SurPlusValues", "CreateDate", "UpdateDate" })
                    Tv.Cells[ReadData.CurrentRowIndex, B].Value = ReadData[B];
            }

            Tv.Group();
            InSet = false;
        }
        /// <summary>
        /// The second view item means operation records; any other index, including -1 while the
        /// view combo is hidden, means bills.
        /// </summary>
        private string MyStatement()
        {
            int SelectedItem = CmbView.SelectedIndex;
            switch (SelectedItem)
            {
                case 1:
                    return MyOperationsBillsStatement();
                default:
                    return MyNormalBillsStatement();
            }
        }

        /// <summary>
        /// Builds the query for ACC_StaticOperations. Here the number box filters F_Num rather than
        /// Number, and the agent or account filter applies only when the search value is longer
        /// than 5 characters. Embedded quotes are doubled.
        /// </summary>
        private string MyOperationsBillsStatement()
        {
            string MnRt =
                  "Select Static.U_ID,Static.Number,Static.F_Description,Static.Guider,Static.Date,Static.CustomField,Static.F_Num,Static.FactorNum,Static.F_CounterDate,Static.StateNum,"
                + "Static.UserID,Static.CreateDate,Static.UpdateDate,Static.ValueDate ";

            MnRt += " from ";
            MnRt += "ACC_StaticOperations As Static";

            string MyCondition = "";
            if (!ChkRtlBills.Checked)
                AddCndt(ref MyCondition, "Static.Related_FormID=0");
            if (NmbBillNum.Value > 0)
            {
                AddCndt(ref MyCondition, "Static.F_Num=" + NmbBillNum.Value.ToString() + "");
            }
            // The type filter applies when a real type is chosen, or when the combo holds a single
            // item.
            if (CmbType.SelectedIndex > 0 || CmbType.Items.Count == 1)
                AddCndt(ref MyCondition, "Static.OperationsTypeID=" + SpFun.CString(CmbType.Value) + "");
            if (SrhAgent.Value.Length > 5)
                AddCndt(ref MyCondition, "Static.AgentID='" + SrhAgent.Value.Replace("'", "''") + "'");
            if (SrhAccount.Value.Length > 5)
                AddCndt(ref MyCondition, "Static.AccountID='" + SrhAccount.Value.Replace("'", "''") + "'");
            if (eDFDate.DateValue > 0) AddCndt(ref MyCondition, "Static.Date>=" + eDFDate.DateValue.ToString());
            if (eDToDate.DateValue > 0) AddCndt(ref MyCondition, "Static.Date<=" + eDToDate.DateValue.ToString());

            if (MyCondition.Length > 0)
                MnRt += " Where " + MyCondition;
            if (DatabaseProperties.GeneralProperties.GetBoolean("Order On Bill Date Base"))
                MnRt += " Order By Static.ValueDate";

            return MnRt;
        }

        /// <summary>
        /// Builds the bill query, reading from the selected year database when one is chosen.
        /// Admin-group users see every bill, while other users get only bills whose PacketCode
        /// appears in their group's _PacketPermissions table. The unchecked Incoming boxes turn the
        /// RtlBill and RtlBillToBond joins into exclusions through their Is Null conditions.
        /// </summary>
        private string MyNormalBillsStatement()
        {
            string Related = SrcDatabase;
            string Ref = "[Cl_Mode]";
            // For a year value "abc", tables become "abc.dbo.Bills" and the mode table
            // "[abc].dbo.[Cl_Mode]"; with no year value both stay unprefixed.
            if (!SpFun.NoText(Related))
            {
                Ref = "[" + Related + "].dbo.[Cl_Mode]";
                Related += ".dbo.";
            }
            string MnRt =
                  "";
            string MyCondition = "";


            if (Statics.IsAdminGroup)
            {
                MnRt = "Select Bills.U_ID, " + (ShowTotalValuesInFindBill ? " Bills.FreeBillTotalsValues, Bills.PaidValues, Bills.SurPlusValues, " : " Null As FreeBillTotalsValues, Null As PaidValues, Null As SurPlusValues, ") +
                   "Bills.Number, Bills.F_Description, Bills.Guider, Bills.Date, Bills.CustomField, Bills.F_Num, Bills.F_CounterDate, Bills.StateNum, Bills.ValueDate " +
                  ", Bills.UserID,Bills.CreateDate,Bills.UpdateDate,[Groups].G_Description, [Users].U_Description, [Cl_Mode].[M_Description],Bills.BillType from " + Related + "Bills As Bills " +
                  "Inner Join " + Related + "[Groups] On Bills.GroupID=[Groups].[U_ID] Left Outer Join " + Related + "[Users] On Bills.UserID=[Users].[U_ID]" +
                  (ShowTotalValuesInFindBill ? " Left Outer Join " + Ref + " As FreeMode On FreeMode.U_ID=Bills.FreeBill_LastModeID" : "") +
                  " Left Outer Join " + Related + "[Cl_Mode] On [Cl_Mode].U_ID=Bills.LastModeID";
                if (!ChkRtlBills.Checked)
                    MnRt = MnRt + " Left Outer Join " + Related + "RtlBill On RtlBill.U_ID=Bills.Related_BillID";
                if (!ChkRtlToBondBills.Checked)
                    MnRt = MnRt + " Left Outer Join " + Related + "RtlBillToBond On RtlBillToBond.U_ID=Bills.Related_BillID";
            }
            else
            {
                MnRt = "Select Bills.U_ID, " + (ShowTotalValuesInFindBill ? " Bills.FreeBillTotalsValues, Bills.PaidValues, Bills.SurPlusValues, " : " Null As FreeBillTotalsValues, Null As PaidValues, Null As SurPlusValues, ") +
                   "Bills.Number, Bills.F_Description, Bills.Guider, Bills.Date, Bills.CustomField, Bills.F_Num, Bills.F_CounterDate, Bills.StateNum, Bills.ValueDate " +
                  ", Bills.UserID, Bills.CreateDate, Bills.UpdateDate, [Groups].G_Description, [Users].U_Description,[Groups].GroupID, GetDate() as Now, [Cl_Mode].[M_Description],Bills.BillType from " + Related + "Bills As Bills " +
                  "Inner Join " + Related + "[Groups] On Bills.GroupID=[Groups].[U_ID]" +
                  " Left Outer Join " + Statics.CurrentGroup + "_PacketPermissions As Perm On Perm.PacketCode=Bills.PacketCode" +
                  " Left Outer Join " + Related + "[Users] On Bills.UserID=[Users].[U_ID]" +
                  (ShowTotalValuesInFindBill ? " Left Outer Join " + Ref + " As FreeMode On FreeMode.U_ID=Bills.FreeBill_LastModeID" : "") +
                  " Left Outer Join " + Related + "[Cl_Mode] On [Cl_Mode].U_ID=Bills.LastModeID";
                if (!ChkRtlBills.Checked)
                    MnRt = MnRt + " Left Outer Join " + Related + "RtlBill On RtlBill.U_ID=Bills.Related_BillID";
                if (!ChkRtlToBondBills.Checked)
                    MnRt = MnRt + " Left Outer Join " + Related + "RtlBillToBond On RtlBillToBond.U_ID=Bills.Related_BillID";
                MyCondition = "(Perm.PacketCode Is Not Null) ";
            }
            MnRt += " Where ";

            // Guarantees at least one condition, so the Where that is already appended is never
            // left empty.
            AddCndt(ref MyCondition, "1=1");
            if (!ChkRtlBills.Checked) AddCndt(ref MyCondition, "RtlBill.U_ID Is Null");
            if (!ChkRtlToBondBills.Checked) AddCndt(ref MyCondition, "RtlBillToBond.U_ID Is Null");
            if (CheckGroupPolicy && Database.UserProperties.Group.SeparateGroup) AddCndt(ref MyCondition, Database.UserProperties.Group.GetGroupsDataCondition("Bills"));
            if (NmbBillNum.Value > 0)
            {
                // Lower and upper bounds are the same value, so this matches exactly one bill
                // number.
                AddCndt(ref MyCondition, "Bills.Number>=" + NmbBillNum.Value.ToString() + " And Bills.Number<=" + NmbBillNum.Value.ToString() + "");

            }
            // Lst ["5","9"] becomes "( Bills.Number=5 OR Bills.Number=9 )".
            if (Lst != null && Lst.Count > 0)
            {
                string mxll = "";
                foreach (string S in Lst)
                {
                    if (mxll.Length > 0) mxll += " OR ";
                    mxll += " Bills.Number=" + S + " ";
                }
                mxll = "(" + mxll + ")";
                AddCndt(ref MyCondition, mxll);
            }
            if (!SpFun.NoText(CmbType.Value)) AddCndt(ref MyCondition, "BillType=" + SpFun.CString(CmbType.Value) + "");
            if (SrhAgent.Value.Length > 5) AddCndt(ref MyCondition, "Bills.AgentID='" + SrhAgent.Value.Replace("'", "''") + "'");
            // The account may match either of the bill's two account fields.
            if (SrhAccount.Value.Length > 5)
                AddCndt(ref MyCondition, "(Bills.AccountID='" + SrhAccount.Value.Replace("'", "''") + "' Or Bills.AccountID2='" + SrhAccount.Value.Replace("'", "''") + "')");
            if (eDFDate.DateValue > 0) AddCndt(ref MyCondition, "Bills.Date>=" + eDFDate.DateValue.ToString());
            if (eDToDate.DateValue > 0) AddCndt(ref MyCondition, "Bills.Date<=" + eDToDate.DateValue.ToString());
            // With Bonded Bills unchecked, only bills without a Pr_BondID are listed.
            if (!ChkPCash.Checked) AddCndt(ref MyCondition, "(Bills.Pr_BondID is null OR Bills.Pr_BondID ='')");
            // With totals on and Paid unchecked, fully paid bills (remain value 0) are hidden.
            if (ShowTotalValuesInFindBill && !ChkPaid.Checked) AddCndt(ref MyCondition, "NOT Bills.SurPlusValues=0");

            MnRt += MyCondition;
            if (DatabaseProperties.GeneralProperties.GetBoolean("Order On Bill Date Base"))
                MnRt += " Order By Bills.ValueDate";

            return MnRt;
        }

        /// <summary>
        /// The first condition is wrapped in parentheses, later ones are joined with And: "" plus
        /// "1=1" gives "(1=1) ", then adding "X" gives "(1=1)  And X ".
        /// </summary>
        private void AddCndt(ref string MnRt, string AdCndt)
        {
            if (MnRt.Length > 1)
                MnRt += " And " + AdCndt + " ";
            else
                MnRt = "(" + AdCndt + ") ";
        }

        /// <summary>
        /// Shared by the Incoming, Bonded Bills and Only Add Items boxes; each change reloads the
        /// grid.
        /// </summary>
        private void ChkRtlBills_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Replaces the designer's caption "Incoming", used on both boxes, with two distinct
        /// translated captions.
        /// </summary>
        private void FrmSetBondForBill_FormLoaded(object sender, EventArgs e)
        {
            if (!ProgramProperties.ProgramLoaded) return;
            ChkRtlBills.Text = Term("Incoming") + " (" + Term("Finance") + ")";
            ChkRtlToBondBills.Text = Term("Incoming") + " (" + Term("F_Value") + ")";

        }
        /// <summary>
        /// Year options must be added before the first load, because they may show the database
        /// combo and move the grid. The agent search then starts in bond mode, and caller values
        /// are applied. Editing a record can lock a filled agent field by option, while a new
        /// record always leaves it editable. The whole filter box is disabled when the
        /// EnableToolInformation option is set.
        /// </summary>
        private void FrmSetBondForBill_Shown(object sender, EventArgs e)
        {
            if (!ProgramProperties.ProgramLoaded) return;
            LoadPreviousYearsOptions();
            LoadData();
            if (AutoFindControl != null)
            {
                foreach (Control C in AutoFindControl)
                {
                    if (C is Controls.EnterDataXtra.XtrSearchData) ((Controls.EnterDataXtra.XtrSearchData)C).StartSearch(true);
                }
            }
            SetCustomValues();
            if (IsUpdate)
            {
                if (!SrhAgent.IsEmpty)
                    SrhAgent.ReadOnly = GetBoolOption("ReadOnlyAgent");
            }
            else
            {
                SrhAgent.ReadOnly = false;
            }
            bool MyEnabled = !GetBoolOption("EnableToolInformation");
            foreach (Control C in new Control[] { obdavoGroupBox1 }) C.Enabled = MyEnabled;
        }

        /// <summary>
        /// Only the agent field takes caller-supplied values.
        /// </summary>
        private void SetCustomValues()
        {
            if (CustomValues == null) return;
            if (CustomValues.Count == 0) return;

            SetControlValue(SrhAgent);
        }

        /// <summary>
        /// Every entry whose first value equals the control's Name sets the second value, so a
        /// later match overwrites an earlier one.
        /// </summary>
        private void SetControlValue(Control Cr)
        {
            foreach (TowStringsValue CX in CustomValues)
            {
                if (SpFun.IsEqualString(CX.Value1, Cr.Name))
                {
                    if (Cr is Controls.EnterDataXtra.XtrSearchData) ((Controls.EnterDataXtra.XtrSearchData)Cr).Value = CX.Value2;
                }
            }
        }
        /// <summary>
        /// With no rows in BaseData the year combo stays hidden. Otherwise the grid moves down 30
        /// pixels and shrinks by the same amount, because the combo sits at the grid's original
        /// spot. The first item means the current year, and the others carry "DB_" plus the year's
        /// U_Id.
        /// </summary>
        public void LoadPreviousYearsOptions()
        {
            TBReader RdPrYr = SpFun.GetTBReader("Select U_Id,DBYear From BaseData Order By DBYear Desc", DataAccessingType.Server);
            if (RdPrYr.Count < 1) return;
            CmbDbs.Visible = true;
            Tv.Top += 30;
            Tv.Height -= 30;
            CmbDbs.AddItem(null, Term("Current Year"));
            while (RdPrYr.Read())
            {
                CmbDbs.AddItem("DB_" + RdPrYr.GetString("U_Id"), Term("Management System") + "_" + RdPrYr.GetString("DBYear"));
            }
            CmbDbs.SelectedIndex = 0;
            // Attached after the first selection so that setting it does not reload.
            CmbDbs.SelectedIndexChanged += CmbDbs_SelectedIndexChanged;
        }

        /// <summary>
        /// Bill types come from the chosen year database, so the type list is rebuilt before the
        /// grid reloads.
        /// </summary>
        private void CmbDbs_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDataSources();
            LoadData();
        }
        private void Tv_CellDoubleClick(object sender, EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs e)
        {
            BtAccept_Click(BtAccept, null);
        }
        /// <summary>
        /// Index 0 ("Current Year") gives an empty name; other items drop their three-character
        /// "DB_" prefix, so "DB_abc" gives "abc".
        /// </summary>
        string SrcDatabase
        {
            get
            {
                if (CmbDbs.SelectedIndex > 0)
                {
                    string DatabaseCode = CmbDbs.Value.Substring(3);
                    return DatabaseCode;
                }
                return "";
            }
        }

        private void ChkPaid_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }


        #endregion Methods 
    }
}
