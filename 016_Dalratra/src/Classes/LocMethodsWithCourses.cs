/*
 * Ties a course search field to a method search field so that the method choices follow the
 * selected course, and builds SQL conditions over a tree of methods. A LocMethodsWithCourses
 * instance re-runs SetCourceMethod whenever the course value changes or the form loads a record.
 * SetCourceMethod looks up the course's CCID and filters the method field through a cost-center
 * condition, or clears the filter. Education creates these links, quotes SQL text, and counts a
 * method together with every method beneath it.
 */
using System;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
namespace Dalratra.Classes {

    public class LocMethodsWithCourses {
        private XtrSearchData SrhCource;
        private XtrSearchData SrhMethod;

        public LocMethodsWithCourses(XtrSearchData _SrhCource, XtrSearchData _SrhMethod, DataForm Frm) {
            SrhCource = _SrhCource;
            SrhMethod = _SrhMethod;
            SrhCource.ValueChanged += new EventHandler(SrhCource_ValueChanged);
            Frm.DataRecordLoaded += new EventHandler(Frm_DataRecordLoaded);
        }

        private void Frm_DataRecordLoaded(object sender, EventArgs e) { SetCourceMethod(); }
        private void SrhCource_ValueChanged(object sender, EventArgs e) { SetCourceMethod(); }

        private void SetCourceMethod() {
            // An empty course value, or a course with no CCID, removes any method filter.
            if (SrhCource.Value.Length > 0) {
                string CID = SpFun.GetString("select CCID from [Table_Cources] where TID = '" + Education.SqlText(SrhCource.Value) + "'", DataAccessingType.UsingGlobalConnection);
                if (CID.Length > 0) {
                    SrhMethod.SearchCondition = DatabaseValues.CostCenterCondition(CID, "LocMethodID");
                }
                else {
                    SrhMethod.SearchCondition = "";
                }
            }
            else {
                SrhMethod.SearchCondition = "";
            }
        }
    }

    public static class Education {
        public static void AddLocMethodsWithCourses(XtrSearchData _SrhCource, XtrSearchData _SrhMethod, DataForm Frm) {
            // The new object is not stored; the handlers it registers on the controls keep it
            // reachable.
            new LocMethodsWithCourses(_SrhCource, _SrhMethod, Frm);
        }
        internal static string SqlText(string value) {
            // Doubles single quotes for use inside a quoted SQL literal; null becomes an empty
            // string.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Joins Fld = MID with OR to the same condition for each child whose PLocMethodID is MID,
        /// recursing down the tree; e.g. A with child B gives LocMethodID = 'A' OR LocMethodID =
        /// 'B'.
        /// </summary>
        private static string MethodCondition(string MID, string Fld) {
            string M = Fld + " = '" + SqlText(MID) + "'";
            TBReader Pars = SpFun.GetTBReader("select TID from [Table_Locmethods] where PLocMethodID = '" + SqlText(MID) + "'", DataAccessingType.UsingGlobalConnection);
            while (Pars.Read())
                M += " OR " + MethodCondition(Pars[0].ToString(), Fld);
            return M;
        }
        public static int MethodLesons(string MID) {
            return (int)SpFun.GetNumber("select COUNT(*) from [Table_Locmethods] where " + MethodCondition(MID, "LocMethodID"), DataAccessingType.UsingGlobalConnection);
        }
    }
}
