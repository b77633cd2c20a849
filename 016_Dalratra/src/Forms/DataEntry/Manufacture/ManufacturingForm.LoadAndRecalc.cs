/*
 * Runs a manufacturing entry form built from two bills, each with an items grid and an accounts
 * grid: the first bill's net total goes to NmbOut and the second bill's to NmbIn, with
 * NmbDifference showing NmbOut minus NmbIn. On load, MyOrd options set the form's defaults, and
 * each grid pair gets a BillsTools whose NeedToRecalc event leads to RecalcTotals. Picking a
 * manufacture line loads its item and account rows from the line tables and totals the first bill.
 * It then spreads that total over the second bill's rows by the percentage shares kept in their
 * row tags, and totals the second bill. The shared InSetPrices flag stops the price-scaling
 * methods from running while a reload or another scaling pass is in progress.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using System.Data;
using EvteRio.Windows.iGridLib;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public partial class ManufacturingForm : FormDataEntryXtra
    {
        /// <summary>
        /// Copies the option record MyOrd into search defaults, flags and captions; an empty
        /// Currency option falls back to DatabaseProperties.DefaultCurrency.
        /// </summary>
        private void LoadOptions()
        {
            // This caption is replaced at the end of the method by the language-dependent name.
            Text = DatabaseValues.OperationBillName(Name);
            CheckForBalance = !DatabaseValues.OperationIsAllowedAllow("@16B94245", false);
            CheckForMinLimit = !DatabaseValues.OperationIsAllowedAllow("131927", false);
            SrhCurrency.DefaultValue = MyOrd["Currency"].NoText() ? DatabaseProperties.DefaultCurrency : MyOrd["Currency"].ToString();
            SrhManufacture.DefaultValue = MyOrd["MeuductionLine"].CString();
            SrhAgent1.DefaultValue = MyOrd["AgentSupplier"].CString();
            SrhAgent2.DefaultValue = MyOrd["Agent"].CString();
            SrhStore1.DefaultValue = MyOrd["Store"].CString();
            SrhStore2.DefaultValue = MyOrd["Store2"].CString();
            SrhCost1.DefaultValue = MyOrd["CostCenter"].CString();
            SrhCost2.DefaultValue = MyOrd["CostCenter2"].CString();
            SrhProject1.DefaultValue = MyOrd["ProjectCode"].CString();
            SrhProject2.DefaultValue = MyOrd["ProjectCode2"].CString();
            SrhBranch1.DefaultValue = MyOrd["SectorNum"].CString();
            SrhBranch2.DefaultValue = MyOrd["SectorNum2"].CString();
            UpdateMnQuantity = MyOrd["UseMnQuanitity"].CBoolean();
            // Only when the option is set does BillTool1 take its affecter settings from the named
            // order.
            if (MyOrd.GetBoolean("PrepareAffecterFromOrder"))
            {
                BillTool1.AffectCustomPrice = true;
                BillTool1.LocalOptionPrepared = true;
                BillTool1.BillOptionName = MyOrd.GetString("OrderNameForAffecter");
            }
            myPriceType = DatabaseValues.GetPriceType(MyOrd["PriceType"]);
            SrhAgent1.IsNeeded = !MyOrd["IsAgentOptional"].CBoolean();
            SrhAgent2.IsNeeded = !MyOrd["IsAgent2Optional"].CBoolean();
            // The second date may stay empty exactly when the second store is not required.
            InDate2.AllowNullValues = !SrhStore2.IsNeeded;
            SizeChanged += ManufacturingForm_SizeChanged;
            // In the first language Defaultname2 is preferred and Name is the fallback; in the
            // second language the order is reversed.
            if (!ProgramLanguage.IsSecondLang)
                Text = MyOrd["Defaultname2"].NoText() ? MyOrd.GetString("Name") : MyOrd.GetString("Defaultname2");
            else Text = MyOrd["Name"].NoText() ? MyOrd.GetString("Defaultname2") : MyOrd.GetString("Name");
        }

        private void ManufacturingForm_SizeChanged(object sender, EventArgs e)
        {
            // SizeChanged fires on every resize, so layout is redone only when the window state
            // itself changes.
            if (OldState != WindowState)
            {
                OldState = WindowState;
                SetControlsLeft();
            }
        }

        /// <summary>
        /// Sums each item row as Total + Taxes + Additions - Discount from the cells' AuxValue. For
        /// each accounts row in the form's currency it subtracts Value and adds DemandedValue; for
        /// rows in another currency it uses the rate columns through Ratio with NmbRate. Example:
        /// an item row 100 + 10 + 5 - 15 = 100, plus an accounts row with Value 20 and
        /// DemandedValue 30, gives 110. IsInPut chooses whether the result goes to NmbIn or NmbOut.
        /// </summary>
        private void RecalcTotals(XtrEnterDataGrid EGDetails, XtrEnterDataGrid EGOthers, bool IsInPut)
        {
            double xxvv = 0;
            int ColTotal = EGDetails.Cols["Total"].Index;
            int ColDiscount = EGDetails.Cols["Discount"].Index;
            int ColAdd = EGDetails.Cols["Additions"].Index;
            int ColOthers1 = EGOthers.Cols["Value"].Index;
            int ColOthers2 = EGOthers.Cols["DemandedValue"].Index;
            int ColOthersRat = EGOthers.Cols["RateValue"].Index;
            int ColTax = EGDetails.Cols["Taxes"].Index;
            int ColOthersRat2 = EGOthers.Cols["DemandedRateValue"].Index;
            double fdx = NmbRate.Value;
            for (int i = 0; i < EGDetails.Rows.Count; i++)
            {
                xxvv = xxvv + EGDetails.Cells[i, ColTotal].AuxValue.CNumber() + EGDetails.Cells[i, ColTax].AuxValue.CNumber() + EGDetails.Cells[i, ColAdd].AuxValue.CNumber() - EGDetails.Cells[i, ColDiscount].AuxValue.CNumber();
            }

            for (int j = 0; j < EGOthers.Rows.Count; j++)
            {
                if (SpFun.IsEqualString(SrhCurrency.Value, EGOthers["CurrencyID", j]))
                {
                    xxvv = xxvv - EGOthers[ColOthers1, j].CNumber();
                    xxvv = xxvv + EGOthers[ColOthers2, j].CNumber();
                }
                else
                {
                    xxvv = xxvv - EGOthers.Cells[j, ColOthersRat].AuxValue.Ratio(fdx);
                    xxvv = xxvv + EGOthers.Cells[j, ColOthersRat2].AuxValue.Ratio(fdx);
                }
            }
            if (IsInPut) NmbIn.Value = xxvv; else NmbOut.Value = xxvv;
            // Recomputed after either side changes, so the difference always uses the latest value
            // of both totals.
            NmbDifference.Value = NmbOut.Value - NmbIn.Value;
        }

        /// <summary>
        /// Multiplies the Total of the other second-bill rows by ForRat after the user agrees, and
        /// skips row ForRw. A row is scaled only if it has a code, its price method matches
        /// TempMethod or either one is empty, and its tag is empty or its Optiion1 is false.
        /// Example: ForRat 1.1 turns a Total of 200 into 220.
        /// </summary>
        private void SetOtherItemsInBill2(double ForRat, int ForRw)
        {
            // While the flag is set, a nested call returns at once; ReloadManufacture sets the
            // same flag, so loading never reaches the prompt.
            if (InSetPrices) return;
            InSetPrices = true;
            if (SpFun.BooleanMessegeYesNo("AskForUpdateOtherItemsBill2"))
            {
                for (int i = 0; i < EGBill2Items.Rows.Count; i++)
                {
                    if (ForRw != i)
                    {
                        if (IsEqualOrEmpty(TempMethod, EGBill2Items["IsGettingPriceFrom", i]) && EGBill2Items["Code", i].NoText() == false && (EGBill2Items.Rows[i].Tag.NoText() || ((NumberAndBoolean)EGBill2Items.Rows[i].Tag).Optiion1 == false || EGBill2Items.Rows[i].Tag.NoText()))
                        {
                            EGBill2Items["Total", i] = EGBill2Items["Total", i].CNumber() * ForRat;
                            XtrGridTools.RecalcRow(i, (XtrColInformations)EGBill2Items.Cols["Total"].Tag, EGBill2Items);
                        }
                    }
                }
            }
            // Cleared whether or not the user agreed.
            InSetPrices = false;
        }

        /// <summary>
        /// An empty value on either side counts as a match.
        /// </summary>
        private bool IsEqualOrEmpty(object o1, object o2)
        {
            if (o1.NoText() || o2.NoText()) return true;
            return SpFun.IsEqualString(o1, o2);
        }

        /// <summary>
        /// Does the same as SetOtherItemsInBill2 for the first bill's rows, and also scales the
        /// unit price, total price and the three Mainpr columns by ForRat.
        /// </summary>
        private void SetOtherItemsInBill1(double ForRat, int ForRw)
        {
            if (InSetPrices) return;
            InSetPrices = true;
            if (SpFun.BooleanMessegeYesNo("AskForUpdateOtherItemsBill1"))
            {
                for (int i = 0; i < EGBill1Items.Rows.Count; i++)
                {
                    if (ForRw != i)
                    {
                        if (IsEqualOrEmpty(TempMethod, EGBill1Items["IsGettingPriceFrom", i]) && EGBill1Items["Code", i].NoText() == false && (EGBill1Items.Rows[i].Tag.NoText() || ((NumberAndBoolean)EGBill1Items.Rows[i].Tag).Optiion1 == false || EGBill1Items.Rows[i].Tag.NoText()))
                        {
                            EGBill1Items["Total", i] = EGBill1Items["Total", i].CNumber() * ForRat;
                            EGBill1Items["ProductPrice", i] = EGBill1Items["ProductPrice", i].CNumber() * ForRat;
                            EGBill1Items["TotalPrice", i] = EGBill1Items["TotalPrice", i].CNumber() * ForRat;
                            EGBill1Items["MainprTotal", i] = EGBill1Items["MainprTotal", i].CNumber() * ForRat;
                            EGBill1Items["MainprProductPrice", i] = EGBill1Items["MainprProductPrice", i].CNumber() * ForRat;
                            EGBill1Items["MainproTotalPrice", i] = EGBill1Items["MainproTotalPrice", i].CNumber() * ForRat;
                            XtrGridTools.RecalcRow(i, (XtrColInformations)EGBill1Items.Cols["Total"].Tag, EGBill1Items);
                        }
                    }
                }
            }
            InSetPrices = false;
        }

        private void obdavoSplitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            SetControlsLeft();
        }

        private void SetControlsLeft()
        {
        }

        /// <summary>
        /// Does nothing unless the form's Name is a GUID. Otherwise it ties the first bill to
        /// OutOrd, SrhStore1, SrhAgent1 and NmbOut, and the second bill to InOrd, SrhStore2,
        /// SrhAgent2 and NmbIn.
        /// </summary>
        private void ManufacturingForm_FormWillBeLoad(object sender, EventArgs e)
        {
            if(Name.IsGuid()==false)return;
            LocalLoad();
            AccountingPublicTools.SetAgentsCondition(SrhAgent1, OutOrd);
            AccountingPublicTools.SetAgentsCondition(SrhAgent2, InOrd);
            
            PrepareGrids(ref BillTool1, EGBill1Items, EGBill1Acc, OutOrd, SrhStore1, SrhAgent1, NmbOut);
            PrepareGrids(ref BillTool2, EGBill2Items, EGBill2Acc, InOrd, SrhStore2, SrhAgent2, NmbIn);
            
            // Hidden column that ReloadManufacture fills with each output row's stored share.
            EGBill2Items.AddNumber("TmpReadOnly","", false, "", "", "").Visible = false;
            // The same extra saved value is 1 on both second-bill grids and 0 on both first-bill
            // grids, so saved rows differ by side.
            EGBill2Items.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "@16BflerD", 1));
            EGBill1Items.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "@16BflerD", 0));
            EGBill2Acc.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "@16BflerD", 1));
            EGBill1Acc.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "@16BflerD", 0));
        }

        /// <summary>
        /// The new BillsTools goes back through ref into the caller's field. Both bills get the
        /// first cost-centre, project and branch searches. RecFromOrder is added hidden and
        /// read-only, and IsGettingPriceFrom is the column the price-scaling methods compare with
        /// TempMethod.
        /// </summary>
        private void PrepareGrids(ref BillsTools MyBillsTools, XtrEnterDataGrid EGDetails, XtrEnterDataGrid EGOthers, TBReader Ord, XtrSearchData SrhStore, XtrSearchData SrhAgent, XtrDataNumber NmbTotal)
        {
            MyBillsTools = new BillsTools(this, EGDetails, SrhStore, SrhAgent, SrhCost1, SrhProject1, SrhBranch1, Ord, NmbRate, null, SrhCurrency, "MuRegex", false, SpBoolean.NotSet, true, null, true);
            MyBillsTools.AddAccountsGrid(EGOthers, NmbTotal);
            MyBillsTools.SerachInVariableUnits = MyOrd.GetBoolean("EnableSearchInVariableUnits");
            MyBillsTools.NeedToRecalc += MyBillsTools_NeedToRecalc;
            MyBillsTools.AddItemsGeneralMenues();
            MyBillsTools.PrepareValueBuilder(Ord.GetString("ClassType"));
            MyBillsTools.LoadItemsStyle();
            iGCol getRF = EGDetails.AddSearchColumn("RecFromOrder", "SmallPart", false, ICardType.AllOperationsBills);
            getRF.CellStyle.ReadOnly = iGBool.True; getRF.Visible = false;
            EGDetails.AddSearchColumn("IsGettingPriceFrom", "@16Bwds", false, ICardType.MunefactureMethod);
        }

        private void MyBillsTools_NeedToRecalc(object sender, EventArgs e)
        {
            // AccGrds[0] is the accounts grid added by AddAccountsGrid in PrepareGrids. A grid
            // whose name matches EGBill2Items counts as input and updates NmbIn.
            BillsTools MyBills = (BillsTools)sender;
            RecalcTotals(MyBills.EGDetails, MyBills.AccGrds[0], MyBills.EGDetails.Name == EGBill2Items.Name);
        }
        private void SrhManufacture_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while a new record is being set up or data is being shown, so only user
            // changes reload the line.
            if (!InSetNewRecord && !InShowData)
            {
                // The first bill's accounts are cleared even if the manufacture value is now
                // empty.
                EGBill1Acc.NewRecord();
                ResitManufactureModal(false);
            }
        }
        /// <summary>
        /// Reloads only when a manufacture line is chosen. Existing rows are cleared when ForceNew
        /// is true or when the user answers no to the prompt. Answering yes keeps them, and the
        /// line's rows are added into the next empty rows.
        /// </summary>
        private void ResitManufactureModal(Boolean ForceNew)
        {
            if (!SrhManufacture.Value.NoText())
            {
                if (CurIsNotEmpty() && (ForceNew || !SpFun.BooleanMessegeYesNo("AskForSetManufactureModal")))
                {
                    EGBill2Items.NewRecord();
                    EGBill2Acc.NewRecord();
                    EGBill1Items.NewRecord();
                }
                ReloadManufacture();
            }

        }
        /// <summary>
        /// True as soon as any row in either items grid has a code.
        /// </summary>
        private bool CurIsNotEmpty()
        {
            for (int i = 0; i < EGBill1Items.Rows.Count; i++)
            {
                if (!EGBill1Items["Code", i].NoText()) return true;
            }
            for (int i = 0; i < EGBill2Items.Rows.Count; i++)
            {
                if (!EGBill2Items["Code", i].NoText()) return true;
            }
            return false;
        }

        private void SetOutputPrice()
        {
            // Input cost is spread over outputs. With a tag share of 25 and an input total of 800,
            // 25/100 of it gives the row Total.
            double fd = PriceForBill2;
            // Counted once before the loop and used as the divisor for rows without a share tag.
            double vl = ActiveBill2Rows.Count;
            for (int i = 0; i < EGBill2Items.Rows.Count; i++)
            {
                // A row qualifies if it is the only active row, or if it has a code, a numeric
                // Total and a non-empty tag.
                if (ActiveBill2Rows.Count == 1 && ActiveBill2Rows[0] == i || !EGBill2Items["Code", i].NoText() && !EGBill2Items["Total", i].NoNumber() && !EGBill2Items.Rows[i].Tag.NoText())
                {
                    if (EGBill2Items.Rows[i].Tag is NumberAndBoolean) EGBill2Items["Total", i] = fd * (((NumberAndBoolean)EGBill2Items.Rows[i].Tag).Number1 / 100);
                    else
                    {
                        EGBill2Items["Total", i] = fd.Ratio(vl);
                    }
                    XtrGridTools.RecalcRow(i, (XtrColInformations)EGBill2Items.Cols["Total"].Tag, EGBill2Items);
                }
            }
            RecalcTotals(EGBill2Items, EGBill2Acc, true);
        }

        private void ReloadManufacture()
        {
            InSetPrices = true;
            int curREAD = 0;
            string ManufactureKey = (SrhManufacture.Value + "").Replace("'", "''");
            // Single quotes in the key are doubled so that it fits inside the quoted SQL literal.
            // Code=1 rows of the line go to the first bill and Code=2 rows to the second.
            DataTable GetTB = SpFun.GetTable("Select convert(varchar(MAX),SourceGuid) from [TBMeuductionLineDetails] WHERE ResGuid='" + ManufactureKey + "' AND Code=1 ORDER BY RowID", DataAccessingType.ExecuteDataTable);
            for (int i = 0; i < GetTB.Rows.Count; i++)
            {
                curREAD = GetNewItemRow(EGBill1Items, "Code");
                AddItem(GetTB.Rows[i], curREAD, EGBill1Items);
                EGBill1Items.AffectAfterValueChanged(curREAD, "Total");
            }
            // Tags rows 0 to count-1, which are the loaded rows when the grid started empty.
            SetInput(GetTB.Rows.Count);
            GetTB = SpFun.GetTable("Select convert(varchar(MAX),SourceGuid),Total from [TBMeuductionLineDetails] WHERE ResGuid='" + ManufactureKey + "' AND Code=2 ORDER BY RowID", DataAccessingType.ExecuteDataTable);
            for (int i = 0; i < GetTB.Rows.Count; i++)
            {
                curREAD = GetNewItemRow(EGBill2Items, "Code");
                AddItem(GetTB.Rows[i], curREAD, EGBill2Items);
                EGBill2Items["TmpReadOnly", curREAD] = GetTB.Rows[i]["Total"];
                // The line's stored Total becomes the row's percentage share, which SetOutputPrice
                // uses; the false flag makes the row active.
                EGBill2Items.Rows[curREAD].Tag = new NumberAndBoolean(GetTB.Rows[i]["Total"].CNumber(), false);
            }
            XtrGridTools.CheckNewRow(EGBill1Items);
            XtrGridTools.CheckNewRow(EGBill2Items);

            GetTB = SpFun.GetTable("Select convert(varchar(MAX),SourceGuid) from [TBMeuductionLineAccount] WHERE ResGuid='" + ManufactureKey + "' AND Code=1 ORDER BY RowID", DataAccessingType.ExecuteDataTable);
            for (int i = 0; i < GetTB.Rows.Count; i++) AddAccount(GetTB.Rows[i], GetNewItemRow(EGBill1Acc, "AccountCde"), EGBill1Acc);

            GetTB = SpFun.GetTable("Select convert(varchar(MAX),SourceGuid) from [TBMeuductionLineAccount] WHERE ResGuid='" + ManufactureKey + "' AND Code=2 ORDER BY RowID", DataAccessingType.ExecuteDataTable);
            for (int i = 0; i < GetTB.Rows.Count; i++) AddAccount(GetTB.Rows[i], GetNewItemRow(EGBill2Acc, "AccountCde"), EGBill2Acc);

            // The first bill must be totalled before SetOutputPrice, because its NmbOut is the
            // amount that is spread.
            RecalcTotals(EGBill1Items, EGBill1Acc, false);
            SetOutputPrice();
            InSetPrices = false;
        }


        /// <summary>
        /// Builds a new list on each read: the rows with a code, a numeric Total, a
        /// NumberAndBoolean tag and Optiion1 false.
        /// </summary>
        private List<int> ActiveBill2Rows
        {
            get
            {
                List<int> ReturnObject = new List<int>();
                for (int i = 0; i < EGBill2Items.Rows.Count; i++)
                {
                    if (EGBill2Items["Code", i].NoText() == false && !EGBill2Items["Total", i].NoNumber() && EGBill2Items.Rows[i].Tag is NumberAndBoolean && ((NumberAndBoolean)EGBill2Items.Rows[i].Tag).Optiion1 == false)
                    {
                        ReturnObject.Add(i);
                    }
                }
                return ReturnObject;
            }
        }

        /// <summary>
        /// Gives every active row an equal Total of 100 divided by the row count; for example, 4
        /// rows get 25 each. Nothing is done when no row is active.
        /// </summary>
        private void ReSetRatios()
        {
            List<int> ActiveValues = ActiveBill2Rows;
            if (ActiveValues.Count > 0)
            {
                foreach (int i in ActiveValues)
                {
                    EGBill2Items["Total", i] = 100 / ((double)ActiveValues.Count);
                }
            }
        }

        
        /// <summary>
        /// The first bill's total, as set by RecalcTotals with IsInPut false.
        /// </summary>
        private double PriceForBill2
        {
            get
            {
                return NmbOut.Value;
            }
        }


        /// <summary>
        /// Sets each of the first Rs rows' tag to the grid's whole Total run through Ratio with
        /// that row's Total, as read before any later change.
        /// </summary>
        private void SetInput(int Rs)
        {
            double TotalBeforeChange = EGBill1Items.GetTotal("Total");
            for (int i = 0; i < Rs; i++)
            {
                EGBill1Items.Rows[i].Tag = new NumberAndBoolean(TotalBeforeChange.Ratio(EGBill1Items["Total", i].CNumber()), false);
            }
        }

        /// <summary>
        /// Returns the first row whose key column is empty, searching every row. When
        /// none is found, it returns an index past the end. When the row is the last one or past
        /// the end, the grid is grown, keeping its rows, so that one empty row follows it.
        /// </summary>
        private int GetNewItemRow(XtrEnterDataGrid Tv, string Fd)
        {
            int rw;
            rw = 0;
            while (rw < Tv.Rows.Count)
            {
                if (Tv[Fd, rw].NoText()) break;
                else rw = rw + 1;
            }
            // Example: 3 rows with rows 0 and 1 filled gives rw 2, which is the last row, so the
            // count becomes 4; if all 3 rows are filled, rw is 3 and the count becomes 5.
            if (rw >= Tv.Rows.Count - 1) Tv.Rows.Count = rw + 2;
            return rw;
        }
    }
}
