/*
 * Checkbox list of the categories of one type. PrepareMe fills it from sp_CatBasicView with one
 * item per category, keyed by its IGuide. SetValue checks the categories that the SaveInTable
 * table links to a given record guide for the same type.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
namespace Dalratra.Controls.EnterDataXtra
{
    public class XtrCategorySelector : ListView
    {
        private string _tbl;
        private string _ctgr;

        /// <summary>
        /// Doubles single quotes so a value stays inside a quoted SQL literal, e.g. it's becomes
        /// it''s; null becomes an empty string.
        /// </summary>
        private static string SqlQuote(string Vlu)
        {
            return Vlu == null ? "" : Vlu.Replace("'", "''");
        }

        /// <summary>
        /// Unchecks everything, then checks the saved categories. Each CtgGd must match the key of
        /// an item added by PrepareMe. Category is inserted into the query quoted.
        /// </summary>
        public void SetValue(string CGd)
        {
            this.SetNew();
            foreach (System.Data.DataRow _dr in Classes.SpFun.GetTable(" SELECT CtgGd FROM " + _tbl + " WHERE CtgTp = '" + SqlQuote(_ctgr) + "' AND " +
                                                           "IGuide='" + SqlQuote(CGd) + "'").Rows)
            {
                Items[Classes.SpFun.CString(_dr["CtgGd"])].Checked = true;
            }
        }

        public void SetNew()
        {
            foreach (ListViewItem LI in Items) LI.Checked = false;
        }

        public string SaveInTable { get { return _tbl; } set { _tbl = value; } }
        public string Category { get { return _ctgr; } set { _ctgr = value; } }

        public XtrCategorySelector()
        {
            _tbl = "CatT";
            _ctgr = "";
            this.View = View.List;
            this.CheckBoxes = true;
            this.MultiSelect = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        /// <summary>
        /// Items are appended to any that are already present. Category must be set before this
        /// runs, because the query filters on it.
        /// </summary>
        public void PrepareMe()
        {
            this.RightToLeftLayout = Dalratra.Classes.ProgramLanguage.IsRightToLeft;
            this.BackColor = Classes.ProgramProperties.StyleFormColor;
            TBReader Ord = Classes.SpFun.GetTBReader(" SELECT IGuide, CatNm FROM sp_CatBasicView WHERE CtgTp = '" + SqlQuote(_ctgr) + "'");
            while (Ord.Read())
            {
                Items.Add(Classes.SpFun.CString(Ord["IGuide"]), Classes.SpFun.CString(Ord["CatNm"]), 0);
            }
        }
    }
}
