/*
 * Handles the discount grid, the service tree and loading of previous bills for the service bill
 * entry form. Picking a discount code copies each matching discount record into a free row of
 * EGOthers and then recalculates totals. Changing the tree value clears EGDetails and refills it
 * from the chosen item, using the shared row cursor Rw, which must be reset to zero before each
 * refill. LoadOLDData lists the selected agent's non-deleted bills in TvRpt.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.DataEntrySite;
using Dalratra.Forms.DataEntry.Service.Components;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Service
{
    public partial class ServiceBill : FormDataEntryXtra
    {
        /// <summary>
        /// Runs only when the sender's text parses as a long code; each discount record with that
        /// code takes the next free row from GetDiscountRow.
        /// </summary>
        private void DrpBl_Calculated(object sender, EventArgs e)
        {
            long Code;
            if (!sender.NoText() && long.TryParse(sender.CString(), out Code))
            {
                String CDs = Code.ToString();
                TBReader Vl = SpFun.GetTBReader("Select * from [Service_Discounts] where Service_Discounts_Code = " + CDs);
                while (Vl.Read())
                {
                    int Row = GetDiscountRow();
                    EGOthers[Columns.Service_Discounts_Code, Row] = Vl[Columns.Service_Discounts_Code];

                    EGOthers[Columns.Credit, Row] = Vl[Columns.Credit];
                    EGOthers[Columns.Credit_Vat, Row] = Vl[Columns.Credit_Vat];
                    EGOthers[Columns.NForeignCurrency, Row] = Vl[Columns.NForeignCurrency];
                    EGOthers[Columns.Service_Discounts_Nm, Row] = Vl[Columns.Service_Discounts_Nm];
                    EGOthers[Columns.Service_Discounts_Path, Row] = Vl[Columns.Service_Discounts_Path];
                    EGOthers[Columns.Notes, Row] = Vl[Columns.Notes];

                    // The discount share is the total discount divided by the total credit, e.g. P
                    // 10 and Vatp 1.5 over Credit 100 and Credit_Vat 15 gives 11.5 / 115 = 0.1.
                    EGOthers[Columns.Discount_perc, Row] = ((Vl.GetDouble(Columns.P) + Vl.GetDouble(Columns.Vatp))
                                                             / (Vl.GetDouble(Columns.Credit_Vat) + Vl.GetDouble(Columns.Credit)));

                    EGOthers[Columns.P, Row] = Vl.GetDouble(Columns.P);
                    EGOthers[Columns.Vatp, Row] = Vl.GetDouble(Columns.Vatp);
                }
            }
            // Totals are recalculated even when the code did not parse or matched no record.
            RecalcTotals();
        }
        private int GetDiscountRow()
        {
            int I = 0;
            for (I = 0; I < EGOthers.Rows.Count - 1; I++)
            {
                if (EGOthers.Cells[I, Columns.Service_Discounts_Code].AuxValue.NoText()) return I;
            }

            XtrGridTools.SetRowsCount(EGOthers.Rows.Count + 1, EGOthers);
            return I;
        }


        private void ByAddOp_Click(object sender, EventArgs e)
        {
            Tv.AddTab();
        }



        /// <summary>
        /// Clears the details grid and resets Rw so that ReadFromValue writes from the top row. The
        /// form is then marked as changed.
        /// </summary>
        private void Tv_ValueChanged(object sender, EventArgs e)
        {
            EGDetails.NewRecord();
            Rw = 0;
            ReadFromValue(Tv.Value, true);
            DataChanged = true;
        }
        /// <summary>
        /// Each ServiceValue fills one row. Only properties whose names match grid columns are
        /// written, and each is recalculated through its column information. The row's Total is
        /// then recalculated and Rw moves on. Because child items are read with _readValues false,
        /// recursion goes only one level deep.
        /// </summary>
        private void ReadFromValue(ServiceItem Vlu, bool _readValues)
        {
            if (Vlu == null || Rw >= EGDetails.Rows.Count) return;
            if (Vlu.Values != null && Vlu.Values.Count > 0)
            {
                XtrColInformations TotalsCol = (XtrColInformations)EGDetails.Cols[Columns.Total].Tag;
                foreach (ServiceValue Vl in Vlu.Values)
                {
                    foreach (lFastComponent Prp in Vl.Properties.Items)
                    {
                        // The calculated-field set is emptied before every recalculation, so each
                        // RecalcRow call starts from an empty set.
                        if (EGDetails.CalcedFields != null) EGDetails.CalcedFields.Clear();
                        if (EGDetails.Cols.KeyExists(Prp.Name))
                        {
                            EGDetails[Prp.Name, Rw] = Prp.Value;
                            if (EGDetails.Cols[Prp.Name].Tag is XtrColInformations)

                                XtrGridTools.RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Prp.Name].Tag, EGDetails);
                        }
                    }

                    if (EGDetails.CalcedFields != null) EGDetails.CalcedFields.Clear();
                    XtrGridTools.RecalcRow(Rw, TotalsCol, EGDetails);

                    if (Vlu.RelatedImages != null) EGDetails[Columns.Imageview_List, Rw] = Vlu.RelatedImages.ToBytes();
                    Rw++;

                    // The grid grows by five rows once the cursor reaches the end, e.g. 10 rows
                    // with Rw at 10 becomes 15 rows.
                    if (Rw >= EGDetails.Rows.Count) XtrGridTools.SetRowsCount(Rw + 5, EGDetails);
                }
            }

            if (_readValues && Vlu.Items != null && Vlu.Items.Count > 0)
            {
                foreach (ServiceItem Vl in Vlu.Items)
                {
                    ReadFromValue(Vl, false);
                }

            }
        }

        private void ServiceBill_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            // Deletion is checked against the later of the two dates, and a cancellation already
            // set is kept.
            if (!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid((EdDoneIN.DateValue > InDate.DateValue) ? InDate.Value : EdDoneIN.Value);
        }
        /// <summary>
        /// Clears the report grid and returns early when no agent is chosen or its value is not a
        /// long.
        /// </summary>
        private void LoadOLDData()
        {
            TvRpt.Rows.Clear();
            long Agent;
            if (SrhAgent.IsEmpty || !long.TryParse(SrhAgent.Value.CString(), out Agent)) return;
            String SQL = "Select [Service_Bill].*,[Persons].[Name] [Name],[Persons].[Authname] [Authname]," +
                                      " [Service_Type].[Service_Type_Nm]" +
                                       "  from [Service_Bill] left join [Persons] on [Service_Bill].[PersonID]  = [Persons].[PersonID]" +
                                       "     left Join  [Service_Type] on [Service_Bill].[Service_Type] = [Service_Type].[Service_Type] " +
                                       "          where Service_Bill.Deleted = 0 and [Service_Bill].[Agent] = " + Agent + " Order by Service_Bill.IndxS";
            TBReader Vl = SpFun.GetTBReader(SQL);

            // One grid row is made for each record, and each record is written to the row at its
            // reader index.
            TvRpt.Rows.Count = Vl.Count;
            if (Vl == null) return;
            while (Vl.Read())
            {
                foreach (string Cl in new String[] { Service_Bill.Indx, Service_Bill.Indxx,
                        Service_Bill.Inv_Date, Persons.Name, Persons.Authname,
                        Service_Type.Service_Type_Nm, Service_Bill.Service_Recipient, Service_Bill.DiscountPr })
                {
                    TvRpt.Cells[Vl.CurrentRowIndex, Cl].Value = Vl[Cl];
                }

            }
        }


        /// <summary>
        /// The form's components are disposed only on an explicit dispose, before the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
