/*
 * Builds an inventory check-list report and can hand its rows to an inventory adjustment bill. The
 * base report's events drive the work: BeforePrepare registers the filter conditions, Shown loads
 * cost rules and general flags, and the in-thread load reads the chosen options, starts loading
 * and adds the adjustment button. Clicking that button opens a form by a name stored in user
 * settings. When that form is an InventoryAdjustmentBill and starts a new record, a progress form
 * copies the report rows into the bill one step at a time. bFrm, pgFrm and wThSerials are set in
 * DataRecordNew and read by the step handler, so DataRecordNew must run before any step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using StaticClasses;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{
    public partial class InventoryCheckListXtra : Dalratra.Forms.Inherits.FinalReport
    {
        #region LoadHead
        /// <summary>
        /// Hands header building to the base report with true and adds nothing else to the head.
        /// </summary>
        void LoadHead()
        {
            AddDateToHeaders(true);
        }
        #endregion

        #region ReportWillBeLoad
        private void InventoryCheckListXtra_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
        }
        #endregion

        #region PrepareSettings
        /// <summary>
        /// Lays out the settings grid AcTv: a search column limited to NormalBills cards, a script
        /// column whose choices come from RTypes, a PriceType combo, and a boolean column.
        /// </summary>
        private void PrepareSettings()
        {
            AcTv.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23892), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23892), true, Dalratra.Classes.ICardType.NormalBills);
            // Each TowStringsValue pairs a stored key with a caption passed through
            // ProgramLanguage.Term. Some entries use the same key for both, so that caption is the
            // translation of the key itself.
            List<TowStringsValue> RTypes = new List<TowStringsValue>();
            RTypes.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432196), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433028))));
            RTypes.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432240), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433042))));
            RTypes.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244))));
            RTypes.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178656), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(353980))));
            RTypes.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102352), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102352))));
            RTypes.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117004), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117024))));
            RTypes.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116962), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116982))));
            // The script column is 200 wide and takes RTypes as its list of choices.
            XtrGridTools.AddScriptCol(AcTv, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23179), 200, true, RTypes);
            // The combo's items come from a table reader over the main database. The two strings
            // that follow name the columns it uses.
            XtrGridTools.AddComo(AcTv, "PriceType", l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111136), 150, SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433268), DataAccessingType.MainData), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111078), true);
            AcTv.AddBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21288), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119464));
            // Row numbers are set last, once every column exists.
            AcTv.SetRowsNumbers();
        }
        #endregion

        #region ReportWillBeLoadInThread
        /// <summary>
        /// Runs before loading starts. It settles the footer, runs a preparatory command, picks the
        /// source query, and copies option states into fields. It then calls StartLoadReport and
        /// rebuilds the adjustment button.
        /// </summary>
        private void InventoryCheckListXtra_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
            // The footer's visibility follows a boolean setting read through the report's indexer.
            eTv.ShowFooter = this[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(431336)];
            DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(459476), 600);
            // SrcQry must be chosen before StartLoadReport. A single option checkbox selects
            // between two query texts.
            SrcQry = ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(140194)].Checked ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(146940) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(518248);
            // Typing a serial forces the serial field and a related option on and shows the serial
            // column, whatever the user had chosen.
            if (TxSerial.Text.Length > 0)
            {
                ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432614)].Checked = true;
                ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(431008)].Checked = true;
                eTv.Details.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432614)].Visible = true;
            }
            // These two fields are read after the serial override, so DetailSerials is true
            // whenever serial text was typed.
            ShowEmptyItms = ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(431210)].Checked;
            DetailSerials = ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432614)].Checked;
            StartLoadReport();
            // Any button with this name is removed before it is added again. Otherwise each reload
            // would stack another button and another Click subscription.
            Control RefreshBtn = SpFun.FindControl(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648134), RgRefresh);
            if (!SpFun.NoText(RefreshBtn))
                RgRefresh.Controls.Remove(RefreshBtn);
            // The adjustment button appears only when AddToAdjusmentList is set.
            if (AddToAdjusmentList)
            {
                AddRpButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648134), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(61398), ProgramIcons.ManagmentBills).Click += new EventHandler(InventoryCheckListXtra_Click);
            }
        }
        #endregion

        /// <summary>
        /// Opens the form whose name is stored in user settings and stops if none is stored. Only
        /// an InventoryAdjustmentBill result gets the DataRecordNew subscription; any other result
        /// is left alone, so nothing is filled.
        /// </summary>
        void InventoryCheckListXtra_Click(object sender, EventArgs e)
        {
            // The current store value is published before RunCommand opens the form.
            Statics.DynamicSearchText = SrhStore.Value;
            string FormName = SpFun.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648176), DataAccessingType.UserSettings);
            if (SpFun.NoText(FormName))
                return;
            object NFrm = DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648306), 0, FormName, "");
            if (NFrm is Dalratra.Forms.DataEntry.Warehouses.InventoryAdjustmentBill)
            {
                ((Dalratra.Forms.DataEntry.Warehouses.InventoryAdjustmentBill)NFrm).DataRecordNew +=
                    new EventHandler(InventoryCheckListXtra_DataRecordNew);
            }
        }
        /// <summary>
        /// Prepares the bill for filling and starts the progress form. Each progress step then
        /// copies the report row with the same index into the bill.
        /// </summary>
        void InventoryCheckListXtra_DataRecordNew(object sender, EventArgs e)
        {
            bFrm = (Forms.DataEntry.Warehouses.InventoryAdjustmentBill)sender;
            // The bill grid gets the report's row count plus 100 spare rows. For example, 250
            // report rows give 350 bill rows, so every report row index has a matching bill row.
            bFrm.EGBill2Items.Rows.Count = eTv.Details.Rows.Count + 100;
            bFrm.EGBill2Items.RefreshGrid();
            // A DateValue of 10 or less counts as no end date, and the bill keeps its own date.
            if (EDToDate.DateValue > 10)
                bFrm.InDate1.Value = EDToDate.Value;
            // KeyExists guards the indexer against a missing column. Serials are copied only if
            // that column exists and is visible at this moment.
            wThSerials = eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432614)) && eTv.Details.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432614)].Visible;
            pgFrm = new ProgressForm();
            // The step handler is attached before StartProgress so that no step is missed.
            pgFrm.CurrentStepChanged += new EventHandler(pgFrm_CurrentStepChanged);
            // The column info is cast from Tag, changed and written back. The write-back keeps the
            // change even if XtrColInformations is a value type, where the cast yields a copy.
            XtrColInformations ColInfo = (XtrColInformations)bFrm.EGBill2Items.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178656)].Tag;
            ColInfo.RecalcCols = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648356);
            bFrm.EGBill2Items.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178656)].Tag = ColInfo;
            // The step count equals the report's row count, and each step raises
            // CurrentStepChanged.
            pgFrm.StartProgress(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648434), eTv.Details.Rows.Count);
            pgFrm.FormClosed += new FormClosedEventHandler(pgFrm_FormClosed);
            // The bill gets the same store as the report's store search.
            bFrm.SrhStore1.Value = SrhStore.Value;
        }

        /// <summary>
        /// Copies report row CurrentRow into bill row CurrentRow: the key, the balance converted to
        /// the bill's unit, the aux and value cells, and the serial. It then recalculates the row
        /// and fills the category and cost columns.
        /// </summary>
        void pgFrm_CurrentStepChanged(object sender, EventArgs e)
        {
            int CurrentRow = pgFrm.CurrentStep;
            // A step at or beyond the report's row count has no source row, so nothing is written.
            if (CurrentRow >= eTv.Details.Rows.Count)
                return;
            // A report row without a key leaves its bill row empty.
            if (SpFun.NoText(eTv.Details.Rows[CurrentRow].Key))
                return;
            bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182), CurrentRow] = eTv.Details.Rows[CurrentRow].Key;
            // The balance comes from the row's InventoryItemInfo tag. This cast runs before the
            // type check further down.
            double ItemBalance = ((InventoryItemInfo)eTv.Details.Rows[CurrentRow].Tag).IBalance;
            double ReRealBalance = 0;
            // When the bill row's unit number is above 1, the balance is passed through
            // SpFun.Ratio with that item's factor for the unit. Otherwise the balance is used as
            // it is. Convert.ToByte throws for unit numbers outside 0 to 255.
            if (SpFun.CInt(bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392), CurrentRow]) > 1)
            {
                ReRealBalance = SpFun.Ratio(ItemBalance,
                    DatabaseValues.ItemUnitVactor(eTv.Details.Rows[CurrentRow].Key.ToString(),
                        System.Convert.ToByte(bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392), CurrentRow])));
            }
            else
                ReRealBalance = ItemBalance;
            // The report cell's AuxValue goes into the bill, not its displayed Value.
            bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217330), CurrentRow] = eTv.Details.Cells[CurrentRow, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(143622)].AuxValue;
            bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648462), CurrentRow] = eTv.Details.Cells[CurrentRow, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433188)].Value;
            // AuxValue keeps the raw number and Value keeps the text formatted with ValuesFormat,
            // so both views of the cell match.
            bFrm.EGBill2Items.Cells[CurrentRow, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)].AuxValue = ReRealBalance;
            bFrm.EGBill2Items.Cells[CurrentRow, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)].Value = ReRealBalance.ToString(DatabaseProperties.ValuesFormat);
            // The serial is copied only when wThSerials is set and the report cell has text. The
            // row Tag then gets a one-element SerialDetails list whose other three parts are null.
            if (wThSerials && !SpFun.NoText(eTv.Details.Cells[CurrentRow, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432614)].Value))
            {
                bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(140004), CurrentRow] = eTv.Details.Cells[CurrentRow, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432614)].Value;
                List<SerialDetails> SN = new List<SerialDetails>();
                SN.Add(new SerialDetails(eTv.Details.Cells[CurrentRow, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432614)].Value, null, null, null));
                bFrm.EGBill2Items.Rows[CurrentRow].Tag = SN;
            }
            bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(143568), CurrentRow] = eTv.Details.Cells[CurrentRow, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(143568)].Value;
            bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(251930), CurrentRow] = eTv.Details.Cells[CurrentRow, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(251930)].Value;
            // AffectAfterValueChanged runs first for the key column. InRecalcRow is then turned
            // off and CalcedFields emptied, so RecalcRow starts with no fields marked as done.
            // InRecalcRow is set back to true afterwards.
            bFrm.EGBill2Items.AffectAfterValueChanged(CurrentRow, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182));
            bFrm.EGBill2Items.InRecalcRow = false;
            bFrm.EGBill2Items.CalcedFields.Clear();
            XtrGridTools.RecalcRow(CurrentRow, (XtrColInformations)bFrm.EGBill2Items.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178656)].Tag, bFrm.EGBill2Items);
            bFrm.EGBill2Items.InRecalcRow = true;
            // The category and cost columns are written after the recalculation, and only when the
            // row tag really is an InventoryItemInfo.
            if (eTv.Details.Rows[CurrentRow].Tag is InventoryItemInfo)
            {
                InventoryItemInfo SnfItem = (InventoryItemInfo)eTv.Details.Rows[CurrentRow].Tag;
                bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394), CurrentRow] = SnfItem.Category01;
                bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(418), CurrentRow] = SnfItem.Category02;
                bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(442), CurrentRow] = SnfItem.Category03;
                bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(466), CurrentRow] = SnfItem.Category04;
                bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(490), CurrentRow] = SnfItem.Category05;
                bFrm.EGBill2Items[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304), CurrentRow] = SnfItem.CostID;
            }
        }
        #region BeforePrepare
        /// <summary>
        /// Registers the report's filter conditions. Each call gives a field, a caption, a value
        /// type and a number, and search conditions also give a card type.
        /// </summary>
        private void InventoryCheckListXtra_BeforePrepare(object sender, EventArgs e)
        {
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430060), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93792), ValueType.Search, 0, Dalratra.Classes.ICardType.AgentsCards);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430106), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(254008), ValueType.Search, 0, Dalratra.Classes.ICardType.Stores);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430188), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104), ValueType.Search, 0, Dalratra.Classes.ICardType.ItemsGroups);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430232), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994), ValueType.Search, 0, Dalratra.Classes.ICardType.Items);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430274), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23840)), ValueType.Number);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430330), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(253984), ValueType.Text);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430382), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94244)), ValueType.Number, 2);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(570606), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116946)), ValueType.Text);
            // Each category condition gets an extra search condition only when its general
            // property has text; the property's value is then wrapped between two fixed strings.
            // An empty property gives "" and leaves the search unrestricted.
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(570680), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165688)), ValueType.Search, 0, Dalratra.Classes.ICardType.Category, SpFun.NoText(DatabaseProperties.GeneralProperties.GetKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165732))) ? "" : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430454) + DatabaseProperties.GeneralProperties.GetKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165732)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(570718), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165770)), ValueType.Search, 0, Dalratra.Classes.ICardType.Category, SpFun.NoText(DatabaseProperties.GeneralProperties.GetKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165814))) ? "" : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430454) + DatabaseProperties.GeneralProperties.GetKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165814)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(570756), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165852)), ValueType.Search, 0, Dalratra.Classes.ICardType.Category, SpFun.NoText(DatabaseProperties.GeneralProperties.GetKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165896))) ? "" : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430454) + DatabaseProperties.GeneralProperties.GetKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165896)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(570794), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165934)), ValueType.Search, 0, Dalratra.Classes.ICardType.Category, SpFun.NoText(DatabaseProperties.GeneralProperties.GetKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165978))) ? "" : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430454) + DatabaseProperties.GeneralProperties.GetKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165978)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(570832), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(166016)), ValueType.Search, 0, Dalratra.Classes.ICardType.Category, SpFun.NoText(DatabaseProperties.GeneralProperties.GetKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(166060))) ? "" : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430454) + DatabaseProperties.GeneralProperties.GetKey(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(166060)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648490), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119464)), ValueType.Search, 0, Dalratra.Classes.ICardType.AllAgents);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648532), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92836)), ValueType.Text, 0);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648562), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92862)), ValueType.Text, 0);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648594), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92892)), ValueType.Text, 0);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648626), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92922)), ValueType.Text, 0);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(648658), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92952)), ValueType.Text, 0);
            AddConditionField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430738), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30100)), ValueType.Search, 5, Dalratra.Classes.ICardType.DynamicItems);
        }
        #endregion

        #region Shown
        /// <summary>
        /// Expands the conditions panel, loads cost rules, rebuilds GeneralConsts and points
        /// MyReportGrid at eTv.
        /// </summary>
        private void InventoryCheckListXtra_Shown(object sender, EventArgs e)
        {
            TbConditions.IsExpand = true;
            LoadCostRules();
            // A fresh collection on every Shown keeps repeated showings from adding entries twice.
            GeneralConsts = new StringAndBoolCollection();
            foreach (string ConstName in new string[]{l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(17040),
                l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(17090),
                l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(17134),
                l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(17216),
                l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(17266),
                l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(17316),
                l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(17366),
                l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(17416)})
            {
                // Only the listed general properties that read true are added, each with the value
                // true.
                if (DatabaseProperties.GeneralProperties.GetBoolean(ConstName))
                    GeneralConsts.AddItem(ConstName, true);
            }
            MyReportGrid = eTv;
        }
        #endregion

        /// <summary>
        /// Limits the item search to the selected group. Clearing the group sets the condition to
        /// "" and removes the limit.
        /// </summary>
        private void SrhGroup_ValueChanged(object sender, EventArgs e)
        {
            SrhItem.SearchCondition = SrhGroup.IsEmpty ? "" : DatabaseValues.GroupCondition(SrhGroup.Value, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116680));
        }
    }
}
