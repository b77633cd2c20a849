/*
 * Rebuilds the import tables TBL005 to TBL008, each from its matching table in Ds, in the way
 * chosen by the key GetImportType returns for its number. With key 0 a method starts from an empty
 * clone of the Ds table and gathers rows through AddValues, keyed by columns of other TBL tables
 * and then by a column of the table itself. With key 1 it copies every Ds row. Each method then
 * walks its rows. For every row with text in F3, it passes F3 and F2 to ReplaceValue on each
 * dependent table, then sets F2 to F3. The methods share the TBL fields and the Moved collection.
 */
using System.Data;
using Dalratra.Classes;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmImportData
    {
        #region Установка таблиц (START)

        void SetTBL005()
        {
            var type = GetImportType(5);
            // Only keys 0 and 1 rebuild the field. Any other key leaves TBL005 holding what it
            // held before the call, and the loop below runs over that.
            switch (type.IntKey)
            {
                case 0:
                    TBL005 = Ds.Tables[T5].Clone();
                    AddValues(ref TBL005, TBL004, Ds.Tables[T5], F1, F2);
                    AddValues(ref TBL005, TBL010, Ds.Tables[T5], F4, F2);
                    AddValues(ref TBL005, TBL011, Ds.Tables[T5], F4, F2);
                    AddValues(ref TBL005, TBL012, Ds.Tables[T5], F4, F2);
                    AddValues(ref TBL005, TBL022, Ds.Tables[T5], F4, F2);
                    AddValues(ref TBL005, TBL023, Ds.Tables[T5], F4, F2);
                    AddValues(ref TBL005, TBL024, Ds.Tables[T5], F4, F2);
                    AddValues(ref TBL005, TBL038, Ds.Tables[T5], F4, F2);
                    // AddValues is called with TBL005 as both target and source on F14. The call
                    // repeats until a pass returns zero or less, so rows added in one pass serve
                    // as source for the next.
                    while (AddValues(ref TBL005, TBL005, Ds.Tables[T5], F14, F2) > 0){}
                    break;
                case 1:
                    TBL005 = Ds.Tables[T5].Clone();
                    CopyRows(Ds.Tables[T5], ref TBL005);
                    break;
            }
            // Moved is emptied before each table's rewrite pass.
            Moved.Clear();
            foreach (DataRow row in TBL005.Rows)
            {
                // Rows with no text in F3 keep their F2 value and are not passed on to any table.
                if (row[F3].NoText()) continue;
                // Both values are read before F2 is overwritten at the end of the iteration.
                // Moving that assignment earlier would hand every ReplaceValue call the F3 value
                // twice.
                ReplaceValue(ref TBL004, F1, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL010, F4, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL011, F4, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL012, F4, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL022, F4, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL023, F4, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL024, F4, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL038, F4, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL005, F14, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL016, F4, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL016, F5, row[F3].CString(), row[F2].CString());
                row[F2] = row[F3];
            }
            // This is set after either branch, so the table carries the T5 name however it was
            // built.
            TBL005.TableName = T5;
        }
        void SetTBL006()
        {
            var type = GetImportType(6);
            switch (type.IntKey)
            {
                case 0:
                    TBL006 = Ds.Tables[T6].Clone();
                    AddValues(ref TBL006, TBL007, Ds.Tables[T6], F6, F2);
                    // As with TBL005, the self-referencing call on F15 repeats until it returns
                    // zero or less.
                    while (AddValues(ref TBL006, TBL006, Ds.Tables[T6], F15, F2) > 0) { }
                    break;
                case 1:
                    TBL006 = Ds.Tables[T6].Clone();
                    CopyRows(Ds.Tables[T6], ref TBL006);
                    break;
            }
            Moved.Clear();
            foreach (DataRow row in TBL006.Rows)
            {
                if (row[F3].NoText()) continue;
                ReplaceValue(ref TBL007, F6, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL006, F15, row[F3].CString(), row[F2].CString());
                row[F2] = row[F3];
            }
            TBL006.TableName = T6;
        }
        void SetTBL007()
        {
            var type = GetImportType(7);
            switch (type.IntKey)
            {
                case 0:
                    TBL007 = Ds.Tables[T7].Clone();
                    AddValues(ref TBL007, TBL023, Ds.Tables[T7], F8, F2);
                    // The T15 lookup runs only when Ds holds a T15 table with at least one row.
                    var flag = Ds.Tables[T15] != null && Ds.Tables[T15].Rows.Count > 0;
                    if (flag)
                    {
                        var view = new DataView(Ds.Tables[T15]);
                        foreach (DataRow row in TBL007.Rows)
                        {
                            if (!flag) continue;
                            // Each TBL007 row builds a filter from F7, its own F2 value and F9.
                            // The matching T15 rows are copied into TBL063, which then serves as a
                            // source on F15.
                            view.RowFilter = F7 + row[F2] + F9;
                            CopyRows(view.ToTable(), ref TBL063);
                        }
                        AddValues(ref TBL007, TBL063, Ds.Tables[T7], F15, F2);
                    }
                    break;
                case 1:
                    TBL007 = Ds.Tables[T7].Clone();
                    CopyRows(Ds.Tables[T7], ref TBL007);
                    break;
            }
            Moved.Clear();
            foreach (DataRow row in TBL007.Rows)
            {
                if (row[F3].NoText()) continue;
                // TBL063 receives the pair on both F10 and F15.
                ReplaceValue(ref TBL063, F10, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL063, F15, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL023, F8, row[F3].CString(), row[F2].CString());
                row[F2] = row[F3];
            }
            TBL007.TableName = T7;
        }
        void SetTBL008()
        {
            var type = GetImportType(8);
            switch (type.IntKey)
            {
                case 0:
                    TBL008 = Ds.Tables[T8].Clone();
                    // TBL022 is used as a source twice, once through F11 and once through F12.
                    AddValues(ref TBL008, TBL022, Ds.Tables[T8], F11, F2);
                    AddValues(ref TBL008, TBL022, Ds.Tables[T8], F12, F2);
                    AddValues(ref TBL008, TBL023, Ds.Tables[T8], F13, F2);
                    while (AddValues(ref TBL008, TBL008, Ds.Tables[T8], F16, F2) > 0) { }
                    break;
                case 1:
                    TBL008 = Ds.Tables[T8].Clone();
                    CopyRows(Ds.Tables[T8], ref TBL008);
                    break;
            }
            Moved.Clear();
            foreach (DataRow row in TBL008.Rows)
            {
                if (row[F3].NoText()) continue;
                ReplaceValue(ref TBL022, F11, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL022, F12, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL023, F13, row[F3].CString(), row[F2].CString());
                ReplaceValue(ref TBL008, F16, row[F3].CString(), row[F2].CString());
                row[F2] = row[F3];
            }
            TBL008.TableName = T8;
        }
        #endregion Установка таблиц (END)
    }
}
