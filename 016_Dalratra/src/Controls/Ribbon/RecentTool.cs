/*
 * Fills a ribbon recent-documents list from SpFun.RecentFiles and opens the matching database when
 * an item is clicked. TBNames runs parallel to Items and holds each entry's database name and
 * owner at the same index.
 */
using System;
using System.Collections.Generic;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class RecentTool : RecentDocumentsControl
    {
        public RecentTool() {
            TBNames = new List<TowStringsValue>();
            ItemClick += new EventHandler<RecentDocumentsControlItemClickEventArgs>(RecentTool_ItemClick);
        }
        void RecentTool_ItemClick(object sender, RecentDocumentsControlItemClickEventArgs e) {
            // The clicked item's position indexes TBNames, which stays aligned only because
            // AddRecentFile appends to both lists together.
            DatabaseOperations.CheckAndOpen(TBNames[Items.IndexOf(e.Item)].Value1, TBNames[Items.IndexOf(e.Item)].Value2);
        }
        List<TowStringsValue> TBNames;
        /// <summary>
        /// Appends without clearing, so calling it twice lists each row twice.
        /// </summary>
        public void LoadRecents()
        {
            Caption = Translator.Term("Recently used");
            foreach (System.Data.DataRow dr in SpFun.RecentFiles().Rows)
                AddRecentFile(dr["ViewText"].ToString(), dr["DBName"].ToString(), dr["DBOwner"].ToString());
        }
        public void AddRecentFile(string ViewText, string DB, string ByUsr) {
            Items.Add(ViewText);
            TBNames.Add(new TowStringsValue(DB, ByUsr));
        }
    }
}
