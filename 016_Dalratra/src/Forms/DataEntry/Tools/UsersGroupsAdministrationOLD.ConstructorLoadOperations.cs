/*
 * Administers user-group permissions by building a fixed tree of operations, ticking its nodes
 * from a group's stored permission rows, capping edited grid values, and blocking deletion of
 * groups that still have members. LoadOperations fills the TvOptn tree and attaches the delete
 * guard, so that guard is only active once LoadOperations has run. LoadTvAth reads one table of
 * permission rows for a group, then LoadNd walks the tree recursively, matching each node's Name
 * against the rows. SqlText escapes every value placed inside a quoted SQL literal built here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData.ViewData.Tree;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class UsersGroupsAdministrationOLD : Inherits.FormDataEntry
    {
        public UsersGroupsAdministrationOLD()
        {
            InitializeComponent();
        }

        private void FrmUsersGroupsAdministration_Load(object sender, EventArgs e)
        {

        }

        private void eGPOS_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
            // Only the four permission columns are limited; an edit in any other column returns
            // unchanged.
            string Ck = eGPOS.Cols[e.ColIndex].Key;
            if (Ck != "Browse" && Ck != "Delete" && Ck != "Add" && Ck != "Edit") return;
            // Values above 100 are reset to 100, so 150 becomes 100, while 100 or anything lower
            // is kept as entered.
            if (Dalratra.Classes.SpFun.CNumber(eGPOS[e.ColIndex, e.RowIndex]) > 100)
                eGPOS[e.ColIndex, e.RowIndex] = 100;
        }

        private void eGBills_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
            // Same cap as the eGPOS handler, applied to the eGBills grid.
            string Ck = eGBills.Cols[e.ColIndex].Key;
            if (Ck != "Browse" && Ck != "Delete" && Ck != "Add" && Ck != "Edit") return;
            if (Dalratra.Classes.SpFun.CNumber(eGBills[e.ColIndex, e.RowIndex]) > 100)
                eGBills[e.ColIndex, e.RowIndex] = 100;
        }

        private void LoadOperations()
        {
            // Each AddNode call gives a key, display text and an empty third argument; calls with
            // a fourth argument attach the node under the node with that key, so parents are added
            // before their children.
            TvOptn.AddNode("4009", Translator.Term("مالي"), "");
            TvOptn.AddNode("4002", Translator.Term("الحسابات"), "", "4009");
            TvOptn.AddNode("4002001", Translator.Term("سند قبض"), "", "4009");
            TvOptn.AddNode("4002002", Translator.Term("سند دفع"), "", "4009");

            // Some group nodes use their text as the key rather than a numeric code, and their
            // children name that text as parent.
            TvOptn.AddNode("المخزن", Translator.Term("المخزن"), "");
            TvOptn.AddNode("4003001", Translator.Term("اصناف المخزن"), "", "المخزن");
            TvOptn.AddNode("4003002", Translator.Term("جرد"), "", "المخزن");

            TvOptn.AddNode("تجاري", Translator.Term("تجاري"), "");
            TvOptn.AddNode("4006001", Translator.Term("حرة"), "", "تجاري");
            TvOptn.AddNode("4006002", Translator.Term("ف.مبيعات"), "", "تجاري");
            TvOptn.AddNode("4006003", Translator.Term("ارجاع"), "", "تجاري");
            TvOptn.AddNode("4006004", Translator.Term("عرض سعر"), "", "تجاري");
            TvOptn.AddNode("4006005", Translator.Term("طلب تقديم"), "", "تجاري");
            TvOptn.AddNode("4006006", Translator.Term("ف.مشتريات"), "", "تجاري");
            TvOptn.AddNode("4006007", Translator.Term("مرتجع"), "", "تجاري");
            TvOptn.AddNode("4006008", Translator.Term("عرض شراء"), "", "تجاري");
            TvOptn.AddNode("4006009", Translator.Term("طلب شراء"), "", "تجاري");
            TvOptn.AddNode("4006010", Translator.Term("اذن تسليم"), "", "تجاري");
            TvOptn.AddNode("4006011", Translator.Term("اذن استلام"), "", "تجاري");
            TvOptn.AddNode("4006012", Translator.Term("طلب حجز"), "", "تجاري");
            TvOptn.AddNode("4006014", Translator.Term("تقرير البضاعة الواصلة"), "", "تجاري");
            TvOptn.AddNode("4006015", Translator.Term("تقرير بضاعة"), "", "تجاري");
            TvOptn.AddNode("4006016", Translator.Term("الايراد"), "", "تجاري");
            TvOptn.AddNode("4006017", Translator.Term("تقويم تقارير"), "", "تجاري");

            TvOptn.AddNode("4007", Translator.Term("تقارير"), "");
            TvOptn.AddNode("4007001", Translator.Term("تقرير عميل"), "", "4007");
            TvOptn.AddNode("4007002", Translator.Term("تقرير مورد"), "", "4007");
            TvOptn.AddNode("4007003", Translator.Term("تقرير محفظة عملة"), "", "4007");
            TvOptn.AddNode("4007005", Translator.Term("تقرير السمات"), "", "4007");
            TvOptn.AddNode("4007008", Translator.Term("تقرير حركة"), "", "4007");
            TvOptn.AddNode("4007010", Translator.Term("كشف حساب جاري"), "", "4007");
            TvOptn.AddNode("4007013", Translator.Term("تحليلات معايير المخزون"), "", "4007");
            TvOptn.AddNode("4005003", Translator.Term("التقارير"), "", "4007");
            TvOptn.AddNode("4006019", Translator.Term("تقرير إيرادات العروض والخصومات"), "", "4007");

            TvOptn.AddNode("الجودة", ProgramLanguage.Term("الجودة"), "");
            TvOptn.AddNode("4004001", ProgramLanguage.Term("ادخال"), "", "الجودة");

            TvOptn.AddNode("الانتاج", Translator.Term("الانتاج"), "");
            TvOptn.AddNode("4005002", Translator.Term("الادارة"), "", "الانتاج");
            TvOptn.AddNode("4005007", Translator.Term("الاجازات"), "", "الانتاج");

            TvOptn.AddNode("المدير التنفيذي", Translator.Term("المدير التنفيذي"), "");
            TvOptn.AddNode("4011001", Translator.Term("منظومة المؤشرات"), "", "المدير التنفيذي");
            TvOptn.AddNode("4011007", Translator.Term("المعلومات التشغيلية"), "", "المدير التنفيذي");
            TvOptn.AddNode("4005003", Translator.Term("التقارير"), "", "المدير التنفيذي");

            TvOptn.AddNode("4001", Translator.Term("النظام"), "");
            TvOptn.AddNode("4001011", Translator.Term("الصلاحيات"), "", "4001");
            TvOptn.AddNode("4011", Translator.Term("المدير التنفيذي"), "", "4001");
            TvOptn.AddNode("4001012", Translator.Term("إعدادات"), "", "4001");
            TvOptn.AddNode("4001013", Translator.Term("النسخ الاحتياطي والمزامنة"), "", "4001");
            TvOptn.AddNode("4001015", Translator.Term("تنزيل التحديثات"), "", "4001");
            TvOptn.AddNode("4001016", Translator.Term("التحكم في تسجيل المستخدمين"), "", "4001");

            // Hooks the guard below into the form's delete event.
            BeforeDataDelete += UsersGroupsAdministration_BeforeDataDelete;
        }

        private void UsersGroupsAdministration_BeforeDataDelete(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any GroupUsers row that references the current group makes the count positive, which
            // cancels the delete and shows a message.
            if (SpFun.GetNumber(@"select 1 from GroupUsers where GroupsPKID='" + SqlText(CurrentGuide) + "'", DataAccessingType.Messages) > 0)
            {
                e.Cancel = true;
                SpFun.MsgBox("لا يمكن حذف المستند فقد تم قيده بالنظام");
            }
        }
        private void LoadTvAth(HjStyledTreeView Tv, int Tbl, string GroupGdField, string GuideField, string AthField, string GrpGuide)
        {
            // Tv.InCheck stays raised for the whole load and is lowered only after every top-level
            // node has been processed.
            Tv.InCheck = true;
            // The table name is built from Tbl padded to two digits, so Tbl 5 reads Glob05 and Tbl
            // 12 reads Glob12; only rows for the given group are fetched once and shared by every
            // node.
            System.Data.DataTable nDt = SpFun.GetTable(@"select * from Glob" + Tbl.ToString("00") + " where " + GroupGdField + "='" + SqlText(GrpGuide) + "'", DataAccessingType.Main);
            foreach (TreeNode Ntv in Tv.Nodes)
            {
                LoadNd(Ntv, Tbl, GroupGdField, GuideField, AthField, GrpGuide, nDt);
            }

            Tv.InCheck = false;
        }
        private void LoadNd(TreeNode Nd, int Tbl, string GroupGdField, string GuideField, string AthField, string GrpGuide, System.Data.DataTable nDt)
        {
            // If the InCheack flag is already set on entry, this node and its whole subtree are
            // skipped.
            if (InCheack) return;
            InCheack = true;

            DataView dv = new DataView(nDt);
            // Filters the group's rows to those whose GuideField equals this node's Name.
            dv.RowFilter = GuideField + "='" + Nd.Name + "'";
            if (dv.ToTable().Rows.Count > 0)
            {
                // When several rows match, only the first one decides the checked state, converted
                // with SpFun.CBoolean.
                Nd.Checked = SpFun.CBoolean(dv.ToTable().Rows[0][AthField]);
            }
            else
            {
                // A node with no matching row is left unchecked.
                Nd.Checked = false;
            }

            // The flag is lowered before recursing, so each child runs the same check-and-recurse
            // steps with the same rows.
            InCheack = false;

            foreach (TreeNode Nw in Nd.Nodes)
            {
                LoadNd(Nw, Tbl, GroupGdField, GuideField, AthField, GrpGuide, nDt);
            }
        }

        private static string SqlText(object value)
        {
            // Doubles every single quote so the value stays inside its quoted literal, for example
            // O'Neil becomes O''Neil.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
