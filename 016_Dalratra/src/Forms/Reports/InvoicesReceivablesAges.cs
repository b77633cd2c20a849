/*
 * Builds a report grid from one SQL statement that reads the current ChqRcv source plus one source
 * for each previous year. Once the form is ready, LocalLoad registers the grid fields and the
 * option checkboxes. At report load, GetStatement joins per-source union branches, each filtered
 * by GetCondition, into one select whose outer WHERE comes from GetFinalyCondition. The load
 * handler then reads the rows read-only and copies each one into the grid cells named at
 * registration. The option keys read through this[...] must match the choices added in LocalLoad,
 * and the cell keys must match the registered field names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms;

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// Depends on members inherited from FinalReport: eTv, ChkOptions, AddField, Term,
    /// PreviusYears, SrhCurrency, RpRate, NmbRate and the source and date condition helpers.
    /// </summary>
    public class InvoicesReceivablesAges : FinalReport
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent. GetStatement reads it for the
        /// numeric expression, so it must not be used before construction ends.
        /// </summary>
        private GeneralReportFields PFields;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Agent text filter. When it is not empty, GetCondition matches its text anywhere inside
        /// bagent.floorname.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhGroup;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.Ribbon.ObdavoPanel obdavoPanel2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
        /// <summary>
        /// Upper date bound. GetFinalyCondition adds a filter only when its DateValue is above 2,
        /// so 0, 1 or 2 leaves the upper end open.
        /// </summary>
        public Dalratra.Controls.EnterDataXtra.XtrDataDate eLprTDate;
        /// <summary>
        /// Lower date bound, with the same rule: a DateValue of 2 or less adds no lower limit.
        /// </summary>
        public Dalratra.Controls.EnterDataXtra.XtrDataDate eLprFDate;

        /// <summary>
        /// Shows the details group box of eTv and creates PFields after layout. Report loading
        /// reads PFields, so loading relies on construction having finished.
        /// </summary>
        public InvoicesReceivablesAges()
        {
            PFields = null;
            components = null;

            // توضیح مترجم: فراخوانی متد شی
            InitializeComponent();

            eTv.Details.GroupBox.Visible = true;

            // توضیح مترجم: ایجاد شی جدید
            PFields = new GeneralReportFields();
        }

        /// <summary>
        /// Builds a new list on each read. The first entry always has an empty Value1, which
        /// GetStatement uses to tell the first union branch from the rest. Each previous year adds
        /// "&lt;name&gt;.ChqRcv". With two previous years the list holds three entries, so each
        /// built select gets two "union" joins.
        /// </summary>
        private List<TowStringsValue> DataSources
        {
            get
            {
                // توضیح مترجم: ایجاد یک شی جدید
                List<TowStringsValue> Result = new List<TowStringsValue>();
                // توضیح مترجم: فراخوانی متد شی
                Result.Add(new TowStringsValue("", "mAin.ChqRcv"));
                // توضیح مترجم: درایه ی حلقه
                foreach (StringAndObject stro in PreviusYears)
                {
                    // توضیح مترجم: فراخوانی متد شی
                    Result.Add(new TowStringsValue(stro.Name + "." + "ChqRcv", stro.Name + ".Chq"));
                }

                return Result;
            }
        }

        /// <summary>
        /// Walks DataSources once and grows three strings in step, one union branch per source in
        /// each. The numeric expression comes once from PFields, for column 0 of CashOut with the
        /// chosen currency and rate, and is reused in every income branch. The reassignment after
        /// the loop reads the loop-built SelectFinal on its right side before overwriting it. The
        /// pieces become the derived tables income, final and chqrcv, with chqrcv left-joined to
        /// anbar on photo. All of them are wrapped as result so that GetFinalyCondition can refer
        /// to result.dDate.
        /// </summary>
        private string GetStatement()
        {
            string ExpressionNumber = PFields.GetFieldStatament(0, "CashOut", SrhCurrency.Value, RpRate, false);
            string SelectFirst = "";
            string SelectFinal = "";
            string IncomeSelectInjection = "";

            // توضیح مترجم: درایه ی حلقه
            foreach (TowStringsValue Sources in DataSources)
            {
                // A "union" separator goes before a branch only when SpFun.NoText does not reject
                // Value1. The first source has an empty Value1, so the list starts without one.
                SelectFirst += (SpFun.NoText(Sources.Value1) ? "" : "\r\n" + "union" + "\r\n") +
                    "select " + " '" + Sources.Value1 + "'" + " as format," + Sources.Value1 + ".photo," + Sources.Value1 + ".dCode,dDate,";
                SelectFinal += (SpFun.NoText(Sources.Value1) ? "" : "\r\n" + "union" + "\r\n") +
                    "select " + " sum(" + Sources.Value1 + ".format) as [format] ," + Sources.Value1 + ".photo,dCode,dDate,";

                // GetCondition runs again for each source, so every income branch carries the same
                // WHERE text built from the current filter controls.
                IncomeSelectInjection += (SpFun.NoText(Sources.Value1) ? "" : "\r\n" + "union" + "\r\n") +
                    " select " + ExpressionNumber + " as Num,Msr1Msr2,Anbar, sum(Debtor) as Debtor,sum(Creditor) as Creditor, sum(DrPrice1) as DrPrice1, sum(CrPrice1) as CrPrice1, sum(VatPrice1) as VatPrice1, sum(SuplusPrice1) as SuplusPrice1 from " + Sources.Value1 + " " + GetCondition();

            }

            // توضیح مترجم: تخصیص مقدار به متغیر
            SelectFinal = "select * from (select format_Name as [" + Term("Name") + "],chqrcv.photo as [" + Term("Photo") + "],chqrcv.dCode,chqrcv.dDate,format as [" + Term("Debtor") + "],Debtor as [" + Term("Debtor<=0") + "],chqrcv.photo as [" + Term("Creditor") + "] from (" +
                IncomeSelectInjection + ") as income, (" + SelectFinal + ") as final, (" + SelectFirst + ") as chqrcv left outer join anbar on chqrcv.photo=anbar.photo) as result" + GetFinalyCondition();

            return SelectFinal;
        }

        /// <summary>
        /// Combines up to four parts joined by " And ", and adds " WHERE " only if at least one
        /// part was added. With every option left in a neutral state and both dates at 2 or below,
        /// it returns an empty string and the outer select is not filtered.
        /// </summary>
        private string GetFinalyCondition()
        {
            string Result = "";
            string Change = "";

            // Checked case by case, this test fails only when Debtor, Creditor and Without are all
            // checked or all unchecked; any mixed choice enters the block. For example, checking
            // only Without gives Change " Debtor = 0" and Result "( Debtor = 0)".
            if ((this["Debtor"]) != this["Creditor"] || !this["Creditor"] == this["Without"]) // توضیح مترجم: ارتباط منطقی
            {
                // توضیح مترجم: بررسی شرط
                if (this["Debtor"])
                    // توضیح مترجم: تخصیص مقدار به متغیر
                    Change = " = 0";

                // توضیح مترجم: بررسی شرط
                if (this["Without"])
                {
                    // توضیح مترجم: بررسی شرط
                    if (Change.Length > 1)
                        Change += " and ";

                    // The Length > 1 check adds " and " only after an earlier piece. With Debtor
                    // and Without both checked, Change becomes " = 0 and  Debtor = 0".
                    Change += " Debtor = 0";
                }

                // توضیح مترجم: بررسی شرط
                if (this["Creditor"])
                {
                    // توضیح مترجم: بررسی شرط
                    if (Change.Length > 1)
                        Change += " and ";

                    Change += " Creditor = 0  ";
                }

                Result = Result + "(" + Change + ")";
            }

            // توضیح مترجم: بررسی شرط
            if (!(this["City"]) == this["Creditor1"]) // توضیح مترجم: ارتباط منطقی
            {
                // توضیح مترجم: بررسی شرط
                if (this["City"])
                    // توضیح مترجم: تخصیص مقدار به متغیر
                    Change = " > 0";
                else
                    // توضیح مترجم: تخصیص مقدار به متغیر
                    Change = " <= 0";

                // توضیح مترجم: بررسی شرط
                if (!SpFun.NoText(Result))
                    Result += " And ";

                // This part is added only when City and Creditor1 differ. City alone yields "( >
                // 0)", Creditor1 alone yields "( <= 0)", and the same state on both adds nothing.
                Result = Result + "(" + Change + ")";
            }

            // توضیح مترجم: بررسی شرط
            if (eLprFDate.DateValue > 2)
            {
                // توضیح مترجم: بررسی شرط
                if (!SpFun.NoText(Result))
                    Result += " And ";

                // Dates are written as plain numbers. A from-date with DateValue 44008 gives "
                // (result.dDate >= 44008)", joined after " And " when an earlier part exists.
                Result = Result + " (result.dDate >= " + eLprFDate.DateValue.ToString() + ")";
            }

            // توضیح مترجم: بررسی شرط
            if (eLprTDate.DateValue > 2)
            {
                // توضیح مترجم: بررسی شرط
                if (!SpFun.NoText(Result))
                    Result += " And ";

                // The upper bound uses DateValue + 1, so a to-date of 44008 is compared as <
                // 44009 and rows on the chosen day are kept.
                Result = Result + " (result.dDate < " + (eLprTDate.DateValue + 1).ToString() + ")";
            }

            // توضیح مترجم: بررسی شرط
            if (!SpFun.NoText(Result))
                // توضیح مترجم: تخصیص مقدار به متغیر
                Result = " WHERE " + Result;

            return Result;
        }

        /// <summary>
        /// Starts from " where (1=1) " and appends one parenthesised part per filled filter. Only the
        /// agent text is escaped here: a'b becomes a''b. Group, cost center, project and branch
        /// values go to the DatabaseValues helpers with their column names.
        /// </summary>
        private string GetCondition()
        {
            string Result = " where (1=1) ";
            // The source and date filters come from the inherited GetSourceCondition and
            // GetDateCondition on dCode and mAin.dDate. An empty return is skipped, so no empty
            // "and ()" is appended.
            string Condition = GetSourceCondition("dCode");

            // توضیح مترجم: بررسی شرط
            if (!SpFun.NoText(Condition))
                // توضیح مترجم: تخصیص مقدار به متغیر
                Result = Result + " and (" + Condition + ")";

            // توضیح مترجم: تخصیص مقدار به متغیر
            Condition = GetDateCondition("mAin.dDate");

            // توضیح مترجم: بررسی شرط
            if (!SpFun.NoText(Condition))
                // توضیح مترجم: تخصیص مقدار به متغیر
                Result = Result + " and (" + Condition + ")";

            // توضیح مترجم: بررسی شرط
            if (!SrhAgent.IsEmpty)
                // توضیح مترجم: تخصیص مقدار به متغیر
                Result = Result + " and (bagent.floorname like '%" + ("" + SrhAgent.Value).Replace("'", "''") + "%' )";

            // توضیح مترجم: بررسی شرط
            if (!SrhGroup.IsEmpty)
                // توضیح مترجم: تخصیص مقدار به متغیر
                Result = Result + " and (" + Dalratra.Classes.DatabaseValues.AgentsGroupCondition(SrhGroup.Value, "bagent") + ")";

            // توضیح مترجم: بررسی شرط
            if (!SrhCostCenter.IsEmpty)
                // توضیح مترجم: تخصیص مقدار به متغیر
                Result = Result + " and (" + Dalratra.Classes.DatabaseValues.CostCenterCondition(SrhCostCenter.Value, "CostCenter") + ")";

            // توضیح مترجم: بررسی شرط
            if (!SrhProject.IsEmpty)
                // توضیح مترجم: تخصیص مقدار به متغیر
                Result = Result + " and (" + Dalratra.Classes.DatabaseValues.ProjectsCondition(SrhProject.Value, "Project") + ")";

            // توضیح مترجم: بررسی شرط
            if (!SrhBranch.IsEmpty)
                // توضیح مترجم: تخصیص مقدار به متغیر
                Result = Result + " and (" + Dalratra.Classes.DatabaseValues.BranchsCondition(SrhBranch.Value, "Branch") + ")";

            return Result;
        }

        /// <summary>
        /// Rows.Count is set from the reader's Count before reading, so each CurrentRowIndex names
        /// a row that already exists. Every cell key written here is one registered by LocalLoad.
        /// Keys and reader columns differ in places: City is filled from Anbar, Agent from Format
        /// and خط قالب from format_Name. Debtor and Creditor pass their values through SpFun.Ratio
        /// with NmbRate.Value, while Debtor1 and مقدار حواله keep the raw values. Debtor and
        /// Debtor1 both use the sum of أحادية التشكيل and SuplusPrice1.
        /// </summary>
        private void InvoicesReceivablesAges_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            // توضیح مترجم: تخصیص مقدار به متغیر
            TBReader TBReaderValue = SpFun.GetTBReader(GetStatement(), DataAccessingType.ReadOnly);

            // توضیح مترجم: تخصیص مقدار به متغیر
            eTv.Details.Rows.Count = TBReaderValue.Count;

            // توضیح مترجم: درایه ی حلقه
            while (TBReaderValue.Read())
            {
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "mAin.dCode"].Value = TBReaderValue["نام قالب-1"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "أحادية التشكيل"].Value = TBReaderValue["أحادية التشكيل"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "عدد سطر قالب"].Value = TBReaderValue["عدد سطر قالب"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "خط قالب"].Value = TBReaderValue["format_Name"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "كمية التشكيلة"].Value = TBReaderValue["كمية التشكيلة"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "mAin.dDate"].Value = TBReaderValue["mAin.dDate"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "Agent"].Value = TBReaderValue["Format"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "مبلغ تعداد قبض"].Value = TBReaderValue["مبلغ تعداد قبض"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "مبلغ تعداد واریز"].Value = TBReaderValue["مبلغ تعداد واریز"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "مبلغ قبض"].Value = TBReaderValue["مبلغ قبض"];

                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "Describe"].Value = TBReaderValue.GetDouble("الأصناف المتراكم");
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "Currency"].Value = TBReaderValue["mAin.msr1msr2"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "Debtor"].Value = Dalratra.Classes.SpFun.Ratio(TBReaderValue.GetDouble("أحادية التشكيل") + TBReaderValue.GetDouble("SuplusPrice1"), NmbRate.Value);
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "Debtor1"].Value = TBReaderValue.GetDouble("أحادية التشكيل") + TBReaderValue.GetDouble("SuplusPrice1");
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "واحد پول"].Value = TBReaderValue["واحد پول"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "تاریخ سررسید"].Value = TBReaderValue["chqrcv.dDate"];

                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "Creditor"].Value = Dalratra.Classes.SpFun.Ratio(TBReaderValue.GetDouble("Creditor"), NmbRate.Value);
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "مقدار حواله"].Value = TBReaderValue["Creditor"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "DebtorW"].Value = TBReaderValue["DebtorW"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "CreditorW"].Value = TBReaderValue["CreditorW"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "City"].Value = TBReaderValue["Anbar"];
                // توضیح مترجم: تخصیص مقدار به متغیر
                eTv.Details.Cells[TBReaderValue.CurrentRowIndex, "mAin.Debtor-mAin.Creditor"].Value = TBReaderValue["Debtor-Creditor"];
            }
        }

        /// <summary>
        /// Wired to FormReady in InitializeComponent. It defers field and option registration until
        /// the base form reports it is ready.
        /// </summary>
        private void InvoicesReceivablesAges_FormReady(object sender, EventArgs e)
        {
            // توضیح مترجم: فراخوانی متد شی جاری
            LocalLoad();
        }

        /// <summary>
        /// The registration order sets the field list. mAin.dCode is added and then unchecked, so
        /// by default it is not selected. The ChkOptions keys Debtor, Creditor, Without, City and
        /// Creditor1 are the ones GetFinalyCondition reads through this[...], so renaming one here
        /// needs the same change there. LoadPreviousYearsOptions is called last, after the fields
        /// and choices are in place.
        /// </summary>
        private void LocalLoad()
        {
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("خط قالب", "خط قالب", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("كمية التشكيلة", "إجمالي التعدادات الصادرة", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("Agent", "Agent", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("DebtorW", "stroName", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("mAin.dDate", "mAin.dDate", true, DatabaseProperties.ShortDateFormat);

            AddField("mAin.dCode", "mAin.dCode", true).Checked = false;
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("CreditorW", "CreditorW", true, DatabaseProperties.ShortDateFormat);

            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("مبلغ تعداد قبض", "مبلغ تعداد قبض", false, DatabaseProperties.ValuesFormat);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("مبلغ تعداد واریز", "مبلغ تعداد واریز", false, DatabaseProperties.ValuesFormat);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("مبلغ قبض", "مبلغ قبض", false, DatabaseProperties.ValuesFormat);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("Describe", "Describe", true, DatabaseProperties.ValuesFormat);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("Currency", "Currency", false, DatabaseProperties.ValuesFormat);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("Debtor", "Debtor", true, DatabaseProperties.ValuesFormat);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("Debtor1", "Debtor1", false, DatabaseProperties.ValuesFormat);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("واحد پول", "واحد پول", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("تاریخ سررسید", "تاریخ", true, DatabaseProperties.ShortDateFormat);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("أحادية التشكيل", "أحادية التشكيل", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("عدد سطر قالب", "عدد سطر قالب", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("Creditor", "Creditor", true, DatabaseProperties.ValuesFormat);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("مقدار حواله", "مقدار حواله", false, DatabaseProperties.ValuesFormat);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("mAin.Debtor-mAin.Creditor", "mAin.Debtor-mAin.Creditor", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            AddField("City", "City", true);

            // توضیح مترجم: فراخوانی متد شی جاری
            ChkOptions.AddChoice("Debtor", "Debtor", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            ChkOptions.AddChoice("Creditor", "Creditor", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            ChkOptions.AddChoice("Without", "Debtor<=0", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            ChkOptions.AddChoice("City", "City", true);
            // توضیح مترجم: فراخوانی متد شی جاری
            ChkOptions.AddChoice("Creditor1", "WithoutDC", true);

            LoadPreviousYearsOptions();
        }

        /// <summary>
        /// Disposes components only when disposing is true and components was set. The base Dispose
        /// is called in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                // توضیح مترجم: فراخوانی متد شی
                components.Dispose();
            }
            // توضیح مترجم: فراخوانی متد والد
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the agent, group, cost center, project and branch search boxes in TbConsts, and
        /// the from/to date pair inside a group box in TbMoreOptions. At the end it wires FormReady
        /// and ReportWillBeLoad, which connects LocalLoad and the load handler to the base form.
        /// Both dates start at DateValue 44008, so the default range covers a single day: 44008 up
        /// to but not including 44009.
        /// </summary>
        private void InitializeComponent()
        {
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoPanel2 = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.eLprTDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.eLprFDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TbConsts.SuspendLayout();

            // توضیح مترجم: فراخوانی متد شی
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            this.obdavoGroupBox2.SuspendLayout();
            this.SuspendLayout();

            this.TbConsts.Controls.Add(this.obdavoLabel3);
            this.TbConsts.Controls.Add(this.SrhBranch);
            this.TbConsts.Controls.Add(this.SrhProject);
            this.TbConsts.Controls.Add(this.SrhCostCenter);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.Controls.Add(this.SrhAgent);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Controls.SetChildIndex(this.SrhAgent, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhProject, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhBranch, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);

            this.TbMoreOptions.Controls.Add(this.obdavoPanel2);
            this.TbMoreOptions.Controls.Add(this.obdavoGroupBox2);
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbMoreOptions.Expand = true;
            this.TbMoreOptions.IsExpand = true;
            this.TbMoreOptions.Size = new System.Drawing.Size(286, 340);
            this.TbMoreOptions.Visible = true;

            this.GBx.Location = new System.Drawing.Point(0, 151);
            this.GBx.Size = new System.Drawing.Size(852, 629);
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 287);
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            this.GrpCustomize.Size = new System.Drawing.Size(848, 607);
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(844, 619);
            this.GrExlExport.Size = new System.Drawing.Size(848, 520);
            // 
            // obdavoSearchData1
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhAgent)).Id = "6393857231169173269";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhAgent)).LabelAreaWidthTemplate = "";
            this.SrhAgent.Location = new System.Drawing.Point(25, 47);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "obdavoSearchData1";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.Size = new System.Drawing.Size(213, 21);
            this.SrhAgent.TabIndex = 32;
            this.SrhAgent.Text = " ";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhAgent)).TextEditorWidth = 207;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "";
            // 
            // obdavoSearchData2
            // 
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhGroup)).Id = "6393857231169173529";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhGroup)).LabelAreaWidthTemplate = "";
            this.SrhGroup.Location = new System.Drawing.Point(25, 89);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "obdavoSearchData2";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.Size = new System.Drawing.Size(213, 21);
            this.SrhGroup.TabIndex = 32;
            this.SrhGroup.Text = " ";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhGroup)).TextEditorWidth = 207;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "";
            // 
            // obdavoLabel2
            // 
            ((Elegant.Ui.Control)(this.obdavoLabel2)).Id = "6393857231169173971";
            this.obdavoLabel2.Location = new System.Drawing.Point(18, 29);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(109, 15);
            this.obdavoLabel2.TabIndex = 33;
            this.obdavoLabel2.Text = "Agent";
            this.obdavoLabel2.Word = "Agent";
            // 
            // obdavoLabel3
            // 
            ((Elegant.Ui.Control)(this.obdavoLabel3)).Id = "6393857231169174043";
            this.obdavoLabel3.Location = new System.Drawing.Point(18, 71);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(109, 15);
            this.obdavoLabel3.TabIndex = 33;
            this.obdavoLabel3.Text = "Agent Group";
            this.obdavoLabel3.Word = "Agent Group";
            // 
            // obdavoSearchData4
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCostCenter)).Id = "6393857231169174187";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCostCenter)).LabelAreaWidthTemplate = "Label Text Width";
            ((Elegant.Ui.ControlWithLabel)(this.SrhCostCenter)).LabelText = "Cost Center";
            this.SrhCostCenter.Location = new System.Drawing.Point(10, 113);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "obdavoSearchData4";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.Size = new System.Drawing.Size(228, 21);
            this.SrhCostCenter.TabIndex = 32;
            this.SrhCostCenter.Text = " ";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCostCenter)).TextEditorWidth = 222;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "Cost Center";
            // 
            // obdavoSearchData5
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhProject)).Id = "6394091187139244822";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhProject)).LabelAreaWidthTemplate = "Label Text Width";
            ((Elegant.Ui.ControlWithLabel)(this.SrhProject)).LabelText = "Project";
            this.SrhProject.Location = new System.Drawing.Point(10, 137);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "obdavoSearchData5";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new System.Drawing.Size(228, 21);
            this.SrhProject.TabIndex = 32;
            this.SrhProject.Text = " ";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhProject)).TextEditorWidth = 222;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "Project";
            // 
            // obdavoSearchData6
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhBranch)).Id = "6393916690374699350";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhBranch)).LabelAreaWidthTemplate = "Label Text Width";
            ((Elegant.Ui.ControlWithLabel)(this.SrhBranch)).LabelText = "Branch";
            this.SrhBranch.Location = new System.Drawing.Point(10, 161);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "obdavoSearchData6";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.Size = new System.Drawing.Size(228, 21);
            this.SrhBranch.TabIndex = 32;
            this.SrhBranch.Text = " ";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhBranch)).TextEditorWidth = 222;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "Branch";
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.eLprTDate);
            this.obdavoGroupBox2.Controls.Add(this.eLprFDate);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(5, 30);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(277, 85);
            this.obdavoGroupBox2.TabIndex = 0;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = "تاریخ";
            this.obdavoGroupBox2.Word = "تاریخ";
            // 
            // obdavoPanel2
            // 
            ((Elegant.Ui.Control)(this.obdavoPanel2)).Id = "6393980184874336318";
            this.obdavoPanel2.Location = new System.Drawing.Point(57, 157);
            this.obdavoPanel2.Name = "obdavoPanel2";
            this.obdavoPanel2.Size = new System.Drawing.Size(75, 23);
            this.obdavoPanel2.TabIndex = 1;
            this.obdavoPanel2.Text = "obdavoPanel2";
            // 
            // eLprTDate
            // 
            this.eLprTDate.AllowNullValues = true;
            this.eLprTDate.DateFormat = DateFormats.MinusShort;
            this.eLprTDate.DateType = IDateType.Miladi;
            this.eLprTDate.DateValue = 44008;
            this.eLprTDate.DefaultValue = new System.DateTime(((long)(0)));
            ((Elegant.Ui.Control)(this.eLprTDate)).Id = "1285475272838201364";
            ((Elegant.Ui.ControlWithLabel)(this.eLprTDate)).LabelAreaWidthTemplate = "Label Text Width";
            ((Elegant.Ui.ControlWithLabel)(this.eLprTDate)).LabelText = "To";
            this.eLprTDate.Location = new System.Drawing.Point(12, 49);
            this.eLprTDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eLprTDate.Name = "LprTDate";
            this.eLprTDate.OnlyDate = false;
            this.eLprTDate.SaveInField = "mAin.dDate";
            this.eLprTDate.Size = new System.Drawing.Size(235, 21);
            this.eLprTDate.TabIndex = 3;
            this.eLprTDate.Text = "14/02/1399";
            ((Elegant.Ui.InputControlWithLabel)(this.eLprTDate)).TextEditorWidth = 166;
            this.eLprTDate.Value = new System.DateTime(2020, 6, 28, 0, 0, 0, 0);
            this.eLprTDate.ValueEquation = "";
            this.eLprTDate.Word = "To";
            // 
            // obdavoDataDate1
            // 
            this.eLprFDate.AllowNullValues = true;
            this.eLprFDate.DateFormat = DateFormats.MinusShort;
            this.eLprFDate.DateType = IDateType.Miladi;
            this.eLprFDate.DateValue = 44008;
            this.eLprFDate.DefaultValue = new System.DateTime(((long)(0)));
            ((Elegant.Ui.Control)(this.eLprFDate)).Id = "1285475272838201436";
            ((Elegant.Ui.ControlWithLabel)(this.eLprFDate)).LabelAreaWidthTemplate = "Label Text Width";
            ((Elegant.Ui.ControlWithLabel)(this.eLprFDate)).LabelText = "From";
            this.eLprFDate.Location = new System.Drawing.Point(12, 18);
            this.eLprFDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eLprFDate.Name = "obdavoDataDate1";
            this.eLprFDate.OnlyDate = false;
            this.eLprFDate.SaveInField = "";
            this.eLprFDate.Size = new System.Drawing.Size(235, 21);
            this.eLprFDate.TabIndex = 2;
            this.eLprFDate.Text = "14/02/1399";
            ((Elegant.Ui.InputControlWithLabel)(this.eLprFDate)).TextEditorWidth = 166;
            this.eLprFDate.Value = new System.DateTime(2020, 6, 28, 0, 0, 0, 0);
            this.eLprFDate.ValueEquation = "";
            this.eLprFDate.Word = "From";
            // 
            // InvoicesReceivablesAges
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(852, 780);

            this.LoadEnteries = false;
            this.Name = "InvoicesReceivablesAges";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.Word = "Cheques Receivables Ages";

            this.FormReady += new System.EventHandler(this.InvoicesReceivablesAges_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.InvoicesReceivablesAges_ReportWillBeLoad);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();

            // توضیح مترجم: فراخوانی متد شی
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
