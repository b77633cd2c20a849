/*
 * Spreads the total balance of chosen accounts over chosen bills. ShowMe reads one BILLSTYPESTABLE
 * row into MyOrd, and that row sets the default currency and contra account, whether the unit
 * combo is shown, which bill search and filter LoadGrids attaches, and how BtCalculate splits the
 * total. LoadGrids attaches bill columns only when MyOrd is already set. AfterLoad,
 * BtCalculate_Click, GetBillsRatios and the delete handler read MyOrd without a null check.
 * Editing a BALANCE cell in either grid recomputes BALANCE2 as BALANCE times the rate, and any
 * cell change refreshes both totals. Saving resets cost-center operation states, and deleting
 * clears confirmation flags on the captured bills.
 */
#region << < Using > >
 

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Dalratra.Classes;
// <Using>


#endregion
namespace Dalratra.Forms.DataEntry.Manufacture
    {
        public class ExpensesDistributionProcesses : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
            {
                /// <summary>
                /// The BILLSTYPESTABLE row for the current type, set in ShowMe; its ACTNISAY and
                /// TTABLEORVIEW values pick the branches taken in LoadGrids, BtCalculate_Click,
                /// GetBillsRatios and the delete handler.
                /// </summary>
                private TBReader MyOrd;
                /// <summary>
                /// Name of the bill column in TvBills. It stays empty until LoadGrids runs past its
                /// MyOrd check, which sets it to OPERATIONNUM in both branches.
                /// </summary>
                private string BillField;

				/// <summary>
				/// Bill numbers captured just before a delete and read once the delete succeeds;
				/// null means there is nothing to reset.
				/// </summary>
				private List<string> CheckAfterUpdate;

                private IContainer components = null;
                private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbCardNumber;
                private Dalratra.Controls.EnterDataXtra.XtrDataDate eFromDate;
                private Dalratra.Controls.EnterDataXtra.XtrDataDate eToDate;
                private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
                private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
                private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
                private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
                private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvBills;
                private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvAcc;
                private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton2;
                private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCalculate;
                private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhContraAccount;
                private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
                private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
                private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes;
                private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDoneIN;
                private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbAccTotal;
                private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbBillTotal;
                private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbUnit;
                private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
                private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
                private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
							
                public ExpensesDistributionProcesses()
                    {
						
				// The chained assignment gives the form Name and the MainTable save key the same
				// string; ShowMe later replaces both with the type id.
				KeysToSave["MainTable"] = Name = "ExpensesDistribution";

						
						InitializeComponent();

                        BillField = "";
                        CheckAfterUpdate = null;


                        FormGuideKey = DatabaseCode + ";" + CurrentGuide;
                    }




                /// <summary>
                /// Returns without doing anything when both arguments are empty. When only TypeID
                /// is empty, it is looked up from the record code OnKey, and the method gives up if
                /// that lookup finds nothing.
                /// </summary>
                public void ShowMe(string TypeID, string OnKey)
                    {
                        if (TypeID.NoText() && OnKey.NoText())
                            return;
                        if (TypeID.NoText())
                            {

                                TypeID = SpFun.GetString("SELECT TYPEID FROM BILLSTYPESTABLE WHERE CODE = " + OnKey);

                                if (TypeID.NoText())
                                    return;
                            }

                        KeysToSave["MainTable"] = Name = TypeID;

                        // Both ids are placed straight into the SQL text. If the query returns no
                        // row, MyOrd is still assigned but the record is never shown.
                        MyOrd = SpFun.GetTBReader("SELECT * FROM BILLSTYPESTABLE WHERE TYPEID = " + TypeID + " ORDER BY BILLORDER");
                        if (MyOrd.Read())
                            {

                                // An empty CURRENCYID on the type row falls back to the database
                                // default currency.
                                SrhCurrency.DefaultValue = SpFun.IsEmpty(MyOrd.GetString("CURRENCYID"), DatabaseProperties.DefaultCurrency);
                                SrhContraAccount.DefaultValue = MyOrd.GetString("ACCOUNTID");
                                // The unit combo is visible only when ACTNISAY is 1, the one
                                // distribution mode in which GetBillsRatios reads CmbUnit.
                                CmbUnit.Visible = MyOrd.GetInt("ACTNISAY") == 1;
                                // Runs only after MyOrd holds the type row, because the handlers
                                // that follow depend on it.
                                ShowMe(OnKey);
                            }
                    }

                private void AfterLoad()
                    {

                        // Reads MyOrd, so this needs ShowMe to have loaded a type row first.
                        Text = (SpFun.IsSecondLanguage(MyOrd.IsNull("SECTIONNAME2", "SECTIONNAME"), MyOrd["SECTIONNAME"]));

        // Item values are 1 to 3. GetBillsRatios treats index 0 as COUNT(GUIDEKEY) and places
        // CmbUnit.Value inside COUNT(DISTINCT ...) for any later item.
        CmbUnit.AddItem((object)1, "عدم اعتبار");
        CmbUnit.AddItem((object)2, "تعداد");
        CmbUnit.AddItem((object)3, "مقدار(برحسب واحد ذخیره)");

			// Index 0 makes counting by GUIDEKEY the default for count-based distribution.
			CmbUnit.SelectedIndex = 0;
                    }

                private void ExpensesDistributionProcesses_FormLoaded(object sender, EventArgs e)
                    {
                        AfterLoad();
                        // The From date defaults to the database start date only when one is set;
                        // otherwise the designer value is kept.
                        if (DatabaseProperties.StartDate.HasValue)
                            eFromDate.DefaultValue = DatabaseProperties.StartDate.Value;

                    }

                private void ExpensesDistributionProcesses_FormWillBeLoad(object sender, EventArgs e)
                    {
                        LoadGrids();
                    }
				/// <summary>
				/// The account grid columns and handler are always added. If MyOrd is null the
				/// method returns early, and TvBills then gets no columns and no change handler.
				/// </summary>
				private void LoadGrids()
                    {

                        TvAcc.AddSearchColumn("CONTRAACCOUNT", "حساب", true, ICardType.NormalAccounts);
                        TvAcc.AddNumber("BALANCE", "BALANCE", true, "", "", DatabaseProperties.ValuesFormat);
                        TvAcc.AddNumber("BALANCE2", "مانده حساب 2", true, "", "", DatabaseProperties.ValuesFormat).Visible = false;
                        TvAcc.KeysToSave.Add(new TowStringsValue("MainField", "CONTRAACCOUNT"));
                        TvAcc.ResetExtraKeys();
                        TvAcc.AfterCellValueChanged += TvAcc_AfterCellValueChanged;
                        if (MyOrd == null)
                            return;
						
                        string FilterExpression = "";

                        // A value of 1 searches entry bills with an optional GUIDEKIND filter; any
                        // other value searches all operation bills limited to TYPEUSER = 3.
                        switch (MyOrd.GetInt("TTABLEORVIEW"))
                            {
                                case 1:
                                    /* Bill Table */
                                    /* Outgoing Bill Table */
                                    BillField = "OPERATIONNUM";
                                    
									FilterExpression = "";
									
                                    // Example: OPERATIONNUMIN 5 with EXPNDISTROP set builds " AND
                                    // GUIDEKIND = 5 AND  (STATE = 0 OR CODE = ...)".
                                    if (!MyOrd["OPERATIONNUMIN"].NoText())
                                        FilterExpression += " AND GUIDEKIND = " + MyOrd.GetString("OPERATIONNUMIN");

                                    if (MyOrd.GetBoolean("EXPNDISTROP"))
                                        {
                                            if (!FilterExpression.NoText())
                                                FilterExpression += " AND ";
                                            
											// Keeps bills whose STATE is 0, or whose CODE is the
											// highest for their TYPEID and OPERATIONNUMIN pair; it
											// refers to the outer row by the alias S.
											FilterExpression += " (STATE = 0 OR CODE = ( SELECT MAX(CODE) FROM OPERATIONSTABLE R WHERE R.TYPEID = S.TYPEID AND R.OPERATIONNUMIN = S.OPERATIONNUMIN ) ) "; 
                                        }

                                    TvBills.AddSearchColumn(BillField, "سند مصرف", true, ICardType.EntryBills, 200, "", null, "", "", FilterExpression);

                                    break;
                                default:


                                    FilterExpression = "";
                                    BillField = "OPERATIONNUM";
                                    // Here the filter starts empty, so the AND guard never fires,
                                    // and the condition is joined after "TYPEUSER = 3 AND ".
                                    if (MyOrd.GetBoolean("EXPNDISTROP"))
                                        {
                                            if (!FilterExpression.NoText())
                                                FilterExpression += " AND ";

                                            FilterExpression += " (STATE = 0 OR CODE = ( SELECT MAX(CODE) FROM OPERATIONSTABLE R WHERE R.TYPEID = S.TYPEID AND R.OPERATIONNUMIN = S.OPERATIONNUMIN ) ) ";
                                        }

                                    TvBills.AddSearchColumn(BillField, "سند مصرف", true, ICardType.AllOperationsBills, 200, "", null, "", "", "TYPEUSER = 3" + (FilterExpression.NoText() ? "" : " AND " + FilterExpression));
                                    break;
                            }

                        TvBills.AddNumber("BALANCE", "BALANCE", true, "", "", DatabaseProperties.ValuesFormat);
                        TvBills.AddNumber("BALANCE2", "مانده حساب 2", true, "", "", DatabaseProperties.ValuesFormat).Visible = false;
                        // Ties the saved bill rows to OPERATIONNUM as their main field.
                        TvBills.KeysToSave.Add(new TowStringsValue("MainField", "OPERATIONNUM"));

                        TvBills.ResetExtraKeys();
 
                         TvBills.AfterCellValueChanged += TvBills_AfterCellValueChanged;

                    }

            /// <summary>
            /// A BALANCE edit refreshes that row's BALANCE2; every cell change, the bill column
            /// included, refreshes both totals.
            /// </summary>
            private void TvBills_AfterCellValueChanged(Controls.EnterDataXtra.XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
            {
                string Key = TvBills.Cols[e.ColIndex].Key.ToLowerInvariant();

                switch (Key)
                {
                    case "balance":
                        {
                            SetRate(TvBills, e.RowIndex);
                            break;
                        }

                }
                RecalcTotal();
            }


            private void TvAcc_AfterCellValueChanged(Controls.EnterDataXtra.XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
            {
                string Key = TvAcc.Cols[e.ColIndex].Key.ToLowerInvariant();

                switch (Key)
                {
                    // Choosing an account fetches its balance, and SetAccBalance also refreshes
                    // BALANCE2, so no separate SetRate call is needed.
                    case "contraaccount":
                        {
                            SetAccBalance(e.RowIndex);
                            break;
                        }                 
                    case "balance":
                        {
                            SetRate(TvAcc, e.RowIndex);
                            break;
                        }

                }
                RecalcTotal();
            }
            /// <summary>
            /// An empty account cell sets BALANCE to 0. Otherwise the balance is computed for the
            /// header's currency, rate, From/To dates, cost center, project and branch, so changing
            /// those fields needs a recalculation.
            /// </summary>
            private void SetAccBalance(int Rw)
            {
                if (!Classes.SpFun.NoText(TvAcc["CONTRAACCOUNT", Rw]))
                    TvAcc["BALANCE", Rw] =
                        Classes.DatabaseValues.AccountBalance(SpFun.CString(TvAcc["CONTRAACCOUNT", Rw]), SrhCurrency.Value, NmbRate.Value,
                        SpFun.GetDateValue(eFromDate.Value.Date), SpFun.GetDateValue(eToDate.Value.Date), SrhCostCenter.Value, SrhProject.Value,
                        SrhBranch.Value, "", false);
                else
                    TvAcc["BALANCE", Rw] = 0;
                // BALANCE2 has to follow BALANCE on both paths, the zero path included.
                SetRate(TvAcc, Rw);

            }
            /// <summary>
            /// BALANCE2 is BALANCE times the header rate. Example: BALANCE 1,000 at rate 2.5 gives
            /// 2,500, while the default rate 0 gives 0.
            /// </summary>
            private void SetRate(Controls.EnterDataXtra.XtrEnterDataGrid eV, int Rw)
            {

                eV["BALANCE2", Rw] = SpFun.CNumber(eV["BALANCE", Rw]) * NmbRate.Value;
            }

            /// <summary>
            /// Refetches every account row, empty rows included, which are set to 0, then refreshes
            /// the totals once.
            /// </summary>
            private void xtrButton2_Click(object sender, EventArgs e)
            {
                for (int i = 0; i < TvAcc.Rows.Count; i++)
                    SetAccBalance(i);
                RecalcTotal();
            }

            /// <summary>
            /// Totals are only displayed: both total controls have an empty SaveInField.
            /// </summary>
            private void RecalcTotal()
            {
                NmbAccTotal.Value = TvAcc.GetTotal("BALANCE");
                NmbBillTotal.Value = TvBills.GetTotal("BALANCE");
            }

            /// <summary>
            /// ACTNISAY 0 splits the account total evenly over the filled bill rows; any other
            /// value weights each row by GetBillsRatios.
            /// </summary>
            private void BtCalculate_Click(object sender, EventArgs e)
            {
                double AccTotal = TvAcc.GetTotal("BALANCE");
                switch (MyOrd.GetInt("ACTNISAY"))
                {
                    case 0:
                        {

                            int BillsCount = GetBillsCount();
                            for (int i = 0; i < TvBills.Rows.Count; i++)
                            {
                                if (!Classes.SpFun.NoText(TvBills[BillField, i]))
                                {
                                    // Example: an account total of 900 over 3 filled bill rows
                                    // puts 300 in each. Rows with an empty bill cell are left
                                    // unchanged.
                                    TvBills["BALANCE", i] = Classes.SpFun.Ratio(AccTotal, BillsCount);
                                    SetRate(TvBills, i);
                                }
                            }


                        }
                        break;
                    default:
                        List<IntTowDouble> BillsRatios = GetBillsRatios();

                        foreach (IntTowDouble E in BillsRatios)
                        {
                            // Value2 is the row's share of the total, so a share of 0.25 of 900
                            // gives 225.
                            TvBills["BALANCE", E.IntKey] = E.Value2 * AccTotal;
                            SetRate(TvBills, E.IntKey);
                        }

                        break;
                }
                RecalcTotal();
            }


            /// <summary>
            /// Builds one entry per filled bill row, where IntKey is the row index and Value1 the
            /// row's weight. Value2 becomes the row's share in a second pass. Example: weights 2, 3
            /// and 5 add up to 10, giving shares 0.2, 0.3 and 0.5.
            /// </summary>
            private List<IntTowDouble> GetBillsRatios()
            {
                List<IntTowDouble> Result = new List<IntTowDouble>();
                Double Total = 0;
                for (int i = 0; i < TvBills.Rows.Count; i++)
                {
                    if (!Classes.SpFun.NoText(TvBills[BillField, i]))
                    {
                        // The bill number is passed through NumberLiteral before being placed in
                        // the SQL text.
                        string OprNum = NumberLiteral(TvBills[BillField, i]);
                        IntTowDouble E = new IntTowDouble();
                        E.IntKey = i;
                        switch (MyOrd.GetInt("ACTNISAY"))
                        {
                            case 1:
                                switch (MyOrd.GetInt("TTABLEORVIEW"))
                                {
                                    case 1:
                                        // Mode 1 weights a bill by how many OPERATIONSTABLE lines
                                        // carry its number, counted as shown in the AfterLoad
                                        // combo note.
                                        E.Value1 = SpFun.GetNumber("SELECT COUNT(" + (CmbUnit.SelectedIndex>0?"DISTINCT "+CmbUnit.Value:"GUIDEKEY")+ ") FROM OPERATIONSTABLE WHERE OPERATIONNUM = " + OprNum);
                                        Total += E.Value1;
                                        break;
                                    default:
                                        // The view query counts only rows with STATE 0 or the
                                        // latest CODE for their type and OPERATIONNUMIN pair, the
                                        // same rule as the bill search filter.
                                        E.Value1 = SpFun.GetNumber("SELECT COUNT(" + (CmbUnit.SelectedIndex > 0 ? "DISTINCT " + CmbUnit.Value : "GUIDEKEY") + ") FROM OPERATIONSVIEW WHERE ( STATE = 0 OR CODE = ( SELECT DISTINCT MAX(CODE) FROM OPERATIONSTABLE R WHERE R.TYPEID = OPERATIONSVIEW.TYPEID AND R.OPERATIONNUMIN = OPERATIONSVIEW.OPERATIONNUMIN ) ) AND OPERATIONNUM = " + OprNum);
                                        Total += E.Value1;
                                        break;
                                }
                                break;
                            case 2:
                                switch (MyOrd.GetInt("TTABLEORVIEW"))
                                {
                                    case 1:
                                        // Mode 2 weights a bill by the CITEMCOST value that
                                        // GetNumber returns for its number.
                                        E.Value1 = SpFun.GetNumber("SELECT CITEMCOST FROM OPERATIONSTABLE WHERE OPERATIONNUM = " + OprNum);
                                        break;
                                    default:
                                        E.Value1 = SpFun.GetNumber("SELECT CITEMCOST FROM OPERATIONSVIEW WHERE ( STATE = 0 OR CODE = ( SELECT DISTINCT MAX(CODE) FROM OPERATIONSTABLE R WHERE R.TYPEID = OPERATIONSVIEW.TYPEID AND R.OPERATIONNUMIN = OPERATIONSVIEW.OPERATIONNUMIN ) ) AND OPERATIONNUM = " + OprNum);
                                        break;
                                }
                                Total += E.Value1;
                                break;
                        }
                        

                        Result.Add(E);
                    }
                }
                // A second pass is needed because Total is known only after every row has been
                // read.
                for (int i = 0; i < Result.Count; i++)
                    Result[i] = new IntTowDouble(Result[i].IntKey, Result[i].Value1, SpFun.Ratio(Result[i].Value1, Total));

                return Result;
            }

            /// <summary>
            /// Converts the cell to a number and formats it with the invariant culture, so 1234.5
            /// always becomes "1234.5", whatever the user's locale, before it goes into SQL.
            /// </summary>
            private static string NumberLiteral(object value)
            {
                return SpFun.CNumber(value).ToString(CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Counts the same filled rows that the even split in BtCalculate_Click writes to.
            /// </summary>
            private int GetBillsCount()
            {
                int Result = 0;
                for (int i = 0; i < TvBills.Rows.Count; i++)
                {
                    if (!Classes.SpFun.NoText(TvBills[BillField, i]))
                        Result++;
                }
                return Result;
            }

            private void ExpensesDistributionProcesses_DataUpdateSuccessfully(object sender, EventArgs e)
                {
                    AfterSaved();
                }

                private void ExpensesDistributionProcesses_DataInsertedSuccessfully(object sender, EventArgs e)
                    {
                        AfterSaved();
                    }

                /// <summary>
                /// Runs after both insert and update, and sets STATE to 0 on every
                /// COSTCENTERSOPERATIONS row whose ENTRYKEY is the current record.
                /// </summary>
                private void AfterSaved()
                    {
                        DataFunctions.ExcuteThis("UPDATE COSTCENTERSOPERATIONS SET STATE = 0 WHERE ENTRYKEY =" + CurrentGuide, 1800);
                    }




                /// <summary>
                /// The totals are not stored, so they are rebuilt from the grids each time a record
                /// loads.
                /// </summary>
                private void ExpensesDistributionProcesses_DataRecordLoaded(object sender, EventArgs e)
                    {
                        RecalcTotal();
                    }

                private void ExpensesDistributionProcesses_DataWillBeDeleted(object sender, EventArgs e)
                    {
                        // Runs before the delete so the entry's bill numbers can still be read;
                        // the list is built with BillField.
                        CheckAfterUpdate = SpFun.GetList("SELECT DISTINCT " + BillField + " FROM OPERATIONSTABLE WHERE ENTRYKEY =" + CurrentGuide + " CHDocFi_WConfirm ==ed  = 1" );
                    }

                /// <summary>
                /// The TTABLEORVIEW value of MyOrd decides whether OPERATIONSTABLE or ORDERBYFIELD
                /// rows get ISCONFIRM set to 0 for each captured bill.
                /// </summary>
                private void ExpensesDistributionProcesses_DataDeletedSuccessfully(object sender, EventArgs e)
                    {
                        if (CheckAfterUpdate != null)
                        {
                            foreach (string Item in CheckAfterUpdate)
                            {
                                string E = NumberLiteral(Item);

                                switch (MyOrd.GetInt("TTABLEORVIEW"))
                                {
                                    case 1:
                                        {

                                            DataFunctions.ExcuteThis("UPDATE OPERATIONSTABLE SET ISCONFIRM = 0 WHERE OPERATIONNUM = "+E);


                                        }
                                        break;
                                    default:
                                        {
                                            // The first update touches only rows whose operation
                                            // CODE is the highest for their type and
                                            // OPERATIONNUMIN.
                                            string StrSql = "UPDATE ORDERBYFIELD SET ISCONFIRM = 0 WHERE CHDOCFIELD =" + E +
                                                " AND ((SELECT CODE FROM OPERATIONSTABLE S WHERE S.ENTRYKEY = ORDERBYFIELD.GUIDEKEY AND S.CHDOCFIELD = ORDERBYFIELD.ORDERFIELD) = (SELECT MAX(CODE) FROM OPERATIONSTABLE R WHERE R.TYPEID = ORDERBYFIELD.TYPEID AND R.OPERATIONNUMIN = ORDERBYFIELD.OPERATIONNUMIN ))";
                                            DataFunctions.ExcuteThis(StrSql);
                                            // The second update matches the bill number, or any
                                            // order field that no longer appears in MAINTABLE for
                                            // its GUIDEKEY.
                                            DataFunctions.ExcuteThis("UPDATE ORDERBYFIELD SET ISCONFIRM = 0 WHERE CHDOCFIELD =" + E + " OR ORDERBYFIELD.ORDERFIELD NOT IN  (SELECT ORDERFIELD FROM MAINTABLE WHERE ENTRYKEY = ORDERBYFIELD.GUIDEKEY)");


                                        }
                                        break;
                                }
                            
						}
						
                        }
                    }

                /// <summary>
                /// Disposes the designer container before the base form cleans up.
                /// </summary>
                protected override void Dispose(bool disposing)
                    {
                        if (disposing && components != null)
                            {
                                components.Dispose();
                            }
                        base.Dispose(disposing);
                    }

                /// <summary>
                /// Builds the layout with accounts on the left and bills on the right, both grids
                /// saving to EXPENSESDISTRIBUTIONDETAILS and the header saving to
                /// EXPENSESDISTRIBUTION. It also hands the currency, rate and date controls to the
                /// base form and wires the load, save and delete handlers.
                /// </summary>
                private void InitializeComponent()
                    {
                        this.NmbCardNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
                        this.eFromDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
                        this.eToDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
                        this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
                        this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
                        this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
                        this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
                        this.TvAcc = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
                        this.xtrButton2 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
                        this.NmbAccTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
                        this.TvBills = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
                        this.NmbBillTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
                        this.BtCalculate = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
                        this.SrhContraAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
                        this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
                        this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
                        this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
                        this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
                        this.CmbUnit = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
                        this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
                        this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
                        this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
                        ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
                        this.obdavoSplitContainer1.Panel1.SuspendLayout();
                        this.obdavoSplitContainer1.Panel2.SuspendLayout();
                        this.obdavoSplitContainer1.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.TvAcc)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.TvBills)).BeginInit();
                        this.SuspendLayout();
                        // 
                        // BtnClose
                        // 
                        this.BtnClose.Location = new System.Drawing.Point(668, 431);
                        // 
                        // BtnDelete
                        // 
                        this.BtnDelete.Location = new System.Drawing.Point(574, 431);
                        // 
                        // BtnUpdate
                        // 
                        this.BtnUpdate.Location = new System.Drawing.Point(480, 431);
                        // 
                        // BtnNew
                        // 
                        this.BtnNew.Location = new System.Drawing.Point(386, 431);
                        // 
                        // BtnInsert
                        // 
                        this.BtnInsert.Location = new System.Drawing.Point(292, 431);
                        // 
                        // BtnPrint
                        // 
                        this.BtnPrint.Location = new System.Drawing.Point(198, 431);
                        // 
                        // NmbCardNumber
                        // 
                        this.NmbCardNumber.AllowNegative = true;
                        this.NmbCardNumber.AllowPart = true;
                        this.NmbCardNumber.AutoNumber = true;
                        this.NmbCardNumber.CharsList = "";
                        this.NmbCardNumber.ClearOnNew = true;
                        this.NmbCardNumber.DefaultValue = 0D;
                        this.NmbCardNumber.FormatCostom = "0";
                        this.NmbCardNumber.FormatType = IFormatetype.Custom;
                        this.NmbCardNumber.Id = "NmbCardNumberId";
                        this.NmbCardNumber.IsNeeded = true;
                        this.NmbCardNumber.IsUnique = true;
                        this.NmbCardNumber.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.NmbCardNumber.LabelText = "Card Number";
                        this.NmbCardNumber.Location = new System.Drawing.Point(10, 9);
                        this.NmbCardNumber.MaxLength = 256;
                        this.NmbCardNumber.Name = "NmbCardNumber";
                        this.NmbCardNumber.RelatedLabel = null;
                        this.NmbCardNumber.ReserveWord = "";
                        this.NmbCardNumber.SaveInField = "CARDNUMBER";
                        this.NmbCardNumber.Size = new System.Drawing.Size(200, 21);
                        this.NmbCardNumber.TabIndex = 4;
                        this.NmbCardNumber.TextEditorWidth = 128;
                        this.NmbCardNumber.Value = 0D;
                        this.NmbCardNumber.ValueEquation = "";
                        this.NmbCardNumber.Word = "Card Number";
                        // 
                        // eFromDate
                        // 
                        this.eFromDate.AllowNullValues = false;
                        this.eFromDate.DateFormat = DateFormats.MinusShort;
                        this.eFromDate.DateType = IDateType.Miladi;
                        this.eFromDate.DateValue = 43867D;
                        this.eFromDate.DefaultValue = new System.DateTime(0L);
                        this.eFromDate.Id = "eFromDateId";
                        this.eFromDate.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.eFromDate.LabelText = "From Date";
                        this.eFromDate.Location = new System.Drawing.Point(10, 37);
                        this.eFromDate.MinimumSize = new System.Drawing.Size(50, 21);
                        this.eFromDate.Name = "eFromDate";
                        this.eFromDate.OnlyDate = false;
                        this.eFromDate.SaveInField = "FROMDATE";
                        this.eFromDate.Size = new System.Drawing.Size(200, 21);
                        this.eFromDate.TabIndex = 5;
                        this.eFromDate.Text = "2020-02-08";
                        this.eFromDate.TextEditorWidth = 131;
                        this.eFromDate.Value = new System.DateTime(2020, 2, 8, 0, 0, 0, 0);
                        this.eFromDate.ValueEquation = "";
                        this.eFromDate.Word = "From Date";
                        // 
                        // eToDate
                        // 
                        this.eToDate.AllowNullValues = false;
                        this.eToDate.DateFormat = DateFormats.MinusShort;
                        this.eToDate.DateType = IDateType.Miladi;
                        this.eToDate.DateValue = 43867D;
                        this.eToDate.DefaultValue = new System.DateTime(0L);
                        this.eToDate.Id = "eToDateId";
                        this.eToDate.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.eToDate.LabelText = "To Date";
                        this.eToDate.Location = new System.Drawing.Point(229, 37);
                        this.eToDate.MinimumSize = new System.Drawing.Size(50, 21);
                        this.eToDate.Name = "eToDate";
                        this.eToDate.OnlyDate = false;
                        this.eToDate.SaveInField = "TODATE";
                        this.eToDate.Size = new System.Drawing.Size(200, 21);
                        this.eToDate.TabIndex = 5;
                        this.eToDate.Text = "2020-02-08";
                        this.eToDate.TextEditorWidth = 131;
                        this.eToDate.Value = new System.DateTime(2020, 2, 8, 0, 0, 0, 0);
                        this.eToDate.ValueEquation = "";
                        this.eToDate.Word = "To Date";
                        // 
                        // obdavoSplitContainer1
                        // 
                        this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
                        this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
                        this.obdavoSplitContainer1.Location = new System.Drawing.Point(7, 179);
                        this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
                        // 
                        // obdavoSplitContainer1.Panel1
                        // 
                        this.obdavoSplitContainer1.Panel1.Controls.Add(this.TvAcc);
                        this.obdavoSplitContainer1.Panel1.Controls.Add(this.xtrButton2);
                        this.obdavoSplitContainer1.Panel1.Controls.Add(this.NmbAccTotal);
                        this.obdavoSplitContainer1.Panel1Word = "";
                        // 
                        // obdavoSplitContainer1.Panel2
                        // 
                        this.obdavoSplitContainer1.Panel2.Controls.Add(this.TvBills);
                        this.obdavoSplitContainer1.Panel2.Controls.Add(this.NmbBillTotal);
                        this.obdavoSplitContainer1.Panel2.Controls.Add(this.BtCalculate);
                        this.obdavoSplitContainer1.Panel2Word = "";
                        this.obdavoSplitContainer1.Size = new System.Drawing.Size(749, 235);
                        this.obdavoSplitContainer1.SplitterDistance = 374;
                        this.obdavoSplitContainer1.SplitterWidth = 5;
                        this.obdavoSplitContainer1.TabIndex = 15;
                        // 
                        // TvAcc
                        // 
                        this.TvAcc.AfectRowSaveEvent = false;
                        this.TvAcc.AllowAddRows = true;
                        this.TvAcc.AllowDeleteRows = true;
                        this.TvAcc.AllowUserToSortData = true;
                        this.TvAcc.AutoLoadData = true;
                        this.TvAcc.AutoSaveData = true;
                        this.TvAcc.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
                        this.TvAcc.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
                        this.TvAcc.ClearOnNew = true;
                        this.TvAcc.CurrencyField = "";
                        this.TvAcc.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.TvAcc.ForeColor = System.Drawing.SystemColors.WindowText;
                        this.TvAcc.Header.Height = 20;
                        this.TvAcc.IsNeeded = true;
                        this.TvAcc.Location = new System.Drawing.Point(0, 23);
                        this.TvAcc.MainField = "MainTable";
                        this.TvAcc.MinRowsCount = 25;
                        this.TvAcc.Name = "TvAcc";
                        this.TvAcc.NeedToSetChange = true;
                        this.TvAcc.ProcessEnter = false;
                        this.TvAcc.ProcessTab = false;
                        this.TvAcc.RecordGuideField = "";
                        this.TvAcc.SaveinTable = "EXPENSESDISTRIBUTIONDETAILS";
                        this.TvAcc.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
                        this.TvAcc.ShowControlsInAllCells = false;
                        this.TvAcc.ShowNumbers = true;
                        this.TvAcc.Size = new System.Drawing.Size(374, 191);
                        this.TvAcc.TabIndex = 1;
                        this.TvAcc.TreeCol = null;
                        this.TvAcc.TreeLines.Color = System.Drawing.SystemColors.WindowText;
                        this.TvAcc.UseProgramStyle = true;
                        this.TvAcc.WindowKey = "";
                        this.TvAcc.Word = "Accounts";
                        // 
                        // xtrButton2
                        // 
                        this.xtrButton2.Dock = System.Windows.Forms.DockStyle.Top;
                        this.xtrButton2.Id = "xtrButton2Id";
                        this.xtrButton2.Location = new System.Drawing.Point(0, 0);
                        this.xtrButton2.MyCommand = FormCommand.None;
                        this.xtrButton2.Name = "xtrButton2";
                        this.xtrButton2.Size = new System.Drawing.Size(374, 23);
                        this.xtrButton2.TabIndex = 16;
                        this.xtrButton2.Text = "Calculate Balances";
                        this.xtrButton2.Word = "Calculate Balances";
                        this.xtrButton2.Click += new System.EventHandler(this.xtrButton2_Click);
                        // 
                        // NmbAccTotal
                        // 
                        this.NmbAccTotal.AllowNegative = true;
                        this.NmbAccTotal.AllowPart = true;
                        this.NmbAccTotal.AutoNumber = false;
                        this.NmbAccTotal.CharsList = "";
                        this.NmbAccTotal.ClearOnNew = true;
                        this.NmbAccTotal.DefaultValue = 0D;
                        this.NmbAccTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
                        this.NmbAccTotal.FormatCostom = "#,##0.00";
                        this.NmbAccTotal.FormatType = IFormatetype.Custom;
                        this.NmbAccTotal.Id = "NmbAccTotalId";
                        this.NmbAccTotal.IsNeeded = false;
                        this.NmbAccTotal.IsUnique = false;
                        this.NmbAccTotal.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.NmbAccTotal.LabelText = "Total";
                        this.NmbAccTotal.Location = new System.Drawing.Point(0, 214);
                        this.NmbAccTotal.MaxLength = 256;
                        this.NmbAccTotal.Name = "NmbAccTotal";
                        this.NmbAccTotal.RelatedLabel = null;
                        this.NmbAccTotal.ReserveWord = "";
                        this.NmbAccTotal.SaveInField = "";
                        this.NmbAccTotal.Size = new System.Drawing.Size(374, 21);
                        this.NmbAccTotal.TabIndex = 20;
                        this.NmbAccTotal.TextEditorWidth = 305;
                        this.NmbAccTotal.Value = 0D;
                        this.NmbAccTotal.ValueEquation = "";
                        this.NmbAccTotal.Word = "Total";
                        // 
                        // TvBills
                        // 
                        this.TvBills.AfectRowSaveEvent = false;
                        this.TvBills.AllowAddRows = true;
                        this.TvBills.AllowDeleteRows = true;
                        this.TvBills.AllowUserToSortData = true;
                        this.TvBills.AutoLoadData = true;
                        this.TvBills.AutoSaveData = true;
                        this.TvBills.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
                        this.TvBills.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
                        this.TvBills.ClearOnNew = true;
                        this.TvBills.CurrencyField = "";
                        this.TvBills.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.TvBills.ForeColor = System.Drawing.SystemColors.WindowText;
                        this.TvBills.Header.Height = 20;
                        this.TvBills.IsNeeded = true;
                        this.TvBills.Location = new System.Drawing.Point(0, 23);
                        this.TvBills.MainField = "MainTable";
                        this.TvBills.MinRowsCount = 100;
                        this.TvBills.Name = "TvBills";
                        this.TvBills.NeedToSetChange = true;
                        this.TvBills.ProcessEnter = false;
                        this.TvBills.ProcessTab = false;
                        this.TvBills.RecordGuideField = "";
                        this.TvBills.SaveinTable = "EXPENSESDISTRIBUTIONDETAILS";
                        this.TvBills.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
                        this.TvBills.ShowControlsInAllCells = false;
                        this.TvBills.ShowNumbers = true;
                        this.TvBills.Size = new System.Drawing.Size(370, 191);
                        this.TvBills.TabIndex = 1;
                        this.TvBills.TreeCol = null;
                        this.TvBills.TreeLines.Color = System.Drawing.SystemColors.WindowText;
                        this.TvBills.UseProgramStyle = true;
                        this.TvBills.WindowKey = "";
                        this.TvBills.Word = "Bills";
                        // 
                        // NmbBillTotal
                        // 
                        this.NmbBillTotal.AllowNegative = true;
                        this.NmbBillTotal.AllowPart = true;
                        this.NmbBillTotal.AutoNumber = false;
                        this.NmbBillTotal.CharsList = "";
                        this.NmbBillTotal.ClearOnNew = true;
                        this.NmbBillTotal.DefaultValue = 0D;
                        this.NmbBillTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
                        this.NmbBillTotal.FormatCostom = "#,##0.00";
                        this.NmbBillTotal.FormatType = IFormatetype.Custom;
                        this.NmbBillTotal.Id = "NmbBillTotalId";
                        this.NmbBillTotal.IsNeeded = false;
                        this.NmbBillTotal.IsUnique = false;
                        this.NmbBillTotal.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.NmbBillTotal.LabelText = "Total";
                        this.NmbBillTotal.Location = new System.Drawing.Point(0, 214);
                        this.NmbBillTotal.MaxLength = 256;
                        this.NmbBillTotal.Name = "NmbBillTotal";
                        this.NmbBillTotal.RelatedLabel = null;
                        this.NmbBillTotal.ReserveWord = "";
                        this.NmbBillTotal.SaveInField = "";
                        this.NmbBillTotal.Size = new System.Drawing.Size(370, 21);
                        this.NmbBillTotal.TabIndex = 20;
                        this.NmbBillTotal.TextEditorWidth = 301;
                        this.NmbBillTotal.Value = 0D;
                        this.NmbBillTotal.ValueEquation = "";
                        this.NmbBillTotal.Word = "Total";
                        // 
                        // BtCalculate
                        // 
                        this.BtCalculate.Dock = System.Windows.Forms.DockStyle.Top;
                        this.BtCalculate.Id = "BtCalculateId";
                        this.BtCalculate.Location = new System.Drawing.Point(0, 0);
                        this.BtCalculate.MyCommand = FormCommand.None;
                        this.BtCalculate.Name = "BtCalculate";
                        this.BtCalculate.Size = new System.Drawing.Size(370, 23);
                        this.BtCalculate.TabIndex = 16;
                        this.BtCalculate.Text = "Calculate";
                        this.BtCalculate.Word = "Calculate";
                        this.BtCalculate.Click += new System.EventHandler(this.BtCalculate_Click);
                        // 
                        // SrhContraAccount
                        // 
                        this.SrhContraAccount.ClearOnNew = true;
                        this.SrhContraAccount.DefaultValue = "";
                        this.SrhContraAccount.Id = "SrhContraAccountId";
                        this.SrhContraAccount.IsNeeded = true;
                        this.SrhContraAccount.IsUnique = false;
                        this.SrhContraAccount.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.SrhContraAccount.LabelText = "Contra Account";
                        this.SrhContraAccount.Location = new System.Drawing.Point(10, 65);
                        this.SrhContraAccount.MaxLength = 256;
                        this.SrhContraAccount.Name = "SrhContraAccount";
                        this.SrhContraAccount.RelatedLabel = null;
                        this.SrhContraAccount.SaveInField = "CONTRAACCOUNT";
                        this.SrhContraAccount.SearchAutoType = ICardType.NormalAccounts;
                        this.SrhContraAccount.SearchCondition = "";
                        this.SrhContraAccount.Size = new System.Drawing.Size(370, 21);
                        this.SrhContraAccount.TabIndex = 16;
                        this.SrhContraAccount.Text = " ";
                        this.SrhContraAccount.TextEditorWidth = 286;
                        this.SrhContraAccount.Value = "";
                        this.SrhContraAccount.ValueEquation = "";
                        this.SrhContraAccount.Word = "Contra Account";
                        // 
                        // SrhCurrency
                        // 
                        this.SrhCurrency.ClearOnNew = false;
                        this.SrhCurrency.DefaultValue = "";
                        this.SrhCurrency.Id = "SrhCurrencyId";
                        this.SrhCurrency.IsNeeded = true;
                        this.SrhCurrency.IsUnique = false;
                        this.SrhCurrency.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.SrhCurrency.LabelText = "Currency";
                        this.SrhCurrency.Location = new System.Drawing.Point(439, 37);
                        this.SrhCurrency.MaxLength = 256;
                        this.SrhCurrency.Name = "SrhCurrency";
                        this.SrhCurrency.RelatedLabel = null;
                        this.SrhCurrency.SaveInField = "CURRENCY";
                        this.SrhCurrency.SearchAutoType = ICardType.Currency;
                        this.SrhCurrency.SearchCondition = "";
                        this.SrhCurrency.Size = new System.Drawing.Size(280, 21);
                        this.SrhCurrency.TabIndex = 16;
                        this.SrhCurrency.Text = " ";
                        this.SrhCurrency.TextEditorWidth = 211;
                        this.SrhCurrency.Value = "";
                        this.SrhCurrency.ValueEquation = "";
                        this.SrhCurrency.Word = "Currency";
                        // 
                        // NmbRate
                        // 
                        this.NmbRate.AllowNegative = true;
                        this.NmbRate.AllowPart = true;
                        this.NmbRate.AutoNumber = false;
                        this.NmbRate.CharsList = "";
                        this.NmbRate.ClearOnNew = false;
                        this.NmbRate.DefaultValue = 0D;
                        this.NmbRate.FormatCostom = "#,##0.00";
                        this.NmbRate.FormatType = IFormatetype.Rate;
                        this.NmbRate.Id = "NmbRateId";
                        this.NmbRate.IsNeeded = true;
                        this.NmbRate.IsUnique = false;
                        this.NmbRate.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.NmbRate.LabelText = "RATE";
                        this.NmbRate.Location = new System.Drawing.Point(439, 65);
                        this.NmbRate.MaxLength = 256;
                        this.NmbRate.Name = "NmbRate";
                        this.NmbRate.RelatedLabel = null;
                        this.NmbRate.ReserveWord = "";
                        this.NmbRate.SaveInField = "RATE";
                        this.NmbRate.Size = new System.Drawing.Size(200, 21);
                        this.NmbRate.TabIndex = 17;
                        this.NmbRate.TextEditorWidth = 131;
                        this.NmbRate.Value = 0D;
                        this.NmbRate.ValueEquation = "";
                        this.NmbRate.Word = "RATE";
                        // 
                        // TxNotes
                        // 
                        this.TxNotes.CharsList = "";
                        this.TxNotes.ClearOnNew = true;
                        this.TxNotes.Id = "TxNotesId";
                        this.TxNotes.IsNeeded = false;
                        this.TxNotes.IsUnique = false;
                        this.TxNotes.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.TxNotes.LabelText = "NOTES";
                        this.TxNotes.Location = new System.Drawing.Point(10, 149);
                        this.TxNotes.MaxLength = 256;
                        this.TxNotes.Name = "TxNotes";
                        this.TxNotes.RelatedLabel = null;
                        this.TxNotes.ReserveWord = "";
                        this.TxNotes.SaveInField = "NOTES";
                        this.TxNotes.Size = new System.Drawing.Size(709, 21);
                        this.TxNotes.TabIndex = 18;
                        this.TxNotes.TextEditorWidth = 640;
                        this.TxNotes.ValueEquation = "";
                        this.TxNotes.Word = "NOTES";
                        // 
                        // EdDoneIN
                        // 
                        this.EdDoneIN.AllowNullValues = false;
                        this.EdDoneIN.DateFormat = DateFormats.MinusShort;
                        this.EdDoneIN.DateType = IDateType.Miladi;
                        this.EdDoneIN.DateValue = 43867D;
                        this.EdDoneIN.DefaultValue = new System.DateTime(0L);
                        this.EdDoneIN.Enabled = false;
                        this.EdDoneIN.Id = "EdDoneINId";
                        this.EdDoneIN.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.EdDoneIN.LabelText = "Done In";
                        this.EdDoneIN.Location = new System.Drawing.Point(229, 9);
                        this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
                        this.EdDoneIN.Name = "EdDoneIN";
                        this.EdDoneIN.OnlyDate = false;
                        this.EdDoneIN.ReadOnly = true;
                        this.EdDoneIN.SaveInField = "DONEIN";
                        this.EdDoneIN.Size = new System.Drawing.Size(200, 21);
                        this.EdDoneIN.TabIndex = 19;
                        this.EdDoneIN.TabStop = false;
                        this.EdDoneIN.Text = "2020-02-08 00:00";
                        this.EdDoneIN.TextEditorWidth = 143;
                        this.EdDoneIN.Value = new System.DateTime(2020, 2, 8, 0, 0, 0, 0);
                        this.EdDoneIN.ValueEquation = "";
                        this.EdDoneIN.Word = "Done In";
                        // 
                        // CmbUnit
                        // 
                        this.CmbUnit.ClearOnNew = false;
                        this.CmbUnit.DataValue = null;
                        this.CmbUnit.DefaultValue = null;
                        this.CmbUnit.DisplayMemberIsTerm = false;
                        this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
                        this.CmbUnit.DroppedDown = false;
                        this.CmbUnit.Editable = false;
                        this.CmbUnit.FormatInfo = null;
                        this.CmbUnit.FormatString = "";
                        this.CmbUnit.FormattingEnabled = false;
                        this.CmbUnit.Id = "CmbUnitId";
                        this.CmbUnit.IsNeeded = false;
                        this.CmbUnit.LabelText = "Distribution Unit";
                        this.CmbUnit.Location = new System.Drawing.Point(376, 121);
                        this.CmbUnit.Name = "CmbUnit";
                        this.CmbUnit.OrderField = "CODE";
                        this.CmbUnit.ReserveWord = "";
                        this.CmbUnit.SaveInField = "UNITTYPE";
                        this.CmbUnit.SearchCondition = "";
                        this.CmbUnit.Size = new System.Drawing.Size(263, 21);
                        this.CmbUnit.Sorted = false;
                        this.CmbUnit.SourceStatement = "";
                        this.CmbUnit.TabIndex = 20;
                        this.CmbUnit.TextEditorWidth = 118;
                        this.CmbUnit.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
                        this.CmbUnit.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
                        this.CmbUnit.Visible = false;
                        this.CmbUnit.Word = "Distribution Unit";
                        // 
                        // SrhBranch
                        // 
                        this.SrhBranch.ClearOnNew = true;
                        this.SrhBranch.DefaultValue = "";
                        this.SrhBranch.Id = "SrhBranchId";
                        this.SrhBranch.IsNeeded = false;
                        this.SrhBranch.IsUnique = false;
                        this.SrhBranch.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.SrhBranch.LabelText = "BRANCH";
                        this.SrhBranch.Location = new System.Drawing.Point(10, 121);
                        this.SrhBranch.MaxLength = 256;
                        this.SrhBranch.Name = "SrhBranch";
                        this.SrhBranch.RelatedLabel = null;
                        this.SrhBranch.SaveInField = "BRANCH";
                        this.SrhBranch.SearchAutoType = ICardType.Branches;
                        this.SrhBranch.SearchCondition = "";
                        this.SrhBranch.Size = new System.Drawing.Size(294, 21);
                        this.SrhBranch.TabIndex = 16;
                        this.SrhBranch.Text = " ";
                        this.SrhBranch.TextEditorWidth = 210;
                        this.SrhBranch.Value = "";
                        this.SrhBranch.ValueEquation = "";
                        this.SrhBranch.Word = "BRANCH";
                        // 
                        // SrhProject
                        // 
                        this.SrhProject.ClearOnNew = true;
                        this.SrhProject.DefaultValue = "";
                        this.SrhProject.Id = "SrhProjectId";
                        this.SrhProject.IsNeeded = false;
                        this.SrhProject.IsUnique = false;
                        this.SrhProject.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.SrhProject.LabelText = "PROJECT";
                        this.SrhProject.Location = new System.Drawing.Point(376, 93);
                        this.SrhProject.MaxLength = 256;
                        this.SrhProject.Name = "SrhProject";
                        this.SrhProject.RelatedLabel = null;
                        this.SrhProject.SaveInField = "PROJECT";
                        this.SrhProject.SearchAutoType = ICardType.Projects;
                        this.SrhProject.SearchCondition = "";
                        this.SrhProject.Size = new System.Drawing.Size(294, 21);
                        this.SrhProject.TabIndex = 16;
                        this.SrhProject.Text = " ";
                        this.SrhProject.TextEditorWidth = 210;
                        this.SrhProject.Value = "";
                        this.SrhProject.ValueEquation = "";
                        this.SrhProject.Word = "PROJECT";
                        // 
                        // SrhCostCenter
                        // 
                        this.SrhCostCenter.ClearOnNew = true;
                        this.SrhCostCenter.DefaultValue = "";
                        this.SrhCostCenter.Id = "SrhCostCenterId";
                        this.SrhCostCenter.IsNeeded = false;
                        this.SrhCostCenter.IsUnique = false;
                        this.SrhCostCenter.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
                        this.SrhCostCenter.LabelText = "Cost Center";
                        this.SrhCostCenter.Location = new System.Drawing.Point(10, 93);
                        this.SrhCostCenter.MaxLength = 256;
                        this.SrhCostCenter.Name = "SrhCostCenter";
                        this.SrhCostCenter.RelatedLabel = null;
                        this.SrhCostCenter.SaveInField = "COSTCENTER";
                        this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
                        this.SrhCostCenter.SearchCondition = "";
                        this.SrhCostCenter.Size = new System.Drawing.Size(294, 21);
                        this.SrhCostCenter.TabIndex = 16;
                        this.SrhCostCenter.Text = " ";
                        this.SrhCostCenter.TextEditorWidth = 210;
                        this.SrhCostCenter.Value = "";
                        this.SrhCostCenter.ValueEquation = "";
                        this.SrhCostCenter.Word = "Cost Center";
                        // 
                        // ExpensesDistributionProcesses
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.CardCurrency = this.SrhCurrency;
                        this.CardDateControl = this.EdDoneIN;
                        this.CardRate = this.NmbRate;
                        this.ClientSize = new System.Drawing.Size(764, 461);
                        this.Controls.Add(this.CmbUnit);
                        this.Controls.Add(this.EdDoneIN);
                        this.Controls.Add(this.TxNotes);
                        this.Controls.Add(this.obdavoSplitContainer1);
                        this.Controls.Add(this.NmbCardNumber);
                        this.Controls.Add(this.eFromDate);
                        this.Controls.Add(this.eToDate);
                        this.Controls.Add(this.SrhCurrency);
                        this.Controls.Add(this.SrhCostCenter);
                        this.Controls.Add(this.SrhProject);
                        this.Controls.Add(this.SrhBranch);
                        this.Controls.Add(this.SrhContraAccount);
                        this.Controls.Add(this.NmbRate);
                        this.DataDateControl = this.eFromDate;
                        this.Name = "ExpensesDistributionProcesses";
                        this.SaveInTable = "EXPENSESDISTRIBUTION";
                        this.Text = "ExpensesDistributionProcesses";
                        this.FormWillBeLoad += new System.EventHandler(this.ExpensesDistributionProcesses_FormWillBeLoad);
                        this.DataUpdateSuccessfully += new System.EventHandler(this.ExpensesDistributionProcesses_DataUpdateSuccessfully);
                        this.DataInsertedSuccessfully += new System.EventHandler(this.ExpensesDistributionProcesses_DataInsertedSuccessfully);
                        this.DataRecordLoaded += new System.EventHandler(this.ExpensesDistributionProcesses_DataRecordLoaded);
                        this.FormLoaded += new System.EventHandler(this.ExpensesDistributionProcesses_FormLoaded);
                        this.DataDeletedSuccessfully += new System.EventHandler(this.ExpensesDistributionProcesses_DataDeletedSuccessfully);
                        this.DataWillBeDeleted += new System.EventHandler(this.ExpensesDistributionProcesses_DataWillBeDeleted);
                        this.Controls.SetChildIndex(this.NmbRate, 0);
                        this.Controls.SetChildIndex(this.SrhContraAccount, 0);
                        this.Controls.SetChildIndex(this.SrhBranch, 0);
                        this.Controls.SetChildIndex(this.SrhProject, 0);
                        this.Controls.SetChildIndex(this.SrhCostCenter, 0);
                        this.Controls.SetChildIndex(this.SrhCurrency, 0);
                        this.Controls.SetChildIndex(this.eToDate, 0);
                        this.Controls.SetChildIndex(this.eFromDate, 0);
                        this.Controls.SetChildIndex(this.NmbCardNumber, 0);
                        this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
                        this.Controls.SetChildIndex(this.TxNotes, 0);
                        this.Controls.SetChildIndex(this.BtnPrint, 0);
                        this.Controls.SetChildIndex(this.BtnClose, 0);
                        this.Controls.SetChildIndex(this.BtnDelete, 0);
                        this.Controls.SetChildIndex(this.BtnUpdate, 0);
                        this.Controls.SetChildIndex(this.BtnNew, 0);
                        this.Controls.SetChildIndex(this.BtnInsert, 0);
                        this.Controls.SetChildIndex(this.EdDoneIN, 0);
                        this.Controls.SetChildIndex(this.CmbUnit, 0);
                        ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
                        this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
                        this.obdavoSplitContainer1.Panel1.PerformLayout();
                        this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
                        this.obdavoSplitContainer1.Panel2.PerformLayout();
                        this.obdavoSplitContainer1.ResumeLayout(false);
                        ((System.ComponentModel.ISupportInitialize)(this.TvAcc)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.TvBills)).EndInit();
                        this.ResumeLayout(false);
                        this.PerformLayout();
                    }
            }
    }
