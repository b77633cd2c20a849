/*
 * Fills the transfer administration form's choice lists, combo boxes and grid columns, and handles
 * its record lifecycle events. LoadLoad and the FormWillBeLoad handler build the lists, partly
 * from fixed entries and partly from two read-only queries. The save, insert, new-record and close
 * handlers then run the bill checks, saving and reloading steps in a fixed order. One check
 * handler keeps the BillNumber choice of ChkFields ticked.
 */
namespace Dalratra.Forms.DataEntry.Tools
{
    using Dalratra.Classes;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Forms.InheritsXtra;
    using EvteRio.Windows.iGridLib;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Dalratra.Controls.Explorer;
    public partial class TransfersAdministration : FormDataEntryXtra
    {
        /// <summary>
        /// Adds every entry in a fixed order, so an entry's position matches the order of the calls
        /// below. Each call passes a key, a display term and a boolean flag.
        /// </summary>
        private void LoadLoad()
        {
            ChkFields.AddChoice("BillNumber", "DefaultBillNumber", true);
            ChkFields.AddChoice("ATp", "ATp", true);
            ChkFields.AddChoice("REFNO", "REFNO", false);
            ChkFields.AddChoice("AmdB", "AmdB", true);
            ChkFields.AddChoice("ADate", "ADate", true);
            ChkFields.AddChoice("ADate1", "ATime", true);
            ChkFields.AddChoice("ACENTER_ID", "ResponsibleCeter", false);
            ChkFields.AddChoice("BillTP", "BillTyp", false);
            ChkFields.AddChoice("CenterGroup", "CenterGroup", false);
            ChkFields.AddChoice("CENTER_ID2", "Center2", false);
            ChkFields.AddChoice("CENTER2_GP", "CENTER2_GP", false);
            ChkFields.AddChoice("ADDNOTE", "ADDNOTE", false);
            // The handler is attached after the first twelve ChkFields choices, so it is already
            // in place when the account-related choices below are added.
            ChkFields.ItemChecked += new ItemCheckedEventHandler(MyView_ItemChecked);
            ChkFields.AddChoice("ACCOUNTID", "ACCOUNTID", true);
            ChkFields.AddChoice("ACCOUNT2ID", "ACCOUNT2ID", false);
            ChkFields.AddChoice("CFCREDITOR", "CFCREDITOR", false);
            ChkFields.AddChoice("CONNECTACC", "CONNECTACC", false);
            ChkFields.AddChoice("LinkedBargrp", "LinkedBargrp", false);
            ChkFields.AddChoice("MINIMUMNET", "MINIMUMNET", false);
            ChkFields.AddChoice("B_Days", "B_Days", false);
            ChkFields.AddChoice("LinkTaxAcc", "LinkTaxAcc", false);
            ChkFields.AddChoice("LINKDISC", "LINKDISC", false);
            ChkFields.AddChoice("CASH_ACC", "CASH_ACC", false);
            ChkFields.AddChoice("CCARD_ACC", "CCARD_ACC", false);
            ChkFields.AddChoice("LINK_BARCODEACC", "LINK_BARCODEACC", false);
            ChkFields.AddChoice("LNKDSCACTP", "LNKDSCACTP", false);
            ChkFields.AddChoice("LNKDSCACT", "LNKDSCACT", false);
            ChkFields.AddChoice("LNKDSC2ACTP", "LNKDSC2ACTP", false);
            ChkFields.AddChoice("LNKDSC2ACT", "LNKDSC2ACT", false);
            ChkFields.AddChoice("AGENTACCID", "RelatedAgent", false);
            ChkFields.AddChoice("AGENT_ID", "AGENT_ID", false);
            ChkOptions1.AddChoice("ACCD1COND", "Acc", false);
            // Each ChkOptions1 condition is paired with a ChkOptions2 entry that has an empty key
            // and the same term. CenterLabel, the sixth ChkOptions1 entry, is added to ChkOptions1
            // only.
            ChkOptions2.AddChoice("", "Acc", false);
            ChkOptions1.AddChoice("ACCD2COND", "CenterTp", false);
            ChkOptions2.AddChoice("", "CenterTp", false);
            ChkOptions1.AddChoice("ACCD3COND", "Center", false);
            ChkOptions2.AddChoice("", "Center", false);
            ChkOptions1.AddChoice("ACCD4COND", "Currency", false);
            ChkOptions2.AddChoice("", "Currency", false);
            ChkOptions1.AddChoice("ACCD5COND", "CenterGp", false);
            ChkOptions2.AddChoice("", "CenterGp", false);
            ChkOptions1.AddChoice("ACCD6COND", "CenterLabel", false);
            // Item values are 1, 5 and 10 while their indexes are 0, 1 and 2. A new record selects
            // index 1, which is Cred with value 5.
            CmbAcType.AddItem(1, "Debit");
            CmbAcType.AddItem(5, "Cred");
            CmbAcType.AddItem(10, "IrrelevantType");
            CmbBillTp1.AddItem(-1, "IrrelevantType");
            CmbBillTp1.AddItem(0, "SaleBill");
            CmbBillTp1.AddItem(1, "SaleReturn");
            CmbBillTp1.AddItem(2, "BuyBill");
            CmbBillTp1.AddItem(3, "On_OFF");
            // Index 3 is the fourth item added, so both bill type combos start on BuyBill with
            // value 2, not On_OFF with value 3.
            CmbBillTp1.SelectedIndex = 3;
            CmbBillTp2.AddItem(-1, "IrrelevantType");
            CmbBillTp2.AddItem(0, "SaleBill");
            CmbBillTp2.AddItem(1, "SaleReturn");
            CmbBillTp2.AddItem(2, "BuyBill");
            CmbBillTp2.AddItem(3, "On_OFF");
            CmbBillTp2.SelectedIndex = 3;
            ChkOptions.AddChoice("ACCD1CACB", "Acc", false);
            ChkOptions.AddChoice("ACCD1VACB", "ValueMood", false);
            ChkOptions.AddChoice("ACDA1MAN", "Man", false);
            ChkOptions.AddChoice("ACDA1SHP", "Shape", false);
            ChkOptions.AddChoice("ACCD1HLY", "Lighting", false);
            ChkOptions.AddChoice("ACCD1SMY", "Smell", false);
            ChkOptions.AddChoice("ACCD1SMCR", "SmCarton", false);
            ChkOptions.AddChoice("ACCD1CLR", "Colore", false);
            ChkOptions.AddChoice("ACDA1CTR", "Carton", false);
            ChkOptions.AddChoice("", "CartonNumber", false);
            ChkOptions.AddChoice("ACCD1LGTH", "Length", false);
            ChkOptions.AddChoice("ACCD1WDTH", "Width", false);
            ChkOptions.AddChoice("ACCD1PRC1", "Price1", true);
            ChkOptions.AddChoice("ACCD1PRC2", "Price2", true);
            ChkOptions.AddChoice("ACCD1PRC3", "Price3", true);
            ChkOptions.AddChoice("ACCD1QTY1", "Quantity1", true);
            ChkOptions.AddChoice("ACCD1QTY2", "Quantity2", true);
            ChkOptions.AddChoice("ACCD1QTY3", "Quantity3", true);
            ChkOptions.AddChoice("ACCD1DSC1", "AccDSC1", true);
            ChkOptions.AddChoice("ACCD1DSC2", "AccDSC2", true);
            ChkOptions.AddChoice("ACCD1DSC3", "AccDSC3", true);
            ChkOptions.AddChoice("ACCD1DSC4", "AccDSC4", true);
            ChkOptions.AddChoice("ACCD1VALD", "Date", false);
            ChkOptions.AddChoice("ACCD1MPRC", "MPrice", false);
            ChkOptions.AddChoice("ACCD1SPRC", "SPrice", false);
            ChkOptions.AddChoice("ACCD1LPRC", "LPrice", false);
            ChkOptions.AddChoice("ACCD1VAT", "Tax", false);
            ChkOptions.AddChoice("ACCD1D7VAT", "V", false);
            ChkOptions.AddChoice("ACCD1IMP", "IMP", false);
            // These six choices exist only for admin-group users. Four of them are added with an
            // empty display term.
            if (Statics.IsAdminGroup)
            {
                ChkOptions.AddChoice("ACCD1UPD", "", false);
                ChkOptions.AddChoice("ACCD1UID", "UserUpdate", false);
                ChkOptions.AddChoice("ACCD1INS", "", false);
                ChkOptions.AddChoice("ACCD1IID", "UserInsert", false);
                ChkOptions.AddChoice("ACCD1IMPTP", "", false);
                ChkOptions.AddChoice("ACCD1CST", "", false);
            }
            ChkOptions.AddChoice("ACCD1NOTE", "Note", false);
            // The flag for BarcodeQuantity is true only when the database uses variable units.
            ChkOptions.AddChoice("ACCD1BRCD", "BarcodeQuantity", DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits);
            // The null NONE item comes first, so it stays at index 0 ahead of the queried tax
            // entries.
            CmbTaxMethod.AddItem(null, "NONE");
            // Returns one row per UT group whose rows have ACENTER_ID 0 and a nonzero NT. Column A
            // is the constant 0 and B is UT plus the rounded 100 + SUM(NT). When the fourth
            // character of that converted number equals 0, only its first three characters are
            // kept; otherwise the whole converted text is used.
            TBReader reader = SpFun.GetTBReader("SELECT 0 A,UT + ' ' + CASE WHEN SUBSTRING(CONVERT(CHAR, ROUND(100 + SUM(NT), 2)), 4, 1) = 0 THEN LEFT(CONVERT(CHAR, ROUND(100 + SUM(NT), 2)), 3) ELSE CONVERT(CHAR, ROUND(100 + SUM(NT), 2)) END B\r\nFROM Z_APPTAXES_CENTERTAX WHERE ACENTER_ID=0 AND NT<>0 GROUP BY UT", DataAccessingType.ReadOnly);
            while (reader.Read())
            {
                // Every queried tax entry gets the value 0 from column A, so they differ only by
                // their label.
                CmbTaxMethod.AddItem(reader["A"], reader.GetString("B"));
            }
        }

        /// <summary>
        /// Runs on every change to any ChkFields item's checked state and re-ticks BillNumber, so
        /// unticking BillNumber does not last.
        /// </summary>
        private void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ChkFields.Items["BillNumber"].Checked = true;
        }

        /// <summary>
        /// After an update, the bill is checked for CurrentGuide before the column values and bill
        /// group are saved.
        /// </summary>
        private void TransfersAdministration_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckOperationBill(CurrentGuide);
            SaveColumndValues();
            SaveBillGroup();
        }

        /// <summary>
        /// The insert path runs the same bill check and bill-group save as the update path, but
        /// does not call SaveColumndValues.
        /// </summary>
        private void TransfersAdministration_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckOperationBill(CurrentGuide);
            SaveBillGroup();
        }

        private void TransfersAdministration_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The transfer bills are reloaded whenever the form closes, whether or not anything
            // was saved.
            DatabaseOperations.LoadTransareBills();
        }

        private void TransfersAdministration_DataRecordNew(object sender, EventArgs e)
        {
            // Bill groups are reset first, then the account type defaults to index 1 (Cred, value
            // 5).
            NewBillGroups();
            CmbAcType.SelectedIndex = 1;
            // DataChanged is cleared last, so the default selection made just above does not leave
            // the new record marked as changed.
            DataChanged = false;
        }

        private void TransfersAdministration_FormWillBeLoad(object sender, EventArgs e)
        {
            // The default column style is set before any column is added, so the columns added
            // below pick up centred, word-wrapped text.
            AcTv.DefaultCol.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            AcTv.DefaultCol.CellStyle.TextFormatFlags = iGStringFormatFlags.WordWrap;
            AcTv.AddSearchColumn("ACCOUNTID", Translator.Term("Account"), false, ICardType.AgentsGroups);
            AcTv.AddSearchColumn("SUB_ACCOUNTID", Translator.Term("SubAccount"), false, ICardType.AgentsGroups);
            AcTv.AddTextColumn("Z_ACCOUNTS.NAME", "Name", 200, true);
            AcTv.AddSearchColumn("SUB_BASE_ACCOUNTID", Translator.Term("AccountRelated"), false, ICardType.NormalAccounts);
            // Multi-value columns take their options as number and term pairs: 1 and 2 for Merger
            // and All here.
            List<IntAndString> items = new List<IntAndString>();
            items.Add(new IntAndString(1, Translator.Term("Merger")));
            items.Add(new IntAndString(2, Translator.Term("All")));
            XtrGridTools.AddMultiValuesCol(AcTv, "SUB_BASE_ACCOUNTID_ICODE", Translator.Term("Code"), items);
            // A new list is built for the Cost and Income options, so they are not appended to the
            // Merger and All entries of the previous column.
            items = new List<IntAndString>();
            items.Add(new IntAndString(1, Translator.Term("Cost")));
            items.Add(new IntAndString(2, Translator.Term("Income")));
            XtrGridTools.AddMultiValuesCol(AcTv, "ACCD1COND", Translator.Term("AccountsAnalyzer"), items);
            AcTv.AddSearchColumn("ACCD1CACB", Translator.Term("Return"), false, ICardType.NormalAccounts);
            // The null item labelled SaleBill is added before the queried rows, so index 0 refers
            // to it.
            CmbBarcodeType.AddItem(null, ProgramLanguage.Term("SaleBill"));
            // Each barcode type row is added with the constant value 9 and the label "ECODE:
            // DEFINITION", in DESNO order.
            TBReader reader = SpFun.GetTBReader("SELECT 9 'A',ECODE + ': ' + DEFINITION 'B' FROM BORCODE_TYPE ORDER BY DESNO", DataAccessingType.ReadOnly);
            while (reader.Read())
            {
                CmbBarcodeType.AddItem(reader["A"], reader.GetString("B"), null);
            }
            // Selects the null SaleBill entry added first, not one of the queried barcode types.
            CmbBarcodeType.SelectedIndex = 0;
            // LocalLoad runs only after the AcTv columns and barcode combo are set up.
            LocalLoad();
        }

        private void LocalLoad()
        {
            // Adds a single BILLTP search column to TvRB, bound to bill type cards.
            TvRB.AddSearchColumn("BILLTP", "BillTp", true, ICardType.BillsTypes);
        }
    }
}
