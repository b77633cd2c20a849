/*
 * Holds the POS screen layout setup, the card and FastReport printing paths, and the dispatcher
 * for form commands such as save, new, delete, print and close. Printing starts at
 * RunFormCommand's RecordPrint, which goes to PrintFromRecord; that method either runs the general
 * card print (PrintForm) or prints one card by id through QuickPrint. BQuickPrint repeats
 * QuickPrint once for each configured copy, or hands over to QuickPrintFast when FastReport is in
 * use. QuickPrintFast and PrintFastTemplates share static state: a lazily built preview and
 * loader, the form being printed, a queue of template ids and a prepared flag. The queue is
 * emptied either when the preview raises Ready or straight away when it is already prepared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Report.ForFastReport;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Forms.Reports;
using Dalratra.Controls.Forms;
using EvteRio.Windows.iGridLib;
using Elegant.Ui;


namespace Dalratra.Forms.InheritsXtra.RelatedClasses
    {
    public static partial class DataEntryMethods
        {
        /// <summary>
        /// Lays out the POS form without product buttons. The details grid takes the hidden button
        /// panel's place, and the other controls are stacked below the grid's top at fixed offsets.
        /// For example, if EGDetails.Top is 100, then BtAddQty is at 130, CmbTables at 133,
        /// CmbPayMethod at 168, SrhAgent at 203, TxNotes at 263, NmbTotal at 293, LpNetTotal at
        /// 353, NmbNetTotal at 393, LpDisc at 448, NmbDisc at 470, NmbDownPayment at 500 and
        /// NmbRent at 530.
        /// </summary>
        public static void POSLoadNormalShow(POS Frm, bool _StopRightClick)
            {
            // The print-buttons helper is built only for its construction with the form, and the
            // instance is not kept. When printing buttons are off, their group is hidden instead.
            if (Frm.ShowPrintingButtons)
                {
                POSPrintButtons POSPrintsWatcher = new POSPrintButtons(Frm);
                }
            else
                Frm.GrPrints.Visible = false;
            // The grid copies the hidden panel's size and location and is anchored on all four
            // sides, so it fills that area and resizes with the form.
            Frm.POSButtonsPanel.Visible = false;
            Frm.EGDetails.Size = Frm.POSButtonsPanel.Size;
            Frm.EGDetails.Location = Frm.POSButtonsPanel.Location;
            Frm.EGDetails.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom);
            // Each chained assignment gives every control in the chain the same value, so these
            // controls line up in one row.
            Frm.NmbOrderNumber.Top = Frm.SrhCostCenter.Top = Frm.EGDetails.Top;
            Frm.BtAddQty.Top = Frm.NmbOrderNumber.Top + 30;
            Frm.BtDeleteQty.Top = Frm.BtAddQty.Top + 36;
            Frm.xtrToggleButton1.Top = Frm.CmbTables.Top = Frm.BtAddQty.Top + 3;
            Frm.SrhCreditCard.Top = Frm.CmbPayMethod.Top = Frm.CmbTables.Top + 35;
            Frm.SrhAgent.Top = Frm.BtOpenCash.Top = Frm.CmbPayMethod.Top + 35;
            Frm.SrhAgAccount.Top = Frm.BtOpenCash.Top = Frm.SrhAgent.Top + 30;
            Frm.TxNotes.Top = Frm.SrhAgAccount.Top + 30;
            Frm.NmbLcTax.Top = Frm.NmbTotal.Top = Frm.TxNotes.Top + 30;
            Frm.NmbDs.Top = Frm.NmbEx.Top = Frm.NmbTotal.Top + 30;
            // Puts the discount-ratio column and NmbDs under the local-tax box, with the same left
            // edge and width.
            Frm.NmbDs.Left = Frm.LpDiscRatio.Left = Frm.NbDiscRatio.Left = Frm.NmbLcTax.Left;
            Frm.NmbDs.Width = Frm.NbDiscRatio.Width = Frm.LpDiscRatio.Width = Frm.NmbLcTax.Width;
            // Lines up the net-total column with NmbEx, and then fixes the wide total fields at
            // 425 pixels.
            Frm.LpNetTotal.Left = Frm.NmbRent.Left = Frm.NmbDisc.Left = Frm.NmbNetTotal.Left = Frm.NmbEx.Left;
            Frm.LpNetTotal.Top = Frm.NmbEx.Top + 30;
            Frm.LpNetTotal.Width = Frm.NmbNetTotal.Width = Frm.NmbDownPayment.Width = Frm.NmbRent.Width = 425;
            Frm.NmbNetTotal.Top = Frm.LpNetTotal.Top + 40;
            Frm.LpDisc.Top = Frm.LpDiscRatio.Top = Frm.NmbNetTotal.Top + 55;
            Frm.LpDisc.Width = Frm.NmbDisc.Width = Frm.NmbEx.Width;
            Frm.NmbDisc.Top = Frm.NbDiscRatio.Top = Frm.LpDisc.Top + 22;
            Frm.NmbDownPayment.Top = Frm.NmbDisc.Top + 30;
            Frm.NmbRent.Top = Frm.NmbDownPayment.Top + 30;
            // The payments button takes BtOpenCash's column and size, on SrhAgent's row.
            Frm.BtnPayments.Location = new System.Drawing.Point(Frm.BtOpenCash.Left, Frm.SrhAgent.Top);
            Frm.BtnPayments.Size = Frm.BtOpenCash.Size;
            }
        /// <summary>
        /// Sets up the POS form in button mode: a buttons watcher built from the default group and
        /// the prices flag, with the right-click flag passed on to it. Unlike the normal layout,
        /// this path also connects the print buttons to the form's cancellable BeforePrint handler
        /// and its AfterPrint handler.
        /// </summary>
        public static void POSLoadButtonsShow(POS Frm, string DefaultGroup, bool WithPrices, bool _StopRightClick)
            {
            POSButtonsWatcher POSButtons = new POSButtonsWatcher(Frm, DefaultGroup, WithPrices);
            POSButtons.StopRightClickAction = _StopRightClick;
            if (Frm.ShowPrintingButtons)
                {
                POSPrintButtons POSPrintsWatcher = new POSPrintButtons(Frm);
                POSPrintsWatcher.BeforeFireEvent += new CancelEventHandler(Frm.BeforePrint);
                POSPrintsWatcher.AfterFireEvent += new EventHandler(Frm.AfterPrint);
                }
            else
                Frm.GrPrints.Visible = false;
            }
        /// <summary>
        /// Prints a card by id. With FastReport, the id is only queued through QuickPrintFast.
        /// Otherwise the card's CountOfPrints is read, and QuickPrint runs once per copy with a
        /// 1-based index. A count of 3 gives indexes 1, 2 and 3. The method returns false at the
        /// first copy that fails, and true when all copies print or the count is zero.
        /// </summary>
        public static bool BQuickPrint(DataForm Frm, string RpID)
            {
            if (DatabaseProperties.UseFastReport)
                return QuickPrintFast(Frm, RpID);
            else
                {
                int CountOfPrints;
                // The id is put in quotes after EscapeSqlText doubles any quote characters in it;
                // the numeric result is cast to int.
                CountOfPrints = (int)SpFun.GetNumber("SELECT CountOfPrints FROM [CardsPrinting] WHERE [Guide]='" + EscapeSqlText(RpID) + "'", DataAccessingType.Server);
                for (int i = 0; i < CountOfPrints; i++)
                    {
                    if (!DataEntryMethods.QuickPrint(Frm, RpID, "", i + 1))
                        return false;
                    }
                return true;
                }
            }
        /// <summary>
        /// Looks for a card id in BtnPrint.Tag, which must be a List&lt;ObjectAndInt&gt;. Among the
        /// entries whose Int is 2, the last one wins because each match overwrites ForCode. A value
        /// starting with "select" (any case, after trimming) is run through
        /// StatementsTools.GetCommand against the form to get the id; any other text is used as the
        /// id directly. With no id, the general card print runs instead.
        /// </summary>
        public static bool PrintFromRecord(DataForm Frm)
            {
            object PropertyValue = null; string ForCode = ""; string ShowComment = "";
            if (Frm is FormDataEntryXtra)
                PropertyValue = ((FormDataEntryXtra)Frm).BtnPrint.Tag;
            if (PropertyValue is List<ObjectAndInt>)
                {
                foreach (ObjectAndInt Val in (List<ObjectAndInt>)PropertyValue)
                    {
                    if (Val.Int == 2)
                        ForCode = SpFun.CString(Val.Object);
                    }
                }
            if (!SpFun.NoText(ForCode))
                {
                if (ForCode.ToLowerInvariant().Trim().StartsWith("select"))
                    ShowComment = StatementsTools.GetCommand(ForCode, Frm);
                else
                    ShowComment = ForCode;
                }
            if (SpFun.NoText(ShowComment))
                return PrintForm(Frm);
            else
                return DataEntryMethods.QuickPrint(Frm, ShowComment, "");
            }
        /// <summary>
        /// Queues FastReport templates for silent printing. On first use it builds the shared
        /// preview (FastFv) and loader (FastMv), and it points the loader at the current form on
        /// every call. FastFrm being null means no batch is pending; in that case the form is
        /// stored and the Ready handler that drains the queue is attached. The method always
        /// returns true, because printing may happen later.
        /// </summary>
        public static bool QuickPrintFast(DataForm Frm, string RpID)
            {
            if (DataEntryMethods.FastFv == null || DataEntryMethods.FastMv == null)
                {
                DataEntryMethods.FastFv = new FastPreview(true);
                DataEntryMethods.FastMv = new yFastCardViewLoader(Frm, DataEntryMethods.FastFv);
                DataEntryMethods.FastFv.SilantMode = true;
                }
            DataEntryMethods.FastMv.ResitForm(Frm);
            if (DataEntryMethods.FastFrm == null)
                {
                DataEntryMethods.FastFrm = Frm;
                DataEntryMethods.FastFv.Ready += new EventHandler(delegate (object o, EventArgs e)
                {
                DataEntryMethods.PrintFastTemplates();
                });
                }
            if (DataEntryMethods.FastTemplates == null)
                DataEntryMethods.FastTemplates = new List<string>();
            // With no id, every ReportFormats guide whose FormID equals the form's type name, a
            // dot and its Name is queued. For example, type SalesForm with Name Frm1 matches
            // "SalesForm.Frm1".
            if (SpFun.NoText(RpID))
                {
                TBReader FastRd = SpFun.GetTBReader("select Guide from ReportFormats where FormID = '" + Frm.GetType().Name + "." + EscapeSqlText(Frm.Name) + "'", DataAccessingType.ServerDirect);
                while (FastRd.Read())
                    DataEntryMethods.FastTemplates.Add(FastRd.GetString(0));
                }
            else
                DataEntryMethods.FastTemplates.Add(RpID);
            // If the preview is already prepared, Ready will not fire for this batch, so the queue
            // is printed now.
            if (DataEntryMethods.FastPrepared)
                PrintFastTemplates();
            return true;
            }
        //حضير القالب للطباعة
        private static void PrintFastTemplates()
            {
            // Prints each queued template. The lookup accepts rows with no user or group, or with
            // the current user's or group's. When a row is found and its ReportType is empty, the
            // Template column is loaded and printed. Otherwise ReportType is loaded and printed,
            // or passed to QuickPrint with the row's Comments when Comments has text. When no row
            // matches the user and group filter, the Template is still read by guide alone and
            // printed.
            if (DataEntryMethods.FastTemplates != null)
                {
                object Pr = null;
                foreach (string FastTemplate in DataEntryMethods.FastTemplates)
                    {
                    string Cmd = "select Guide, ReportType, Comments from ReportFormats where Guide = '" + EscapeSqlText(FastTemplate) + "' and (UserName is null or UserName = '" + EscapeSqlText(Statics.CurrentUser) + "') and (GroupName is null or GroupName = '" + EscapeSqlText(Statics.CurrentGroup) + "') ";
                    Cmd = "select * from (" + Cmd + ") T";
                    TBReader FastRd = SpFun.GetTBReader(Cmd, DataAccessingType.Server);
                    if (FastRd.Read())
                        {
                        Pr = FastRd["ReportType"];
                        if (SpFun.NoText(Pr))
                            {
                            Pr = SpFun.GetObject("select Template from ReportFormats where Guide = '" + EscapeSqlText(FastTemplate) + "'", DataAccessingType.Server);
                            DataEntryMethods.FastMv.ReloadTemplate(Pr);
                            DataEntryMethods.FastFv.Print();
                            }
                        else
                            {
                            DataEntryMethods.FastMv.ReloadTemplate(Pr);
                            if (SpFun.NoText(FastRd["Comments"]))
                                DataEntryMethods.FastFv.Print();
                            else
                                DataEntryMethods.FastFv.QuickPrint(FastRd.GetString("Comments"));
                            }
                        }
                    else
                        {
                        Pr = SpFun.GetObject("select Template from ReportFormats where Guide = '" + EscapeSqlText(FastTemplate) + "'", DataAccessingType.Server);
                        DataEntryMethods.FastMv.ReloadTemplate(Pr);
                        DataEntryMethods.FastFv.Print();
                        }
                    }
                }
            // Resetting FastFrm and clearing the queue ends the batch, so the next QuickPrintFast
            // call starts a new batch and attaches the Ready handler again.
            DataEntryMethods.FastFrm = null;
            DataEntryMethods.FastTemplates.Clear();
            }
        /// <summary>
        /// Turns null into an empty string and doubles each single quote so the value stays inside
        /// a quoted SQL literal; for example, a'b becomes a''b.
        /// </summary>
        private static string EscapeSqlText(string Value)
            {
            if (Value == null)
                return "";
            return Value.Replace("'", "''");
            }
       /// <summary>النسخ السريع من الفورم</summary>
        public static bool QuickPrint(DataForm Frm, string RpID, string MinusTxt)
            {
            return QuickPrint(Frm, RpID, MinusTxt, 1);
            }
        /// <summary>النسخ السريع من الفورم</summary>
        public static bool QuickPrint(DataForm Frm, string RpID, string MinusTxt, int PrntIndex)
            {
            try
                {
                Frm.SetDataWillBePrint();
                if (!DatabaseValues.AllowByConttryRules(Frm, FormCommand.RecordPrint, true))
                    return false;
                if (string.IsNullOrEmpty(RpID))
                    return false;
                // Logs event type 4 for the current record, the same code PrintForm logs after a
                // card dialog.
                DatabaseVoids.AddEventToData(Frm.CurrentGuide, 4, Frm.MyTable, Frm.Name);
                List<ThreeStringsValues> LocalTBFull = new List<ThreeStringsValues>();
                List<string> GridNames = new List<string>();
                List<List<TowStringsValue>> ConditionsLists = new List<List<TowStringsValue>>();
                string StrSql = "";
                string GridName = "";
                LocalTBFull.Add(new ThreeStringsValues(RpID, "", ""));
                GridNames.Add("");
                ConditionsLists.Add(null);
                TBReader rdTBMain = SpFun.GetTBReader("SELECT PropertyValue, Checked FROM DataGroupsFormatsCondition WHERE Guide='" + EscapeSqlText(RpID) + "'", DataAccessingType.Server);
                List<TowStringsValue> ConditionsValues = null;
                string NStrSql = "";
                // When the card has condition rows, the default entry is dropped, so only
                // conditions that match produce entries.
                if (rdTBMain.Count > 0)
                    {
                    LocalTBFull.Clear();
                    GridNames.Clear();
                    ConditionsLists.Clear();
                    while (rdTBMain.Read())
                        {
                        ConditionsValues = null;
                        GridName = "";
                        StrSql = "";
                        XtrEnterDataGrid MyGrid = null;
                        bool IsTabRow = false;
                        bool Found = false;
                        foreach (RelatedObject ChldVar in Frm.MyObjects.Items)
                            {
                            // The form's related objects are matched by comparing their ObjectType
                            // with the row's PropertyValue; the first match supplies the SQL text,
                            // its parameters and the grid, taken from Value2.
                            if ((int)ChldVar.ObjectType == rdTBMain.GetInt("PropertyValue"))
                                {
                                ConditionsValues = StatementsTools.GetParams(ChldVar.Text);
                                StrSql = ChldVar.Text;
                                // The Checked flag is read for the card's guide, not per condition
                                // row. When it is set, the row-level CheckedReport filter is
                                // added.
                                if (SpFun.GetBoolean("Select Checked From DataGroupsFormatsCondition Where Guide='" + EscapeSqlText(RpID) + "'", DataAccessingType.Server))
                                    {
                                    IsTabRow = true;
                                    StrSql = StrSql + " and g.CheckedReport = '1'";
                                    }
                                else
                                    IsTabRow = false;
                                MyGrid = (XtrEnterDataGrid)ChldVar.Value2;
                                break;
                                }
                            }
                        if (MyGrid != null)
                            {
                            GridName = SpFun.CString(MyGrid.Name);
                            // SQL given only as a clause gets "Select g.Guide " in front, so it
                            // can be run as a query.
                            if (!StrSql.ToLowerInvariant().StartsWith("select"))
                                StrSql = "Select g.Guide " + StrSql;
                            // The first parameter's Value2 names the grid column to test. Object
                            // text without parameters makes this index throw, and the catch then
                            // returns false.
                            int colIndex = MyGrid.Cols[ConditionsValues[0].Value2].Index;
                            for (int i = 0; i < MyGrid.Rows.Count; i++)
                                {
                                if (!SpFun.NoText(MyGrid.Cells[i, colIndex].AuxValue))
                                    {
                                    // For each row with a non-empty AuxValue, g.Guide becomes the
                                    // quoted PropertyValue and the first parameter's placeholder
                                    // becomes the quoted cell value. For example, placeholder @Id
                                    // with AuxValue X becomes 'X'. When the Checked filter is on,
                                    // the row's CheckedReport cell turns the filter into "1 = 1"
                                    // or "0 = 1", so unchecked rows count zero.
                                    string ComandText = StrSql.Replace("g.Guide", "'" + EscapeSqlText(rdTBMain.GetString("PropertyValue")) + "'").Replace(ConditionsValues[0].Value1, "'" + EscapeSqlText(SpFun.CString(MyGrid.Cells[i, colIndex].AuxValue)) + "'");
                                    if (IsTabRow)
                                        ComandText = ComandText.Replace("g.CheckedReport = '1'", SpFun.CInt(SpFun.CBoolean(MyGrid.Cells[i, "CheckedReport"].Value)).ToString() + " = 1");
                                    // The first row whose query returns more than zero adds one
                                    // entry for this condition, and the scan of the remaining rows
                                    // stops.
                                    if (SpFun.GetNumber(ComandText, DataAccessingType.Server) > 0)
                                        {
                                        LocalTBFull.Add(new ThreeStringsValues(RpID, rdTBMain.GetString("PropertyValue"), StrSql));
                                        GridNames.Add(GridName);
                                        ConditionsLists.Add(ConditionsValues);
                                        Found = true;//تجاهل الجدول الحالي عندما تكون النتيجة ايجابية
                                        break;
                                        }
                                    }
                                }
                            }
                        // Clears the SQL of a condition with no matching row, so stale text does
                        // not carry over to the next condition.
                        if (!Found)
                            StrSql = "";
                        }
                    }
                //طباعة إلى مختلف الطابعات في حال وجود جداول مرتبطة بطابعات مختلطة
                string PrintedRpID = "";
                CardPrenter myCardPrentr = null;
                ObdavoPaperSize psizeIt = null;
                ThreeStringsValues _LocalTBFull = new ThreeStringsValues();
                int EntryIndex = -1;
                // A new CardPrenter, with a custom paper size, zero margins, the card's printer
                // and its CountOfPrints as CardID, is built whenever the entry's card id differs
                // from the last one recorded. Every entry is created with the same RpID, so in
                // practice one printer collects all grid conditions and prints once after the
                // loop.
                foreach (ThreeStringsValues LocalTB in LocalTBFull)
                    {
                    EntryIndex++;
                    StrSql = LocalTB.Value3;
                    GridName = GridNames[EntryIndex];
                    ConditionsValues = ConditionsLists[EntryIndex];
                    _LocalTBFull = LocalTB;
                    RpID = LocalTB.Value1;
                    if (!SpFun.IsEqualString(RpID, PrintedRpID))
                        {
                        myCardPrentr = new CardPrenter();
                        psizeIt = new ObdavoPaperSize();
                        psizeIt.Kind = System.Drawing.Printing.PaperKind.Custom;
                        myCardPrentr.DefaultPageSettings.PaperSize = psizeIt;
                        myCardPrentr.DefaultPageSettings.Margins.Bottom = 0;
                        myCardPrentr.DefaultPageSettings.Margins.Left = 0;
                        myCardPrentr.DefaultPageSettings.Margins.Right = 0;
                        myCardPrentr.DefaultPageSettings.Margins.Top = 0;
                        myCardPrentr.MyForm = Frm;
                        myCardPrentr.IsOldForm = false;
                        myCardPrentr.CardGuide = RpID;
                        myCardPrentr.MinusText = MinusTxt;
                        myCardPrentr.CardID = (int)SpFun.GetNumber("Select CountOfPrints From CardsPrinting Where Guide = '" + EscapeSqlText(myCardPrentr.CardGuide) + "'", DataAccessingType.Server);
                        myCardPrentr.PrinterSettings.PrinterName = DatabaseProperties.GetPrinterNameForType(RpID);
                        // A grid condition is added only when both the property value and the SQL
                        // are longer than one character; the default entry therefore adds none.
                        if (LocalTB.Value2.Length > 1 && StrSql.Length > 1)
                            {
                            NStrSql = SpFun.IsEmpty(StrSql, _LocalTBFull.Value3);
                            myCardPrentr.GridCondition.Add(new Strings5AndInt(GridName, NStrSql.Replace("g.Guide", "'" + LocalTB.Value2 + "'"), ConditionsValues[0].Value1, ConditionsValues[0].Value2, "", "", 0));
                            }
                        }
                    else if (LocalTB.Value2.Length > 1 && StrSql.Length > 1)
                        {
                        NStrSql = SpFun.IsEmpty(StrSql, _LocalTBFull.Value3);
                        myCardPrentr.GridCondition.Add(new Strings5AndInt(GridName, NStrSql.Replace("g.Guide", "'" + LocalTB.Value2 + "'"), ConditionsValues[0].Value1, ConditionsValues[0].Value2, "", "", 0));
                        }
                    // A positive PrntIndex tells the printer which copy this is; BQuickPrint
                    // passes 1 to N.
                    if (PrntIndex > 0)
                        myCardPrentr.PrintingIndex = PrntIndex;
                    if (!SpFun.NoText(PrintedRpID) && !SpFun.IsEqualString(RpID, PrintedRpID))
                        myCardPrentr.Print();
                    else
                        PrintedRpID = RpID;
                    }
                // When at least one entry was processed, the last entry's saved values supply a
                // grid condition and the card is printed.
                if (!SpFun.NoText(PrintedRpID))
                    {
                    NStrSql = SpFun.IsEmpty(StrSql, _LocalTBFull.Value3);
                    if (_LocalTBFull.Value2.Length > 1 && NStrSql.Length > 1)
                        myCardPrentr.GridCondition.Add(new Strings5AndInt(GridName, NStrSql.Replace("g.Guide", "'" + _LocalTBFull.Value2 + "'"), ConditionsValues[0].Value1, ConditionsValues[0].Value2, "", "", 0));
                    myCardPrentr.Print();
                    }
                // Reloads the record on data-entry forms after printing.
                if (Frm is FormDataEntryXtra)
                    ((FormDataEntryXtra)Frm).ReSelect();
                return true;
                }
            catch (Exception)
                {
                return false;
                }
            }
        /// <summary>
        /// Attaches a ThreeTextLocker to the form and the four text boxes; the instance is not
        /// kept.
        /// </summary>
        public static void AddThreeTextLocker(DataForm ForForm, Elegant.Ui.TextBox Tx1, Elegant.Ui.TextBox Tx2, Elegant.Ui.TextBox Tx3, Elegant.Ui.TextBox TxRes)
            {
            ThreeTextLocker ThreeTxLckr = new ThreeTextLocker(ForForm, Tx1, Tx2, Tx3, TxRes);
            }
        public static void AddCardDateLocker(DataForm Frm, XtrDataDate DateControl)
            {
            // A date locker is attached only when a start or an end date is set, or when the tax
            // closing date is in use.
            if (!(Statics.DateEnd == null && Statics.DateStart == null) || DatabaseProperties.UseTaxClosingDate)
                {
                CardDateLocker CrDateLock = new CardDateLocker(Frm, DateControl);
                }
            }
        /// <summary>
        /// Runs the command with messages left to the form's WithMsg setting.
        /// </summary>
        public static bool RunFormCommand(DataForm Frm, FormCommand ForCommand)
            {
            return RunFormCommand(Frm, ForCommand, false);
            }
        /// <summary>
        /// With FastReport, opens the card print window under CardTypeName (or the form's Name when
        /// that is empty), ignores any exception and returns true. Otherwise it returns the result
        /// of printing from the record.
        /// </summary>
        public static bool PrintPreviewCard(DataForm Frm)
            {
            if (DatabaseProperties.UseFastReport)
                {
                string gFormName = Frm.CardTypeName;
                if (gFormName.Length == 0)
                    gFormName = Frm.Name;
                FastCardPrint FastPrnt = new FastCardPrint();
                try { FastPrnt.ShowMe(gFormName, Frm, null); }
                catch (Exception) { }
                }
            else
                {
                return DataEntryMethods.PrintFromRecord(Frm);
                }
            return true;
            }
        /// <summary>
        /// Dispatches a form command. The composite commands are built from RecordUpdate_Insert,
        /// RecordPrint, GotoRecord and CloseForm. Cases that break instead of returning end with
        /// true. Only the RecordUpdate_Insert case passes ForceNoMsg on; the other nested calls use
        /// the default.
        /// </summary>
        public static bool RunFormCommand(DataForm Frm, FormCommand ForCommand, bool ForceNoMsg)
            {
            bool Result = false;
            switch (ForCommand)
                {
                case FormCommand.SaveAndPrintAndNew:
                    // Printing and moving to a new record happen only when saving succeeded and a
                    // record guide exists; the print result is ignored here.
                    if (RunFormCommand(Frm, FormCommand.RecordUpdate_Insert) && Frm.CurrentGuide.Length > 0)
                        {
                        RunFormCommand(Frm, FormCommand.RecordPrint);
                        // The cast requires Frm to be a FormDataEntryXtra. Other DataForm
                        // types throw here, and this method does not catch it.
                        GotoRecord(FormCommand.RecordNew, (FormDataEntryXtra)Frm);
                        }
                    break;
                case FormCommand.QuickPrint:
                    // The QuickPrintViaCodes setting skips the quick-print dialog and runs the
                    // general card print; the dialog path returns true.
                    if (DatabaseProperties.GeneralProperties.GetBoolean("QuickPrintViaCodes"))
                        return PrintForm(Frm);
                    else
                        {
                        FrmQuickPrint QpFrmPrnt = new FrmQuickPrint(Frm);
                        QpFrmPrnt.ShowMeAsDialog();
                        }
                    break;
                case FormCommand.SaveAndPrintAndClose:
                    if (RunFormCommand(Frm, FormCommand.RecordUpdate_Insert) && Frm.CurrentGuide.Length > 0)
                        {
                        RunFormCommand(Frm, FormCommand.RecordPrint);
                        Frm.Close();
                        }
                    break;
                case FormCommand.Save_RefreshAndPrint:
                    if (RunFormCommand(Frm, FormCommand.RecordUpdate_Insert) && Frm.CurrentGuide.Length > 0)
                        {
                        // Reloads the saved record before printing so the card shows stored data.
                        // The form closes only when printing succeeded, and the print result is
                        // returned.
                        GotoRecord(Frm.CurrentGuide, Frm, true);
                        Result = RunFormCommand(Frm, FormCommand.RecordPrint);
                        if (Result)
                            Frm.Close();
                        return Result;
                        }
                    break;
                case FormCommand.SaveAndPrint:
                    if (RunFormCommand(Frm, FormCommand.RecordUpdate_Insert) && Frm.CurrentGuide.Length > 0)
                        RunFormCommand(Frm, FormCommand.RecordPrint);
                    break;
                case FormCommand.Save_Refresh:
                    // Returns false when saving fails or leaves no guide; otherwise it reloads the
                    // saved record.
                    if (RunFormCommand(Frm, FormCommand.RecordUpdate_Insert) && Frm.CurrentGuide.Length > 0)
                        GotoRecord(Frm.CurrentGuide, Frm, true);
                    else
                        return false;
                    break;
                case FormCommand.CloseForm:
                    if (CheckDataChanged(Frm))    //إغلاق النافذة وليس هناك تغيير على السجل الحالي
                        {
                        Frm.Close();
                        }
                    break;
                case FormCommand.RecordInsert:
                    // Marks the form ready for data entry before inserting. Messages show only
                    // when not forced off and WithMsg is set. On success, a FormDataEntryXtra
                    // reloads the new record.
                    if (!Frm.ReadyForEnterData)
                        Frm.ReadyForEnterData = true;
                    Result = DataRecordInsert(Frm, !ForceNoMsg && Frm.WithMsg);
                    if ((Frm is FormDataEntryXtra) && Result)
                        GotoRecord(Frm.CurrentGuide, (FormDataEntryXtra)Frm, (Frm is FormDataEntryXtra));
                    return Result;
                case FormCommand.RecordInsertAndNew: //إضافة السجل وتجهيز سجل جديد
                    if (DataRecordInsert(Frm, Frm.WithMsg))
                        GotoRecord(FormCommand.RecordNew, (FormDataEntryXtra)Frm);
                    else
                        return false;
                    break;
                case FormCommand.RecordUpdate:
                    if (!Frm.ReadyForEnterData)
                        Frm.ReadyForEnterData = true;
                    return DataRecordUpdate(Frm, !ForceNoMsg && Frm.WithMsg);
                case FormCommand.RecordNew:
                    // Data-entry forms open a new record through GotoRecord; other forms use
                    // SetNewRecord. The ready flag is set afterwards in both cases.
                    if (Frm is FormDataEntryXtra)
                        Result = GotoRecord(FormCommand.RecordNew, (FormDataEntryXtra)Frm);
                    else
                        Result = SetNewRecord(Frm);
                    if (!Frm.ReadyForEnterData)
                        Frm.ReadyForEnterData = true;
                    return Result;
                case FormCommand.RecordDelete:
                    // The delete result is not checked. With the NewAfterDeleteRecord setting on,
                    // a data-entry form then opens a new record, and the case returns true either
                    // way.
                    DataRecordDelete(Frm, Frm.WithMsg);
                    if (Frm is FormDataEntryXtra && DatabaseProperties.GeneralProperties.GetBoolean("NewAfterDeleteRecord"))
                        RunFormCommand(Frm, FormCommand.RecordNew);
                    break;
                case FormCommand.PrintPreview:
                    return PrintPreviewCard(Frm);
                case FormCommand.RecordPrint:
                    return PrintFromRecord(Frm);
                case FormCommand.RecordUpdate_InsertAndNew:
                    // A guide longer than 5 characters marks an existing record. For example, a
                    // 36-character GUID string updates, while an empty guide inserts.
                    if (Frm.CurrentGuide.Length > 5)
                        {
                        if (RunFormCommand(Frm, FormCommand.RecordUpdate)) //إضافة السجل وتجهيز سجل جديد
                            GotoRecord(FormCommand.RecordNew, (FormDataEntryXtra)Frm);
                        else
                            return false;
                        }
                    else
                        return RunFormCommand(Frm, FormCommand.RecordInsertAndNew);
                    break;
                case FormCommand.RecordUpdate_Insert:
                    // Forwards ForceNoMsg to the update or insert it chooses, so callers such as
                    // the save-and-print cases get that command's result.
                    if (Frm.CurrentGuide.Length > 5)
                        return RunFormCommand(Frm, FormCommand.RecordUpdate, ForceNoMsg);
                    else
                        return RunFormCommand(Frm, FormCommand.RecordInsert, ForceNoMsg);
                case FormCommand.RecordUpdate_InsertAndClose:
                    // Closes only after a successful save, and CloseForm itself still checks the
                    // data-changed state before closing.
                    if (Frm.CurrentGuide.Length > 5)
                        {
                        if (RunFormCommand(Frm, FormCommand.RecordUpdate))
                            RunFormCommand(Frm, FormCommand.CloseForm);

                        }
                    else
                        {
                        if (RunFormCommand(Frm, FormCommand.RecordInsert))
                            RunFormCommand(Frm, FormCommand.CloseForm);

                        }
                    break;
                case FormCommand.Insert_Print_New:
                    // Always inserts, even when a guide exists. It then prints and opens a new
                    // record, and returns false if the insert fails.
                    if (DataRecordInsert(Frm, Frm.WithMsg))
                        {
                        RunFormCommand(Frm, FormCommand.RecordPrint);
                        GotoRecord(FormCommand.RecordNew, (FormDataEntryXtra)Frm);
                        }
                    else
                        return false;
                    break;
                }
            return true;
            }
        /// <summary>
        /// General card print under CardTypeName, or the form's Name when that is empty.
        /// PrintByFast or the QuickPrintViaCodes setting routes to FastPrintForm and returns its
        /// result. Otherwise the card dialog is shown and event 4 is logged only when ShowMe
        /// returns true; an exception closes the dialog, and this path returns true.
        /// </summary>
        private static bool PrintForm(DataForm PFrm)
            {
            PFrm.SetDataWillBePrint();
            string gFormName = PFrm.CardTypeName;
            if (gFormName.Length == 0)
                gFormName = PFrm.Name;
            if (PFrm.PrintByFast || DatabaseProperties.GeneralProperties.GetBoolean("QuickPrintViaCodes"))
                {
                FastPrintForm FstPrnt = new FastPrintForm();
                return FstPrnt.PrintForm(PFrm, gFormName, null);
                }
            else
                {
                FrmPrintCard Fcpc = new FrmPrintCard();
                try
                    {
                    if (Fcpc.ShowMe(gFormName, PFrm, null))
                        DatabaseVoids.AddEventToData(4, PFrm.MyTable, PFrm.Name);
                    }
                catch (Exception) { Fcpc.Close(); }
                return true;
                }
            }
        /// <summary>
        /// Builds the condition with the defaults true and null.
        /// </summary>
        public static string FormDataCondition(DataForm Frm)
            {
            return FormDataCondition(Frm, true, null);
            }
        }
    }
