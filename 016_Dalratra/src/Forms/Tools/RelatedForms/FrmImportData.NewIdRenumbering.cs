/*
 * Builds working copies of three imported tables (TBL001, TBL002 and TBL004) from the schemas in
 * Ds, then renumbers them. Each method reads an import type for its table. Key 0 fills the copy
 * through AddValues from the listed related tables, and key 1 copies every imported row. It then
 * walks the copy and, for each row with a NewID, passes NewID and InSort to ReplaceValue for every
 * listed table and column before writing NewID into InSort. All three methods share the table
 * fields and the Moved collection.
 */
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using System.Data;
using System.Data.OleDb;
using System.Web.Security;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmImportData : XtrForm
    {
        /// <summary>
        /// The related tables and columns are the same pairs in the AddValues calls and in the
        /// renumbering loop; only TBL004 joins on TDT_TAID instead of TAG_ID.
        /// </summary>
        private void SetTBL001()
        {
            IntAndInt slcitem = GetImportType(1);
            // An IntKey other than 0 or 1 leaves TBL001 as it was before this call, and the loop
            // below then runs over that earlier table.
            switch (slcitem.IntKey)
            {
                case 0:
                    // Clone copies only the columns of the imported table, so the copy starts
                    // empty and rows arrive only through the AddValues calls that follow.
                    TBL001 = Ds.Tables["TBL001"].Clone();
                    AddValues(ref TBL001, TBL010, Ds.Tables["TBL001"], "TAG_ID", "InSort");
                    AddValues(ref TBL001, TBL011, Ds.Tables["TBL001"], "TAG_ID", "InSort");
                    AddValues(ref TBL001, TBL012, Ds.Tables["TBL001"], "TAG_ID", "InSort");
                    AddValues(ref TBL001, TBL022, Ds.Tables["TBL001"], "TAG_ID", "InSort");
                    AddValues(ref TBL001, TBL024, Ds.Tables["TBL001"], "TAG_ID", "InSort");
                    AddValues(ref TBL001, TBL038, Ds.Tables["TBL001"], "TAG_ID", "InSort");
                    AddValues(ref TBL001, TBL004, Ds.Tables["TBL001"], "TDT_TAID", "InSort");

                    break;
                case 1:
                    TBL001 = Ds.Tables["TBL001"].Clone();
                    // Key 1 takes every imported row, with no selection through related tables.
                    CopyRows(Ds.Tables["TBL001"], ref TBL001);

                    break;

            }

            // Moved is emptied before each renumbering pass, so entries from an earlier table's
            // pass do not carry into this one.
            Moved.Clear();
            foreach (DataRow dr in TBL001.Rows)
            {
                // Rows whose NewID has no text keep their InSort and are not renumbered in any
                // related table.
                if (SpFun.NoText(dr["NewID"]))
                    continue;
                // Each call receives the row's NewID followed by its current InSort; for a row
                // with NewID 7 and InSort 3, every call gets "7" and "3".
                ReplaceValue(ref TBL010, "TAG_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL011, "TAG_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL012, "TAG_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL022, "TAG_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL024, "TAG_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL038, "TAG_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL004, "TDT_TAID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                // InSort is overwritten only after all ReplaceValue calls have read it; moving
                // this line up would hand them NewID twice, such as "7" and "7".
                dr["InSort"] = dr["NewID"];
            }

            // Gives the built table the name TBL001.
            TBL001.TableName = "TBL001";
        }

        /// <summary>
        /// Unlike SetTBL001, the first AddValues uses the imported TBL002 itself as the related
        /// table, and renumbering reaches TBL006, which is not used while filling.
        /// </summary>
        private void SetTBL002()
        {
            IntAndInt slcitem = GetImportType(2);
            switch (slcitem.IntKey)
            {
                case 0:
                    TBL002 = Ds.Tables["TBL002"].Clone();
                    AddValues(ref TBL002, Ds.Tables["TBL002"], Ds.Tables["TBL002"], "TCA_ID", "InSort");
                    AddValues(ref TBL002, TBL004, Ds.Tables["TBL002"], "TDT_CAID", "InSort");

                    break;
                case 1:
                    TBL002 = Ds.Tables["TBL002"].Clone();
                    CopyRows(Ds.Tables["TBL002"], ref TBL002);

                    break;

            }

            Moved.Clear();
            foreach (DataRow dr in TBL002.Rows)
            {
                if (SpFun.NoText(dr["NewID"]))
                    continue;
                ReplaceValue(ref TBL004, "TDT_CAID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                // TBL006 has two columns, TWO_CAID and TWO_CA2, and both take the same NewID and
                // InSort pair.
                ReplaceValue(ref TBL006, "TWO_CAID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL006, "TWO_CA2", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                dr["InSort"] = dr["NewID"];
            }

            TBL002.TableName = "TBL002";
        }

        /// <summary>
        /// TBL004 is filled from seven related tables, some through several columns each, plus its
        /// own TDT_PARENT column; the renumbering pass repeats each of those table and column
        /// pairs.
        /// </summary>
        private void SetTBL004()
        {
            IntAndInt slcitem = GetImportType(4);
            switch (slcitem.IntKey)
            {
                case 0:
                    TBL004 = Ds.Tables["TBL004"].Clone();
                    AddValues(ref TBL004, TBL015, Ds.Tables["TBL004"], "TER_ID", "InSort");
                    AddValues(ref TBL004, TBL016, Ds.Tables["TBL004"], "TDR_ID", "InSort");
                    AddValues(ref TBL004, TBL010, Ds.Tables["TBL004"], "TAG_ID", "InSort");
                    AddValues(ref TBL004, TBL010, Ds.Tables["TBL004"], "TAG_ID2", "InSort");
                    AddValues(ref TBL004, TBL012, Ds.Tables["TBL004"], "TAG_ID", "InSort");
                    AddValues(ref TBL004, TBL012, Ds.Tables["TBL004"], "TAG_ID3", "InSort");
                    AddValues(ref TBL004, TBL022, Ds.Tables["TBL004"], "TAG_ID", "InSort");
                    AddValues(ref TBL004, TBL022, Ds.Tables["TBL004"], "TAG_ID4", "InSort");
                    AddValues(ref TBL004, TBL024, Ds.Tables["TBL004"], "TDR_ID", "InSort");
                    AddValues(ref TBL004, TBL024, Ds.Tables["TBL004"], "TAG_ID3", "InSort");
                    AddValues(ref TBL004, TBL038, Ds.Tables["TBL004"], "TAG_ID", "InSort");
                    AddValues(ref TBL004, TBL038, Ds.Tables["TBL004"], "TAG_ID3", "InSort");
                    // After this, TBL004 is passed as both target and related table on TDT_PARENT,
                    // and that call is repeated while it returns a positive count.
                    AddValues(ref TBL004, TBL038, Ds.Tables["TBL004"], "TAG_ID6", "InSort");
                    while (AddValues(ref TBL004, TBL004, Ds.Tables["TBL004"], "TDT_PARENT", "InSort") > 0) ;

                    break;
                case 1:
                    TBL004 = Ds.Tables["TBL004"].Clone();
                    CopyRows(Ds.Tables["TBL004"], ref TBL004);

                    break;

            }

            // Cleared here for the same reason as in the other two methods, before the rows of
            // TBL004 are walked.
            Moved.Clear();
            foreach (DataRow dr in TBL004.Rows)
            {
                if (SpFun.NoText(dr["NewID"]))
                    continue;
                ReplaceValue(ref TBL015, "TER_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL016, "TDR_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL010, "TAG_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL010, "TAG_ID2", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL012, "TAG_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL012, "TAG_ID3", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL022, "TAG_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL022, "TAG_ID4", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL024, "TDR_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL024, "TAG_ID3", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL038, "TAG_ID", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL038, "TAG_ID3", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                ReplaceValue(ref TBL038, "TAG_ID6", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                // TDT_PARENT is replaced inside TBL004 itself while its rows are being walked, so
                // parent references within the same table follow the renumbering.
                ReplaceValue(ref TBL004, "TDT_PARENT", SpFun.CString(dr["NewID"]), SpFun.CString(dr["InSort"]));
                dr["InSort"] = dr["NewID"];
            }

            // Gives the built table the name TBL004.
            TBL004.TableName = "TBL004";
        }

    }
}
