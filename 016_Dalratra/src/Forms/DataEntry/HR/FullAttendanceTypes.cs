/*
 * A data-entry form for full attendance types: the constructor points the checked tree Ctv at its
 * source and save tables, loading the form fills the field checklist, and the form's save and load
 * events drive Ctv so its checked items follow the current record. Ctv's items are saved only
 * after the base form reports a successful insert or update, and only when they changed.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class FullAttendanceTypes : FormDataEntryXtra
    {
        #region # Constructor and FormLoaded...
        public FullAttendanceTypes()
        {
            InitializeComponent();
            // These assignments replace the designer's values for Ctv, such as the empty
            // TextField1, SaveMainField and SaveCardField, so they must stay after
            // InitializeComponent, which also creates Ctv.
            Ctv.TableName = "FullAttendanceTypesHR";
            Ctv.MainField = "Guide";
            Ctv.TextField1 = "MainTitle";

            Ctv.SaveInTable = "FullAttendanceRecords";
            Ctv.SaveMainField = "Guide";
            Ctv.SaveCardField = "FullAttendanceGuide";

        }

        private void FullAttendanceTypes_FormLoaded(object sender, EventArgs e)
        {
            LocalLoad();
            // The designer leaves this panel collapsed, so it is opened only after the checklist
            // has been filled.
            TbConsts1.IsExpand = true;
        }

        #endregion

        #region # Local

        private void LocalLoad()
        {
            ChkFields.AddChoice("ستون کارت", "CardColumn", true);
            ChkFields.AddChoice("معادل شعاری کالا", "EquivalentSignCommodity", true);
            ChkFields.AddChoice("نام فارسی", "Title", true);
            ChkFields.AddChoice("نام لاتین کوتاه", "ShortLatinTitle", false);
            ChkFields.AddChoice("نام لاتین کامل", "FullLatinTitle", false);
            ChkFields.AddChoice("مدت حضور فقط", "PresenceDuration", true);
            // Unlike the other calls, this one passes the flag second and a combined term as its
            // last argument, so it uses a different AddChoice overload.
            ChkFields.AddChoice("حضور با نرخ ساعتی", true,Term("Normal") + " + " + Term("OverTime"));
            ChkFields.AddChoice("استثنا ثبت حضور و غیاب", "EsAbsence", false);
            ChkFields.AddChoice("ضریب بهره وری", "ProductivityFactor", true);
            ChkFields.AddChoice("توضیحات", "DescriptionsCommodity", true);
            ChkFields.AddChoice("شعاع کالا", "SignCommodity", true);
            ChkFields.AddChoice("گروه/زیرگروه", "GroupAndSubGroupCommodity", true);
            ChkFields.AddChoice("شاخص کالا", "CommodityIndex", true);
            ChkFields.AddChoice("BranchName", "BranchName", false);
            ChkFields.AddChoice("Tax", "Tax", false);
            ChkFields.AddChoice("فرمول محاسبه مالیات فروش", "EquationMaliatTax", false);
            ChkFields.AddChoice("تولید داخل", "InternalProduction", false);
            ChkFields.AddChoice("قیمت خرید", "PBuy", false);
            ChkFields.AddChoice("قیمت مصرف کننده", "PSold", false);
            ChkFields.AddChoice("ارزش تولیدی", "ProductionValue", false);
            ChkFields.AddChoice("موجودی مجاز", "Stock", false);
            ChkFields.AddChoice("زمان تعمیر و نگهدای", "TimeRService", false);
            ChkFields.AddChoice("زمان استاندارد تولید", "Guarded", false);
            ChkFields.AddChoice("حجم", "Volume", false);
            ChkFields.AddChoice("حجم کالایی که آیتم از آن می سازیم", "VolumeOfMade", false);
            ChkFields.AddChoice("چگالی", "Density", false);
            ChkFields.AddChoice("وزن", "Weight", false);
            ChkFields.AddChoice("در بانک اطلاعات ایران", "InDataBaseIran", false);
            ChkFields.AddChoice("DiscountPrecent", "DiscountPrecent", false);
            ChkFields.AddChoice("حسابداری بهای تمام شده", "RunAccounting", false);
        }

       
        #endregion

        private void FullAttendanceTypes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close, whether or not anything was saved.
            DatabaseOperations.LoadFullAttendance();
        }

        private void FullAttendanceTypes_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // Skipping unchanged trees avoids rewriting FullAttendanceRecords on every update;
            // CurrentGuide ties the saved rows to this record.
            if(Ctv.ValueChanged) Ctv.SaveData(CurrentGuide);
        }

        private void FullAttendanceTypes_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            if (Ctv.ValueChanged) Ctv.SaveData(CurrentGuide);
        }

        private void FullAttendanceTypes_DataRecordLoaded(object sender, EventArgs e)
        {
            // This loads on every record change, so the tree's checks always match the record now
            // shown.
            Ctv.LoadData(CurrentGuide);
        }
    }
}
