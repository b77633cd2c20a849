/*
 * Builds a report of logged record changes. The user picks sources from a checklist, each source's
 * log table is queried, and the rows are added to the eTv grid, with each row's Tag holding an
 * EventHistoryInfo. FormReady fills the source list and the shared Lst and declares the columns.
 * ReportWillBeLoad then calls GetSelectStatement for each checked source and appends its rows.
 * Changing the current cell compares a bill's logged state with its current state in two footer
 * panels, and the report button opens the selected record. GetKeyIndex reads Lst, so it relies on
 * FormReady having run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dalratra.Classes;
using System.Windows.Forms;
using System.ComponentModel;
using Dalratra.Controls.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.DataEntry.DataEntryTools;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    public partial class FrmDataChangesLog : FinalReport
    {
        /// <summary>
        /// Left footer panel, filled with the logged copy of the selected bill; CrInfoNow on the
        /// right shows the current copy, and both are cleared on every cell change.
        /// </summary>
        private RpLogDataInfoControls CrInfoOLD;
        private RpLogDataInfoControls CrInfoNow;
        /// <summary>
        /// Holds a name, a caption and an integer source index for each report source; it is null
        /// until FormReady fills it, and it is read only by GetKeyIndex.
        /// </summary>
        private List<TowStringsAndInt> Lst;
        private System.ComponentModel.IContainer components;

        public FrmDataChangesLog()
        {
            Lst = null;
            components = null;
            InitializeComponent();
            // Detaches the inherited currency search box and rate field from their parents so they
            // do not appear on this report.
            SrhCurrency.Parent.Controls.Remove(SrhCurrency);
            NmbRate.Parent.Controls.Remove(NmbRate);
            // Called after InitializeComponent because it needs eTv and its footer to exist
            // already.
            LocalLoadFooter();
        }

        private void LocalLoadFooter()
        {
            // Hides the inherited footer and places a SplitContainer in its parent instead, with
            // the old values in Panel1 and the current values in Panel2.
            eTv.Footer.Visible = false;
            var Splt = new SplitContainer();
            eTv.Footer.Parent.Controls.Add(Splt);
            // The size is set before SplitterDistance so that a distance of 50 fits inside the
            // container; Dock Fill then resizes it to its parent.
            Splt.Size = new System.Drawing.Size(100, 100);
            Splt.SplitterDistance = 50;
            Splt.Dock = DockStyle.Fill;
            Splt.BorderStyle = BorderStyle.FixedSingle;
            CrInfoOLD = new RpLogDataInfoControls();
            Splt.Panel1.Controls.Add(CrInfoOLD);
            CrInfoOLD.Dock = DockStyle.Fill;
            CrInfoNow = new RpLogDataInfoControls();
            Splt.Panel2.Controls.Add(CrInfoNow);
            CrInfoNow.Dock = DockStyle.Fill;
            eTv.Details.CurCellChanged += Details_CurCellChanged;
        }

        private void Details_CurCellChanged(object sender, EventArgs e)
        {
            // Everything is reset first, so an empty selection or a non-bill row leaves the footer
            // hidden and empty.
            CrInfoOLD.Clear();
            CrInfoNow.Clear();
            eTv.FooterVisible = false;
            if (eTv.Details.CurCell == null)
            {
                return;
            }
            if (!(eTv.Details.CurCell.Row.Tag is EventHistoryInfo))
            {
                return;
            }
            var Ehi = (EventHistoryInfo)eTv.Details.CurCell.Row.Tag;
            // Only EntryBills rows get a comparison; every other card type leaves the footer
            // hidden.
            switch (Ehi.CardType)
            {
                case ICardType.EntryBills:
                    eTv.FooterVisible = true;
                    LoadSelectedBill(Ehi);
                    break;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null is returned unchanged.
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        /// <summary>
        /// Fills both footer panels in two stages: first the bill header lines, then the item rows
        /// read through the field list that the current header names.
        /// </summary>
        private void LoadSelectedBill(EventHistoryInfo Ehi)
        {
            // Value1 is the column expression, which is passed to ProgramLanguage.Term as the
            // caption; Value2 is the column read from the readers; Number 1 means the value itself
            // is also passed through Term before display.
            var Bfld = new ThreeStringsAndInt[] {
                new ThreeStringsAndInt(MainTable+"."+MainField, "BillEntryKey",  0),
                new ThreeStringsAndInt(MainTable+"."+"BillSerial", "BillSerial",  DatabaseProperties.ShortDateFormat,  0),
                new ThreeStringsAndInt(MainTable+"."+"BillType", "BillType",  1),
                new ThreeStringsAndInt(MainTable+"."+"BillNote", "BillNote",  0),
                new ThreeStringsAndInt(MainTable+"."+"BillStatus", "BillStatus",  0),
                new ThreeStringsAndInt( MainTable+"."+DatabaseProperties.FieldPrefixTrade+"BillNote", DatabaseProperties.FieldPrefixTrade+"BillNote", 0)
            };
            var Strs = BStringsFormatting.Text0101;
            // One SQL template serves both readers: the logged reader gets the database name
            // inserted and is filtered by RecordKey, while the current reader has the placeholder
            // removed and is filtered by RecordGuide.
            var Sql = Strs.SERIALIZE_ITEM_00 + DatabaseProperties.ShortDateFormat + Strs.SERIALIZE_ITEM_23;
            var TbOld = SpFun.GetTBReader(Sql
                .Replace(Strs.SERIALIZE_ITEM_01, DatabaseProperties.DatabaseName + Strs.SERIALIZE_ITEM_02)
                .Replace(Strs.SERIALIZE_ITEM_03, Strs.SERIALIZE_ITEM_04)
                 + Strs.SERIALIZE_ITEM_05 + SqlText(Ehi.RecordKey) + Strs.SERIALIZE_ITEM_05, DataAccessingType.Web);
            var TbNow = SpFun.GetTBReader(Sql
                .Replace(Strs.SERIALIZE_ITEM_01, "")
                .Replace(Strs.SERIALIZE_ITEM_03, Strs.SERIALIZE_ITEM_06)
                 + Strs.SERIALIZE_ITEM_05 + SqlText(Ehi.RecordGuide) + Strs.SERIALIZE_ITEM_05, DataAccessingType.Web);
            var BillFields = "";
            // The current row is read first. If the logged row exists but no current row does, the
            // method returns with no lines. If no logged row exists, BillFields stays empty and
            // the return below is taken.
            var ItfNow = TbNow.Read();
            if (TbOld.Read())
            {
                if (!ItfNow)
                {
                    return;
                }
                // This comma-separated list of item field names drives the second stage.
                BillFields = TbNow.GetString(Strs.SERIALIZE_ITEM_07);
                foreach (var x in Bfld)
                {
                    switch (x.Number)
                    {
                        case 1:
                            // Each current line is drawn red when its value differs from the
                            // logged one and black when they are equal.
                            CrInfoOLD.AddLine(ProgramLanguage.Term(x.Value1) + Strs.SERIALIZE_ITEM_08 + Term(TbOld.GetString(x.Value2)));
                            if (ItfNow)
                                CrInfoNow.AddLine(ProgramLanguage.Term(x.Value1) + Strs.SERIALIZE_ITEM_08 + Term(TbNow.GetString(x.Value2)), SpFun.IsEqualString(TbNow[x.Value2], TbOld[x.Value2]) ? Color.Black : Color.Red);
                            break;

                        default:
                            CrInfoOLD.AddLine(ProgramLanguage.Term(x.Value1) + Strs.SERIALIZE_ITEM_08 + TbOld.GetString(x.Value2));
                            if (ItfNow)
                                CrInfoNow.AddLine(ProgramLanguage.Term(x.Value1) + Strs.SERIALIZE_ITEM_08 + TbNow.GetString(x.Value2), SpFun.IsEqualString(TbNow[x.Value2], TbOld[x.Value2]) ? Color.Black : Color.Red);
                            break;
                    }
                }
            }
            // Without a field list there are no item columns, so the item grids stay empty.
            if (string.IsNullOrEmpty(BillFields))
            {
                return;
            }
            var Flds = new List<TowStringsValue>();
            var Cptn = "";
            // The query returns the names as one comma-separated string; each name gets a
            // translated caption and becomes a column in both panels, and Flds keeps the name and
            // caption pairs for filling rows.
            foreach (var z in SpFun.GetString(Strs.SERIALIZE_ITEM_09 + SqlText(BillFields) + Strs.SERIALIZE_ITEM_05, DataAccessingType.Web).Split(new[] { ',' }))
            {
                Cptn = Term(BillStaticTools.GetBillFieldCaption(z));
                Flds.Add(new TowStringsValue(z, Cptn));
                CrInfoOLD.AddField(z, Cptn);
                CrInfoNow.AddField(z, Cptn);
            }
            // The item query embeds the quantity and value display formats, and the same
            // placeholder substitutions as above select the logged or current data.
            Sql = Sql = Strs.SERIALIZE_ITEM_10 + DatabaseProperties.QuantityFormat + Strs.SERIALIZE_ITEM_11 + DatabaseProperties.ValuesFormat + Strs.SERIALIZE_ITEM_12 + DatabaseProperties.QuantityFormat + Strs.SERIALIZE_ITEM_13 + DatabaseProperties.ValuesFormat + Strs.SERIALIZE_ITEM_14 + DatabaseProperties.ValuesFormat + Strs.SERIALIZE_ITEM_15 + DatabaseProperties.QuantityFormat + Strs.SERIALIZE_ITEM_16 + DatabaseProperties.ValuesFormat + Strs.SERIALIZE_ITEM_17;
            TbOld = SpFun.GetTBReader(Sql
                .Replace(Strs.SERIALIZE_ITEM_01, DatabaseProperties.DatabaseName + Strs.SERIALIZE_ITEM_02)
                .Replace(Strs.SERIALIZE_ITEM_03, Strs.SERIALIZE_ITEM_18)
                 + Strs.SERIALIZE_ITEM_05 + SqlText(Ehi.RecordKey) + Strs.SERIALIZE_ITEM_05, DataAccessingType.Web);
            TbNow = SpFun.GetTBReader(Sql
                .Replace(Strs.SERIALIZE_ITEM_01, "")
                .Replace(Strs.SERIALIZE_ITEM_03, Strs.SERIALIZE_ITEM_19)
                 + Strs.SERIALIZE_ITEM_05 + SqlText(Ehi.RecordGuide) + Strs.SERIALIZE_ITEM_05, DataAccessingType.Web);
            // Row counts are set before the loops because SetValue addresses rows by
            // CurrentRowIndex.
            CrInfoOLD.Count = TbOld.Count;
            CrInfoNow.Count = TbNow.Count;
            object OldObj = null;
            object NowObj = null;
            var Fn = "";
            // For each logged item row, Fn becomes an expression that matches every field against
            // this row's escaped value. For fields A and B with values x and y, it is A, ITEM_21,
            // x, ITEM_05, then ITEM_20, then the same for B. The row turns OrangeRed when
            // GetDataSum over that expression gives different results in the two readers.
            while (TbOld.Read())
            {
                Fn = "";
                foreach (var x in Flds)
                {
                    CrInfoOLD.SetValue(TbOld.CurrentRowIndex, x.Value1, TbOld[x.Value1]);
                    if (!string.IsNullOrEmpty(Fn))
                    {
                        Fn += Strs.SERIALIZE_ITEM_20;
                    }
                    Fn += x.Value1 + Strs.SERIALIZE_ITEM_21 + SqlText(TbOld.GetString(x.Value1)) + Strs.SERIALIZE_ITEM_05;
                }
                OldObj = TbOld.GetDataSum(Fn, Strs.SERIALIZE_ITEM_22);
                NowObj = TbNow.GetDataSum(Fn, Strs.SERIALIZE_ITEM_22);
                if (!SpFun.IsEqualString(OldObj, NowObj))
                {
                    foreach (iGCell cl in CrInfoOLD.GetRow(TbOld.CurrentRowIndex).Cells)
                    {
                        cl.BackColor = Color.OrangeRed;
                    }
                }
            }
            // Mirrors the previous loop for the current rows, marking a current row whose match
            // sums differ between the two readers.
            while (TbNow.Read())
            {
                Fn = "";
                foreach (var x in Flds)
                {
                    CrInfoNow.SetValue(TbNow.CurrentRowIndex, x.Value1, TbNow[x.Value1]);
                    if (!string.IsNullOrEmpty(Fn))
                    {
                        Fn += Strs.SERIALIZE_ITEM_20;
                    }
                    Fn += x.Value1 + Strs.SERIALIZE_ITEM_21 + SqlText(TbNow.GetString(x.Value1)) + Strs.SERIALIZE_ITEM_05;
                }
                OldObj = TbOld.GetDataSum(Fn, Strs.SERIALIZE_ITEM_22);
                NowObj = TbNow.GetDataSum(Fn, Strs.SERIALIZE_ITEM_22);
                if (!SpFun.IsEqualString(OldObj, NowObj))
                {
                    foreach (iGCell cl in CrInfoNow.GetRow(TbNow.CurrentRowIndex).Cells)
                    {
                        cl.BackColor = Color.OrangeRed;
                    }
                }
                if (!SpFun.IsEqualString(OldObj, NowObj))
                {
                    foreach (iGCell cl in CrInfoNow.GetRow(TbNow.CurrentRowIndex).Cells)
                    {
                        cl.BackColor = Color.OrangeRed;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the record behind the selected row; rows without an EventHistoryInfo tag, or with
        /// CardType None, are ignored.
        /// </summary>
        private void FrmDataChangesLog_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null)
            {
                return;
            }
            if (!(eTv.Details.CurCell.Row.Tag is EventHistoryInfo))
            {
                return;
            }
            var Ehi = (EventHistoryInfo)eTv.Details.CurCell.Row.Tag;
            if (Ehi.CardType == ICardType.None)
            {
                return;
            }
            // Passes the logged record key to the form that is about to open, so that form can
            // load the history entry.
            FormCustomValues.SetLoadHistory(Ehi.RecordKey, null);
            // Currency transfer rows are opened as Entries, which matches the table mapping in
            // GetSelectStatement.
            if (Ehi.RecordType == MenuTag.TAG_CURRENCY_TRANSFERINGS)
                Ehi.CardType = ICardType.Entries;
            // The key is built from the card type's integer; for example, a value of 5 gives
            // BCT_REPORT_BY_DATA_CHANGES_LOG_5. If it holds text, that text names a custom data
            // form, which is shown as a dialog only when it is an XtrForm.
            var ICnt = DatabaseProperties.GeneralProperties.GetKey("BCT_REPORT_BY_DATA_CHANGES_LOG_" + ((int)Ehi.CardType).ToString());
            if (!(SpFun.NoText(ICnt)))
            {
                var fc = DatabaseVoids.RunOpenDataFormBuilder(Ehi.CardType, ICnt, Ehi.RecordGuide, "");
                if (fc is XtrForm)
                {
                    ((XtrForm)fc).ShowMeAsDialog();
                }
            }
            else
            {
                // Without a custom form, bonds, bills and transfers also pass RecordType, while
                // every other type passes only the guide.
                switch (Ehi.CardType)
                {
                    case ICardType.Entries:
                        DatabaseVoids.RunCommand(Ehi.CardType, Ehi.RecordGuide);
                        break;

                    case ICardType.EntryBonds:
                    case ICardType.EntryBills:
                    case ICardType.TransferWithEntry:
                        DatabaseVoids.RunCommand(Ehi.CardType, Ehi.RecordType, Ehi.RecordGuide);
                        break;

                    default:
                        DatabaseVoids.RunCommand(Ehi.CardType, Ehi.RecordGuide);
                        break;
                }
            }
        }

        private void FrmDataChangesLog_FormReady(object sender, EventArgs e)
        {
            // Lst is rebuilt from scratch. Rows from the web query all share the name ITEM_04 and
            // the fixed index 26, while rows from the local query bring their own name, translated
            // caption and index. Every source is added to the checklist already checked.
            Lst = new List<TowStringsAndInt>();
            var Strs = BStringsFormatting.Text59476;
            var Tbr = SpFun.GetTBReader(Strs.SERIALIZE_ITEM_23, DataAccessingType.Web);
            while (Tbr.Read())
            {
                Lst.Add(new TowStringsAndInt(Strs.SERIALIZE_ITEM_04, Tbr.GetString(Strs.SERIALIZE_ITEM_24), 26));
                ChkReportSources.AddChoice(Strs.SERIALIZE_ITEM_04, Tbr.GetString(Strs.SERIALIZE_ITEM_24), true);
            }
            Tbr = SpFun.GetTBReader(Strs.SERIALIZE_ITEM_25, DataAccessingType.LocalData);
            while (Tbr.Read())
            {
                Lst.Add(new TowStringsAndInt(Tbr.GetString(Strs.SERIALIZE_ITEM_02), Translator.Term(Tbr.GetString(Strs.SERIALIZE_ITEM_26)), Tbr.GetInt(Strs.SERIALIZE_ITEM_27)));
                ChkReportSources.AddChoice(Tbr.GetString(Strs.SERIALIZE_ITEM_02), Tbr.GetString(Strs.SERIALIZE_ITEM_26), true);
            }
            // The field keys declared here are the same column names that ReportWillBeLoad writes
            // cells into.
            AddField(Strs.SERIALIZE_ITEM_28, Strs.SERIALIZE_ITEM_29, true);
            AddField(Strs.SERIALIZE_ITEM_30, Strs.SERIALIZE_ITEM_31, true, DatabaseProperties.ShortDateFormat);
            AddField(Strs.SERIALIZE_ITEM_32, Strs.SERIALIZE_ITEM_33, true, Strs.SERIALIZE_ITEM_34);
            AddField(Strs.SERIALIZE_ITEM_35, Strs.SERIALIZE_ITEM_36, true);
            AddField(Strs.SERIALIZE_ITEM_37, Strs.SERIALIZE_ITEM_38, true);
            AddField(Strs.SERIALIZE_ITEM_39, Strs.SERIALIZE_ITEM_40, false);
            AddField(Strs.SERIALIZE_ITEM_41, Strs.SERIALIZE_ITEM_42, false);
            ChkOptions.AddChoice(Strs.SERIALIZE_ITEM_43, Strs.SERIALIZE_ITEM_44, false);
            // The added report button opens the selected record through FrmDataChangesLog_Click.
            AddRpButton(Strs.SERIALIZE_ITEM_45, Strs.SERIALIZE_ITEM_45).Click += FrmDataChangesLog_Click;
            // Sorts descending on the column that receives SOURCEINDEX_FIELD; the Sort call in
            // ReportWillBeLoad applies this order.
            eTv.Details.SortObject.Add(Strs.SERIALIZE_ITEM_30, iGSortOrder.Descending);
            eTv.FooterVisible = false;
        }

        /// <summary>
        /// Performs a case-insensitive linear search of Lst and returns the index of the first
        /// matching name, or 0 when no name matches.
        /// </summary>
        private int GetKeyIndex(string Im)
        {
            Im = Im.ToLowerInvariant();
            foreach (var x in Lst)
            {
                if (x.Value1.ToLowerInvariant() == Im)
                {
                    return x.Number;
                }
            }
            return 0;
        }

        /// <summary>
        /// Appends rows from each checked source after the rows already present. For example, if
        /// the first source returns 3 rows, they land at 0 to 2, and a second source with 2 rows
        /// gets ICnt 3 and lands at 3 and 4.
        /// </summary>
        private void FrmDataChangesLog_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            try
            {
                var Strs = BStringsFormatting.Text59476;
                foreach (ListViewItem x in ChkReportSources.CheckedItems)
                {
                    // A source carries its card type in Tag when it has one; otherwise the type is
                    // looked up from its index in Lst.
                    var tp = ICardType.None;
                    if (x.Tag is ICardType)
                        tp = (ICardType)x.Tag;
                    else
                        tp = DatabaseValues.GetTypeBySourceIndex(GetKeyIndex(x.Name));
                    // An empty statement means the source has no log table or query, so that
                    // source is skipped.
                    var SlStmn = GetSelectStatement(tp, x.Name, x.Text);
                    if (!(SpFun.NoText(SlStmn)))
                    {
                        var Tb = SpFun.GetTBReader(SlStmn, DataAccessingType.Client);
                        var ICnt = eTv.Details.Rows.Count;
                        eTv.Details.Rows.Count += Tb.Count;
                        while (Tb.Read())
                        {
                            // The guide comes from NewRecordGuide. The record key comes from
                            // RecordKeyField for Users and from the ITEM_02 column for all other
                            // types.
                            eTv.Details.Rows[ICnt + Tb.CurrentRowIndex].Tag = new EventHistoryInfo(tp, Tb.GetString(DatabaseProperties.NewRecordGuide), tp == ICardType.Users ? Tb.GetString(DatabaseProperties.RecordKeyField) : Tb.GetString(Strs.SERIALIZE_ITEM_02), x.Name);

                            eTv.Details.Cells[ICnt + Tb.CurrentRowIndex, Strs.SERIALIZE_ITEM_28].Value = x.Text;
                            eTv.Details.Cells[ICnt + Tb.CurrentRowIndex, Strs.SERIALIZE_ITEM_30].Value = Tb[DatabaseProperties.SOURCEINDEX_FIELD];
                            eTv.Details.Cells[ICnt + Tb.CurrentRowIndex, Strs.SERIALIZE_ITEM_32].Value = Tb[DatabaseProperties.RECORD_ACTION_TYPE_FIELD];
                            eTv.Details.Cells[ICnt + Tb.CurrentRowIndex, Strs.SERIALIZE_ITEM_35].Value = Tb[Strs.SERIALIZE_ITEM_35];
                            eTv.Details.Cells[ICnt + Tb.CurrentRowIndex, Strs.SERIALIZE_ITEM_37].Value = Tb[Strs.SERIALIZE_ITEM_37];
                            eTv.Details.Cells[ICnt + Tb.CurrentRowIndex, Strs.SERIALIZE_ITEM_39].Value = Tb[Strs.SERIALIZE_ITEM_39];
                            eTv.Details.Cells[ICnt + Tb.CurrentRowIndex, Strs.SERIALIZE_ITEM_41].Value = Tb[Strs.SERIALIZE_ITEM_41];
                        }
                    }
                }
                eTv.Details.Sort();
            }
            catch
            {
                // Any failure while loading shows a message and closes the form rather than
                // leaving a partial grid.
                SpFun.MsgBox(RpErrLofs.TEXT25902);
                Close();
            }
        }

        /// <summary>
        /// Returns the SQL that reads one source's log table, or an empty string when the type is
        /// None or no base query is found.
        /// </summary>
        private string GetSelectStatement(ICardType Tp, string TpKey, string Txt)
        {
            if (Tp == ICardType.None)
            {
                return "";
            }
            // Currency transfers are read from the Entries log table, as in the click handler.
            if (TpKey == MenuTag.TAG_CURRENCY_TRANSFERINGS)
            {
                Tp = ICardType.Entries;
            }
            var RTbl = DatabaseValues.GetCardSourceTableNumber(Tp).ToString();
            if (SpFun.NoText(RTbl))
            {
                return "";
            }
            // The table number is left-padded with DB_TABLE_LOGS_PREFIXOLD until it is at least 3
            // characters long, and then TableLogsPrefix is placed in front.
            while (RTbl.Length < 3)
            {
                RTbl = DatabaseProperties.DB_TABLE_LOGS_PREFIXOLD + RTbl;
            }
            RTbl = DatabaseProperties.TableLogsPrefix + RTbl;
            // The base query text is fetched from the web data source using the log table name.
            var Rslt = SpFun.GetString(BStringsFormatting.Text59652 + RTbl + BStringsFormatting.Text59657, DataAccessingType.Web);
            var By = false;
            // By records whether a condition has already been added, which decides the joining
            // text used for the following conditions.
            if (Tp == ICardType.Entries)
            {
                if (!(this[BStringsFormatting.Text43740]))
                {
                    By = true;
                    Rslt += BStringsFormatting.Text33545;
                }
            }
            if (SpFun.NoText(Rslt))
            {
                return "";
            }
            var Wr = "";
            // When TpKey is a GUID, the rows are limited to those whose main field equals that
            // key.
            if (SpFun.IsGuid(TpKey))
            {
                var MainFld = DatabaseValues.GetMainField(Tp);
                if (MainFld.Length > 0)
                {
                    if (By)
                        Rslt += BStringsFormatting.Text43863 + MainFld + BStringsFormatting.Text11776 + TpKey + BStringsFormatting.Text20992;
                    else
                        Rslt += BStringsFormatting.Text115541 + MainFld + BStringsFormatting.Text11776 + TpKey + BStringsFormatting.Text20992;

                    By = true;
                }
            }
            // A date value of 10 or less is treated as not set, so the bound is left out.
            if (EDFDate.DateValue > 10)
            {
                Wr = Wr + BStringsFormatting.Text59718 + EDFDate.DateValue.ToString();
            }
            if (EDToDate.DateValue > 10)
            {
                if (!(SpFun.NoText(Wr)))
                {
                    Wr += BStringsFormatting.Text43863;
                }
                // The upper bound uses one more than the chosen value; for example, 45000 is
                // written as 45001.
                Wr = Wr + BStringsFormatting.Text59731 + (EDToDate.DateValue + 1).ToString();
            }
            if (!(SpFun.NoText(Wr)))
            {
                if (By)
                {
                    Wr = BStringsFormatting.Text59744 + Wr + BStringsFormatting.Text59749;
                }
                else
                {
                    Wr = BStringsFormatting.Text59751 + Wr + BStringsFormatting.Text59749;
                }
                Rslt += Wr;
            }
            // Wraps the filtered query with the table name, then with an outer text containing two
            // translated terms, and finally appends a trailer.
            Rslt = BStringsFormatting.Text59758 + Rslt + BStringsFormatting.Text59763 + RTbl + BStringsFormatting.Text59768;
            Rslt = BStringsFormatting.Text59775 + Term(BStringsFormatting.Text59783) + BStringsFormatting.Text59788 + Term(BStringsFormatting.Text59802) + BStringsFormatting.Text59809 + Rslt + BStringsFormatting.Text59825;
            Rslt += BStringsFormatting.Text59836;
            return Rslt;
        }

        /// <summary>
        /// Disposes the components container when it exists, then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this registers the FormReady and ReportWillBeLoad handlers that drive
        /// the report.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(TbReport)).BeginInit();
            SuspendLayout();
            // 
            // TbConsts
            // 
            TbConsts.CustomColors.BackColor = SystemColors.Control;
            TbConsts.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbConsts.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbConsts.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbConsts.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbConsts.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbConsts.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbConsts.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbConsts.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbConsts.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbConsts.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbConsts.CustomColors.CaptionText = SystemColors.ControlText;
            TbConsts.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbConsts.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbConsts.CustomColors.InnerBorderColor = SystemColors.Window;
            TbConsts.Size = new Size(286, 26);
            // 
            // TbMoreOptions
            // 
            TbMoreOptions.CustomColors.BackColor = SystemColors.Control;
            TbMoreOptions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbMoreOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbMoreOptions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbMoreOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbMoreOptions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionText = SystemColors.ControlText;
            TbMoreOptions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbMoreOptions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbMoreOptions.CustomColors.InnerBorderColor = SystemColors.Window;
            // 
            // GBx
            // 
            GBx.Location = new Point(0, 154);
            GBx.Size = new Size(852, 626);
            // 
            // TbConditions
            // 
            TbConditions.CustomColors.BackColor = SystemColors.Control;
            TbConditions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbConditions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbConditions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbConditions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbConditions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbConditions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbConditions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbConditions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbConditions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbConditions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbConditions.CustomColors.CaptionText = SystemColors.ControlText;
            TbConditions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbConditions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbConditions.CustomColors.InnerBorderColor = SystemColors.Window;
            TbConditions.Size = new Size(286, 297);
            // 
            // GrOthers
            // 
            GrOthers.CustomColors.BackColor = SystemColors.Control;
            GrOthers.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            GrOthers.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            GrOthers.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            GrOthers.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            GrOthers.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            GrOthers.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            GrOthers.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            GrOthers.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            GrOthers.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            GrOthers.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            GrOthers.CustomColors.CaptionText = SystemColors.ControlText;
            GrOthers.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            GrOthers.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            GrOthers.CustomColors.InnerBorderColor = SystemColors.Window;
            GrOthers.Size = new Size(286, 350);
            // 
            // GrpCustomize
            // 
            GrpCustomize.Size = new Size(848, 607);
            // 
            // FrmDataChangesLog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(852, 780);
            Name = BStringsFormatting.Text59843;
            Text = BStringsFormatting.Text59843;
            ViewConstsTab = true;
            ViewFieldsTab = true;
            ViewMainConstsTab = true;
            ViewOptionsTab = true;
            Word = BStringsFormatting.Text21890;
            FormReady += FrmDataChangesLog_FormReady;
            ReportWillBeLoad += FrmDataChangesLog_ReportWillBeLoad;
            Controls.SetChildIndex(GBx, 0);
            Controls.SetChildIndex(GrpCustomize, 0);
            ((System.ComponentModel.ISupportInitialize)(TbReport)).EndInit();
            ResumeLayout(false);
        }
    }
}
