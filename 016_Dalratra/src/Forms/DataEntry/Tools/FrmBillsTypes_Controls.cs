/*
 * Fills the bill-type form's pickers. It adds the choices to the field checklist, the
 * right-to-left field checklist and the options checklist, and loads the attachment-type,
 * tax-method and order-style combo boxes. Which unit-related fields appear, and two option
 * defaults, depend on DatabaseProperties.UnitUsage. Extra fields come from the database structure,
 * file types from ExternalValues, and tax methods from a query. Each checklist's ItemChecked
 * handler is wired inside the same method, so the order of additions and subscriptions is part of
 * its behaviour.
 */
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmBillsTypes : InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Builds every choice list from scratch in one pass. Each call also adds another
        /// subscription to both ItemChecked events, because += does not replace an existing
        /// handler.
        /// </summary>
        private void LoadPanels()
        {
            // Keys are built by prefixing the column names with Tb or Tk. Some are left bare, such
            // as AttType, Formula and the r-prefixed names. The same key strings are reused by
            // ChkRtlFields below.
            ChkFields.AddChoice(Tb + "id", "كود", true);
            if (DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits)
            {
                ChkFields.AddChoice(Tb + "UnitCode", Tb + "UnitCode", true);
                ChkFields.AddChoice(Tk + "Computerized", "محسوبة آليا", false);
                ChkFields.AddChoice(Tb + "btMoveRaw", Tb + "btMoveRaw", true);
                ChkFields.AddChoice(Tb + "Currency", "العملة", true);
            }
            if (DatabaseProperties.UnitUsage != yUnitUsage.Unit)
            {
                if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits)
                {
                    ChkFields.AddChoice(Tk + "UnitGroup", Tb + "UnitCode", false);
                    ChkFields.AddChoice(Tk + "AllUnits", "محسوبة آليا", false);
                    ChkFields.AddChoice(Tk + "moveraw", Tb + "btMoveRaw", false);
                    ChkFields.AddChoice(Tk + "Currency", "العملة", false);
                }
                else
                {
                    ChkFields.AddChoice(Tk + "UnitGroup", "مجموعة الوحدات", false);
                    ChkFields.AddChoice(Tk + "AllUnits", "كل الوحدات", false);
                    ChkFields.AddChoice(Tk + "moveraw", "حركة المستودع", false);
                    ChkFields.AddChoice(Tk + "Currency", "العملة", false);
                }
            }

            // From here the fields are added in every unit mode. Their order of AddChoice calls is
            // the order in which they are added to the checklist.
            ChkFields.AddChoice(Tk + "Term", "تسمية النوع", true);
            ChkFields.AddChoice(Tb + "FromSource", "من المصدر", false);
            ChkFields.AddChoice(Tb + "FromDestin", "من الوجهة", false);
            ChkFields.AddChoice(Tb + "CashBankSn", "حساب الزبائن", false);
            ChkFields.AddChoice(Tb + "bcSubMatID", "بند المواد", false);
            ChkFields.AddChoice(Tb + "bcSubServID", "بند الخدمات", false);
            ChkFields.AddChoice(Tb + "bcProfit", "بند العمولة", false);
            ChkFields.AddChoice(Tb + "bcProfitTax", "بند ضريبة العمولة", false);
            ChkFields.AddChoice(Tk + "ProfitText", "تسمية العمولة", false);
            ChkFields.AddChoice(Tb + "bcTax", "بند الضريبة", false);
            ChkFields.AddChoice(Tk + "TaxText", "تسمية الضريبة", false);
            if (DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits)
            {
                ChkFields.AddChoice(Tk + "UnitReverse", "معاكسة عامل التحويل", true);
            }
            ChkFields.AddChoice(Tb + "bcDuty", "بند الرسم", false);
            ChkFields.AddChoice(Tk + "DutyText", "تسمية الرسم", false);
            ChkFields.AddChoice(Tb + "bcSTax", "بند ضريبة المبيعات", false);
            ChkFields.AddChoice(Tk + "STaxText", "تسمية ضريبة المبيعات", false);
            // Uses AddChoices with only a key, unlike the three-argument AddChoice calls around
            // it.
            ChkFields.AddChoices(Tb + "bcSUserAmount");
            ChkFields.AddChoice(Tb + "bcPUserAmount", "بند المبالغ المضافة", false);
            ChkFields.AddChoice(Tb + "bcRebate", "بند الحسم", false);
            ChkFields.AddChoice(Tk + "RebateText", "تسمية الحسم الاضافي", true);
            // The ItemChecked handler is subscribed partway through the list. The choices above
            // were added before it was in place; the ones below are added after. If AddChoice
            // raises ItemChecked, only the later calls would reach MyView_ItemChecked, so moving
            // this line changes that.
            ChkFields.ItemChecked += new ItemCheckedEventHandler(MyView_ItemChecked);
            ChkFields.AddChoice(Tb + "bcAttached1", "بند نقل حساب المرفق 1", true);
            ChkFields.AddChoice(Tk + "bcAttachedText1", "تسمية المرفق 1", false);
            ChkFields.AddChoice(Tb + "bcAttached2", "بند نقل حساب المرفق 2", false);
            ChkFields.AddChoice(Tk + "bcAttachedText2", "تسمية المرفق 2", false);
            ChkFields.AddChoice("AttType", "نوع المرفق", false);
            ChkFields.AddChoice(Tb + "IDSubStore", "بند المستودع", false);
            ChkFields.AddChoice("Formula", "Formula", false);
            ChkFields.AddChoice(Tb + "CurrencyValue", Tb + "CurrencyValue", false);
            ChkFields.AddChoice(Tb + "CostCenterID", Tb + "CostCenterID", false);
            ChkFields.AddChoice(Tb + "UserNote", Tb + "UserNote", false);

            // The r-prefixed keys carry no prefix and are added unconditionally. Several use the
            // key itself as the caption.
            ChkFields.AddChoice("rSubMatID", "rSubMatID", false);
            ChkFields.AddChoice("rSubServID", "تسمية بند الخدمات", false);
            ChkFields.AddChoice("rProfit", "rProfit", false);
            ChkFields.AddChoice("rProfitTax", "تسمية بند ضريبة العمولة", false);
            ChkFields.AddChoice("rRebate", "تسمية بند الحسم", false);
            ChkFields.AddChoice("rTax", "تسمية بند الضريبة", false);
            ChkFields.AddChoice("rDuty", "تسمية بند الرسم", false);
            ChkFields.AddChoice("rSTax", "rSTax", false);
            ChkFields.AddChoice("rSUserAmount", "rSUserAmount", false);
            ChkFields.AddChoice("rStore", "rStore", false);
            ChkFields.AddChoice("rCurrency", "rCurrency", false);
            ChkFields.AddChoice("rSource", "rSource", false);
            ChkFields.AddChoice("rDestin", "تسمية الوجهة", false);
            ChkFields.AddChoice("rUnitGroup", "تسمية مجموعة الوحدة", false);
            ChkFields.AddChoice("rPUserAmount", "تسمية بند المبالغ المضافة", false);
            ChkFields.AddChoice("rAttached1", "تسمية بند نقل حساب المرفق 1", false);
            ChkFields.AddChoice("rAttached2", "تسمية بند نقل حساب المرفق 2", false);
            // Extra fields are added only when this structure entry is a FieldInfoCollection. A
            // null entry or any other type fails the is test and skips the loop.
            object s = DatabaseProperties.Structure[23];
            if (s is FieldInfoCollection)
            {
                // Each extra field's name is both the key and the caption suffix. A field named X
                // appears as "حقل اضافي X".
                foreach (TableFieldInfo f in (FieldInfoCollection)s)
                    ChkFields.AddChoice(f.Name, "حقل اضافي " + f.Name, false);
            }

            // Every key here except Tk + "moveraw" is also added to ChkFields in every unit mode,
            // with the same caption. Tk + "moveraw" is added here unconditionally, but ChkFields
            // has it only when UnitUsage is not Unit. All of these choices pass false.
            ChkRtlFields.AddChoice(Tb + "FromDestin", "من الوجهة", false);
            ChkRtlFields.AddChoice(Tb + "CashBankSn", "حساب الزبائن", false);
            ChkRtlFields.AddChoice(Tb + "bcRebate", "بند الحسم", false);
            ChkRtlFields.AddChoice(Tb + "bcSubMatID", "بند المواد", false);
            ChkRtlFields.AddChoice("rSTax", "rSTax", false);
            ChkRtlFields.AddChoice(Tb + "FromSource", "من المصدر", false);
            ChkRtlFields.AddChoice(Tk + "DutyText", "تسمية الرسم", false);
            ChkRtlFields.AddChoice(Tb + "bcAttached1", "بند نقل حساب المرفق 1", false);
            ChkRtlFields.AddChoice(Tk + "bcAttachedText1", "تسمية المرفق 1", false);
            ChkRtlFields.AddChoice(Tb + "bcAttached2", "بند نقل حساب المرفق 2", false);
            ChkRtlFields.AddChoice(Tk + "bcAttachedText2", "تسمية المرفق 2", false);
            ChkRtlFields.AddChoice("AttType", "نوع المرفق", false);
            ChkRtlFields.AddChoice(Tb + "IDSubStore", "بند المستودع", false);
            ChkRtlFields.AddChoice("Formula", "Formula", false);
            ChkRtlFields.AddChoice(Tb + "CurrencyValue", Tb + "CurrencyValue", false);
            ChkRtlFields.AddChoice(Tb + "CostCenterID", Tb + "CostCenterID", false);
            ChkRtlFields.AddChoice(Tb + "UserNote", Tb + "UserNote", false);
            ChkRtlFields.AddChoice("rSubMatID", "rSubMatID", false);
            ChkRtlFields.AddChoice("rTax", "تسمية بند الضريبة", false);
            ChkRtlFields.AddChoice(Tk + "moveraw", "حركة المستودع", false);
            ChkRtlFields.AddChoice("rRebate", "تسمية بند الحسم", false);

            // Option keys are plain names with no Tb or Tk prefix. The captions are passed as they
            // stand, whether literal text or key-like strings such as SubEdit_btAuto.
            ChkOptions.AddChoice("btAuto", "SubEdit_btAuto", false);
            ChkOptions.AddChoice("CashBill", "SubEdit_CashBill", false);
            ChkOptions.AddChoice("btNoLed", "SubEdit_btNoLed", false);
            ChkOptions.AddChoice("ForigenReference", "SubEdit_ForigenReference", false);
            ChkOptions.AddChoice("AutoPrint", "SubEdit_AutoPrint", false);
            ChkOptions.AddChoice("stMod", "ModifySell", false);
            ChkOptions.AddChoice("ptMod", "ModifyBuy", false);
            ChkOptions.AddChoice("MatchItems", "SubEdit_MatchItems", true);
            ChkOptions.AddChoice("UseAskPrice", "تفعيل مذكرة طلب سعر", false);
            ChkOptions.AddChoice("CorrentCurrencyValue", "تعديل سعر الصرف تلقائيا عند اختيار عملة مختلفة", false);
            ChkOptions.AddChoice("CorrentNumberUnit", "تعديل السعر تلقائيا عند تغيير عدد الوحدات", false);
            ChkOptions.AddChoice("MyPrv", "استخدام السعر الاخير للعميل", false);
            ChkOptions.AddChoice("CorrentLatin", "SubEdit_CorrentLatin", false);
            ChkOptions.AddChoice("DFQuantity", "SubEdit_DFQuantity", false);
            ChkOptions.AddChoice("DFMoney", "SubEdit_DFMoney", false);
            ChkOptions.AddChoice("MoveLedger", "SubEdit_MoveAccount", false);
            ChkOptions.AddChoice("UseSellWithCost", "استخدام الكلفة اثناء البيعات", true);
            ChkOptions.AddChoice("MoveStore", "SubEdit_MoveWithStore", true);
            ChkOptions.AddChoice("SubMatNote", "BondNote", true);
            ChkOptions.AddChoice("TaxWithTaxInUnit", "تطبيق الضريبة على سعر غير شامل الضريبة", true);
            ChkOptions.AddChoice("PrfWithTaxInUnit", "تطبيق العمولة على سعر غير شامل الضريبة", true);
            ChkOptions.AddChoice("SndTaxInUnit", "تطبيق ضريبة مبيعات على سعر غير شامل ضريبة المبيعات", true);
            ChkOptions.AddChoice("BillsUseDayAm", "SubEdit_UseDayAm", true);
            ChkOptions.AddChoice("BillsUsePrvIndx", "SubEdit_UsePreviewIndex", true);
            ChkOptions.AddChoice("BillsAllowCostNegetive", "SubEdit_AllowCostNegetive", true);
            ChkOptions.AddChoice("btReverseInventory", "Subadd_InventoryRound", true);
            ChkOptions.AddChoice("BillsDivYearBySeries", "تقسيم عداد الفواتير حسب التسلسل", true);
            ChkOptions.AddChoice("btReverseStore2", "حركة معاكسة على مستودع الحسم", true);
            ChkOptions.AddChoice("btMovePackageAccount", "اجراء الحركات المالية باستخدام العبوة", true);
            ChkOptions.AddChoice("BillsAllowMinusInFixedAssets", "تسمح بحركات سالبة على الاصول الثابتة", true);
            ChkOptions.AddChoice("BillsCreateSernoForSellingOnly", "انشاء الارقام التسلسلية عند البيع فقط", true);
            ChkOptions.AddChoice("BillsIgnorCheckPrinted", "تجاهل اعتبار الفاتورة مطبوعة عند طباعة شيكاتها", true);
            ChkOptions.AddChoice("ApplyCashDisCount", "SubEdit_CashDiscount", false);
            ChkOptions.AddChoice("btRoundingForItems", "تطبيق التقريب العشري على البنود", false);
            ChkOptions.AddChoice("ApplyCreditDisCount", "SubEdit_CreditDiscount", false);
            ChkOptions.AddChoice("CanUseTaxNumberInBill", "استخدام الرقم الضريبي في الفاتورة", false);
            // Unlike the fixed defaults around it, this third argument is computed. It is true
            // only when UnitUsage is VariableUnits, and false in every other mode.
            ChkOptions.AddChoice("btDenyBillNumDup", "منع تكرار رقم الفاتورة", DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits);

            ChkOptions.AddChoice("AllowFlagWarrantyReal", "تسمح باستخدام أرقام تسلسلية غير حقيقية", DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits);
            ChkOptions.AddChoice("btApplyTaxAffection", "تسمح بتعديل حسم نقل الحساب على مجموع الضريبة", false);
            ChkOptions.AddChoice("ApplyTaxAffix", "تسمح بتعديل مضافات نقل الحساب على مجموع الضريبة", false);
            ChkOptions.AddChoice("BtMovAndUseDiscInPrfCal", "في حال اجراء حركة لنقل الحساب ستؤثر حسومات نقل الحساب ايضا في مجموع الربح", false);
            ChkOptions.AddChoice("ApplyProfitTaxAffection", "تطبيق حسومات نقل الحساب على مجموع الربح", false);
            ChkOptions.AddChoice("ApplyProfitTaxAffix", "تطبيق مضافات نقل الحساب على مجموع الربح", false);

            ChkOptions.AddChoice("NeedGrentorAndRentorBills", "ضرورية استخدام الكفالة والكفيل بالفواتير", false);
            ChkOptions.AddChoice("UseAutoCostUnit", "استخدام الكلفة التلقائية للواحدة بحساب الكلفة بنفس المدة", false);
            ChkOptions.AddChoice("PrintBillWithoutConfirm", "طباعة الفاتورة دون تحقق", false);
            ChkOptions.AddChoice("UseExchangToSaveNumberUnitInSell", "استخدام الواحدة مع المعادلة لحفظ العدد (للمبيعات فقط)", false);

            ChkOptions.AddChoice("BillUseDebitDesc", "زيادة نص الوصف لستخدام الضريبة الاضافية (لخزينة متعددة الضريبة)", false);
            ChkOptions.AddChoice("BillUseCreditDesc", "زيادة نص الوصف لستخدام حسم نقل الحساب (لخزينة متعددة الضريبة)", false);

            ChkOptions.AddChoice("UseInvoiceDate", "تمتلك تاريخ الرسالة (تاريخ اضافي)", false);
            ChkOptions.AddChoice("btUsePriceWithVAT", "اعتبر السعر ينتمي لنعتبر السعر ينتمي للوحدة وهو شامل الضرية", false);

            ChkOptions.AddChoice("btMyTaxMethod", "اعتبر السعر ينتمي للوحدة وهو شامل الضريبة", false);
            ChkOptions.AddChoice("btNotAllowSpecifications", "عدم السماح بالمواصفات", false);
            ChkOptions.AddChoice("btNotAllowTermBond", "اعتبر السعر ينتمي للوحدة وهو شامل الضريبة", false);
            ChkOptions.AddChoice("btUseTermBond", "اعتبر السعر ينتمي للوحدة وهو شامل الضريبة", false);

            ChkOptions.AddChoice("MyAutoComplete", "تسمح بالاختيار من التعبئة التلقائية", false);
            ChkOptions.AddChoice("MyNotCorrentNumberUnit", "عدم تصحيح عدد الوحدات بالتغيير التلقائي لها", false);
            ChkOptions.AddChoice("MyUnitVatText", "اعتبر السعر ينتمي للوحدة وهو شامل الضريبة", false);
            ChkOptions.AddChoice("MyUnitVat", "لاعتبر السعر ينتمي للوحدة وهو شامل الضريبة", false);
            ChkOptions.AddChoice("btUseAssItemInBill", "استخدام المواد المجمعة في الفاتورة", false);
            // The eight ExtraOption keys are numbered 1 to 8 with matching captions. Their order
            // is the order in which they are added.
            ChkOptions.AddChoice("ExtraOption1", "خيار اضافي 1", false);
            ChkOptions.AddChoice("ExtraOption2", "خيار اضافي 2", false);
            ChkOptions.AddChoice("ExtraOption3", "خيار اضافي 3", false);
            ChkOptions.AddChoice("ExtraOption4", "خيار اضافي 4", false);
            ChkOptions.AddChoice("ExtraOption5", "خيار اضافي 5", false);
            ChkOptions.AddChoice("ExtraOption6", "خيار اضافي 6", false);
            ChkOptions.AddChoice("ExtraOption7", "خيار اضافي 7", false);
            ChkOptions.AddChoice("ExtraOption8", "خيار اضافي 8", false);

            // PnlOptions_ItemChecked is subscribed only after all options have been added. Any
            // ItemChecked raised by those AddChoice calls would not reach it.
            ChkOptions.ItemChecked += new ItemCheckedEventHandler(PnlOptions_ItemChecked);
            // Each supported file type is added with FileType cast first to byte and then to int
            // as its key. The caption goes through ProgramLanguage.Term only when NeedTranslate is
            // set; otherwise FileTerm is used as it is.
            foreach (spSupportedFile x in ExternalValues.FileTools.SupportedFiles)
                CmbAttType.AddItem((int)(byte)x.FileType, x.NeedTranslate ? ProgramLanguage.Term(x.FileTerm) : x.FileTerm);
            // Sets 0 as the combo's default value, whichever file types were loaded above.
            CmbAttType.DefaultValue = 0;
            // The "بدون" entry with a null key is added before the database rows, so it comes
            // first in the list.
            CmbTaxMethod.AddItem(null, "بدون");
            // Reads all TaxConsts rows using DataAccessingType.Immediatly. Each row adds one item
            // whose key is the id column and whose caption is Term. An empty table leaves only the
            // null entry.
            TBReader r = SpFun.GetTBReader("Select * from TaxConsts", DataAccessingType.Immediatly);
            while (r.Read()) CmbTaxMethod.AddItem(r["id"], r.GetString("Term"));
            // The order style is stored as 0 or 1, with keys set here rather than from a table.
            CmbOrderBillStyle.AddItem(0, "فاتورة عادية");
            CmbOrderBillStyle.AddItem(1, "فاتورة فصل");
            // Index 0 is the first item added, so the 0 style is selected initially.
            CmbOrderBillStyle.SelectedIndex = 0;
        }
    }
}
