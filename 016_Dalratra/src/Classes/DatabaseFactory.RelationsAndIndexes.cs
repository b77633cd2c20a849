/*
 * Builds command text from the `Lan` string fragments and runs it through `ExcuteThis`, to insert
 * rows and to add foreign-key relations and indexes between numbered tables. The relation
 * overloads optionally check for an existing relation before creating it. When
 * `CheckRelationIfExists` is set, they create an index before the relation and then call
 * `AddIndex` on both fields. `AddIndex` fills the `IndexAdded`, `DBIndexes` and `DBPKFields`
 * members on its first call and reuses them afterwards. Most failures are caught and either
 * reported or silently dropped.
 */
using System;
using System.Collections.Generic;
using StaticClasses;
using Dalratra.Properties;
using System.Data;
using System.Windows.Forms;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory:IDisposable
    {

        #region Insert
        /// <summary>
        /// Formats the table number into the text and appends the field and value lists exactly as
        /// passed, then returns whatever `ExcuteThis` returns.
        /// </summary>
        int InsertThis(int Tbl, string Flds, string Vals)
        {
            return ExcuteThis(Lan.InsertInto + Tbl.ToString() + Lan.TableIndexBegin + Flds + Lan.Values1_2 + Vals + Lan.FinishNoKey);
        }

        #endregion

      #region Add Relations

        /// <summary>
        /// Calls the string-named overload with an empty name, so the default name is generated.
        /// Any exception that escapes, for example from `RelationExists` or `AddIndex`, is reported
        /// as a child-relation error naming both tables and fields.
        /// </summary>
        void AddRelation(int MainTbl, int SlaveTbl, string MainFld, string SlaveFld, RelationType Rtp)
        {
            try
            {
                AddRelation(MainTbl, SlaveTbl, MainFld, SlaveFld, Rtp, "");
            }
            catch (Exception)
            {
                DatabaseVoids.ShowError(new Exception(Lan.ChildRelError), Lan.AddRelation + MainTbl.ToString() + Lan.RelationBy + MainFld + Lan.RelationforTbl + SlaveTbl.ToString() + Lan.RelationBy + SlaveFld);
            }
        }
        /// <summary>
        /// Returns true if either count query finds at least one row. The first query looks up the
        /// relation name; the second looks up `Tbl` and `MainFld` matched against the `SlaveTbl`
        /// string.
        /// </summary>
        bool RelationExists(int Tbl, string MainFld, string SlaveTbl, string RtName)
        {
            // The text form of the table number is used only by the second query; the first query
            // uses only `RtName`.
            string TbName = Lan.TbIndex + Tbl.ToString();
            if (SpFun.GetNumber(Lan.SelectCount + RtName + Lan.From12, DataAccessingType.Default) > 0) return true;
            if (SpFun.GetNumber(Lan.SelectCount + TbName + Lan.WhereConstraintClause +
                                 MainFld + Lan.EqualQuoteText1_2 + SlaveTbl + Lan.quote, DataAccessingType.Default) > 0) return true;
            return false;
        }
        /// <summary>
        /// Variant that adds a counter to the relation name, so several relations between the same
        /// two tables get distinct names. For slave 5, main 3 and `Cnt` 2, the name is
        /// `ChromaFullLabel` + "5" + `DashShip` + "3" + `DashCount` + "2".
        /// </summary>
        void AddRelation(int MainTbl, int SlaveTbl, string MainFld, string SlaveFld, RelationType Rtp, int Cnt)
        {
            try
            {
               string atest = Lan.ChromaFullLabel + SlaveTbl.ToString() + Lan.DashShip + MainTbl.ToString() + Lan.DashCount + Cnt.ToString();
               // The existence check runs only when `CheckRelationIfExists` is set. With the flag
               // off, creation is always attempted.
               if (!(CheckRelationIfExists && RelationExists(SlaveTbl, MainFld, SlaveFld, atest)))
               {
                string RelationStart = Lan.AlterTable + SlaveTbl.ToString() + Lan.AddConstraint + atest +Lan.ForeignKey
                        + SlaveFld + Lan.ReferencesTb + MainTbl.ToString() + Lan.TblIndexPre + MainFld + Lan.txtRightParinths;
                if (Rtp == RelationType.DeleteAndUpdate) RelationStart += Lan.CascadesFinish;
                // The index is executed before the relation. It is only built when
                // `CheckRelationIfExists` is true.
                if (CheckRelationIfExists)
                {
                    string IndexBeforRelation = "";
                    switch (Rtp)
                    {
                        case RelationType.DeleteAndUpdate:

                            IndexBeforRelation = Lan.IndexIfNotExists + SlaveTbl.ToString() + Lan.onWord + MainTbl.ToString() + Lan.TblIndexEnd +
                            SlaveFld + Lan.QuotesWithComma + MainFld + Lan.HighRowBrackets + SlaveFld + Lan.FinishTable;
                            break;
                        default:
                            IndexBeforRelation = Lan.CreateIndex + SlaveFld + Lan.AddConstraint + SlaveTbl.ToString() + Lan.onWord + MainTbl.ToString() + Lan.TblIndexEnd +
                            SlaveFld + Lan.QuotesWithComma + MainFld +Lan.HighRowBrackets + SlaveFld + Lan.FinishTable;
                            break;
                    }
                    
                    ExcuteThis(IndexBeforRelation);
                }
                ExcuteThis(RelationStart);
               }
               // This runs even when the relation already existed, so the indexes on both fields
               // are still ensured.
               if (CheckRelationIfExists)
               {
                   AddIndex(MainTbl, MainFld);
                   AddIndex(SlaveTbl, SlaveFld);
               }
                }
            catch (Exception) { ErrorMsg(); }
        }
        /// <summary>
        /// Adds at most one index per table and field during the life of `IndexAdded`. The field is
        /// compared in lowercase, so "Code" and "code" count as the same field.
        /// </summary>
        private void AddIndex(int TbIndex, string Fld)
        {
            string ForFlds = Fld.ToLowerInvariant();
            // The first call creates the cache and opens both readers. Every later call reuses
            // them.
            if (IndexAdded == null)
            {
                IndexAdded = new List<StringAndInt>();
                DBIndexes = GetTbReader(Lan.SysIndexes);
                DBPKFields = GetTbReader(Lan.SculdFerrule);
            }
            foreach (StringAndInt stx in IndexAdded)
            {
                if (stx.Value == TbIndex && stx.Txt == ForFlds) return;
            }
            string TxtTb = Lan.TbIndex + TbIndex.ToString();

            DataTable dtIndex = DBIndexes.GetTable(Lan.SelectFromTableName + Lan.WhereTableNameNotNull +
                        Lan.AndWord + Lan.TableNameEqual + TxtTb + Lan.AndFieldNameEqual + Fld + Lan.TableIndexEnd);
            // If a matching index is already listed, the method returns without caching, so a
            // later call queries the listing again.
            if (dtIndex != null && dtIndex.Rows.Count > 0) return;
            DataTable tbPK = DBPKFields.GetTable(Lan.SelectFromTableName + Lan.WhereTableNameNotNull + Lan.AndWord + Lan.TableNameEqual + TxtTb + Lan.TableIndexEnd);
            // With no row in the `DBPKFields` lookup, or an empty column value, no index is
            // created.
            if (tbPK == null || tbPK.Rows.Count == 0) return;
            string TxtExp = SpFun.CString(tbPK.Rows[0][Lan.ColumnName_CapCol]);
            if (SpFun.NoText(TxtExp)) return;
            string DropInd = "";
            // If the looked-up column is the field itself, or the field equals `Lan.ProductGroup`,
            // the index covers `Fld` alone. Otherwise it covers `Fld` followed by `TxtExp`.
            if (SpFun.IsEqualString(TxtExp, Fld) || (SpFun.IsEqualString(Lan.ProductGroup, Fld)))
            {
                DropInd = Lan.AlterTable + TxtTb + Lan.DropIndex + Fld;
                TxtTb = Lan.CreateIndex + TxtTb + Lan.DropIndex + Fld + Lan.onWord + TxtTb + Lan.TblIndexPre + Fld + Lan.TableIndexEnd;
            }
            else
            {
                DropInd = Lan.AlterTable + TxtTb + Lan.DropIndex + TxtExp + Lan.DropIndex + Fld;
                TxtTb = Lan.CreateIndex + TxtTb + Lan.DropIndex + TxtExp + Lan.DropIndex + Fld + Lan.onWord + TxtTb + Lan.TblIndexPre + Fld + Lan.FieldSeparator + TxtExp + Lan.TableIndexEnd;
            }

            // The pair is cached before execution, so a failed creation is not retried for the
            // same table and field.
            IndexAdded.Add(new StringAndInt(ForFlds, TbIndex));
            try
            {
                
                    DatabaseVoids.InShowError = true;
                    try { ExcuteThis(TxtTb); }
                    finally { DatabaseVoids.InShowError = false; }
                
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Name-based variant. An empty `RtName` becomes `ChromaFullLabel` + slave number +
        /// `DashShip` + main number.
        /// </summary>
        void AddRelation(int MainTbl, int SlaveTbl, string MainFld, string SlaveFld, RelationType Rtp, string RtName)
        {
          
            if (RtName.Length == 0) RtName = Lan.ChromaFullLabel + SlaveTbl.ToString() + Lan.DashShip + MainTbl.ToString();
            if (!(CheckRelationIfExists && RelationExists(SlaveTbl, MainFld, SlaveFld, RtName)))
            {
            string AlterFront = "";
            string RelationStart = Lan.AlterTable + SlaveTbl.ToString() + Lan.AddConstraint + RtName + Lan.ForeignKey
                   + SlaveFld + Lan.ReferencesTb + MainTbl.ToString() + Lan.TblIndexPre + MainFld + Lan.txtRightParinths;
            if (Rtp == RelationType.DeleteAndUpdate)
            {
                RelationStart += Lan.CascadesFinish;
                AlterFront = Lan.IndexIfNotExists + SlaveTbl.ToString() + Lan.onWord + MainTbl.ToString() + Lan.TblIndexEnd
                   + SlaveFld + Lan.QuotesWithComma + MainFld + Lan.HighRowBrackets + SlaveFld + Lan.IndexSecondField + MainFld + Lan.OnDeleteCascFin;
            }
            else
            {
                // When the count query returns zero and both field names are equal, the
                // if-not-exists form is chosen. Otherwise a named index on both fields is created.
                if(GetNumber(Lan.FromSelectCore + SlaveFld + Lan.WhereNotNull + MainTbl.ToString() +Lan.FinishMatchCore)==0 && SpFun.IsEqualString(MainFld,SlaveFld))
                {
                    AlterFront = Lan.IndexIfNotExists + SlaveTbl.ToString() + Lan.onWord + MainTbl.ToString() + Lan.TblIndexEnd
                         + SlaveFld + Lan.QuotesWithComma + MainFld + Lan.OnDeleteCasc;
                }
                else
                {
                    AlterFront = Lan.CreateIndex+SlaveFld +Lan.onWord+ SlaveTbl.ToString() + Lan.onWord + MainTbl.ToString() + Lan.TblIndexEnd +
                          SlaveFld + Lan.QuotesWithComma + MainFld + Lan.HighRowBrackets + SlaveFld + Lan.IndexSecondField + MainFld + Lan.OnDeleteCascFin;
                    
                }
                
            }
            // Errors from the index step are shown to the user, while errors from the relation
            // step below are suppressed.
            try { ExcuteThis(AlterFront); }
            catch (Exception ex) { DatabaseVoids.ShowError(ex, ex.Message); }
            try
            {
                // InShowError is raised while the constraint runs and the exception is swallowed.
                // The flag is reset even if ExcuteThis throws.
                DatabaseVoids.InShowError = true;
                try { ExcuteThis(RelationStart); }
                finally { DatabaseVoids.InShowError = false; }
                
            }
            catch (Exception) { }
            }
            // As in the counter variant, both fields get an index even when the relation was
            // skipped.
            if (CheckRelationIfExists)
            {
                AddIndex(MainTbl, MainFld);
                AddIndex(SlaveTbl, SlaveFld);
            }
        }
        #region AddSomeRelations
        /// <summary>
        /// Delegates to the two-argument overload with `false`.
        /// </summary>
        private void AddRelation(int TBLIndex)
        {
            AddRelation(TBLIndex, false);
        }
        #endregion
        #endregion
    }
}
