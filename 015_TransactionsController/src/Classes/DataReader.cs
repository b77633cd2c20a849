/*
 * Wraps a DataTable with a cursor so callers can walk its rows and read fields the way they would
 * with SqlDataReader. The table is either passed in directly or built by copying every row of an
 * open SqlDataReader. The cursor starts at -1, so Read or a Move method must run before the
 * indexer and the typed getters see a row. Those getters all go through the indexer, which reads
 * the current row by position or by column name. GetData filters the table into a new, independent
 * reader whose cursor is again at -1.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using StaticClasses;


namespace TransactionsController.Classes
{
    public class DataReader
    {
        /// <summary>
        /// Every member reads this table directly; a reader built from a null table leaves it null.
        /// </summary>
        public DataTable MyData;
        /// <summary>
        /// Cursor into MyData.Rows; -1 means before the first row.
        /// </summary>
        int crtRow;
        /// <summary>
        /// Created on the first GetData call and reused, so later calls only swap its filter.
        /// </summary>
        DataView mDataView;

        public List<string> GetListFromTable(string GroupBy)
        {
            if (MyData == null) 
                return null;
            DataView DV = new DataView(MyData);
            // Passing true as the distinct flag keeps one row per value of the column, so values
            // A, B, A give A and B.
            DataTable temp = DV.ToTable(true, new string[] { GroupBy });
            List<string> result = new List<string>();
            foreach (DataRow Row in temp.Rows)
                result.Add(Functions.CString(Row[0]));
            return result;
        }

        public System.Data.DataColumnCollection DataColumns
        {
            get
            {
                return MyData.Columns;
            }
        }
        public bool ColumnExists(string Fw)
        {
            return (GetColumnIndex(Fw) > -1);
        }


        public int GetColumnIndex(string Fw)
        {
            // Both sides are trimmed and compared case-insensitively, so " amount" finds a column
            // named "Amount ".
            Fw = Fw.Trim();
            for (int I = 0; I < MyData.Columns.Count; I++)
                if (MyData.Columns[I].ColumnName.Trim().Equals(Fw, StringComparison.InvariantCultureIgnoreCase))
                    return I;
            // -1 means no column matched, which is what ColumnExists tests for.
            return -1;
        }
        public int MoveNext()
        {
            // Stops at the last row; on an empty table Count-1 is -1, so a cursor at -1 stays put.
            if (crtRow < MyData.Rows.Count - 1)
                crtRow++;
            return crtRow;
        }
        public int MovePrevious()
        {
            if (crtRow > 0)
                crtRow--;
            return crtRow;
        }
        public int MoveLast()
        {
            // From -1 this jumps to the last row, while MoveFirst leaves -1 alone because it acts
            // only when the cursor is above 0.
            if (crtRow < MyData.Rows.Count - 1)
                crtRow = MyData.Rows.Count - 1;
            return crtRow;
        }
        public int MoveFirst()
        {
            if (crtRow > 0)
                crtRow = 0;
            return crtRow;            
        }
        public string[] Columns
        {
            get
            {
                List<string> Surs = new List<string>();
                for (int I = 0; I < MyData.Columns.Count; I++)
                    Surs.Add(MyData.Columns[I].ColumnName.Trim());
                return Surs.ToArray();
            }
        }
        public int Count
        {
            get
            {
                return MyData.Rows.Count;
            }
            set
            {
                // Shrinking drops rows from the end and growing appends rows with no values
                // supplied, so setting 3 on 5 rows removes the last two.
                while (value < MyData.Rows.Count)
                    MyData.Rows.RemoveAt(MyData.Rows.Count - 1);
                while (value > MyData.Rows.Count)
                    MyData.Rows.Add(new object[0]);
            }
        }
        public int CurrentRowIndex
        {
            get
            {
                return crtRow;
            }
        }
        public DataRow LastRow
        {
            get
            {
                if (MyData.Rows.Count > 0)
                    return MyData.Rows[MyData.Rows.Count - 1];
                else
                    return null;
            }
        }

        public DataRow Row
        {
            get
            {
                // Null before the first Read and whenever the cursor is outside the table.
                if (crtRow > -1 && crtRow < Count)
                    return MyData.Rows[crtRow];
                else
                    return null;
            }
        }
        public DataReader(DataTable Db)
        {
            // Starts before the first row, so the first Read lands on row 0.
            crtRow = -1;
            if (Db != null)
                MyData = Db; 
        }
        public DataReader(SqlDataReader Rd)
        {
            crtRow = -1;
            MyData = new DataTable();
            for (int I = 0; I < Rd.FieldCount; I++)
            {
                // Every column is typed as string, and spaces in names become a bracketed line
                // break, so lookups by name must use the changed name.
                MyData.Columns.Add(Rd.GetName(I).Trim().Replace(" ", "["+Environment.NewLine+"]"), typeof(string));
                
            }
            while (Rd.Read())
            {
                DataRow DR = MyData.NewRow();
                for (int I = 0; I < Rd.FieldCount; I++)
                {
                    // Values go into string columns, so numbers and dates are held as text and the
                    // typed getters convert them back.
                    DR[I] = Rd.GetValue(I);
                }
                MyData.Rows.Add(DR);
            }
        }
        public string GetString(object Field)
        {
            object V = this[Field];
            // DBNull prints as an empty string, so missing data and empty text both give "".
            if (V != null)
                return V.ToString();
            else
                return "";
        }
        public double GetDouble(object Field)
        {
            object V = this[Field];
            // DBNull and blank text both give 0 instead of being converted.
            if ((V != null) && (V.ToString().Trim().Length > 0))
                return Functions.CDouble(V);
            else
                return 0.00;
        }
        public int GetInt(object Field)
        {
            // The cast truncates toward zero: 2.9 gives 2 and -2.9 gives -2.
            return (int)(GetDouble(Field));
        }
        public bool GetBoolean(object Field)
        {
            // Only positive values count as true; 0, negatives and empty fields give false.
            return (GetDouble(Field) > 0);
        }
        public double GetDateTimeValue(object Field)
        {
            DateTime? D = GetDateTime(Field);
            if (D != null)
                return ((DateTime)D).ToOADate();
            else
                return 0.00;
        }
        public DateTime? GetDateTime(object Field)
        {
            object V = this[Field];
            if ((V != null) && (V.ToString().Trim().Length > 0))
                return Functions.CDateTime(V);
            else
                return null;
           
        }
        public object this[object Field]
        {
            get
            {
                try
                {
                    // A boxed int selects by position; any other type, long included, is turned
                    // into text and used as a column name.
                    if (Field is int)
                        return MyData.Rows[crtRow][(int)Field];
                    else
                        return MyData.Rows[crtRow][Functions.CString(Field)];
                }
                catch
                {
                    // A cursor outside the table or an unknown column yields null instead of an
                    // exception, which the typed getters treat as empty.
                    return null;
                }
            }
            set
            {
                // Unlike the getter, the setter has no catch, so a bad cursor or column raises an
                // exception.
                if (Field is int)
                    MyData.Rows[crtRow][(int)Field] = value;
                else
                    MyData.Rows[crtRow][Functions.CString(Field)] = value;

            }
        }
        public DataReader GetData(string Condition)
        {
            if (mDataView == null)
                mDataView = new DataView(MyData);
            // Condition uses DataColumn expression syntax; ToTable copies the matching rows, so
            // edits on the returned reader do not reach MyData.
            mDataView.RowFilter = Condition;
            return new DataReader(mDataView.ToTable());
        }
        public bool Read()
        {
            // Suits a while (Read()) loop: with 3 rows it returns true three times, for rows 0, 1
            // and 2, then false and leaves the cursor on row 2.
            if (crtRow < MyData.Rows.Count-1)
            {
                crtRow++;
                return true;
            }
            return false;
        }


    }
}
