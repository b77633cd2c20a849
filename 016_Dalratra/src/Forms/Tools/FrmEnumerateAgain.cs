/*
 * Runs batch maintenance jobs on the database. The user picks a job in CmbOperation, ticks bill,
 * bond or transaction types, and presses BtAccept. StartCommand records the job in Tp and handles
 * jobs 4 to 7 itself. Jobs 4 and 5 walk documents on a timer: StartWork builds a reader into
 * CmdRd, PrepareTmr starts Tmr, and each Tmr_Tick passes one document to RunCommand. Job 6 runs
 * one stored procedure on a thread, and job 7 steps through a script list in a ProgressForm. Jobs
 * 0 to 3 run in BtAccept_Click as one SQL statement per ticked type. Tp, CurWork, Aid1, CmdRd and
 * InWork carry state between ticks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.XtraControls;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.Tools
{
    public partial class FrmEnumerateAgain : XtrForm
    {
        /// <summary>
        /// Builds the designer layout first, because the images and the FormClosed handler are
        /// attached to controls that InitializeComponent creates.
        /// </summary>
        public FrmEnumerateAgain()
        {
            InitializeComponent();
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.Icon001;
            // Stops a running walk when the form closes, so no further ticks touch the form's
            // controls.
            this.FormClosed += new FormClosedEventHandler(FrmEnumerateAgain_FormClosed);
        }

        #region Privates
        /// <summary>
        /// One entry per bill type the user may update: its lowercased BId, its ContraBill and its
        /// ContraWarehouse. FrmEnumerateAgain_FormLoaded fills it, and GetContraBillGuide reads it.
        /// </summary>
        private List<ThreeStringsValues> ContraBillGuide = null;
        /// <summary>
        /// The job index, copied from CmbOperation by StartCommand. RunCommand, Tmr_Tick and
        /// GetGeneralCondition branch on it.
        /// </summary>
        private int Tp = 0;
        /// <summary>
        /// The document rows being walked by the timer. StartWork replaces it, and Tmr_Tick sets it
        /// to null when the walk ends.
        /// </summary>
        private TBReader CmdRd = null;
        /// <summary>
        /// Created on the first PrepareTmr call and reused for later runs.
        /// </summary>
        private Timer Tmr = null;
        /// <summary>
        /// The table number (22 or 27) last given to PrepareTmr. RunCommand uses it to pick Bonds
        /// or Bonds1, and Tmr_Tick uses it to pick the follow-up step.
        /// </summary>
        private int Aid1 = 0;
        /// <summary>
        /// Set while a tick is working on a document. A tick that finds it set does no work and
        /// only lengthens the timer interval.
        /// </summary>
        private bool InWork = false;
        /// <summary>
        /// The table number that StartWork last took on. Tmr_Tick reads it at the end of a reader
        /// to decide whether to go on from bills (22) to transaction documents (27).
        /// </summary>
        private int CurWork = 0;
        /// <summary>
        /// The price type picked in CmpPrices when repricing starts. RunCommand passes it to
        /// DatabaseValues.ItemPrice for every line.
        /// </summary>
        private PriceType RdPriceTipe = PriceType.None;
        /// <summary>
        /// The server version, read when Accept is pressed. Below 10, the rebuild methods re-check
        /// each document one by one; from 10 up, they clear KA with a single update.
        /// </summary>
        private int SrvVer = -1;
        /// <summary>
        /// The options returned by the pricing details dialog. It stays null until that dialog
        /// returns a list, and then GetRepricingValue returns empty strings.
        /// </summary>
        private List<IntAndString> RePricingDetails = null;
        #endregion

        void FrmEnumerateAgain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Errors while stopping are swallowed, so closing the form never fails because of the
            // timer.
            if (Tmr != null)
            {
                try { Tmr.Stop(); }
                catch { }
            }
        }
        /// <summary>
        /// The getter reports only EDOpFD. The setter shows or hides both range pickers that
        /// GetPublicCondition and CheckDate read.
        /// </summary>
        private bool PublicConditionVisible
        {
            get { return EDOpFD.Visible; }
            set
            {
                EDOpFD.Visible = EDOpTD.Visible = value;
            }
        }
        /// <summary>
        /// Matching is case-insensitive because Value1 is stored lowercased. With no match, a
        /// placeholder with empty Value2 and Value3 is returned, so callers can test
        /// Value2.NoText() without a null check.
        /// </summary>
        private ThreeStringsValues GetContraBillGuide(string BIm)
        {
            if (ContraBillGuide != null)
            {
                // Lowercased so it compares equal to the stored Value1 keys.
                BIm = BIm.ToLowerInvariant();
                foreach (ThreeStringsValues TSV in ContraBillGuide)
                {
                    if (TSV.Value1 == BIm)
                        return TSV;
                }
            }
            // While the list is still null, the placeholder keeps the caller's casing.
            return new ThreeStringsValues(BIm, "", "");
        }
        /// <summary>
        /// Fills every list and combo from the user's permitted bonds, bills and transactions. Each
        /// run clears the guide first, so loading again does not duplicate entries.
        /// </summary>
        private void FrmEnumerateAgain_FormLoaded(object sender, EventArgs e)
        {
            if (ContraBillGuide == null) ContraBillGuide = new List<ThreeStringsValues>();
            else ContraBillGuide.Clear();
            // Every bond type the user may access is listed and ticked, shown by its localized
            // type name.
            TBReader TW = DatabaseValues.UserBonds();
            while (TW.Read()) 
                TvBonds.AddChoice(TW.GetString("BId"), true, TW.GetName("BTypeName", "TpLang"));
            // Bill types come from those the user may change after posting. Each one goes into the
            // guide, including types that are never shown in TvBills.
            TW = DatabaseValues.UserBills(PermissionsCommand.UpdatePosted);
            ListViewItem Itm = null;
            while (TW.Read())
            {
                ContraBillGuide.Add(new ThreeStringsValues(TW.GetString("BId").ToLowerInvariant(), TW.GetString("ContraBill"), TW.GetString("ContraWarehouse")));
                // Bill type 8 is shown in green with the InOut term added. Type 9 is never listed.
                // Type 2 is listed in blue only when TotalValue is negative. Every other type is
                // listed, in dark magenta when TotalValue is positive. Tag keeps the raw BillType
                // value.
                switch (TW.GetInt("BillType"))
                { 
                    case 8:
                        Itm = TvBills.AddChoice(TW.GetString("BId"), true, TW.GetName("ItemName", "WrhsName") + " " + Term("InOut") + " ");
                        Itm.Tag = TW["BillType"]; 
                        Itm.ForeColor = System.Drawing.Color.Green;
                    break;
                    case 9:
                    break;
                    case 2:
                        if (TW.GetInt("TotalValue") < 0)
                        {
                            Itm = TvBills.AddChoice(TW.GetString("BId"), true, Term("InOut"));
                            Itm.Tag = TW["BillType"]; 
                            Itm.ForeColor = System.Drawing.Color.Blue;
                        }
                    break;
                    default:
                        Itm = TvBills.AddChoice(TW.GetString("BId"), true, TW.GetName("ItemName", "WrhsName"));
                        Itm.Tag = TW["BillType"]; 
                        if (TW.GetInt("TotalValue") > 0) Itm.ForeColor = System.Drawing.Color.DarkMagenta;
                        break;
                }
            }
            // Only transaction types with BillType 1 go into TvTrncts. These are the documents
            // that repricing walks through Bonds27.
            TW = DatabaseValues.UserTransactions(PermissionsCommand.BrowsePosted);
            while (TW.Read()) 
                if (TW.GetInt("BillType") == 1)
                      TvTrncts.AddChoice(TW.GetString("BId"), true, TW.GetName("Wrhs", "TpLang")).Tag = TW["BillType"];
            // Price types are keyed by UTPId. The extra key -1 is the custom price entry that
            // CmpPrices_SelectedIndexChanged reacts to.
            foreach (DataRow DR in DatabaseValues.PricesTable().Rows) CmpPrices.AddItem(DR["UTPId"], ProgramLanguage.Term(SpFun.CString(DR["UTPName"])));
            CmpPrices.AddItem(-1, ProgramLanguage.Term("مخصوص"));
            CmpPrices.SelectedIndexChanged += new EventHandler(CmpPrices_SelectedIndexChanged);
            // The handler is attached before the index is set, so it runs once now and sets the
            // starting visibility of NmbPrice and BtPricesDetails.
            CmpPrices.SelectedIndex = 0;

            CmbOperation.AddItem(0, "تقدير تكاليف الوحدات");
            CmbOperation.AddItem(1, "تجميد التسعير");
            CmbOperation.AddItem(2, "تعديل التسعير");
            CmbOperation.AddItem(3, "تعديل القيود");
            CmbOperation.AddItem(4, "إعادة تسعير الوحدات");
            CmbOperation.AddItem(5, "صلاحية الوحدات من الوثائق");
            CmbOperation.AddItem(6, Term("تعديل قيود") + " " + Term("الفواتير") + " ");
            CmbOperation.AddItem(7, "صيانة عامة لقواعد البيانات");
            // The index is set before the handler is attached, so the layout set in the designer
            // stays in place. That layout already matches job 0: CmbSetBy shown, both type lists
            // shown, all groups hidden.
            CmbOperation.SelectedIndex = 0;
            CmbOperation.SelectedIndexChanged += new EventHandler(CmbOperation_SelectedIndexChanged);

            // Both choices are looked up later by their exact text in BtAccept_Click, so that text
            // must stay identical in both places. Only the first choice starts ticked.
            TvOptions.AddChoice("إنشاء نسخة احتياطية من قاعدة البيانات قبل المتابعة", "تأكد من التزامك بخيارات النسخ الإحتياطي الموصى بها، والتي تتمثل في إنشاء نسخ احتياطية بشكل منتظم وتخزينها في مكان آمن", true);
            TvOptions.AddChoice("إعادة تجميع الفهارس بعد السحول", "إعادة تجميع فهارس الجداول بعد انتهاء العملية", false);

            // The chosen value, 0 or 1, is passed as the second argument to EnumerateBillCosts and
            // EnumerateBondCosts.
            CmbSetBy.AddItem(0, "رقم الفاتورة");
            CmbSetBy.AddItem(1, "رقم الوثيقة");
            CmbSetBy.SelectedIndex = 0;
        }

        private void CmpPrices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A value of -1 is the custom entry. RunCommand tests NmbPrice.Visible to decide
            // between the typed price and a computed price.
            NmbPrice.Visible = SpFun.CInt(CmpPrices.Value) == -1; 
            // The details button appears only for price types that DatabaseValues reports as
            // computed.
            BtPricesDetails.Visible = DatabaseValues.IsCalculatingPrice((PriceType)SpFun.CInt(CmpPrices.Value));
        }

        private void CmbOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every call first resets the controls to the base layout and then shows what the
            // chosen job needs. Changing the order would leave controls from the previous job
            // visible.
            obdavoLabel2.Visible = TvBills.Visible = true;
            PublicConditionVisible = false;
            TvBonds.Visible = true;
            GrOptions.Visible = GrExpiryDate.Visible = GrRePrice.Visible = CmbSetBy.Visible = false;
            obdavoLabel7.Visible = TvTrncts.Visible = false;
            TvBills.Height = 360;
            switch (CmbOperation.SelectedIndex)
            {
                // Jobs 1 to 3 add the from/to range that GetPublicCondition and CheckDate read.
                case 1:
                case 2:
                case 3:
                    PublicConditionVisible = true;
                    break;
                case 0:
                    CmbSetBy.Visible = true;
                    break;
                // Repricing hides bonds and shrinks TvBills from 360 to 215, so it ends at y 240
                // and the transaction caption at 242 and TvTrncts at 264 fit below it.
                case 4:
                    TvBonds.Visible = false;
                    GrOptions.Visible = GrRePrice.Visible = true;
                    TvBills.Height = 215;
                    obdavoLabel7.Visible = TvTrncts.Visible = true;
                    break;
                // For the expiry job, every bill type found in the local BillTypes table is
                // unticked when it is present in TvBills, so only bill types missing from that
                // table stay ticked.
                case 5:
                    TvBonds.Visible = false;
                    GrOptions.Visible = GrExpiryDate.Visible = true;
                    TBReader TBR = SpFun.GetTBReader("SELECT BId FROM BillTypes", DataAccessingType.Local);
                    while (TBR.Read()) { string BId = TBR.GetString(0); if (TvBills.Items.ContainsKey(BId)) TvBills[BId].Checked = false; }
                    break;
                // Only the date range stays visible, because StartCommand runs one procedure for
                // all bills.
                case 6:
                    TvBonds.Visible = false;
                    obdavoLabel2.Visible = TvBills.Visible = false;
                    EDOpTD.Visible = EDOpFD.Visible = true;
                    break;
                // Hides every selector. StartCommand builds this job's work from GetListToExecute
                // alone.
                case 7:
                    CmbSetBy.Visible = false;
                    PublicConditionVisible = false;
                    GrOptions.Visible = GrExpiryDate.Visible = false;
                    TvBonds.Visible = false;
                    obdavoLabel2.Visible = TvBills.Visible = false;
                    EDOpTD.Visible = EDOpFD.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Returns an empty string when neither date is set, so callers can append the result
        /// unconditionally. The from-date counts only above 5. The to-date is widened by one day so
        /// times on the last day still match. Example: from 45000 and to 45445 give " And (Date
        /// &gt;= 45000 And Date &lt; 45446)".
        /// </summary>
        private string GetPublicCondition(string DateField, string AndOrWhere)
        {
            string Cnd = "";
            if (EDOpFD.DateValue > 5) Cnd = DateField + " >= " + EDOpFD.DateValue.ToString();
            if (EDOpTD.DateValue > 0)
            {
                if (!Cnd.NoText()) Cnd += " And ";
                Cnd += DateField + " < " + (EDOpTD.DateValue + 1).ToString();
            }
            // The caller passes "And" when appending to an existing Where, and "Where" when the
            // condition stands alone, as for the bond item named "id".
            if (!Cnd.NoText()) Cnd = AndOrWhere + " (" + Cnd + ")";
            return Cnd;
        }
        private void BtAccept_Click(object sender, EventArgs e)
        {
            // CheckDate passes hidden pickers, so only jobs that show the range are checked here.
            // CheckDate may also fill an empty picker with the period start or close date.
            if (!CheckDate(EDOpFD, true) || !CheckDate(EDOpTD, false)) return;
            // StartCommand both records Tp and handles jobs 4 to 7. A true result means the job
            // was handled there, so only a beep follows.
            if (StartCommand()) System.Media.SystemSounds.Beep.Play();
            else
            {
                // Read before any rebuild, because RebuildBillEntry and RebuildBondEntry branch on
                // it.
                SrvVer = SpFun.ServerVersion();
                // The optional backup runs before the confirmation prompt, so it is made even if
                // the user then answers no.
                if (TvOptions["إنشاء نسخة احتياطية من قاعدة البيانات قبل المتابعة"].Checked) SpFun.QuiqeBackUP(true);
                if (SpFun.BooleanMessegeYesNo("هل انت متاكد من صحة العملية التي تريد البدأ بها ؟"))
                {
                    string WHCondition = "";
                    // Logs event 12 before any statement runs.
                    DatabaseVoids.AddEventToData(12, 0, "");
                    // Ticked TvOp items are rebuilt only for job 3. Each item's Tag must hold a
                    // DataRow for RebuildOperationEntry.
                    foreach (ListViewItem TVI in TvOp.CheckedItems)
                        switch ((CmbOperation.SelectedIndex))
                        {
                            case 3: RebuildOperationEntry(TVI); break;
                        }
                    // Either empty or " And (...)", so it can be appended to each statement as is.
                    WHCondition = GetPublicCondition("Date", "And");
                    string Gd = "";
                    foreach (ListViewItem Lv in TvBills.CheckedItems)
                    {
                        ThreeStringsValues TSV = GetContraBillGuide(Lv.Name);
                        switch (CmbOperation.SelectedIndex)
                        {
                            case 0:
                                // Single quotes in the bill type name are doubled before it is put
                                // in the literal. CmbSetBy supplies the numbering basis.
                                DataFunctions.ExcuteThis("DBCC INPUTBUFFER(@@SPID) With NO_INFOMSGS; Exec EnumerateBillCosts '" + Lv.Name.Replace("'", "''") + "', " + CmbSetBy.Value, 600);
                                break;
                            case 1:
                                // Example: bill type 5 with contra bill 7 and a range from 45000
                                // gives "BId = 5 And ContraBill = 7 And (Date >= 45000)". When the
                                // guide has no contra bill, only the BId part is used.
                                Gd = "BId = " + Lv.Name + " ";
                                if (!TSV.Value2.NoText()) Gd += "And ContraBill = " + TSV.Value2 + " ";
                                // Job 1 clears KA only on unposted (Posted <= 0), non-library
                                // bills. Bills of type 6 are included only when SourceTp is 0.
                                DataFunctions.ExcuteThis("Update Bills Set KA = Null Where LibraryBill = 0 And (BillType <> 6 Or SourceTp = 0) And Posted <= 0 And KA Is Not Null And " + Gd + WHCondition, 600);
                                break;
                            case 2:
                                Gd = "BId = " + Lv.Name + " ";
                                if (!TSV.Value2.NoText()) Gd += "And ContraBill = " + TSV.Value2 + " ";
                                // Job 2 clears KA on posted bills of the same selection.
                                DataFunctions.ExcuteThis("DBCC INPUTBUFFER(@@SPID) With NO_INFOMSGS; Update Bills Set KA = Null Where LibraryBill = 0 And Posted > 0 And KA Is Not Null And " + Gd + WHCondition, 600);
                                break;
                            case 3: RebuildBillEntry(Lv.Name, WHCondition); break;
                        }
                    }
                    WHCondition = GetPublicCondition("Date", "And");
                    foreach (ListViewItem Lv in TvBonds.CheckedItems)
                    {
                        switch (CmbOperation.SelectedIndex)
                        {
                            case 0: EnumerateBond(Lv.Name); break;
                            case 1:
                                // A bond item whose name is "id", in any casing, updates @i with
                                // its own Where-form range instead of the Bonds table.
                                if (Lv.Name.ToLowerInvariant() == "id") DataFunctions.ExcuteThis("DBCC INPUTBUFFER(@@SPID) With NO_INFOMSGS; Update @i Set KA = Null " + GetPublicCondition("date", "Where"), 600);
                                else DataFunctions.ExcuteThis("DBCC INPUTBUFFER(@@SPID) With NO_INFOMSGS; Update Bonds Set KA = Null Where ([Type] < 6 Or SourceTp = 0) And BId = " + Lv.Name + " " + WHCondition, 600);
                                break;
                            case 2:
                                if (Lv.Name.ToLowerInvariant() == "id") DataFunctions.ExcuteThis("DBCC INPUTBUFFER(@@SPID) With NO_INFOMSGS; Update @i Set KA = Null " + GetPublicCondition("date", "Where"), 600);
                                else DataFunctions.ExcuteThis("DBCC INPUTBUFFER(@@SPID) With NO_INFOMSGS; Update Bonds Set KA = Null Where [Type] = 7 And BId = " + Lv.Name + " " + WHCondition, 600);
                                break;
                            // Job 3 has no rebuild for the "id" item, so that item is skipped.
                            case 3: if (Lv.Name.ToLowerInvariant() != "id") RebuildBondEntry(Lv.Name, WHCondition); break;
                        }
                    }
                    // The index rebuild runs after all ticked types have been processed, whatever
                    // job was chosen.
                    if (TvOptions["إعادة تجميع الفهارس بعد السحول"].Checked) DatabaseVoids.RunCommand("DBCC INPUTBUFFER(@@SPID) With NO_INFOMSGS; Exec UpgradingCopyTablesData 2");
                    SpFun.MsgBox("تمت العملية بنجاح");
                }
            }
        }
        /// <summary>
        /// Does nothing but record the table when no reader has been built. The progress maximum
        /// equals the number of documents, because each tick advances the bar by one.
        /// </summary>
        private void PrepareTmr(int _aid1)
        {
            Aid1 = _aid1;
            if (CmdRd == null) return;
            if (Tmr == null)
            {
                Tmr = new Timer();
                // Ticks start at 10 ms, and Tmr_Tick then adjusts the interval by how busy the
                // walk is.
                Tmr.Interval = 10;
                Tmr.Tick += new EventHandler(Tmr_Tick); 
            }
            PGS.Value = 0;
            PGS.Maximum = CmdRd.Count;
            PGS.Visible = true;
            Tmr.Start();
        }
        /// <summary>
        /// Handles one document per tick. When a tick finds work still running, it adds 10 ms to
        /// the interval, up to 500. A free tick takes 10 ms off, down to 10. Example: three busy
        /// ticks move the interval from 10 to 40, and three free ticks bring it back.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            if (InWork)
            { 
                if (Tmr.Interval < 500) Tmr.Interval += 10; 
                return; 
            }
            else
            {
                if (Tmr.Interval > 10) Tmr.Interval -= 10;
                InWork = true;
            }
            if (CmdRd.Read())
            {
                // Follow-up work runs only when RunCommand found lines to change in the current
                // document.
                if (RunCommand())
                {
                    switch (Tp)
                    {
                        case 4:
                            switch (Aid1)
                            {
                                // A repriced bill is re-checked by its type: type 2 through the
                                // transfer check, type 8 by copying items, and every other type
                                // through CheckBill.
                                case 22:
                                    switch (CmdRd.GetInt("BillType"))
                                    {
                                        case 2: 
                                            DatabaseValues.CheckTransfareBill(CurrentGuide, "1234", true);
                                        break;
                                        case 8:
                                            DatabaseValues.CopyItems(CmdRd.GetString("BId"));
                                        break;
                                        default:
                                            DatabaseValues.CheckBill(CmdRd.GetString("BId"), false, false, 0, false, "", false, 0);
                                            break;
                                    }
                                    break;
                                case 27:
                                    // A repriced transaction document is marked committed and,
                                    // when ChkOp1 is ticked, frozen. ChkOp1 is ticked and disabled
                                    // in the designer. The manufacture check then runs for it.
                                    DataFunctions.ExcuteThis("Update Bonds1 Set Committed = 1 Where KA Is Not Null And BId = " + CmdRd.GetString("BId") + " ");
                                    if (ChkOp1.Checked)
                                    {
                                        DataFunctions.ExcuteThis("Update Bonds1 Set Frozen = 1 Where KA Is Not Null And BId = " + CmdRd.GetString("BId") + " ");
                                    }
                                    DatabaseValues.CheckManufactureBill(CmdRd.GetString("BId"), false);
                                break;
                            }
                        break;
                    }
                }
                // The bar advances even when the document had no lines to change.
                PGS.Value++;
            }
            else
            {
                switch (Tp)
                {
                    case 4:
                        // When the bill reader runs out during repricing, the walk goes on with
                        // transaction documents. The timer keeps running and reads the new CmdRd.
                        // If no transaction type is ticked, StartWork only sets CurWork to 27, so
                        // the next tick ends the walk.
                        if (CurWork == 22)
                        {
                            StartWork(27, "Date", "BId");
                            InWork = false;
                            return;
                        }
                        break;
                }
                // Shows the success message and hides the bar once all readers are exhausted.
                Tmr.Stop();
                SpFun.MsgBox("تمت العملية بنجاح");
                PGS.Visible = false;
                CmdRd = null;
            }
            InWork = false;
        }
        /// <summary>
        /// Runs the job's update for the current document in CmdRd. For repricing, it reads every
        /// line of that document, works out a unit price and rewrites the line's values. It returns
        /// true when the document had lines.
        /// </summary>
        private bool RunCommand()
        {
            switch (Tp)
            {
                case 4:
                    TBReader GTW = null;
                    switch (Aid1)
                    {
                        case 22: GTW = SpFun.GetTBReader("Select ItemId, UTypeId, UnitVal, Details, ExchDetail, Exch, BVal, MNeedPoint, VNeedPoint, Vl From Bonds " + ItemsCondition(), DataAccessingType.Networking); break;
                        case 27: GTW = SpFun.GetTBReader("Select ItemId, UTypeId, UnitVal, Details, ExchDetail, Exch, BVal, MNeedPoint, VNeedPoint, Vl From Bonds1 " + ItemsCondition(), DataAccessingType.Networking); break;
                    }
                    while (GTW.Read())
                    {
                        double PVl = 0;
                        // With a custom price, the typed value is multiplied by Exch. Units above
                        // 1 are further multiplied by that unit's [Values]. Example: price 2.5,
                        // Exch 1 and UnitVal 2 with Values 12 give 30.
                        if (NmbPrice.Visible) 
                        {
                            PVl = NmbPrice.Value * GTW.GetDouble("Exch");
                            if (GTW.GetInt("UnitVal") > 1) PVl *= SpFun.GetNumber("Select [Values] From Units Where UnitOrder = " + GTW.GetInt("UnitVal").ToString("00000000") + " And ItemId = " + GTW.GetString("ItemId") + " ", DataAccessingType.Networking);
                        }
                        else
                        {
                            // Options 11 to 14 decide whether each of the four price settings
                            // comes from the document's own column or from detail values 1 to 4.
                            // With no details loaded, the options read false, so empty strings are
                            // passed. The result is multiplied by Exch.
                            if (RdPriceTipe == PriceType.FIFO)
                            {
                                PVl = DatabaseValues.ItemPrice(GTW.GetString("ItemId"), CmdRd.GetString("Wrhs"), GTW.GetInt("UnitVal"), RdPriceTipe, CmdRd.GetString("BType"), CmdRd.GetDouble("BNo"), SpFun.GetDateValue(CmdRd.GetDate("Date")),
                                GetRepricingOption(11) ? CmdRd.GetString("Evaluate") : GetRepricingValue(1),
                                GetRepricingOption(12) ? CmdRd.GetString("ShowInPrice") : GetRepricingValue(2),
                                GetRepricingOption(13) ? CmdRd.GetString("PriceScript") : GetRepricingValue(3),
                                GetRepricingOption(14) ? CmdRd.GetString("NoPriceMessage") : GetRepricingValue(4), false, "", GTW.GetDouble("Exch"), "", "", "", "", "") * GTW.GetDouble("Exch");
                            }
                            else
                            {
                                PVl = DatabaseValues.ItemPrice(GTW.GetString("ItemId"), CmdRd.GetString("Wrhs"), GTW.GetInt("UnitVal"), RdPriceTipe, CmdRd.GetString("BType"), CmdRd.GetDouble("BNo"), SpFun.GetDateValue(CmdRd.GetDate("Date")),
                                GetRepricingOption(11) ? CmdRd.GetString("Evaluate") : GetRepricingValue(1),
                                GetRepricingOption(12) ? CmdRd.GetString("ShowInPrice") : GetRepricingValue(2),
                                GetRepricingOption(13) ? CmdRd.GetString("PriceScript") : GetRepricingValue(3),
                                GetRepricingOption(14) ? CmdRd.GetString("NoPriceMessage") : GetRepricingValue(4), false, "", GTW.GetDouble("Exch"), "", "", "", "", "") * GTW.GetDouble("Exch");
                            }
                        }
                        // All new values use the line's old BVal, MNeedPoint and VNeedPoint read
                        // into GTW. Example: PVl 10, BVal 2, MNeedPoint 0.1 and VNeedPoint 0.05
                        // give NetVal 10, BVal 20, MNeedPoint 1 and VNeedPoint 0.05 × (10 + 1 −
                        // 20) = −0.45.
                        switch (Aid1)
                        {
                            case 22:
                                DataFunctions.ExcuteThis(
                                "Update Bonds Set " +
                                "NetVal = " + PVl.ToString() + ", " +
                                "BVal = " + (GTW.GetDouble("BVal") * PVl).ToString() + ", " +
                                "MNeedPoint = " + (GTW.GetDouble("MNeedPoint") * PVl).ToString() + ", " +
                                "VNeedPoint = " + (GTW.GetDouble("VNeedPoint") * (PVl + GTW.GetDouble("MNeedPoint") * PVl - GTW.GetDouble("BVal") * PVl)).ToString() + " " +
                                "Where KA Is Not Null And Vl = " + GTW.GetString("Vl"));
                                // When ChkOp2 is ticked, the unit's LastPrice takes the NetVal
                                // just written to this bill line.
                                if (ChkOp2.Checked)
                                {
                                    DataFunctions.ExcuteThis("Declare @Vl Float = " + GTW.GetString("Vl") + "; Update Units Set LastPrice = B.NetVal From Units Inner Join Bonds As B On Units.UnitId = B.ItemId Where B.Vl = @Vl");
                                }
                            break;
                            case 27:
                                DataFunctions.ExcuteThis(
                                "Update Bonds1 Set " +
                                "NetVal = " + PVl.ToString() + ", " +
                                "BVal = " + (GTW.GetDouble("BVal") * PVl).ToString() + ", " +
                                "MNeedPoint = " + (GTW.GetDouble("MNeedPoint") * PVl).ToString() + ", " +
                                "VNeedPoint = " + (GTW.GetDouble("VNeedPoint") * (PVl + GTW.GetDouble("MNeedPoint") * PVl - GTW.GetDouble("BVal") * PVl)).ToString() + " " +
                                "Where KA Is Not Null And Vl = " + GTW.GetString("Vl"));
                                // The transaction-document counterpart writes LastPriceOut instead
                                // of LastPrice.
                                if (ChkOp2.Checked)
                                {
                                    DataFunctions.ExcuteThis("Declare @Vl Float = " + GTW.GetString("Vl") + "; Update Units Set LastPriceOut = B.NetVal From Units Inner Join Bonds1 As B On Units.UnitId = B.ItemId Where B.Vl = @Vl");
                                }
                                break;
                        }
                    }
                    return GTW.Count > 0;
                case 5:
                    // Sets the expiry of the matched units to the chosen date, or to Null when no
                    // date is set. It reports success only when rows changed.
                    return DataFunctions.ExcuteThis("Update Units Set Expiry =" + (eDValue.DateValue > 0 ? eDValue.DateValue.ToString() : "Null") + " " + ItemsCondition()) > 0;
            }
            return false;
        }
        /// <summary>
        /// Requires CmdRd to be positioned on a row, because the condition always starts with that
        /// document's BId. The Where prefix is therefore always added. Example: BId 12 with item 40
        /// gives " Where BId = 12 And ItemId = 40 ".
        /// </summary>
        private string ItemsCondition()
        {
            string RT = "BId = " + CmdRd.GetString("BId") + " ";
            if (!SrhItem.IsEmpty)
            {
                RT += "And ItemId = " + SrhItem.Value + " ";
            }
            if (!SrgGroup.IsEmpty)
            {
                RT += "And ItemId In (Select Items.ItemId From Items " + DatabaseValues.GroupCondition(SrgGroup.Value, "Where") + ")";
            }
            if (RT.Length > 0) RT = " Where " + RT;
            return RT;
        }
        /// <summary>
        /// Builds the document list for table 22 (bills) or 27 (transaction documents), one row per
        /// document. It stores that list in CmdRd and starts the timer.
        /// </summary>
        private void StartWork(int TBL, string DtFld, string SrcFld)
        {
            string DT1;
            string SC1;
            string WHR1;
            string WHR2;
            string Cnd;
            string Tmp;
            string OrdBy;
            string GrpBy;
            switch (TBL)
            { 
                case 10: if (TvBonds.CheckedItems.Count == 0) return; break;
                // During repricing with no bill type ticked, the walk goes straight to transaction
                // documents.
                case 22: if (TvBills.CheckedItems.Count == 0)
                {
                    switch (Tp)
                    {
                        case 4: StartWork(27, "Date", "BId"); break;
                    }
                    return; 
                }break;
                // Setting CurWork before returning lets Tmr_Tick see that the transaction step has
                // been reached and stop.
                case 27: if (TvTrncts.CheckedItems.Count == 0) { CurWork = TBL; return; } break;
            }
            CurWork = TBL;
            DT1 = "Bonds" + TBL.ToString("0");
            SC1 = "Bonds" + TBL.ToString("0");
            WHR1 = "";
            WHR2 = "";
            if (TBL == 22)
            {
                WHR2 = ", BType, InOut, TotalValue, ContraBill, AutoGenerated, Posted, Financial, BillType";
                WHR1 = " Inner Join Bills As T On Bonds22.BId = T.BId And IsNull(Bonds22.DivideValue, 0) = IsNull(T.DivideValue, 0)";
            }
            else if (TBL == 27)
            {
                WHR2 = ", [Type], Content, Related, AccountType";
                WHR1 = " Inner Join Transactions As T On Bonds27.BId = T.BId And IsNull(Bonds27.DivideValue, 0) = IsNull(T.DivideValue, 0)";
            }
            SC1 = "Select " + DT1 + ".BId, " + DT1 + "." + DtFld + WHR2 + " From " + SC1 + WHR1;
            // The source, date and general conditions are joined with And. Each time, the parts
            // built so far are wrapped in parentheses, so the Or list from GetSourceCondition
            // stays grouped.
            Cnd = GetSourceCondition(DT1 + "." + SrcFld, TBL);
            if (SpFun.NoText(Cnd.Length)) Cnd = "(" + Cnd + ")";
            Tmp = GetDateCondition(DT1 + "." + DtFld);
            if (!Tmp.NoText())
            {
                if (!Cnd.NoText()) Cnd = "(" + Cnd + ") And ";
                Cnd += "(" + Tmp + ")";
            }
            Tmp = GetGeneralCondition(DT1);
            if (!Tmp.NoText())
            {
                if (!Cnd.NoText()) Cnd = "(" + Cnd + ") And ";
                Cnd += "(" + Tmp + ")";
            }
            if (!Cnd.NoText()) Cnd = " Where " + Cnd;
            OrdBy = "";
            GrpBy = "";
            if (TBL == 22)
            {
                // Ordering by column 2 and then column 1 walks documents by date and then by BId.
                // Grouping folds the line rows into one row per document.
                OrdBy = " Order By 2, 1";
                GrpBy = " Group By " + DT1 + ".BId, " + DT1 + "." + DtFld + ", BType, InOut, TotalValue, ContraBill, AutoGenerated, Posted, Financial, BillType";
            }
            else if (TBL == 27)
            {
                OrdBy = " Order By 2, 1";
                GrpBy = " Group By " + DT1 + ".BId, " + DT1 + "." + DtFld + ", [Type], Content, Related, AccountType";
            }
            CmdRd = SpFun.GetTBReader(SC1 + Cnd + GrpBy + OrdBy, DataAccessingType.Normal);
            // The timer starts only when there is at least one document. Otherwise CmdRd is left
            // with an empty reader, and repricing moves on to the transaction documents.
            if (CmdRd.Count > 0) PrepareTmr(TBL);
            else if (TBL == 22 && Tp == 4) StartWork(27, "Date", "BId");
        }
        private bool ReadyForOperation()
        {
            return true;
        }
        /// <summary>
        /// Builds the ordered (SQL, caption) pairs for job 7, which StartCommand runs one per
        /// progress step. Any other job gets an empty list.
        /// </summary>
        private List<TowStringsValue> GetListToExecute(int Tp)
        {
            List<TowStringsValue> RT = new List<TowStringsValue>();
            switch (Tp)
            {
                case 7:
                    RT.Add(new TowStringsValue("delete from xBackups", Term("مسح النسخ الإحتياطية المحفوظة")));
                    // Single quotes in the default currency are doubled before it is put in the
                    // literal.
                    RT.Add(new TowStringsValue("Update SomeValuesProperties Set [Value] = '" + SpFun.CString(DatabaseProperties.DefaultCurrency).Replace("'", "''") + "' Where ProperName = 'ContentCurrency'", Term("إعادة ضبط العملة المفضلة")));

                    // Log rows are deleted when they have no date or are 20 or more days old.
                    RT.Add(new TowStringsValue("Delete From Monituring Where [Date] Is Null Or [Date] <= GetDate()-20", Term("مسح السجلات الأقدم من عشرين يوم")));
                    RT.Add(new TowStringsValue("Delete From ActionReport Where [Date] Is Null Or [Date] <= GetDate()-20", Term("مسح السجلات الأقدم من عشرين يوم")));

                    RT.Add(new TowStringsValue("Select * From ActivityImpActBillLink", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    RT.Add(new TowStringsValue("Select * From SomeSentences Where SomeSentence Like '%base14er9fmgl%'", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    RT.Add(new TowStringsValue("Select * From CashMonitoring Where Monitor Like '%base14er9fmgl%'", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    RT.Add(new TowStringsValue("Select * From CustomerBalc Where Book Like '%base14er9fmgl%'", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    RT.Add(new TowStringsValue("Select * From CsCrdBalc Where Book Like '%base14er9fmgl%'", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    RT.Add(new TowStringsValue("Select * From WareBalc Where Book Like '%base14er9fmgl%'", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    if (DatabaseProperties.GeneralProperties.GetBoolean("IsLaptikaAppHere")) RT.Add(new TowStringsValue("Select * From LaptikaTransfer Where SynTable Like '%base14er9fmgl%'", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    // Without that app, Cmt is "--", which turns the four LaptikaTransfer lines
                    // into SQL comments. The closing ")\r\n)" line carries no prefix, so the
                    // remaining ") And ..." still closes the opening Where parenthesis.
                    string Cmt = DatabaseProperties.GeneralProperties.GetBoolean("IsLaptikaAppHere") ? "" : "--";
                    RT.Add(new TowStringsValue(
                        "Select * From Bonds1 Where ([Content] Like '%base14er9fmgl%' Or [NoteTable] Like '%base14er9fmgl%'\r\n" + Cmt +
                        "Or BId In (Select BId From LaptikaTransfer\r\n" + Cmt +
                        "Where SynTable Like '%base14er9fmgl%'\r\n" + Cmt +
                        "And SynTable Is Not Null\r\n" + Cmt +
                        ")\r\n) And (Select Count(*) From ActivityImpActBillLink)>0", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    RT.Add(new TowStringsValue("Select * From ItemsMoves Where Book Like '%base14er9fmgl%'", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    RT.Add(new TowStringsValue("Select * From ItemsMonitoring Where Monitor Like '%base14er9fmgl%'", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    RT.Add(new TowStringsValue("Select * From Orders1 Where Not(Sh Is Null) And DoDate <= GetDate() + 365", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    RT.Add(new TowStringsValue("{Exec UpgradingCopyTablesData 0;if @@Error <> 0 Exec UpgradingCopyTablesData 1}", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                    // Servers at version 11 or later get the extra sync, cleanup and script steps.
                    // Scripts from GeneralMaintanenceScripts carry their SQL in Value2 and their
                    // caption in Value1, so the pair is swapped here.
                    if (DatabaseProperties.ServerVersion >= 11)
                    { 
                        RT.Add(new TowStringsValue("{DBCC INPUTBUFFER(@@SPID) With NO_INFOMSGS; Delete From [_SyncJbSpNt] Where [ID] IN (Select A.ID From [_SyncJbSpNt] AS A LEFT OUTER JOIN INSERTED AS I ON (A.JobID = I.job_id And A.Step_id = I.last_run_step_id) WHERE I.job_id IS NULL);}", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                        RT.Add(new TowStringsValue("{Update [_SyncJbRn] Set [Status] = 0 Where BegTime <= GetDate() - 1;}", Term("تحديث روابط الوثائق والأنشطة المرتبطة")));
                        RT.Add(new TowStringsValue("Delete From [_SyncJbRn] Where Finished <= GetDate() - 360", Term("صيانة متفرقة للمفردات")));
                        RT.Add(new TowStringsValue("Delete From [_SyncJbRn] Where Finished <= GetDate() - 30 And MustWatch = 0", Term("صيانة متفرقة للمفردات")));
                        RT.Add(new TowStringsValue("Exec MakeCountedPercent", Term("صيانة متفرقة للمفردات")));
                        RT.Add(new TowStringsValue("EXEC DBCC_AUTOFIXERS", Term("صيانة تلقائية لإعادة ربط العناصر بعمليات التقدير"))); 
                        foreach (TowStringsValue GMS in DatabaseValues.GeneralMaintanenceScripts())
                            RT.Add(new TowStringsValue(GMS.Value2, Term(GMS.Value1)));
                    }
                    break;
            }
            return RT;
        }
        private bool StartCommand()
        {
            // Stored before dispatching, because StartWork, RunCommand and the condition builders
            // read Tp.
            Tp = CmbOperation.SelectedIndex;
            if (!ReadyForOperation()) return true;
            switch (Tp)
            {
                case 7:
                    // Each CurrentStepChanged event runs the next step, counted by Ix. Indexes
                    // below LST.Count run scripts. LST.Count + 1 to + 3 run the unit, entry and
                    // vocabulary checks. Example: 20 scripts give 25 steps, and indexes 20 and 24
                    // do nothing.
                    ProgressForm PFrm = new ProgressForm();
                    PFrm.TopMost = false;
                    List<TowStringsValue> LST = GetListToExecute(Tp);
                    int Ix = 0;
                    PFrm.CurrentStepChanged += delegate(object sender, EventArgs e)
                    {
                        if (Ix < LST.Count)
                        {
                            // On the first step, the form moves to the top left and the progress
                            // form is placed 150 px below the form's top.
                            if (Ix == 0)
                            {
                                this.Location = new System.Drawing.Point(10, 10);
                                PFrm.Location = new System.Drawing.Point(70, this.Top + 150);
                            }
                            DataFunctions.ExcuteThis(LST[Ix].Value1);
                            PFrm.Lp.Text = LST[Ix].Value2;
                        }
                        else
                        {
                            switch (Ix - LST.Count)
                            {
                                case 1:
                                    PFrm.Lp.Text = Term("مسح الأرقام غير المرغوب فيها");
                                    FrmDeletedUnits FRM = new FrmDeletedUnits();
                                    FRM.CheckDeletedUnits();
                                    PFrm.Lp.Text = Term("صيانة القيود");
                                    break;
                                case 2:
                                    PFrm.Lp.Text = Term("صيانة القيود");
                                    DatabaseFactory DTF = new DatabaseFactory();
                                    DTF.DatabaseConnection = Statics.DataConnection;
                                    DTF.CheckEntries(true);
                                    PFrm.Lp.Text = Term("صيانة متفرقة للمفردات");
                                    break;
                                case 3:
                                    PFrm.Lp.Text = Term("صيانة متفرقة للمفردات");
                                    // The vocabulary table is shown read-only, and only when it
                                    // has rows.
                                    DataTable DTT1 = SpFun.GetTable("Select Keyword, AutoChange, SetCorrect From [Set] Where Isnull([Type], 0) = 1 Order By Keyword", DataAccessingType.Networking);
                                    if (DTT1 != null && DTT1.Rows.Count > 0)
                                    {
                                        yDataTable YD1 = new yDataTable(DTT1);
                                        SpDetailsColCollection SpSC = new SpDetailsColCollection();
                                        SpDetailsCol sCol = SpSC.AddTextCol("المفردة", "المفردة", true);
                                        sCol.ReadOnly = true;
                                        sCol = SpSC.AddDateCol("Date", "آخر تصحيح", true);
                                        sCol.ReadOnly = true;
                                        sCol = SpSC.AddNumber("عدد", "عدد التصحيحات", true);
                                        sCol.ReadOnly = true;
                                        sCol = SpSC.AddTextCol("بعد تصحيح", "بعد تصحيح", true);
                                        sCol.ReadOnly = true;
                                        sCol = SpSC.AddTextCol("مع مراعاة الأحرف الكبيرة والصغيرة", "مع مراعاة الأحرف الكبيرة والصغيرة", true);
                                        sCol.ReadOnly = true;
                                        SpFun.EnterData(YD1, SpSC, "جدول المفردات المعدلة التلقائية وطريقة تعديلها");
                                    }
                                    break;
                            }
                        }
                        Ix++;
                    };
                    PFrm.StartProgress("صيانة قاعدة البيانات", LST.Count + 5);
                    return true;
                case 4:
                    // The price type is captured before the walk starts, because RunCommand reads
                    // it for every line.
                    RdPriceTipe = (PriceType)SpFun.CInt(CmpPrices.Value);
                    StartWork(22, "Date", "BId");
                    return true;
                case 5:
                    StartWork(22, "Date", "BId");
                    return true;
                case 6:
                    List<TowStringsValue> EXSC = new List<TowStringsValue>();
                    EXSC.Add(new TowStringsValue("Exec RebuildAllOfAccountTypeBills 6", Term("تعديل قيود")));
                    // The whole job is a single stored procedure run on a thread, titled with the
                    // chosen job's text.
                    SpFun.ThreadExcute(EXSC, this.CmbOperation.Text);
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Joins the ticked bill types (22) or transaction types (27) with Or. Example: ticked 3
        /// and 5 give "F = 3 Or F = 5 ". It returns empty when TvBills is hidden or nothing is
        /// ticked, and then no source filter applies.
        /// </summary>
        private string GetSourceCondition(string Fld, int SrcTp)
        {
            string RT = "";
            if (TvBills.Visible)
            {
                switch (SrcTp)
                {
                    case 22:
                        foreach (ListViewItem LvI in TvBills.CheckedItems)
                        {
                            if (RT.Length > 0) RT += " Or ";
                            RT += Fld + " = " + LvI.Name + " ";
                        }
                        break;
                    case 27:
                        foreach (ListViewItem LvI in TvTrncts.CheckedItems)
                        {
                            if (RT.Length > 0) RT += " Or ";
                            RT += Fld + " = " + LvI.Name + " ";
                        }
                        break;
                }
            }
            return RT; 
        }
        /// <summary>
        /// Applies only to jobs 4 and 5. It joins the agent, item and group filters with And.
        /// StartWork passes Bonds22 or Bonds27, which take the default agent branch and filter on
        /// ItemId.
        /// </summary>
        private string GetGeneralCondition(string Tb)
        { 
            string RT = "";
            switch (Tp)
            {
                case 4:
                case 5:
                    if (!SrhAgent.IsEmpty)
                    {
                        switch (Tb.ToLowerInvariant())
                        {
                            case "billtypes":
                                RT += " (" + Tb + ".BId In (Select Distinct BId From Transactions Where Posted > 0 And UserId = " + SrhAgent.Value + ") Or " + Tb + ".AgentId = " + SrhAgent.Value + ") ";
                            break;
                            default:
                                RT += " " + Tb + ".AgentId = " + SrhAgent.Value + " ";
                            break;
                        }
                    }
                    if (!SrhItem.IsEmpty)
                    {
                        if (RT.Length > 0) RT += " And ";
                        RT += " (" + (Tb.ToUpperInvariant() == "UNITS" ? "UnitId" : "ItemId") + " = " + SrhItem.Value + ") ";
                    }
                    if (!SrgGroup.IsEmpty)
                    {
                        if (RT.Length > 0) RT += " And ";
                        RT += "(ItemId In (Select Items.ItemId From Items " + DatabaseValues.GroupCondition(SrgGroup.Value, "Where") + "))";
                    }
                    break;
            }
            return RT; 
        }
        /// <summary>
        /// Uses the option group's pickers, not the job range pickers. The upper bound is one day
        /// past the to-date and inclusive. Example: to-day 45445 gives "&lt;= 45446".
        /// </summary>
        private string GetDateCondition(string Fld)
        { 
            string RT = "";
            if (eDF.DateValue > 0) RT = Fld + " >= " + SpFun.GetDateValue(eDF.Value.Date).ToString();
            if (eDT.DateValue > 0)
            {
                if (RT.Length > 1) RT += " And ";
                RT += Fld + " <= " + (SpFun.GetDateValue(eDT.Value.Date) + 1).ToString();
            }
            return RT;
        }
        /// <summary>
        /// Tag must hold a DataRow with a BillType column. Only type 6 is handled: it rebuilds
        /// entries for every non-library bill of that type, in BId order.
        /// </summary>
        private void RebuildOperationEntry(ListViewItem Lv)
        {
            DataRow DR = (DataRow)Lv.Tag;
            int BptTp = SpFun.CInt(DR["BillType"]);
            switch (BptTp)
            {
                case 6:
                    TBReader TBR = SpFun.GetTBReader("Select BillType, BId From Bills Where BType = " + Lv.Name + " And LibraryBill = 0 order by BId", DataAccessingType.Normal);
                    while (TBR.Read())
                    {
                        DatabaseValues.BuildBillEntry(TBR.GetString("BId"), true);
                    }
                break;
            }
        }
        private void RebuildBillEntry(string Gd, string ExCnd)
        { 
            // On older servers, each matching bill is re-checked and then this user's type-0
            // ActionReport rows for it are deleted. Newer servers clear KA on the whole selection
            // in one statement.
            if (SrvVer < 10)
            {
                TBReader TBR = SpFun.GetTBReader("Select BId From Bills Where BType = " + Gd + " " + ExCnd, DataAccessingType.Normal);
                while (TBR.Read())
                {
                    DatabaseValues.CheckBill(TBR.GetString("BId"), false, false, 0d, false, "", false, 0);
                    DataFunctions.ExcuteThis("delete From ActionReport Where SourceId = " + TBR.GetString("BId") + " And UserId = " + Statics.CurrentUser + " And TypeAction = 0");
                }
            }
            else DataFunctions.ExcuteThis("Print N'" + Translator.Term("إعادة بناء القيود") + " - " + Translator.Term("الفواتير") + "'; Update bills Set KA = null Where BType = " + Gd + " " + ExCnd + " And LibraryBill = 0", 3600);
        }
        private void RebuildBondEntry(string Bnd, string ExCnd)
        {
            if (SrvVer < 10)
            {
                // Picks the quoted name of the sync table that sorts last for this bond type. The
                // per-document ActionReport cleanup runs only when such a name is found.
                string lstTable = SpFun.GetString("Select QuoteName(Table_Name, '''') From INFORMATION_SCHEMA.TABLES Where TABLE_NAME like '[_]SyncTbl[_]" + Bnd + "[_]%' Order By TABLE_NAME Desc", DataAccessingType.Normal);
                TBReader TBR = SpFun.GetTBReader("Select BId From Bonds Where [Type] = " + Bnd + " " + ExCnd, DataAccessingType.Normal);
                while (TBR.Read())
                {
                    DatabaseValues.CheckBondEntry(TBR.GetString("BId"));
                    if (lstTable.Length > 1)
                        DataFunctions.ExcuteThis("delete From ActionReport Where SourceId = " + TBR.GetString("BId") + " And TypeAction = 0 And UserId = " + Statics.CurrentUser + " And SourceTable = " + lstTable);
                }
            }
            else DataFunctions.ExcuteThis("Update " + (SrvVer > 9 ? "@i" : "Bonds") + " Set KA = null Where [Type] = " + Bnd + " And BId In (Select BId From Bonds Where [Type] = " + Bnd + ") " + ExCnd + " And Posted = 1 And IsNull(Mta, 0) <> " + Statics.CurrentUser + "0000", 3600);
        }
        private void EnumerateBond(string Bnd)
        {
            // The "id" item runs the bill procedure with only the numbering basis. Other bond
            // types have their name quoted and passed to EnumerateBondCosts.
            if (Bnd.ToLowerInvariant() == "id") DataFunctions.ExcuteThis("Exec EnumerateBillCosts " + CmbSetBy.Value, 600);
            else DataFunctions.ExcuteThis("Exec EnumerateBondCosts '" + Bnd.Replace("'", "''") + "', " + CmbSetBy.Value, 600);
        }
        /// <summary>
        /// Recreates Nm as an identity column and renumbers it 1, 2, 3 within each BId, ordered by
        /// OrderCol, for rows whose Mta is null. It then sets Mta to 0 wherever BId is set, drops
        /// Vl and rebuilds the Bonds indexes.
        /// </summary>
        private void RebuilIndexes(int Tbl, string OrderCol)
        {
            SpFun.CheckAndDeleteColumn("Nm", Tbl);
            SpFun.CheckAndAddColumn("Nm", Tbl, "int identity");
            string Bnds = "Bonds" + Tbl.ToString("0");

            DataFunctions.ExcuteThis("Update " + Bnds + " set Nm = NmN from (Select *, Row_Number() over (partition by BId Order by BId, " + OrderCol + ") as NmN from " + Bnds + ") AA where " + Bnds + ".Mta is null And " + Bnds + ".BId = AA.BId", 6000);

            DataFunctions.ExcuteThis("Update " + Bnds + " Set Mta = 0 Where Not(BId Is Null)", 600);
            SpFun.CheckAndDeleteColumn("Vl", Tbl);
            DataFunctions.ExcuteThis("ALTER INDEX ALL ON Bonds REBUILD");
        }
        private void TvBonds_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the caption in step with the list, so every path that hides TvBonds also hides
            // its caption.
            LplBonds.Visible = TvBonds.Visible;
        }
        private void BtPricesDetails_Click(object sender, EventArgs e)
        {
            List<IntAndString> RT = new Dalratra.Forms.DataEntry.Warehouses.RelatedTools.FrmPricingDetails().GetConsts();
            // A null result from the dialog keeps the previously chosen details.
            if (RT != null) RePricingDetails = RT;
        }

        private bool GetRepricingOption(int vIndex)
        {
            // An option counts as set only when its stored text is exactly "1".
            return GetRepricingValue(vIndex) == "1";
        }
        private string GetRepricingValue(int vIndex)
        {
            // Returns the first entry whose IntValue matches. With no details loaded, or no match,
            // it returns an empty string.
            if (RePricingDetails == null || RePricingDetails.Count == 0) return "";
            else
            {
                foreach (IntAndString LS in RePricingDetails)
                {
                    if (LS.IntValue == vIndex) 
                    {
                        return LS.StringValue;
                    }
                }
                return "";
            }
        }
        private bool CheckDate(XtrDataDate ed, bool AsStart)
        {
            // Hidden pickers always pass, so jobs without a date range are never blocked.
            if (!ed.Visible) return true;
            if (DatabaseProperties.StartDate.HasValue && ed.Name == EDOpFD.Name)
            {
                // An empty from-date (below 10) is filled with the period start. A from-date
                // before that start is then shown as an error.
                if (ed.DateValue < 10 & AsStart)
                {
                    ed.Value = DatabaseProperties.StartDate.Value;
                }
                if (ed.DateValue < SpFun.GetDateValue(DatabaseProperties.StartDate))
                {
                    ShowError(ed);
                    return false;
                }                
            }
            if (DatabaseProperties.CloseDate.HasValue && ed.Name == EDOpTD.Name)
            {
                // An empty to-date is filled with the period close. BtAccept_Click passes AsStart
                // false, so the limit compared is the close date.
                if (ed.DateValue < 10 && !AsStart)
                {
                    ed.Value = DatabaseProperties.CloseDate.Value;
                }
                if (ed.DateValue > SpFun.GetDateValue(AsStart ? DatabaseProperties.StartDate : DatabaseProperties.CloseDate))
                {
                    ShowError(ed);
                    return false;
                }
            }
            return true;
        }

        private void FrmEnumerateAgain_Shown(object sender, EventArgs e)
        {
            // Presets the job range to the period bounds, so CheckDate starts from values that
            // pass.
            if (DatabaseProperties.StartDate.HasValue) EDOpFD.Value = DatabaseProperties.StartDate.Value;
            if (DatabaseProperties.CloseDate.HasValue) EDOpTD.Value = DatabaseProperties.CloseDate.Value;
        }

    }
}
