/*
 * Spreads a new bill net total and tax over the item rows of the details grid. It then pushes the
 * resulting discount, totals and tax into the owning form's header fields or its other-accounts
 * grid. ResitNewTotal_Discount drives this flow: it rewrites each item row's NetTotal, NetPP,
 * RowTax, TLTax, DiffVal and ValueBeforeTax, reads the sums back through GetTotalTaxes and grid
 * totals, and ends with RecalcTotals. GetAccountRow finds or reserves a row per account,
 * remembering it in the grid's TempObjects. CheckTaxMethod and the TaxType setter both re-run the
 * item cell logic on every filled row while LocaPuseForTax is raised, then recalculate totals and
 * mark the form as changed.
 */
using System;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
public partial class BillsTools
{
    /// <summary>
    /// Forwards to LoadBillTools with fixed defaults for the other options, including
    /// SpBoolean.NotSet, no extra parameters and iBillFeatures.None.
    /// </summary>
    public BillsTools(DataForm MyFrm, XtrEnterDataGrid iEGDetails, XtrSearchData iSrhStore, XtrSearchData iSrhAgent, XtrSearchData iSrhCostCenter, XtrSearchData iSrhProject, XtrSearchData iSrhBranch, TBReader OptionRd, XtrDataNumber iNmbRate, XtrDataCombo iCmbPayMethod, XtrSearchData iSrhCurrency, string PersonalQry, bool IsNormalBill)
    {
        LoadBillTools(MyFrm, iEGDetails, iSrhStore, iSrhAgent, OptionRd, iNmbRate, iCmbPayMethod, iSrhCurrency, PersonalQry, IsNormalBill, SpBoolean.NotSet, true, null, false, false, iSrhCostCenter, iSrhProject, iSrhBranch, iBillFeatures.None);
    }

    /// <summary>
    /// With ManualSetTotal, the net total and tax are rebuilt from the rows and NewTaxRatio (a
    /// percentage); otherwise the passed NewNetTotal is shared across rows and NewTaxRatio is used
    /// as passed.
    /// </summary>
    public void ResitNewTotal_Discount(double NewTax, double NewNetTotal, double NewTaxRatio, bool ManualSetTotal)
    {
        // With bill tax off, every row below gets zero RowTax and keeps its full share as net.
        if (!Taxing.BillTax)
            NewTaxRatio = 0;

        // Cleared first so a stale tax total is not saved if no branch below writes it again.
        Frm.ExtraToSave["TLTax"] = null;
        double PrvTotal = BillBeforeTaxTotal;
        double TmpPrvTotal = PrvTotal;
        double NewDis = EGDetails.GetTotal("Dis");
        double NewTaxRatio2 = 0;

        if (ManualSetTotal)
        {
            if (TaxInludeInValue)
            {
                // Example: 15 becomes 0.15.
                NewTaxRatio /= 100;

                NewNetTotal = BillBeforeTaxTotalWithItemsTax(true);
                // Tax is extracted from a gross total. Example: net 115 at 0.15 gives 115 - 100 =
                // 15 tax.
                NewTax = NewNetTotal - (NewNetTotal / (1 + NewTaxRatio));
                NewTaxRatio2 = NewTaxRatio / 100;
            }
            else
            {
                NewTaxRatio /= 100;

                NewNetTotal = BillBeforeTaxTotalWithItemsTax(true);
                // Tax is added on top. Example: 200 at 0.15 gives tax 30 and net total 230.
                NewTax = NewTaxRatio * NewNetTotal;
                NewTaxRatio2 = NewTaxRatio;
                NewNetTotal = NewNetTotal + NewTax;
            }
        }
        else
        {
            NewTaxRatio2 = SpFun.Ratio(NewTax, PrvTotal);
        }

        double SingleRecord = 0;
        double RowTax = 0;
        double TLRatio = 0;
        bool DontChange = false;
        double NewPP;
        double MaxTotalValues;
        TowDoubleValues TotalTaxes;
        int i = 0;

        // Rows without an item number are skipped.
        for (; i < EGDetails.Rows.Count; ++i)
        {
            if (SpFun.NoText(EGDetails["ItmNo", i]))
                continue;

            // Manual, tax-exclusive rows take their own net value with item tax. Other rows get a
            // share proportional to their net value. Example: a 200 row in a 1000 bill with new
            // total 1150 gets 230.
            SingleRecord = (!TaxInludeInValue && ManualSetTotal) ? RowNetValueWithItemTax(i) : (SpFun.Ratio(RowNetValue(i), TmpPrvTotal) * NewNetTotal);

            if (!TaxInludeInValue && ManualSetTotal)
                SingleRecord += SingleRecord * NewTaxRatio;

            // Written as a negated comparison so zero, negative and NaN shares all leave the row
            // untouched.
            if (!(SingleRecord > 0))
                continue;

            if (TaxInludeInValue)
            {
                // Example: share 230 at 0.15 gives RowTax 30 and pre-tax 200. A TltRatio of 5 then
                // gives TLTax 200 - 190.476 = 9.524.
                RowTax = SingleRecord - (SingleRecord / (1 + NewTaxRatio));
                EGDetails["RowTax", i] = RowTax;
                RowTax = SingleRecord - RowTax;

                TLRatio = SpFun.CNumber(EGDetails["TltRatio", i]) / 100;
                TLRatio = RowTax - (RowTax / (1 + TLRatio));
                EGDetails.Cells[i, "TLTax"].Value = TLRatio.ToString(DatabaseProperties.ValuesFormat);
                EGDetails.Cells[i, "TLTax"].AuxValue = TLRatio;
                TLRatio = RowTax - TLRatio;

                // Row gross value before redistribution: SPC plus RowAdd minus Dis.
                RowTax = SpFun.CNumber(EGDetails["SPC", i]) + SpFun.CNumber(EGDetails["RowAdd", i]) - SpFun.CNumber(EGDetails["Dis", i]);

                // DiffVal holds how much the row dropped from its gross value. Its grid total
                // becomes the bill discount below.
                EGDetails.Cells[i, "DiffVal"].Value = (RowTax - SingleRecord).ToString(DatabaseProperties.ValuesFormat);
                EGDetails.Cells[i, "DiffVal"].AuxValue = RowTax - SingleRecord;

                EGDetails["NetTotal", i] = RowTax - (RowTax - SingleRecord);
                EGDetails["NetPP", i] = SpFun.Ratio(RowTax - (RowTax - SingleRecord), EGDetails["Quantity", i]);

                // NetTotal equals the share here, so this is share minus both taxes.
                EGDetails["ValueBeforeTax", i] = (RowTax - (RowTax - SingleRecord) - SpFun.CNumber(EGDetails["TLTax", i]) - SpFun.CNumber(EGDetails["RowTax", i]));
            }
            else
            {
                EGDetails.Cells[i, "NetTotal"].Value = SingleRecord.ToString(DatabaseProperties.ValuesFormat);
                EGDetails.Cells[i, "NetTotal"].AuxValue = SingleRecord;

                // Net unit price is the share divided by Quantity.
                RowTax = SpFun.Ratio(SingleRecord, EGDetails["Quantity", i]);

                EGDetails.Cells[i, "NetPP"].Value = RowTax.ToString(DatabaseProperties.ValuesFormat);
                EGDetails.Cells[i, "NetPP"].AuxValue = RowTax;

                RowTax = SingleRecord - (SingleRecord / (1 + NewTaxRatio));
                EGDetails.Cells[i, "RowTax"].Value = RowTax.ToString(DatabaseProperties.ValuesFormat);
                EGDetails.Cells[i, "RowTax"].AuxValue = RowTax;

                RowTax = SingleRecord - RowTax;

                TLRatio = SpFun.CNumber(EGDetails["TltRatio", i]) / 100;
                TLRatio = RowTax - (RowTax / (1 + TLRatio));
                EGDetails.Cells[i, "TLTax"].Value = TLRatio.ToString(DatabaseProperties.ValuesFormat);
                EGDetails.Cells[i, "TLTax"].AuxValue = TLRatio;
                TLRatio = RowTax - TLRatio;

                RowTax = SpFun.CNumber(EGDetails["SPC", i]) + SpFun.CNumber(EGDetails["RowAdd", i]) - SpFun.CNumber(EGDetails["Dis", i]);

                // In this branch DiffVal is gross minus the amount left after both taxes, not
                // gross minus the share.
                EGDetails.Cells[i, "DiffVal"].Value = (RowTax - TLRatio).ToString(DatabaseProperties.ValuesFormat);
                EGDetails.Cells[i, "DiffVal"].AuxValue = RowTax - TLRatio;

                EGDetails["ValueBeforeTax", i] = (SpFun.CNumber(EGDetails["NetTotal", i]) -
                SpFun.CNumber(EGDetails["TLTax", i]) - SpFun.CNumber(EGDetails["RowTax", i]));
            }
        }

        DontChange = true;

        MaxTotalValues = 0;

        NewPP = 0;

        // Short bills keep a zero discount. POS and Normal bills take the summed DiffVal as the
        // discount.
        switch (BillFeatures)
        {
            case iBillFeatures.Short:
                break;
            case iBillFeatures.POS:
				if( ManualSetTotal )
					MaxTotalValues = EGDetails.GetTotal("NetTotal");
				else
					MaxTotalValues = BillTotalValue;
					
                NewPP = EGDetails.GetTotal("DiffVal");
                break;
            case iBillFeatures.Normal:
                if(ManualSetTotal)
					MaxTotalValues = EGDetails.GetTotal("NetTotal");
				else
					MaxTotalValues = BillTotalValue;
                NewPP = EGDetails.GetTotal("DiffVal");
                break;
        }

        // Value1 is the TLTax sum and Value2 the RowTax sum. NewTax and the saved "TLTax" extra
        // both take Value2.
        TotalTaxes = GetTotalTaxes();
        NewTax = TotalTaxes.Value2;

        POS tmpPOS;

        switch (BillFeatures)
        {
            case iBillFeatures.Short:
                if (Frm is FrmBill)
                {
                    FrmBill tmpFrm = (FrmBill)this.Frm;
                    // The flag is raised only while the header numbers are written, then lowered.
                    ControlsLibraries.BreakValuesEvents = true;
                    tmpFrm.NmbDisc.Value = NewPP;
                    tmpFrm.NmbTotal.Value = BillBeforeTaxTotalWithItemsTax(false);
                    // Tax-inclusive bills subtract only the discount. Otherwise the header tax is
                    // added back first.
                    tmpFrm.NmbNetTotal.Value = TaxInludeInValue ? (tmpFrm.NmbTotal.Value - NewPP) : (((tmpFrm.NmbTotal.Value + tmpFrm.NmbTax.Value) - NewPP));
                    ControlsLibraries.BreakValuesEvents = false;
                    tmpFrm.ExtraToSave["TLTax"] = TotalTaxes.Value2.ToString("0.#####");
                }
                break;
            case iBillFeatures.POS:
                // Direct cast: a POS-featured bill whose form is not a POS throws here.
                tmpPOS = (POS)this.Frm;
                ControlsLibraries.BreakValuesEvents = true;
                tmpPOS.NmbDisc.Value = NewPP;
                tmpPOS.NmbTotal.Value = BillBeforeTaxTotalWithItemsTax(false);
                tmpPOS.NmbNetTotal.Value = TaxInludeInValue ? (tmpPOS.NmbTotal.Value - NewPP) :
                                                        (((tmpPOS.NmbTotal.Value + tmpPOS.NmbLcTax.Value) - NewPP));
                ControlsLibraries.BreakValuesEvents = false;
                tmpPOS.ExtraToSave["TLTax"] = TotalTaxes.Value2.ToString("0.#####");
                break;
            case iBillFeatures.Normal:
                // Account lines are written only for a FrmBill with positive row tax, and never
                // while a record is being shown or newly set.
                if (Frm is FrmBill && TotalTaxes.Value2 > 0)
                {
                    if (!Frm.InShowData && !Frm.InSetNewRecord)
                    {
                        FrmBill tmpFrm = (FrmBill)this.Frm;
                        tmpFrm.ExtraToSave["TLTax"] = TotalTaxes.Value2.ToString("0.#####");
                        if (!SpFun.NoText(tmpFrm.MyOrd["TaxAcc"]))
                        {
                            // A discount row is forced only when there is a discount to post.
                            int TmpRec = GetAccountRow(tmpFrm.EGOthers, MyOrd.GetString("Dis"), NewPP != 0);
                            // Also rewrites an existing discount row that still holds an amount,
                            // so a zero discount clears it.
                            if (NewPP != 0 || SpFun.CNumber(tmpFrm.EGOthers["Debtor2", TmpRec]) + SpFun.CNumber(tmpFrm.EGOthers["HcAmount", TmpRec]) > 0)
                            {
                                tmpFrm.EGOthers["Account", TmpRec] = tmpFrm.MyOrd["Dis"];
                                // A positive discount goes to Debtor2, a negative one to HcAmount.
                                tmpFrm.EGOthers[NewPP > 0 ? "Debtor2" : "HcAmount", TmpRec] = NewPP;
                            }

                            if (NewTax > 0)
                            {
                                TmpRec = GetAccountRow(tmpFrm.EGOthers, MyOrd.GetString("TaxAcc"), true);
                                tmpFrm.EGOthers["Account", TmpRec] = tmpFrm.MyOrd["TaxAcc"];
                                tmpFrm.EGOthers["HcAmount", TmpRec] = NewTax;
                                tmpFrm.EGOthers["ForceTaxAmount", TmpRec] = true;
                            }
                        }
                    }
                }
                break;
        }

        // DontChange is always true at this point, so local totals and bill totals are refreshed
        // on every call.
        if (DontChange)
        {
            if (this.Frm is FrmBill)
            {
                ((FrmBill)this.Frm).ResitLocalTotals(false);
            }
            RecalcTotals();
        }
    }

    /// <summary>
    /// Returns the row of gTv holding Acc. It falls back to a remembered row, then to the first
    /// empty row, then to ten newly added rows.
    /// </summary>
    private int GetAccountRow(XtrEnterDataGrid gTv, string Acc, bool ForceAdd)
    {
        Acc = Acc.ToLowerInvariant();
        for (int i = 0; i < gTv.Rows.Count; i++)
        {
            if (SpFun.IsEqualString(gTv["Account", i], Acc))
                return i;
        }

        // Key per lowercased account in the grid's TempObjects; it holds the row index last
        // reserved for that account.
        string SavedKey = "@LastRow." + Acc;
        object TempObj = gTv.TempObjects[SavedKey];
        int KeepIn = SpFun.NoText(TempObj) ? -1 : SpFun.CInt(TempObj);

        // A remembered row still showing this account in its Account AuxValue is reused with all
        // four amount cells emptied.
        if (KeepIn >= 0)
        {
            if (SpFun.IsEqualString(gTv.Cells[KeepIn, "Account"].AuxValue, Acc))
            {
                gTv.Cells[KeepIn, "Debtor1"].AuxValue = null;
                gTv.Cells[KeepIn, "Creditor1"].AuxValue = null;
                gTv.Cells[KeepIn, "Debtor2"].AuxValue = null;
                gTv.Cells[KeepIn, "HcAmount"].AuxValue = null;
                gTv.Cells[KeepIn, "Debtor1"].Value = null;
                gTv.Cells[KeepIn, "Creditor1"].Value = null;
                gTv.Cells[KeepIn, "Debtor2"].Value = null;
                gTv.Cells[KeepIn, "HcAmount"].Value = null;

                return KeepIn;
            }
        }

        // Without ForceAdd the first empty row is returned as is, with no account written and
        // nothing remembered.
        for (int i = 0; i < gTv.Rows.Count; i++)
        {
            if (SpFun.NoText(gTv.Cells[i, "Account"].AuxValue))
            {
                KeepIn = i;
                if (!ForceAdd)
                    return KeepIn;
                break;
            }
        }
        // Reached only when no index was remembered and no empty row exists; the first new row is
        // used.
        if (KeepIn < 0)
        {
            KeepIn = gTv.Rows.Count;
            gTv.Rows.Count += 10;
            gTv.RefreshGrid();
        }
        gTv["Account", KeepIn] = Acc;
        gTv.TempObjects[SavedKey] = KeepIn;
        return KeepIn;
    }

    /// <summary>
    /// Sums TLTax (Value1) and RowTax (Value2) over rows whose ItmNo AuxValue has text, passing
    /// each cell's AuxValue and Value to SpFun.IsNoNumber.
    /// </summary>
    private TowDoubleValues GetTotalTaxes()
    {
        double Tax = 0;
        double Tax2 = 0;

        for (int i = 0; i < EGDetails.Rows.Count; i++)
        {
            if (!SpFun.NoText(EGDetails.Cells[i, "ItmNo"].AuxValue))
            {
                Tax += SpFun.IsNoNumber(EGDetails.Cells[i, "TLTax"].AuxValue, EGDetails.Cells[i, "TLTax"].Value);
                Tax2 += SpFun.IsNoNumber(EGDetails.Cells[i, "RowTax"].AuxValue, EGDetails.Cells[i, "RowTax"].Value);
            }
        }

        return new TowDoubleValues(Tax, Tax2);
    }

    /// <summary>
    /// The SQL path keeps no result here. The other path stores its result in OfferTools.
    /// </summary>
    public void PrepareOfferTools()
    {
        if (DatabaseProperties.GeneralProperties.GetBoolean("ActiveSqlOffers"))
            OffersProperties.CheckAndPrepareOffersSQL(EGDetails, this.Frm, this.SrhCostCenter, this.SrhProject, this.SrhBranch, this.SrhAgent);
        else
            OfferTools = OffersProperties.CheckAndPrepareOffers(EGDetails, this.Frm, this.SrhCostCenter, this.SrhProject, this.SrhBranch, this.SrhAgent);
    }

    /// <summary>
    /// False when no AgntLocker is set.
    /// </summary>
    private bool InFind { get { if (AgntLocker != null) return AgntLocker.InFind; return false; } }

    /// <summary>
    /// -1 when no pay method combo is attached.
    /// </summary>
    private int PayMethod { get { return CmbPayMethod == null ? -1 : CmbPayMethod.SelectedIndex; } }

    /// <summary>
    /// Quantity checks treat a forced check the same as a posted form.
    /// </summary>
    private bool IsPosted { get { return Frm.IsPosted || ForceCheckQuantity; } }

    public bool TaxType
    {
        get
        {
            // False only when tax conditions are checked, an agent is chosen and that agent is not
            // subject to tax.
            if (Taxing.CheckConditions && SrhAgent != null && !SrhAgent.IsEmpty)
            {
                if (!DatabaseValues.AgentSubjectToTax(SrhAgent.Value))
                    return false;
            }
            return true;
        }

        // The assigned value is ignored. Setting it re-runs each filled item row as if its ItmNo
        // cell had changed.
        set
        {
            if (Frm.InShowData || Frm.InSetNewRecord)
                return;
            string Bct = "";
            int Ic = EGDetails.Cols["ItmNo"].Index;
            // Raised for the whole row loop and lowered before RecalcTotals.
            LocaPuseForTax = true;
            for (int i = 0; i < EGDetails.Rows.Count; i++)
            {
                Bct = SpFun.CString(EGDetails["ItmNo", i]);
                if (!SpFun.NoText(Bct))
                {
                    CellCouseRecalc(i, Ic, false);
                    EGDetails_AfterCellValueChanged(this.EGDetails, new CellEventArgs(i, Ic));
                }
            }
            LocaPuseForTax = false;
            RecalcTotals();
            Frm.DataChanged = true;
        }
    }

    #region >>>> Methods <<<<
    /// <summary>
    /// Does nothing while a record is shown or newly set, so the tax ID is not loaded then either.
    /// </summary>
    public void CheckTaxMethod(string TxID)
    {
        if (Frm.InShowData || Frm.InSetNewRecord)
            return;
        // Listeners receive the Taxing object as sender, after the new ID is loaded and before
        // rows are recalculated.
        Taxing.LoadID(TxID);
        if (TaxMethodLoaded != null)
            TaxMethodLoaded(this.Taxing, null);
        string Bct = "";
        int Ic = EGDetails.Cols["ItmNo"].Index;
        LocaPuseForTax = true;
        for (int i = 0; i < EGDetails.Rows.Count; i++)
        {
            Bct = SpFun.CString(EGDetails["ItmNo", i]);
            if (!SpFun.NoText(Bct))
            {
                CellCouseRecalc(i, Ic, false);
                EGDetails_AfterCellValueChanged(this.EGDetails, new CellEventArgs(i, Ic));
            }
        }
        LocaPuseForTax = false;
        RecalcTotals();
        Frm.DataChanged = true;
    }
    #endregion

    #region >>>> Events <<<<

    /// <summary>
    /// Raised by CheckTaxMethod with Taxing as sender and null event args.
    /// </summary>
    public event EventHandler TaxMethodLoaded;
    public event EventHandler NeedToRecalc;

    #endregion
}
}
