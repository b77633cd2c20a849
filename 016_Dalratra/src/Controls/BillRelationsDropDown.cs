/*
 * Links the current record of a data-entry form with reference bills and pulls their header fields
 * and item rows into the form's grids, driven from a drop-down button.
 * PrepareBillRelationsDropDown stores the form, the button and the main grid, then subscribes to
 * the form's record-loaded and record-new events. Those handlers rebuild the drop-down with one
 * button per related bill and apply lock rules to the generate button. RelateToBill_Click opens a
 * selection dialog, copies header values into the controls registered through AddControl, and
 * appends detail rows through GetRow into the grids that GridsToWrite returns.
 * GenerateBillRelationsDropDown_Click opens a second bill form and fills it from the current
 * record when that form raises its first new record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Controls
{
    /// <summary>
    /// <para xml:lang="ar">دال جلب حركة مرجعية</para>
    /// <para xml:lang="en">BillRelationsDropDown: Reference bill</para>
    /// </summary>
    public partial class BillRelationsDropDown
    {
        /// <summary>
        /// <para xml:lang="ar">إستدعاء حركة توريد</para>
        /// <para xml:lang="en">Import is operation bill</para>
        /// </summary>
        public bool IsOperationBill = false;
        /// <summary>
        /// <para xml:lang="ar">قوائم الأشكال التي يخزن فيها الأصناف حسب النوع</para>
        /// <para xml:lang="en">List Of Shapes To Save In By Type</para>
        /// </summary>
        private List<StringAndControl> GridsTypes = null;
        
        /// <summary>
        /// <para xml:lang="ar">الحقول التي لايتم عمل نسخ منها في السندات سواء محاسبي أو مخزني</para>
        /// <para xml:lang="en">Excepetd Columns From Both Bonds And Bills</para>
        /// </summary>
        private List<int> _exptList = null;
        /// <summary>
        /// <para xml:lang="ar">التحقق من نوع الحركة</para>
        /// <para xml:lang="en">Check bill type</para>
        /// </summary>
        public bool CheckBillType = true;
        /// <summary>
        /// <para xml:lang="ar">واجهة الإدخال</para>
        /// <para xml:lang="en">Entry Form</para>
        /// </summary>
        private DataForm Frm;
        /// <summary>
        /// <para xml:lang="ar">الزر المنسدل</para>
        /// <para xml:lang="en">Bill Relations DropDown</para>
        /// </summary>
        private GenaralControls.SpDropDown Bt;
        /// <summary>
        /// <para xml:lang="ar">شكل البيانات</para>
        /// <para xml:lang="en">Data Grid</para>
        /// </summary>
        private Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        /// <summary>
        /// <para xml:lang="ar">إظهار أدوات العمليات</para>
        /// <para xml:lang="en">Show operation tools</para>
        /// </summary>
        public bool ShowOperationTools = false;
        /// <summary>
        /// <para xml:lang="ar">تحمل الحقول التي لا يتم عمل نسخ منه لا في السندات محاسبي أو مخزني ولا في الحركات</para>
        /// <para xml:lang="en">Excepted Columns From Both Bonds And Bills</para>
        /// </summary>
        private List<int> ExceptedRelatedCobtrols
        {
            // Lazily reads the RelatedControl ids from the table named after the form with the
            // suffix "_ViewNoLink", once per instance. Frm must already be set by
            // PrepareBillRelationsDropDown, because the query is built from Frm.Name. An empty
            // table leaves an empty but non-null list, so the query does not run again. The
            // generate path passes the list to IngnoreRelatedControl to decide which header
            // controls it skips.
            get
            {
                if (_exptList == null)
                {
                    _exptList = new List<int>();
                    //در جدول بالفيو ستوريد نبجل الحقول التي لا يتم النسخ منها سواء في سندات أو أصناف
                    var tfl = Classes.SpFun.GetTBReader("Select RelatedControl From " + Frm.Name + "_ViewNoLink", DataAccessingType.DirectReader);
                    while (tfl.Read())
                        _exptList.Add(tfl.GetInt("RelatedControl"));
                }

                return _exptList;
            }
        }
        /// <summary>
        /// <para xml:lang="ar">دالة إضافة شكل للتوريد لنوع خاص</para>
        /// <para xml:lang="en">Function: add grid to save by type</para>
        /// </summary>
        /// <param name="Cnd">
        /// <para xml:lang="ar">القيمة محل التوريد</para>
        /// <para xml:lang="en">Expected value</para>
        /// </param>
        /// <param name="EGrd">
        /// <para xml:lang="ar">شكل الإدخال</para>
        /// <para xml:lang="en">Entry data grid</para>
        /// </param>
        public void AddGridForType(string Cnd, Controls.EnterDataXtra.XtrEnterDataGrid EGrd)
        {
            // The registration list is created on first use and keeps duplicates, so registering
            // one grid twice makes RelateToBill_Click fill it twice for each reference. Cnd later
            // selects the rows for that grid: an empty value means the whole detail result,
            // otherwise it is handed to GetTBReader on the detail reader.
            if (GridsTypes == null)
                GridsTypes = new List<StringAndControl>();
            GridsTypes.Add(new StringAndControl(Cnd, EGrd));
        }
        /// <summary>
        /// <para xml:lang="ar">دالة تحديد الشكل المستخدم</para>
        /// <para xml:lang="en">Determine the forms to use</para>
        /// </summary>
        /// <param name="Tp">
        /// <para xml:lang="ar">نوع محل التوريد</para>
        /// <para xml:lang="en">Type of the source bill</para>
        /// </param>
        /// <returns></returns>
        private List<StringAndControl> GridsToWrite(ICardType Tp)
        {
            // Returns the registered grids for any card type except EntryBills. For EntryBills, or
            // when no grid was registered, it falls back to a single entry that pairs the main
            // grid Tv with an empty condition, which RelateToBill_Click reads as "use all rows".
            // Example: with two grids registered, CardType AllBills yields those two, while
            // CardType EntryBills yields only Tv.
            if (Tp != ICardType.EntryBills && GridsTypes != null)
                return GridsTypes;
            else
            {
                List<StringAndControl> sd = new List<StringAndControl>();
                sd.Add(new StringAndControl("", Tv));
                return sd;
            }
        }
        /// <summary>
        /// <para xml:lang="ar">حدث إنتهاء التحميل</para>
        /// <para xml:lang="en">Event when Calculated</para>
        /// </summary>
        public event EventHandler Calculated;

        /// <summary>
        /// <para xml:lang="ar">زر إنشاء مستند التحصيل</para>
        /// <para xml:lang="en">Create receipt button</para>
        /// </summary>
        Control BtRcbt = null;
        /// <summary>
        /// <para xml:lang="ar">هل استيراد الأسعار من الحركة أم لا</para>
        /// <para xml:lang="en">import prices from bill as is or not</para>
        /// </summary>
        bool ImportPrices = false;
        /// <summary>
        /// <para xml:lang="ar">الربط التلقائي عند السجل الجديد</para>
        /// <para xml:lang="en">Link automatically on new record</para>
        /// </summary>
        public bool AutoLinkOnNew = false;
        /// <summary>
        /// Bill type identifier that RunCommand opens in GenerateBillRelationsDropDown_Click.
        /// AddGenerateBillButton sets it, and it stays empty until then.
        /// </summary>
        string GenerateBillID = "";
        /// <summary>
        /// Set only by AddGenerateBillButton. While it is null, LoadLockRules returns before
        /// deciding anything about lock rules.
        /// </summary>
        Control BtGenerate = null;
        /// <summary>
        /// <para xml:lang="ar">هل سيتم جلب المحتويات بناءً على سياسة المستخدم بالنسبة للمجموعات</para>
        /// <para xml:lang="en">Check group polices or not</para>
        /// </summary>
        public bool CheckGroupPolicy = true;
        /// <summary>
        /// <para xml:lang="ar">حركة سند الصرف</para>
        /// <para xml:lang="en">Payment Bond</para>
        /// </summary>
        string PaymentBond;
        /// <summary>
        /// <para xml:lang="ar">دالة إضافة ماكرو توليد الحركات</para>
        /// <para xml:lang="en">Add Generate Macro</para>
        /// </summary>
        /// <param name="TpID"></param>
        public void AddGenerateBillButton(string TpID)
        {
            // An empty id adds no button and leaves GenerateBillID and BtGenerate unchanged, so
            // generation stays unavailable. Bt must already be assigned, so this has to be called
            // after construction.
            if (Classes.SpFun.NoText(TpID))
                return;
            GenerateBillID = TpID;
            BtGenerate = Bt.AddButton("SalesTrans2.png", Classes.ProgramLanguage.Term("توليد حركة"));
            BtGenerate.Click += new EventHandler(GenerateBillRelationsDropDown_Click);
        }
        #region تحميل الواجهة
        /// <summary>
        /// <para xml:lang="ar">منشئ</para>
        /// <para xml:lang="en">Constructor</para>
        /// </summary>
        /// <param name="DrpBtn">
        /// <para xml:lang="ar">الزر المنسدل</para>
        /// <para xml:lang="en">Bill Relations DropDown</para>
        /// </param>
        /// <param name="DataFrm">
        /// <para xml:lang="ar">واجهة الإدخال</para>
        /// <para xml:lang="en">Entry Form</para>
        /// </param>
        /// <param name="eTv">
        /// <para xml:lang="ar">شكل البيانات</para>
        /// <para xml:lang="en">Data Grid</para>
        /// </param>
        /// <param name="_paymentBond"></param>
        /// <param name="_importPrices"></param>
        public BillRelationsDropDown(GenaralControls.SpDropDown DrpBtn, DataForm DataFrm, Controls.EnterDataXtra.XtrEnterDataGrid eTv, string _paymentBond, bool _importPrices)
        {
            // Same as the six-argument constructor, except that group-policy checking is fixed to
            // true.
            PrepareBillRelationsDropDown(DrpBtn, DataFrm, eTv, _paymentBond, _importPrices, true);
        }
        /// <summary>
        /// <para xml:lang="ar">منشئ</para>
        /// <para xml:lang="en">Constructor</para>
        /// </summary>
        /// <param name="DrpBtn"></param>
        /// <param name="DataFrm"></param>
        /// <param name="eTv"></param>
        /// <param name="_paymentBond"></param>
        /// <param name="_importPrices"></param>
        /// <param name="_checkGroupPolicy">
        /// <para xml:lang="ar">هل سيتم جلب المحتويات بناءً على سياسة المستخدم بالنسبة للمجموعات</para>
        /// <para xml:lang="en">Check group polices or not</para>
        /// </param>
        public BillRelationsDropDown(GenaralControls.SpDropDown DrpBtn, DataForm DataFrm, Controls.EnterDataXtra.XtrEnterDataGrid eTv, string _paymentBond, bool _importPrices, bool _checkGroupPolicy)
        {
            PrepareBillRelationsDropDown(DrpBtn, DataFrm, eTv, _paymentBond, _importPrices, _checkGroupPolicy);
        }
        /// <summary>
        /// <para xml:lang="ar">التحضير لجلب الحركات مــن</para>
        /// <para xml:lang="en">prepare to import bills</para>
        /// </summary>
        /// <param name="DrpBtn">
        /// <para xml:lang="ar">الزر المنسدل الذي يحمل الحركات</para>
        /// <para xml:lang="en">Bill Relations DropDown</para>
        /// </param>
        /// <param name="DataFrm">
        /// <para xml:lang="ar">واجهة إدخال الحركة</para>
        /// <para xml:lang="en">Bill Entry Form</para>
        /// </param>
        /// <param name="eTv">
        /// <para xml:lang="ar">شكل الأصناف</para>
        /// <para xml:lang="en">Items detail</para>
        /// </param>
        /// <param name="_paymentBond">
        /// <para xml:lang="ar">حركة سند الصرف</para>
        /// <para xml:lang="en">Payment Bond</para>
        /// </param>
        /// <param name="_importPrices">
        /// <para xml:lang="ar">هل استيراد الأسعار من الحركة أم لا</para>
        /// <para xml:lang="en">import prices from bill as is or not</para>
        /// </param>
        /// <param name="_checkGroupPolicy"></param>
        public void PrepareBillRelationsDropDown(GenaralControls.SpDropDown DrpBtn, DataForm DataFrm, Controls.EnterDataXtra.XtrEnterDataGrid eTv, string _paymentBond, bool _importPrices, bool _checkGroupPolicy)
        {
            // The fields are stored before any event is hooked, because the handlers read Tv, Frm
            // and Bt. The empty Calculated subscriber gives the event at least one handler, so
            // raising it at the end of each import does not meet a null delegate. Calling this
            // method twice on one instance adds every subscription a second time.
            CheckGroupPolicy = _checkGroupPolicy;
            ImportPrices = _importPrices;
            PaymentBond = _paymentBond;
            Calculated += new EventHandler(BillRelationsDropDown_Calculated);
            Tv = eTv;
            Frm = DataFrm;
            Bt = DrpBtn;
            // From here on the form drives this object: each loaded record rebuilds the list of
            // related bills, and each new record resets the button and can start an automatic
            // link.
            Frm.DataRecordLoaded += new EventHandler(Frm_DataRecordLoaded);
            Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
            //ربط فواتير التوريد
            if (Tv.Cols.KeyExists("BillNumber"))
            {
                // The link and receipt buttons are added only when the main grid has a BillNumber
                // column, because imported rows are keyed by that column; GetRow looks for rows
                // whose BillNumber aux value is empty. Without the column BtRcbt stays null, and
                // the pay-method handler then changes nothing.
                Bt.AddButton("vanOperation2.gif", Classes.ProgramLanguage.Term("ربط بحركة")).Click += new EventHandler(RelateToBill_Click);
                BtRcbt = Bt.AddButton("Refrence.gif", Classes.ProgramLanguage.Term("إنشاء مستند تحصيل"));
                BtRcbt.Click += new EventHandler(BillRelationsDropDown_AddReceipt_Click);
            }
            // Only bill forms expose the pay-method combo, so other forms get no handler that
            // enables or disables the receipt button.
            if (Frm is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
            {
                ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).CmbPayMethod.SelectedIndexChanged += new EventHandler(CmbPayMethod_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// <para xml:lang="ar">تغيير طريقة الدفع</para>
        /// <para xml:lang="en">Change Pay Method</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            Controls.EnterDataXtra.XtrDataCombo c = (Controls.EnterDataXtra.XtrDataCombo)sender;
            // The receipt button is disabled while the combo value is "3" and enabled for any
            // other value. Nothing happens when no receipt button was added.
            if (BtRcbt != null)
                BtRcbt.Enabled = c.Value != "3";
        }
        /// <summary>
        /// <para xml:lang="ar">حدث إضافة سند قبض</para>
        /// <para xml:lang="en">Event add bond</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BillRelationsDropDown_AddReceipt_Click(object sender, EventArgs e)
        {
            //إنشاء سند بقيمة الحركة
            if (Classes.SpFun.NoText(PaymentBond) || Classes.SpFun.NoText(Frm.CurrentGuide))
                return;
            // No bond is created when no payment bond type is configured or the current record has
            // no guide yet. RunCommand opens the bond entry form. If it returns a bond form, a
            // handler on its DataRecordNew writes the current guide into RelatedBill of row 0 and
            // runs the after-change step so dependent cells follow. The handler stays attached, so
            // every later new record in that bond form gets the same guide.
            Object obj = DatabaseVoids.RunCommand(ICardType.EntryBonds, PaymentBond);
            if (obj is Dalratra.Forms.DataEntry.Warehouses.FrmBond)
            {
                Dalratra.Forms.DataEntry.Warehouses.FrmBond BFrm1 = (Dalratra.Forms.DataEntry.Warehouses.FrmBond)obj;
                BFrm1.DataRecordNew += delegate (object gsndr, EventArgs ge)
                {
                    BFrm1.EGrd["RelatedBill", 0] = Frm.CurrentGuide;
                    BFrm1.EGrd.SetAfterCellValueChanged(0, "RelatedBill");
                };
            }
        }

        /// <summary>
        /// <para xml:lang="ar">عند حصول إضافة للحركة</para>
        /// <para xml:lang="en">when add new bill</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BillRelationsDropDown_Calculated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// <para xml:lang="ar">جعل نص الزر مساوياً لمترجمة حركات مـن .. عندما تصير سجل جديد</para>
        /// <para xml:lang="en">When new record set text to 'Bills From ...'</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Frm_DataRecordNew(object sender, EventArgs e)
        {
            // A new record has no related bills yet, so the drop-down is cleared and shows the
            // generic caption. LoadLockRules(true) enables the generate button for the unsaved
            // record. With AutoLinkOnNew set, the selection dialog opens at once, with a null
            // sender.
            Bt.RemoveControls();
            Bt.Text = Trm01;

            LoadLockRules(true);
            if (AutoLinkOnNew)
                RelateToBill_Click(null, e);
        }
        #endregion
        #region الحقول والعناصر الإضافية

        /// <summary>
        /// Header controls registered by AddControl, each paired with the source column to read. An
        /// empty column name means the control reads its own bound field from the source reader.
        /// </summary>
        List<StringAndControl> ControlToEmport = null;
        /// <summary>
        /// <para xml:lang="ar">إضافة عنصر إدخال لاستيراده</para>
        /// <para xml:lang="en">Add element to import</para>
        /// </summary>
        /// <param name="Cr">نتحكم للتوريد</param>
        public void AddControl(Control Cr)
        {
            // Registers the control with an empty field name, so in RelateToBill_Click the
            // control's own SetValue(reader) chooses the column.
            AddControl(Cr, "");
        }
        /// <summary>
        /// <para xml:lang="ar">إضافة عنصر إدخال مع حقل لاستيراده</para>
        /// <para xml:lang="en">Add element to import with field</para>
        /// </summary>
        /// <param name="Cr">نتحكم للتوريد</param>
        /// <param name="Fld">حقل للتوريد</param>
        public void AddControl(Control Cr, string Fld)
        {
            // The list is created lazily and keeps duplicates. Entries are applied in registration
            // order, so a later entry for the same control overwrites an earlier one. The generate
            // path matches these entries by control name in both forms.
            if (ControlToEmport == null)
                ControlToEmport = new List<StringAndControl>();
            ControlToEmport.Add(new StringAndControl(Fld, Cr));
        }
        List<string> _addedExtraFields = null;
        /// <summary>
        /// <para xml:lang="ar">الحقول الإضافية</para>
        /// <para xml:lang="en">Added extra Fields</para>
        /// </summary>
        public List<string> AddedExtraFields
        {
            get
            {
                if (_addedExtraFields == null)
                {
                    _addedExtraFields = new List<string>();
                    // Loaded once from ExtraAddFilds through the cached reader and kept for the
                    // life of the instance. Each import copies one of these fields into a detail
                    // row only when both the source row and the grid have a column of that name.
                    Classes.TBReader tfl = Classes.SpFun.GetTBReader("Select ExtraField From ExtraAddFilds", DataAccessingType.CashedReader);
                    while (tfl.Read())
                        _addedExtraFields.Add(tfl.GetString(0));
                }
                return _addedExtraFields;
            }
        }
        List<string> _customBill = null;
        /// <summary>
        /// <para xml:lang="ar">حركات مخصصة</para>
        /// <para xml:lang="en">Bill Custom Sources</para>
        /// </summary>
        public List<string> CustomBillSources
        {
            get
            {
                // Built on first access from the table "{form name}_CustomBill". IsOperationBill
                // picks OperationName or Source as the first selected column. Because the list is
                // cached, changing IsOperationBill after the first access does not change it.
                // RelateToBill_Click passes it to the selection dialog.
                if (_customBill == null)
                    _customBill = Classes.SpFun.GetList("Select "
               + (IsOperationBill ? "OperationName" : "Source") + ",Text From "
               + Frm.Name + "_CustomBill");

                return _customBill;
            }
        }
        #endregion
        #region إضافة الحركة المولدة
        /// <summary>
        /// <para xml:lang="ar">عند طلب فاتورة مولدة</para>
        /// <para xml:lang="en">on need generated bill</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GenerateBillRelationsDropDown_Click(object sender, EventArgs e)
        {
            // Opens the bill type stored in GenerateBillID and ignores anything that is not a bill
            // form. CuFields, read from that form's settings, later changes which value columns
            // are read. Frst limits filling to the first new record that bFrm raises. When the
            // source form has no guide, the handler returns before Frst is cleared, so the next
            // new record tries again.
            Object obj = DatabaseVoids.RunCommand(ICardType.AllBills, GenerateBillID);
            if (!(obj is Dalratra.Forms.DataEntry.Warehouses.FrmBill))
                return;
            Dalratra.Forms.DataEntry.Warehouses.FrmBill bFrm = (Dalratra.Forms.DataEntry.Warehouses.FrmBill)obj;
            string CuFields = bFrm.MyOrd.GetString("CustumizeFields");
            bool Frst = true;
            //جلب البونات الملحقة بالشكل ثمة المربوطة مع الفاتورة
            bFrm.DataRecordNew += delegate (object sndr, EventArgs f)
            {
                if (Classes.SpFun.NoText(Frm.CurrentGuide))
                    return;
                if (!Frst)
                    return;
                Frst = false;
                bFrm.InShowData = true;
                bFrm.BreakLocalOperations = true;
                #region النقل للبونات الجاهزة والمربوطة بينها رغم أنه ربما غير ضروري
                // Copies header values from the current form into the generated one by finding, in
                // each form, a control with the registered control's name. Controls that
                // IngnoreRelatedControl rejects for ExceptedRelatedCobtrols are skipped, and so
                // are empty source values, so blanks leave the new form's values as they are. The
                // target control type picks the conversion: dates are cast to DateTime, search and
                // text controls get strings, numbers go through CNumber and combos take the raw
                // value.
                foreach (StringAndControl Sc in ControlToEmport)
                {
                    Control sd = Classes.SpFun.FindControl(((Control)Sc.Control).Name, bFrm);
                    Control rsd = Classes.SpFun.FindControl(((Control)Sc.Control).Name, Frm);

                    if (Dalratra.Forms.DataEntry.Warehouses.RelatedTools.BillStaticTools.IngnoreRelatedControl(sd, ExceptedRelatedCobtrols))
                        continue;
                    Object vl1 = null;
                    if (rsd != null)
                        vl1 = Classes.SpFun.CrValue(rsd, "", true);
                    if (sd != null && !Classes.SpFun.NoText(vl1))
                    {
                        if (sd is Controls.EnterDataXtra.XtrDataDate)
                            ((Controls.EnterDataXtra.XtrDataDate)sd).Value = (DateTime)vl1;
                        else if (sd is Controls.EnterDataXtra.XtrSearchData)
                            ((Controls.EnterDataXtra.XtrSearchData)sd).Value = Classes.SpFun.CString(vl1);
                        else if (sd is Controls.EnterDataXtra.XtrDataNumber)
                            ((Controls.EnterDataXtra.XtrDataNumber)sd).Value = Classes.SpFun.CNumber(vl1);
                        else if (sd is Controls.EnterDataXtra.XtrDataText)
                            ((Controls.EnterDataXtra.XtrDataText)sd).Text = Classes.SpFun.CString(vl1);
                        else if (sd is Controls.EnterDataXtra.XtrDataCombo)
                            ((Controls.EnterDataXtra.XtrDataCombo)sd).SetValue(vl1);
                    }
                }
                bFrm.BreakLocalOperations = false;
                #endregion
                //جلب بيانات المستند المولد
                TBReader bTB1 = Classes.SpFun.GetTBReader("SELECT [Declared],CustomCondition FROM " + GenerateBillID, DataAccessingType.DirectReader);
                // When GenerateBillID's table returns no row, no detail or bond rows are loaded.
                if (!bTB1.Read())
                    return;
                // Picks the value columns for the detail rows. The default reads the Related*
                // columns from the linked statement. Custom fields or a custom condition switch to
                // DebitValue, Credit and BalanceValue, but !CheckBillType or the UsePOSQuestion
                // setting switches back to Related* and rebuilds the statement. Example:
                // CustomCondition false with CuFields empty gives RelatedDebit, RelatedCredit and
                // InceaseBalance. CustomCondition true makes CheckBillType false and again gives
                // Related*. CuFields set, CustomCondition false and UsePOSQuestion false give
                // DebitValue, Credit and BalanceValue.
                string SaveField = "RelatedDebit";
                string SaveSource = "RelatedCredit";
                string SaveChange = "InceaseBalance";
                string MShn = "(" + Dalratra.Forms.DataEntry.Warehouses.RelatedTools.BillStaticTools.LinkedBillStatement(!bTB1.GetBoolean("CustomCondition"), GenerateBillID, InvoiceSide) + ")";
                // This writes the public CheckBillType field, so the value also holds for later
                // RelateToBill_Click calls on this instance.
                CheckBillType = !bTB1.GetBoolean("CustomCondition");
                if (!Classes.SpFun.NoText(CuFields) || bTB1.GetBoolean("CustomCondition"))
                {
                    SaveField = "DebitValue";
                    SaveSource = "Credit";
                    SaveChange = "BalanceValue";

                    if (!CheckBillType || DatabaseProperties.GeneralProperties.GetBoolean("UsePOSQuestion"))
                    {
                        SaveField = "RelatedDebit";
                        SaveSource = "RelatedCredit";
                        SaveChange = "InceaseBalance";
                        MShn = "(" + Dalratra.Forms.DataEntry.Warehouses.RelatedTools.BillStaticTools.LinkedBillStatement(CheckBillType, GenerateBillID, InvoiceSide) + ")";
                    }
                    else
                    {
                        SaveField = "DebitValue";
                        SaveSource = "Credit";
                    }
                }
                //تحضير الشكل
                int j = 0;
                // MySpDetail answers FieldsAllowed("SaveInA", field) for the generated form.
                // Lookup cells such as stock, unit, project, employee, customer, cost center and
                // color are filled only when it allows them. j counts the rows handed out by
                // GetRow.
                ElnoRa.SpDetailsColCollection MySpDetail = new ElnoRa.SpDetailsColCollection(ICardType.NormalBills, bFrm.Name);
                iGRow myRw = null;
                Classes.TBReader TfMyDt1 = null;
                //تحديد البونات الجاهزة
                foreach (string FName in new string[] { "EGDetails", "EGLinkedBonds" })
                {
                    // Each grid is looked up by name in the generated form, and a missing grid is
                    // skipped. EGDetails comes before EGLinkedBonds, which matters because the
                    // bond branch overwrites MShn.
                    Controls.EnterDataXtra.XtrEnterDataGrid sd = (Controls.EnterDataXtra.XtrEnterDataGrid)Classes.SpFun.FindControl(FName, bFrm);
                    if (sd == null) continue;
                    sd.InShow = true;
                    if (sd != null)
                    {
                        if (FName == "EGDetails")
                        {
                            // Detail rows come from the linked statement, filtered to the source
                            // form's current guide. An empty result returns from the handler
                            // before the linked-bonds grid is reached.
                            TfMyDt1 = Classes.SpFun.GetTBReader("Select * From " + MShn + " a Where a.BillNumber=" + Frm.CurrentGuide, DataAccessingType.MainReader);
                            System.Data.DataTable mDt = TfMyDt1.Data;
                            if (mDt == null || mDt.Rows.Count == 0)
                                return;

                            foreach (System.Data.DataRow c in mDt.Rows)
                            {
                                // Rows whose debit-side and credit-side values are both zero or
                                // less are not imported. Each kept row goes into the first row
                                // from j onward whose BillNumber aux value is empty, so lines
                                // already filled are not overwritten. Lookup cells receive the
                                // display text in Value and the key in AuxValue.
                                if (Classes.SpFun.CNumber(c[SaveField]) > 0 || Classes.SpFun.CNumber(c[SaveSource]) > 0)
                                {
                                    myRw = GetRow(sd, j);
                                    j++;
                                    // InRecalcRow stays set while the cells are written. It is
                                    // cleared before a single explicit RecalcRow at the end, which
                                    // uses the column information stored on BasePriceValue.
                                    sd.InRecalcRow = true;
                                    myRw.Cells["BillNumber"].Value = c["BillBarCode"];
                                    myRw.Cells["BillNumber"].AuxValue = c["BillNumber"];
                                    if (MySpDetail.FieldsAllowed("SaveInA", "BillTypeName"))
                                    {
                                        myRw.Cells["BillTypeName"].Value = c["BillTypeText"];
                                        myRw.Cells["BillTypeName"].AuxValue = c["BillTypeName"];
                                    }
                                    sd["Debit", myRw.Index] = c[SaveField];
                                    sd["Credit", myRw.Index] = c[SaveSource];
                                    if (sd.Cols.KeyExists("Credit"))
                                        sd["Credit", myRw.Index] = c[SaveSource];
                                    sd["ItemResult", myRw.Index] = c["ItemResult"];
                                    sd["UnitCost", myRw.Index] = c["UnitCost"];
                                    myRw.Cells["ItemCode"].Value = c["ItemName"];
                                    myRw.Cells["ItemCode"].AuxValue = c["ItemCode"];
                                    // With ImportPrices set, the source's price layers, costs,
                                    // unit cost and rate are copied as stored. Otherwise
                                    // SetCellValueChanged is raised on BillNumber in their place,
                                    // and the grid's own change handling runs.
                                    if (ImportPrices)
                                    {
                                        sd["BasePriceValue", myRw.Index] = c["BasePriceValue"];
                                        sd["ItemSupportServiceValue", myRw.Index] = c["ItemSupportServiceValue"];
                                        sd["ItemLayerPriceValue", myRw.Index] = c["ItemLayerPriceValue"];
                                        sd["BillTotalAfterPrpTax", myRw.Index] = c["BillTotalAfterPrpTax"];
                                        sd["TaxLayerPriceValue", myRw.Index] = c["TaxLayerPriceValue"];
                                        sd["DiscountLayerPriceValue", myRw.Index] = c["DiscountLayerPriceValue"];
                                        sd["ItemDistributedCosts", myRw.Index] = c["ItemDistributedCosts"];
                                        sd["UnitInCost", myRw.Index] = c["UnitInCost"];
                                        sd["CostValue", myRw.Index] = c["ItemTotal"];
                                        sd["UnitCost", myRw.Index] = c["ItemUnitCost"];
                                        sd["ItemRate", myRw.Index] = c["ItemRate"];
                                    }
                                    else
                                        sd.SetCellValueChanged(myRw.Index, "BillNumber");
                                    if (MySpDetail.FieldsAllowed("SaveInA", "StockCode"))
                                    {
                                        myRw.Cells["StockCode"].Value = c["StockName"];
                                        myRw.Cells["StockCode"].AuxValue = c["StockCode"];
                                    }
                                    sd["Quantity", myRw.Index] = c["Quantity"];
                                    if (MySpDetail.FieldsAllowed("SaveInA", "UnitCode"))
                                    {
                                        myRw.Cells["UnitCode"].Value = c["UnitName"];
                                        myRw.Cells["UnitCode"].AuxValue = c["UnitCode"];
                                    }
                                    if (MySpDetail.FieldsAllowed("SaveInA", "ProjectCode"))
                                    {
                                        myRw.Cells["ProjectCode"].Value = c["ProjectName"];
                                        myRw.Cells["ProjectCode"].AuxValue = c["ProjectCode"];
                                    }
                                    if (MySpDetail.FieldsAllowed("SaveInA", "EmployeeCode"))
                                    {
                                        myRw.Cells["EmployeeCode"].Value = c["EmployeeName"];
                                        myRw.Cells["EmployeeCode"].AuxValue = c["EmployeeCode"];
                                    }
                                    if (MySpDetail.FieldsAllowed("SaveInA", "CustomerCode"))
                                    {
                                        myRw.Cells["CustomerCode"].Value = c["CustomerName"];
                                        myRw.Cells["CustomerCode"].AuxValue = c["CustomerCode"];
                                    }
                                    if (MySpDetail.FieldsAllowed("SaveInA", "CostCenterCode"))
                                    {
                                        myRw.Cells["CostCenterCode"].Value = c["CostCenterName"];
                                        myRw.Cells["CostCenterCode"].AuxValue = c["CostCenterCode"];
                                    }
                                    if (MySpDetail.FieldsAllowed("SaveInA", "ColorCode"))
                                    {
                                        myRw.Cells["ColorCode"].Value = c["ColorName"];
                                        myRw.Cells["ColorCode"].AuxValue = c["ColorCode"];
                                    }
                                    sd["ExpDate", myRw.Index] = c["ExpDate"];
                                    sd["BarCode", myRw.Index] = c["BarCode"];
                                    sd["QuntityInTopValue", myRw.Index] = c["QuntityInTopValue"];
                                    sd["Price", myRw.Index] = c["Price"];
                                    sd["QuntityInPiecesValue", myRw.Index] = c["QuntityInPiecesValue"];
                                    sd["QuntityWeightValue", myRw.Index] = c["QuntityWeightValue"];
                                    sd["BillID", myRw.Index] = c["BillID"];
                                    sd["Notes", myRw.Index] = c["ItemNotes"];
                                    sd["TaxValue", myRw.Index] = c["TaxValue"];
                                    sd["CreditSpecialValue", myRw.Index] = c["CreditSpecialValue"];
                                    sd["ItemWages", myRw.Index] = c["ItemWages"];
                                    sd["ItemDiscount", myRw.Index] = c["ItemDiscount"];
                                    sd["ItemOutDiscount", myRw.Index] = c["ItemOutDiscount"];
                                    sd["ExeedQuantity", myRw.Index] = c["ExeedQuantity"];
                                    sd["ItemInformation", myRw.Index] = c["ItemInformation"];
                                    // BalanceValue takes whichever column SaveChange selected
                                    // above.
                                    sd["BalanceValue", myRw.Index] = c[SaveChange];
                                    sd["CustomSerial", myRw.Index] = c["CustomSerial"];
                                    if (sd.Cols.KeyExists("NetPriceValue")) sd["NetPriceValue", myRw.Index] = c["NetPriceValue"];
                                    // Extra fields are copied only when both the source row and
                                    // the grid have the column.
                                    foreach (string s1 in AddedExtraFields)
                                    {
                                        if (c.Table.Columns.IndexOf(s1) > -1 && sd.Cols.KeyExists(s1))
                                            sd[s1, myRw.Index] = c[s1];
                                    }
                                    sd["RelatedBill", myRw.Index] = c["RelatedBillID"];
                                    sd.InRecalcRow = false;
                                    sd.CalcedFields.Clear();
                                    EnterDataXtra.RelatedClasses.XtrGridTools.RecalcRow(myRw.Index, (XtrColInformations)sd.Cols["BasePriceValue"].Tag, sd);
                                }
                            }
                        }
                        else
                        {
                            // Linked bonds are loaded with the grid's own show statement, limited
                            // to rows whose main field equals the current guide, and are shown
                            // through ShowGridData with no per-row mapping.
                            MShn = sd.ShowStatement + " AND " + sd.SaveinTable + "." + sd.MainField + "=" + Frm.CurrentGuide;
                            EnterDataXtra.RelatedClasses.XtrGridTools.ShowGridData(sd, Classes.SpFun.GetTable(MShn, DataAccessingType.MainReader));
                        }
                    }
                    // Resets the grid and form flags, renumbers the rows, lets CheckNewRow handle
                    // the trailing entry row, and raises Calculated once per grid with that grid
                    // as sender.
                    sd.BreakForInternalTasks = false;
                    sd.InShow = false;
                    sd.SetRowsNumbers();
                    EnterDataXtra.RelatedClasses.XtrGridTools.CheckNewRow(sd);
                    bFrm.InShowData = false;
                    bFrm.BreakLocalOperations = false;
                    Calculated(sd, null);
                }
                // After both grids are done, the import is recorded against the source guide and
                // the generated form recalculates its totals.
                bFrm.AffectDataImpoted(Frm.CurrentGuide, 1);
                bFrm.RecalcTotals();
            };
        }
        /// <summary>
        /// <para xml:lang="ar">جلب الحقول من الحركة المرجعية</para>
        /// <para xml:lang="en">get datafields from relative bill</para>
        /// </summary>
        /// <returns></returns>
        private List<TowStringsValue> GetCustomValues()
        {
            // Extra values for the selection dialog. Only bill forms add MyItemCode, taken from
            // the agent search box; other forms pass an empty list.
            List<TowStringsValue> Gvalues = new List<TowStringsValue>();

            if (Frm is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
            {
                Gvalues.Add(new TowStringsValue("MyItemCode", ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).SrhAgent.Value));
            }


            return Gvalues;
        }

        /// <summary>
        /// <para xml:lang="ar">عدم ربط المستند بأي حركة موجودة مسبقاً</para>
        /// <para xml:lang="en">not link all relations with bills</para>
        /// </summary>
        /// <returns></returns>
        private bool CheckExists(string BillID)
        {
            // Returns true to let linking go on. Each detail row is compared, case-insensitively,
            // by its RelatedBill aux value. When that value is null and the grid has an AuxValue
            // column, the comparison uses BillID from row 0 of the yDataTable that
            // RelateToBill_Click stores there. On the first match the user's answer to
            // BooleanMessege is returned instead. Forms other than bill or bond forms, and grids
            // with no match, give true.
            BillID = BillID.ToLowerInvariant();
            Controls.EnterDataXtra.XtrEnterDataGrid sd = null;
            if (Frm is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
                sd = ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).EGDetails;
            else if (Frm is Dalratra.Forms.DataEntry.Warehouses.FrmBond)
                sd = ((Dalratra.Forms.DataEntry.Warehouses.FrmBond)Frm).EGrd;
            if (sd != null)
            {
                // WasFound only tells whether the grid has an AuxValue column; it does not mean a
                // match was found.
                bool WasFound = sd.Cols.KeyExists("AuxValue");

                for (int r = 0; r < sd.Rows.Count; r++)
                {
                    if (sd.Cells[r, "RelatedBill"].AuxValue != null)
                    {
                        if (sd.Cells[r, "RelatedBill"].AuxValue.ToString().ToLowerInvariant() == BillID)
                        {
                            return Classes.SpFun.BooleanMessege("يوجد حركات مربوطة وتفضل حذفها؟");
                        }
                    }
                    else if(WasFound && sd.Cells[r, "AuxValue"].AuxValue is Dalratra.Classes.yDataTable)
                    {
                        yDataTable BellDt = (Dalratra.Classes.yDataTable)sd.Cells[r, "AuxValue"].AuxValue;
                        if (Classes.SpFun.CString(BellDt[0, "BillID"]).ToLowerInvariant() == BillID)
                        {
                            return Classes.SpFun.BooleanMessege("يوجد حركات مربوطة وتفضل حذفها؟");
                        }
                    }
                }
            }
            return true;
        }

        private int InvoiceSide
        {
            get
            {
                // Read from the bill form's settings. Any other form gives -1, which is passed on
                // to LinkedBillStatement.
                if (Frm is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
                    return ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).MyOrd.GetInt("InvoiceSide");
                else
                    return -1;
            }
        }
        /// <summary>
        /// <para xml:lang="ar">الربط مع حركة مرجعية</para>
        /// <para xml:lang="en">Link bill with other</para>
        /// </summary>
        /// <param name="sender">كائن مُرسل</param>
        /// <param name="e">كائن حدث</param>
        public void RelateToBill_Click(object sender, EventArgs e)
        {
            // Gvalues carries the current guide to the form's events. When the form has events,
            // RelatedToAnotherTableBeforeSelect can cancel before the dialog opens.
            List<TowStringsValue> Gvalues = new List<TowStringsValue>();
            Gvalues.Add(new TowStringsValue("ID", Frm.CurrentGuide));
            if (Frm.WithEvents)
            {
                if (!Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.CheckForEvent(Frm.MyEvents[EventType.RelatedToAnotherTableBeforeSelect], Gvalues, Frm))
                    return;
            }

            // The dialog returns the chosen ids in Value, the confirmation in Bool, a source
            // prefix in Text, the card type in CardType, and Bool2, which suppresses the header
            // copy below.
            ListStringBooleanCardType ResultButton = new Dalratra.Forms.DataEntry.Tools.RelatedForm.FrmSetBondForBill(ShowOperationTools, CheckGroupPolicy).SelectBill(Frm, "", CustomBillSources, IsOperationBill, GetCustomValues());


            Classes.TBReader TfMyDt1 = null;
            bool WasReadStat = false;
            // Nothing happens unless the dialog was confirmed with at least one id. Only the first
            // id goes through CheckExists and the second event, which receives both ID and
            // RelatedID and can still cancel.
            if (ResultButton.Bool && ResultButton.Value != null && ResultButton.Value.Count > 0)
            {
                // TotalImported sums ItemTotal only when ImportPrices is set. The Short and POS
                // tax step at the end uses it, so it stays zero without imported prices.
                double TotalImported = 0;
                if (!CheckExists(ResultButton.Value[0]))
                    return;


                Gvalues.Add(new TowStringsValue("RelatedID", ResultButton.Value[0]));
                string MShn = "حساب";
                if(Frm.WithEvents)
                {
                    if (!Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.CheckForEvent(Frm.MyEvents[EventType.RelatedToAnotherTableWillUseRelatedObject], Gvalues, Frm))
                        return;
                }
                Classes.TBReader bTB1;
                // GridName is the dialog's Text followed by a dot and serves as a prefix for view
                // names. Example: Text "Br" gives "Br.View_AllBillTotals". Empty Text leaves no
                // prefix.
                string Source = "Debit", Source1 = "Credit", HasSourceProp = "BalanceValue", GridName = ResultButton.Text;
                if (!Classes.SpFun.NoText(GridName))
                    GridName += ".";
                ElnoRa.SpDetailsColCollection MySpDetail;
                iGRow myRw;
                int j;
                string SourceStatement;
                if (ResultButton.CardType == ICardType.AllOperationsBills)
                {
                    // Operation bills read their header from Mazan by ID. WasReadStat records
                    // whether the CensusResults query returned a row, and detail serials are
                    // loaded only when it did.
                    MShn = "مستودع";
                    bTB1 = Classes.SpFun.GetTBReader("Select Declared,SaveInM Source,Mahzan From Mazan Where ID=" + ResultButton.Value[0], DataAccessingType.MainReader);
                    TfMyDt1 = Classes.SpFun.GetTBReader("Select Top 0 UploadedType,UploadDate From CensusResults Where SourceType=92 And SourceID=" + ResultButton.Value[0], DataAccessingType.MainReader);
                    WasReadStat = TfMyDt1.Read();
                }
                else
                {
                    //حركة المبيعات- حركة المشتريات وعن طريق متغير تحديد عكس صيغة الجلب
                    TfMyDt1 = Classes.SpFun.GetTBReader("Select * From " + GridName + "View_AllBillTotals a Left Join " + GridName + "SerialReader s ON s.OrderNumber=a.ID Where a.ID=" + ResultButton.Value[0], DataAccessingType.MainReader);
                    // For other bills the header comes from View_AllBillTotals left-joined to
                    // SerialReader, and WasReadStat is true when that bill row exists.
                    WasReadStat = TfMyDt1.Read();
                    // Same choice as in the generate path. Without bill type checking, or with
                    // UsePOSQuestion, the Related* columns are used with a linked statement built
                    // from the form's date value. Otherwise Debit and Credit are read, and MShn
                    // keeps its initial value as the source name.
                    if (!CheckBillType || DatabaseProperties.GeneralProperties.GetBoolean("UsePOSQuestion"))
                    {
                        //طريقة جلب بيانات الحركة المرجعية
                        Source = "RelatedDebit";
                        Source1 = "RelatedCredit";
                        HasSourceProp = "InceaseBalance";
                        MShn = "(" + Dalratra.Forms.DataEntry.Warehouses.RelatedTools.BillStaticTools.LinkedBillStatement(CheckBillType, Frm.Name, GridName, (int)Frm.DataDateControl.DateValue, InvoiceSide) + ")";
                    }
                    else
                    {
                        Source = "Debit";
                        Source1 = "Credit";
                    }
                    // A second reader is opened on the same view for the header copy, while
                    // TfMyDt1 stays open for the serial lookups.
                    bTB1 = Classes.SpFun.GetTBReader("Select * From " + GridName + "View_AllBillTotals Where ID=" + ResultButton.Value[0], DataAccessingType.MainReader);
                }
                MySpDetail = new ElnoRa.SpDetailsColCollection(ICardType.NormalBills, Frm.Name);
                // The header is copied only when Bool2 is not set, controls were registered and
                // the header row reads. With an empty field name the control's SetValue(bTB1)
                // picks its own column; otherwise the named column is read in the control's type.
                // Search and combo controls are skipped when FieldsAllowed rejects their
                // SaveInField.
                if (!ResultButton.Bool2 && ControlToEmport != null && bTB1.Read())
                {
                    foreach (StringAndControl Sc in ControlToEmport)
                    {
                        Control Cr = (Control)Sc.Control;
                        if (Sc.Value.Length < 1)
                        {
                            if (Cr is Controls.EnterDataXtra.XtrDataDate)
                                ((Controls.EnterDataXtra.XtrDataDate)Cr).SetValue(bTB1);
                            else if (Cr is Controls.EnterDataXtra.XtrSearchData)
                            {
                                if (MySpDetail.FieldsAllowed("", ((Controls.EnterDataXtra.XtrSearchData)Cr).SaveInField))
                                    ((Controls.EnterDataXtra.XtrSearchData)Cr).SetValue(bTB1);
                            }
                            else if (Cr is Controls.EnterDataXtra.XtrDataNumber)
                                ((Controls.EnterDataXtra.XtrDataNumber)Cr).SetValue(bTB1);
                            else if (Cr is Controls.EnterDataXtra.XtrDataText)
                                ((Controls.EnterDataXtra.XtrDataText)Cr).SetValue(bTB1);
                            else if (Cr is Controls.EnterDataXtra.XtrDataCombo)
                            {
                                if (MySpDetail.FieldsAllowed("", ((Controls.EnterDataXtra.XtrDataCombo)Cr).SaveInField))
                                    ((Controls.EnterDataXtra.XtrDataCombo)Cr).SetValue(bTB1[((Controls.EnterDataXtra.XtrDataCombo)Cr).SaveInField]);
                            }
                        }
                        else
                        {
                            if (Cr is Controls.EnterDataXtra.XtrDataDate)
                                ((Controls.EnterDataXtra.XtrDataDate)Cr).Value = bTB1.GetDate(Sc.Value);
                            else if (Cr is Controls.EnterDataXtra.XtrSearchData)
                            {
                                if (MySpDetail.FieldsAllowed("", ((Controls.EnterDataXtra.XtrSearchData)Cr).SaveInField))
                                    ((Controls.EnterDataXtra.XtrSearchData)Cr).Value = bTB1.GetString(Sc.Value);
                            }
                            else if (Cr is Controls.EnterDataXtra.XtrDataNumber)
                                ((Controls.EnterDataXtra.XtrDataNumber)Cr).Value = bTB1.GetDouble(Sc.Value);
                            else if (Cr is Controls.EnterDataXtra.XtrDataText)
                                ((Controls.EnterDataXtra.XtrDataText)Cr).Text = bTB1.GetString(Sc.Value);
                            else if (Cr is Controls.EnterDataXtra.XtrDataCombo)
                            {
                                if (MySpDetail.FieldsAllowed("", ((Controls.EnterDataXtra.XtrDataCombo)Cr).SaveInField))
                                    ((Controls.EnterDataXtra.XtrDataCombo)Cr).SetValue(bTB1[Sc.Value]);
                            }
                        }
                    }
                    // The rate is copied when the header has one. For Short or POS bill forms,
                    // TotalDiscount is written with BreakValuesEvents on, so value-change handlers
                    // do not run during the write, and DiscountDistributed is cleared.
                    if (bTB1.ColumnExsits("RateValue"))
                        Frm.LastRate = bTB1.GetDouble("RateValue");
                    if (Frm is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
                    {
                        switch (((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).Features)
                        {
                            case iBillFeatures.Short:
                            case iBillFeatures.POS:
                                ControlsLibraries.BreakValuesEvents = true;
                                ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).NmbDisc.Value = bTB1.GetDouble("TotalDiscount");
                                ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).DiscountDistributed = false;
                                ControlsLibraries.BreakValuesEvents = false;
                                break;
                        }
                    }
                }
                // j starts at 0 once and keeps counting across all selected ids and grids, so
                // GetRow goes on after the rows filled earlier. SourceStatement gets the GridName
                // prefix unless MShn is already a select statement.
                Tv.BreakForInternalTasks = true;
                j = 0;
                SourceStatement = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.IsSelectStatement(MShn) ? "" : GridName;
                SourceStatement += MShn;
                foreach (string RelatedID in ResultButton.Value)
                {
                    // Builds one query per selected id. Example: Source "Debit" and
                    // SourceStatement "Br.X" give "Select a.*,IsNull(a.Debit,0) AS TotalDebit From
                    // Br.X a Where a.BillNumber=7". The alias " a" is added only if it is missing.
                    // With CheckGroups on, an inner join to the view from GetViewName keeps only
                    // rows with a matching GroupID.
                    string Statement = "Select a.*,IsNull(a." + Source + ",0) AS Total" + Source + " From " + SourceStatement;
                    if (!SourceStatement.Trim().EndsWith(" a"))
                        Statement += " a";
                    if (DatabaseProperties.CurrentUser.GroupOptions.GetBool("CheckGroups"))
                    {
                        Statement = Statement + " INNER JOIN " + Classes.DatabaseValues.GroupOperations.GetViewName(246) + " g ON g.ID=a.GroupID";
                    }
                    Statement = Statement + " Where a.BillNumber=" + RelatedID;
                    bTB1 = Classes.SpFun.GetTBReader(Statement, DataAccessingType.MainReader);
                    foreach (StringAndControl Gt in GridsToWrite(ResultButton.CardType))
                    {
                        Controls.EnterDataXtra.XtrEnterDataGrid sd = (Controls.EnterDataXtra.XtrEnterDataGrid)Gt.Control;
                        sd.InShow = true;
                        System.Data.DataTable mDt = null;
                        // WasReadStat1 decides whether a search-info table is attached later; it
                        // needs both a dialog Text and an AuxValue column in the grid.
                        bool WasReadStat1 = !Classes.SpFun.NoText(ResultButton.Text) && sd.Cols.KeyExists("AuxValue");
                        if (Classes.SpFun.NoText(Gt.Value))
                            mDt = bTB1.Data;
                        else
                            mDt = bTB1.GetTBReader(Gt.Value).Data;
                        // An empty result leaves the grid loop through break, so the remaining
                        // grids are not processed for this id.
                        if (mDt == null || mDt.Rows.Count == 0)
                        { break; }
                        foreach (System.Data.DataRow c in mDt.Rows)
                        {
                            // A row is imported when either value column is positive or the row is
                            // marked Declared.
                            if (!(Classes.SpFun.CNumber(c[Source]) > 0 || Classes.SpFun.CNumber(c[Source1]) > 0 || Classes.SpFun.CBoolean(c["Declared"])))
                                continue;
                            myRw = GetRow(sd, j);
                            j++;
                            sd.InRecalcRow = true;
                            // Serials load only when the grid has QuantitySerials, the header read
                            // succeeded and the detail has a SerialID column. The SerialInfo rows
                            // are stored as a list on the row Tag, the aux value is set to 1 and
                            // the shown value to the count; for example, three serial rows show 3.
                            if (sd.Cols.KeyExists("QuantitySerials") && WasReadStat)
                            {
                                //يتم تحميل السيريالات
                                if (!(mDt.Columns.IndexOf("SerialID") < 0))
                                {
                                    TBReader sbt = TfMyDt1.GetTBReader("Select SerialNumber,ExpDate,BarCode,NameA FROM SerialInfo Where SerialID=" + Classes.SpFun.CString(c["SerialID"]));
                                    if (sbt.Count > 0)
                                    {
                                        List<Dalratra.Forms.DataEntry.Warehouses.RelatedTools.SerialDetails> dSetrials = new List<Dalratra.Forms.DataEntry.Warehouses.RelatedTools.SerialDetails>();
                                        while (sbt.Read())
                                            dSetrials.Add(new Dalratra.Forms.DataEntry.Warehouses.RelatedTools.SerialDetails(sbt["SerialNumber"], sbt["ExpDate"], sbt["BarCode"], sbt["NameA"]));
                                        myRw.Tag = dSetrials;
                                        myRw.Cells["QuantitySerials"].AuxValue = 1;
                                        myRw.Cells["QuantitySerials"].Value = dSetrials.Count;
                                    }
                                }
                            }
                            myRw.Cells["BillNumber"].Value = c["BillBarCode"];
                            myRw.Cells["BillNumber"].AuxValue = c["BillNumber"];
                            if (MySpDetail.FieldsAllowed("SaveInA", "BillTypeName") && Tv.Cols.KeyExists("BillTypeName"))
                            {
                                myRw.Cells["BillTypeName"].Value = c["BillTypeText"];
                                myRw.Cells["BillTypeName"].AuxValue = c["BillTypeName"];
                            }
                            // With ImportPrices set, the row total is added to TotalImported and
                            // the price layers are copied. Otherwise the grid's change handling
                            // for BillNumber runs in their place.
                            if (ImportPrices)
                            {
                                TotalImported += Classes.SpFun.CNumber(c["ItemTotal"]);
                                sd["BasePriceValue", myRw.Index] = c["BasePriceValue"];
                                sd["ItemSupportServiceValue", myRw.Index] = c["ItemSupportServiceValue"];
                                sd["ItemLayerPriceValue", myRw.Index] = c["ItemLayerPriceValue"];
                                sd["BillTotalAfterPrpTax", myRw.Index] = c["BillTotalAfterPrpTax"];
                                sd["TaxLayerPriceValue", myRw.Index] = c["TaxLayerPriceValue"];
                                sd["DiscountLayerPriceValue", myRw.Index] = c["DiscountLayerPriceValue"];
                                sd["ItemDistributedCosts", myRw.Index] = c["ItemDistributedCosts"];
                                sd["UnitInCost", myRw.Index] = c["UnitInCost"];
                                sd["CostValue", myRw.Index] = c["ItemTotal"];
                                sd["UnitCost", myRw.Index] = c["ItemUnitCost"];
                                sd["ItemRate", myRw.Index] = c["ItemRate"];
                            }
                            else
                                sd.SetCellValueChanged(myRw.Index, "BillNumber");
                            sd["Debit", myRw.Index] = c[Source];
                            sd["Credit", myRw.Index] = c[Source1];
                            if (sd.Cols.KeyExists("Credit"))
                                sd["Credit", myRw.Index] = c[Source1];
                            myRw.Cells["ItemCode"].Value = c["ItemName"];
                            myRw.Cells["ItemCode"].AuxValue = c["ItemCode"];
                            if (MySpDetail.FieldsAllowed("SaveInA", "StockCode"))
                            {
                                myRw.Cells["StockCode"].Value = c["StockName"];
                                myRw.Cells["StockCode"].AuxValue = c["StockCode"];
                            }
                            sd["Declared", myRw.Index] = c["Declared"];
                            sd["Notes", myRw.Index] = c["Notes"];
                            sd["Quantity", myRw.Index] = c["Quantity"];
                            if (MySpDetail.FieldsAllowed("SaveInA", "UnitCode"))
                            {
                                myRw.Cells["UnitCode"].Value = c["UnitName"];
                                myRw.Cells["UnitCode"].AuxValue = c["UnitCode"];
                            }
                            if (MySpDetail.FieldsAllowed("SaveInA", "ProjectCode"))
                            {
                                myRw.Cells["ProjectCode"].Value = c["ProjectName"];
                                myRw.Cells["ProjectCode"].AuxValue = c["ProjectCode"];
                            }
                            if (MySpDetail.FieldsAllowed("SaveInA", "EmployeeCode"))
                            {
                                myRw.Cells["EmployeeCode"].Value = c["EmployeeName"];
                                myRw.Cells["EmployeeCode"].AuxValue = c["EmployeeCode"];
                            }
                            if (MySpDetail.FieldsAllowed("SaveInA", "CustomerCode"))
                            {
                                myRw.Cells["CustomerCode"].Value = c["CustomerName"];
                                myRw.Cells["CustomerCode"].AuxValue = c["CustomerCode"];
                            }
                            if (MySpDetail.FieldsAllowed("SaveInA", "CostCenterCode"))
                            {
                                myRw.Cells["CostCenterCode"].Value = c["CostCenterName"];
                                myRw.Cells["CostCenterCode"].AuxValue = c["CostCenterCode"];
                            }
                            if (MySpDetail.FieldsAllowed("SaveInA", "ColorCode"))
                            {
                                myRw.Cells["ColorCode"].Value = c["ColorName"];
                                myRw.Cells["ColorCode"].AuxValue = c["ColorCode"];
                            }
                            sd["ExpDate", myRw.Index] = c["ExpDate"];
                            sd["BarCode", myRw.Index] = c["BarCode"];
                            sd["QuntityInTopValue", myRw.Index] = c["QuntityInTopValue"];
                            sd["Price", myRw.Index] = c["Price"];
                            sd["QuntityInPiecesValue", myRw.Index] = c["QuntityInPiecesValue"];
                            sd["QuntityWeightValue", myRw.Index] = c["QuntityWeightValue"];
                            sd["BillID", myRw.Index] = c["BillID"];
                            sd["TaxValue", myRw.Index] = c["TaxValue"];
                            sd["CreditSpecialValue", myRw.Index] = c["CreditSpecialValue"];
                            sd["ItemWages", myRw.Index] = c["ItemWages"];
                            sd["ItemDiscount", myRw.Index] = c["ItemDiscount"];
                            sd["ItemOutDiscount", myRw.Index] = c["ItemOutDiscount"];
                            sd["ItemResult", myRw.Index] = c["ItemResult"];
                            if (!(mDt.Columns.IndexOf("ItemNotes") < 0)) sd["Notes", myRw.Index] = c["ItemNotes"];
                            if (!(mDt.Columns.IndexOf("ExeedQuantity") < 0)) sd["ExeedQuantity", myRw.Index] = c["ExeedQuantity"];
                            sd["ItemInformation", myRw.Index] = c["ItemInformation"];
                            sd["BalanceValue", myRw.Index] = c[HasSourceProp];
                            sd["CustomSerial", myRw.Index] = c["CustomSerial"];
                            if (sd.Cols.KeyExists("NetPriceValue")) sd["NetPriceValue", myRw.Index] = c["NetPriceValue"];
                            foreach (string s1 in AddedExtraFields)
                            {
                                if (c.Table.Columns.IndexOf(s1) > -1 && sd.Cols.KeyExists(s1))
                                    sd[s1, myRw.Index] = c[s1];
                            }
                            // The link column depends on the card type. Operation bills fill
                            // OperationNumber. Other bills fill RelatedBill when there is no
                            // prefix. With a prefix and WasReadStat1, the AuxValue cell gets the
                            // yDataTable from GetGeneralInfos, which is what CheckExists later
                            // reads BillID from.
                            switch (ResultButton.CardType)
                            {
                                case ICardType.AllOperationsBills:
                                    myRw.Cells["OperationNumber"].Value = c["RelatedBillNumber"];
                                    myRw.Cells["OperationNumber"].AuxValue = c["RelatedBillID"];
                                    break;
                                default:
                                    if (Classes.SpFun.NoText(ResultButton.Text))
                                    {
                                        myRw.Cells["RelatedBill"].Value = c["RelatedBillNumber"];
                                        myRw.Cells["RelatedBill"].AuxValue = c["RelatedBillID"];
                                    }
                                    else if (WasReadStat1)
                                    {
                                        yDataTable cysd = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.JSonClass.GetGeneralInfos(22, RelatedID, ResultButton.Text);
                                        myRw.Cells["AuxValue"].Value = Classes.ProgramLanguage.Term("تم البحث");
                                        myRw.Cells["AuxValue"].AuxValue = cysd;
                                    }
                                    break;
                            }
                            sd.InRecalcRow = false;
                            sd.CalcedFields.Clear();
                            EnterDataXtra.RelatedClasses.XtrGridTools.RecalcRow(myRw.Index, (XtrColInformations)sd.Cols["BasePriceValue"].Tag, sd);
                        }
                        // Clears this grid's flags after its rows are filled, renumbers them and
                        // lets CheckNewRow handle the entry row.
                        sd.BreakForInternalTasks = false;
                        sd.InShow = false;
                        sd.SetRowsNumbers();
                        EnterDataXtra.RelatedClasses.XtrGridTools.CheckNewRow(sd);
                    }
                    // Calculated is raised once per selected id, with the whole id list as sender.
                    Calculated(ResultButton.Value, null);
                }
                // The import is recorded against the first selected id only.
                Frm.AffectDataImpoted(ResultButton.Value[0], 1);
                // Only for bill forms with tax rules in Short or POS mode. When tax is included in
                // the value, ResitTax_Discounts receives the current tax and TotalImported. The
                // tax box is then set to the grid total of BillTotalAfterPrpTax.
                if (Frm is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
                {
                    if (((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).HasTaxRules)
                    {
                        switch (((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).Features)
                        {
                            case iBillFeatures.Short:
                            case iBillFeatures.POS:
                                if (((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).TaxInludeInValue)
                                    ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).ResitTax_Discounts(((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).NmbTax.Value, TotalImported, 0);
                                ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).NmbTax.Value = ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)Frm).EGDetails.GetTotal("BillTotalAfterPrpTax");
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// <para xml:lang="ar">جلب صف خالٍ للبيانات</para>
        /// <para xml:lang="en">get empty row to stock data</para>
        /// </summary>
        /// <param name="Gv">شكل</param>
        /// <param name="cRw">صف حالي</param>
        /// <returns>صف خالٍ</returns>
        iGRow GetRow(EnterDataXtra.XtrEnterDataGrid Gv, int cRw)
        {
            // Scans forward from cRw for the first row whose BillNumber aux value is empty and
            // appends a row when none is found. Example: rows 0 and 1 filled, row 2 empty, cRw 0
            // returns row 2; with every row filled, a new row is added. Callers pass a counter
            // that can lag behind, and rows they have just filled are skipped because their
            // BillNumber aux value is already set.
            while (cRw < Gv.Rows.Count)
            {
                if (Dalratra.Classes.SpFun.NoText(Gv.Cells[cRw, "BillNumber"].AuxValue))
                    return Gv.Rows[cRw];
                cRw++;
            }
            return Gv.Rows.Add();
        }
        #region تحميل البيانات
        /// <summary>
        /// <para xml:lang="ar">متغير ترجمة حركات من</para>
        /// <para xml:lang="en">Variable: translate 'Bills From'</para>
        /// </summary>
        /// <returns>ترجمة حركات من</returns>
        string Trm01
        {
            get
            {
                // The translation is cached only when it is not empty, so an empty translation is
                // looked up again on the next access.
                if (_trm01.Length < 1)
                    _trm01 = Classes.ProgramLanguage.Term("حركات من");
                return _trm01;
            }
        }
        string _trm01 = "";
        /// <summary>
        /// <para xml:lang="ar">متغير ترجمة حركة</para>
        /// <para xml:lang="en">Variable: translate 'Bill'</para>
        /// </summary>
        /// <returns>ترجمة حركة</returns>
        string Trm02
        {
            get
            {
                // Cached in the same way as Trm01. Used as the caption prefix when a record has
                // more than one related bill.
                if (_trm02.Length < 1)
                    _trm02 = Classes.ProgramLanguage.Term("حركة");
                return _trm02;
            }
        }
        string _trm02 = "";
        /// <summary>
        /// <para xml:lang="ar">الحقول الإضافية التي تحمل مراجع الحركات</para>
        /// <para xml:lang="en">Extra guide fields</para>
        /// </summary>
        List<string> ExtraGuideFields = null;
        /// <summary>
        /// <para xml:lang="ar">حركات عامة من مستند</para>
        /// <para xml:lang="en">Custom Relative Bills</para>
        /// </summary>
        /// <param name="Fd">حقل محل التعامل</param>
        public void AddExtraGuideField(string Fd)
        {
            // Each field names a column of the form's reader whose value is an extra guide, which
            // GetCurrrentGuide lists after the current guide.
            if (ExtraGuideFields == null)
                ExtraGuideFields = new List<string>();
            ExtraGuideFields.Add(Fd);
        }
        /// <summary>
        /// <para xml:lang="ar">جلب الحركات المرجعية بناءً على الحقل المفتوح</para>
        /// <para xml:lang="en">get the relative Fields based on opend guide</para>
        /// </summary>
        /// <returns>مصفوفة الحقول المحمل عليها البيانات</returns>
        private List<string> GetCurrrentGuide()
        {
            // The current guide always comes first, followed by the value of each registered extra
            // field that is not empty in the reader. Example: fields ["A","B"] with A empty give
            // [current guide, value of B].
            List<string> Dr = new List<string>();
            Dr.Add(Frm.CurrentGuide);
            if (ExtraGuideFields != null)
            {
                foreach (string v in ExtraGuideFields)
                {
                    if (!Classes.SpFun.NoText(Frm.MyReader[v]))
                        Dr.Add(Frm.MyReader.GetString(v));
                }
            }
            return Dr;
        }
        /// <summary>
        /// <para xml:lang="ar">هل توجد قواعد قفل</para>
        /// <para xml:lang="en">Lock rules state</para>
        /// </summary>
        SpBoolean WithLockRules = SpBoolean.NotSet;
        /// <summary>
        /// <para xml:lang="ar">مصدر الحركات المرجعية</para>
        /// <para xml:lang="en">Source object of the relative bills</para>
        /// </summary>
        public int SourceObject = 22;
        /// <summary>
        /// <para xml:lang="ar">تطبيق قواعد القفل على زر توليد الحركة</para>
        /// <para xml:lang="en">Apply lock rules to the generate button</para>
        /// </summary>
        /// <param name="IsNew">سجل جديد</param>
        private void LoadLockRules(bool IsNew)
        {
            // Whether the reader has an IsLocked column is decided once and cached. When the
            // reader or the generate button is missing, the method returns without caching, so a
            // later call decides. A new record enables the button; a loaded record disables it
            // while IsLocked is true.
            if (WithLockRules == SpBoolean.NotSet)
            {
                if (Frm.MyReader == null || BtGenerate == null)
                    return;
                if (Frm.MyReader.ColumnExsits("IsLocked"))
                    WithLockRules = SpBoolean.True;
                else
                    WithLockRules = SpBoolean.False;
            }
            if (WithLockRules == SpBoolean.False)
                return;
            if (IsNew)
                BtGenerate.Enabled = true;
            else
                BtGenerate.Enabled = !Frm.MyReader.GetBoolean("IsLocked");
        }
        /// <summary>
        /// <para xml:lang="ar">جلب حركات مرجعية من قاعدة بيانات</para>
        /// <para xml:lang="en">get the relative bills from database</para>
        /// </summary>
        /// <param name="Cky">حقل للجلب</param>
        /// <returns>جملة الإستعلام</returns>
        private string GetStatement(string Cky)
        {
            // The default query lists related bills from View_BillRelations for the given source
            // id. SourceObject 10 switches to a query on Columnsly, where Cky is used as the whole
            // where condition and the column name inside the CASE comes from a term lookup.
            string BillStat = "Select ID,Tbl,Tbl2,CardType From View_BillRelations Where SourceID=" + Cky;
            switch (SourceObject)
            {
                case 10:
                    return "Select Tbl,(CASE WHEN [" + Classes.ProgramLanguage.Term("PPal") + "]=1 THEN '2' ELSE '4' End) BillStat From Columnsly Where " + Cky;
            }
            return BillStat;
        }
        /// <summary>
        /// <para xml:lang="ar">عندما يتم تحميل الواجهة</para>
        /// <para xml:lang="en">when loaded form</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Frm_DataRecordLoaded(object sender, EventArgs e)
        {
            // Clears the drop-down and applies lock rules for a loaded record, then adds one
            // button per related bill for each guide from GetCurrrentGuide.
            Bt.RemoveControls();
            LoadLockRules(false);
            //نقوم بتحميل خيارات حركات من
            foreach (string SovrceString in GetCurrrentGuide())
            {
                Classes.TBReader bTB1 = Classes.SpFun.GetTBReader(GetStatement(SovrceString), DataAccessingType.MainReader);
                while (bTB1.Read())
                {
                    //عناوين الحركات
                    Ribbon.ObdavoButton sd;
                    // In the second language the caption is Tbl2, with Tbl used when Tbl2 is
                    // empty.
                    if (Classes.ProgramLanguage.IsSecondLang)
                        sd = (Ribbon.ObdavoButton)Bt.AddButton(bTB1.GetString("ID"), Classes.SpFun.IsEmpty(bTB1["Tbl2"], bTB1["Tbl"]), 0, bTB1.GetInt("CardType"));
                    else
                        sd = (Ribbon.ObdavoButton)Bt.AddButton(bTB1.GetString("ID"), bTB1.GetString("Tbl"), 0, bTB1.GetInt("CardType"));
                    // For SourceObject 10 the button carries its own command data for an entry
                    // command. All other values attach the click handler, which opens the bill by
                    // card type.
                    switch (SourceObject)
                    {
                        case 10:
                            //بالنسبة لشبكة الحسابات
                            sd.MyCommand = "Tbl";
                            sd.RelatedObject = bTB1["ID"];
                            sd.CommandType = Dalratra.Controls.Ribbon.CommandType.Entry;
                            break;
                        default:
                            //منادات عن طريق خاصية كما يفعل الفيو
                            sd.Click += new EventHandler(BillRelationsDropDown_Click);
                            break;
                    }
                }
                // Sets the caption from the count: 0 shows Trm01, 1 shows that bill's title, and
                // more show Trm02 followed by the count. This runs once per guide, so the last
                // guide's count decides the final caption.
                switch ( bTB1.Count)
                {
                    case 0:
                        Bt.Text = Trm01;
                        break;
                    case 1:
                        if (Classes.ProgramLanguage.IsSecondLang)
                            Bt.Text = Classes.SpFun.IsEmpty(bTB1.Rows[0]["Tbl2"], bTB1.Rows[0]["Tbl"]);
                        else
                            Bt.Text = Classes.SpFun.CString(bTB1.Rows[0]["Tbl"]);
                        break;
                    default:
                        Bt.Text = Trm02 + " " + bTB1.Count.ToString();
                        break;
                }
            }
        }
        /// <summary>
        /// <para xml:lang="ar">دالة النقر</para>
        /// <para xml:lang="en">Click Function</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BillRelationsDropDown_Click(object sender, EventArgs e)
        {
            // The sender's Tag must convert to a positive card type number; otherwise the click
            // does nothing. RunCommand receives that card type and the button's Name.
            int c= Classes.SpFun.CInt(((Control)sender).Tag);
            if (c > 0)
            {
                Classes.DatabaseVoids.RunCommand((ICardType)c, "",((Control)sender).Name);
            }
        }
        #endregion
        #endregion
    }
}
