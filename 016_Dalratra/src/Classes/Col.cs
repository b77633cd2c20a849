/*
 * Stores a table's cells as a list of name/value pairs per row, with names matched by their
 * trimmed lowercase form. Row and column indexers first resolve a column through the owning table
 * to its normalized Key, then read or write that key in the row's yValuesCollection. Rows can also
 * turn a text condition into a calculable statement by swapping in their own cell values before
 * SpMath evaluates it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes.Methods;


namespace Dalratra.Classes
{
    public class yDataRow
    {
        public yDataTable Table;
        public string RowKey;
        yValuesCollection Items;

        public bool CheckCondition(string Stmnt)
        {
            return SpMath.CheckCondition(GetCalcStatement(Stmnt));
        }
        public string GetCalcStatement(string Stmnt)
        {
            // The whole statement is lowercased so that placeholders match regardless of case. For
            // example, "<<Age>> > 18" becomes "<<age>> > 18", then "30 > 18" if the row holds 30.
            Stmnt = Stmnt.ToLowerInvariant();
            foreach (yDataColumn C in Table.Cols)
                Stmnt = Stmnt.Replace(@"<<" + C.Name.ToLowerInvariant() + @">>", GetValue(C.Name,true));

            return Stmnt;
        }
        /// <summary>
        /// An empty cell becomes "100" when a number is wanted, so a placeholder still yields a
        /// value SpMath can parse. Otherwise it becomes an empty string.
        /// </summary>
        string GetValue(string Fw, bool AsNumber)
        {
            string F = SpFun.CString(this[Fw]);
            if (SpFun.NoText(F))
            {
                if (AsNumber) F = "100";
                else F = "";
            }
            return F;
        }

        public string Name
        {
            get
            {
                return RowKey;
            }
            set
            {
                // The key is stored trimmed and lowercased, so " Row1" and "row1" name the same
                // row.
                RowKey = value.Trim().ToLowerInvariant();
            }
        }
        public override string ToString()
        {
            // With an empty key the result has no leading separator and is just "Columns #: n".
            string s = RowKey;
            if (!SpFun.NoText(s))
                s += " - ";
            s += "Columns #: " + Items.Values.Count.ToString();
            return s;
        }
        /// <summary>
        /// Only non-empty values whose column also exists in the target table are copied.
        /// yDataValue is a struct, so the new row gets its own copies of the pairs, though object
        /// values are shared.
        /// </summary>
        public yDataRow Clone(yDataTable Db)
        {
            yDataRow ar = new yDataRow(Db);
            ar.RowKey = this.RowKey;
            foreach (yDataValue V in Items.Values)
            {
                if (!SpFun.NoText(V.Value))
                    if (Db.ColumnExist(V.Name))
                        ar.Items.Values.Add(V);
            }
            return ar;
        }
        public List<yDataValue> Values
        {
            get
            {
                return Items.Values;
            }
        }
        public yDataRow(yDataTable forTable)
        {
            Table = forTable;
            Items = new yValuesCollection();
        }
        public object this[object Ix]
        {
            get
            {
                // An unknown column reads as null rather than failing.
                if (!Table.ColumnExist(Ix))
                {
                    return null;
                }
                return Items[Table.GetColumn(Ix).Key];
            }
            set
            {
                if (!Table.ColumnExist(Ix))
                {
                    // A write to an unknown column only reports an error and stores nothing. A
                    // known column always passes its string Key, so the collection can append a
                    // new pair.
                    DatabaseVoids.ShowError(new Exception(), "Trying to access an invalid column at row Index");
                }
                else
                    Items[Table.GetColumn(Ix).Key] = value;
            }
        }
        public void Remove()
        {
            Table.Rows.Remove(this);
        }
    }

    public class yDataColumn
    {
        String colName;
        yDataTable MyDb;
        public string Text;
        public String Key;
        public bool IsNeeded;
        public ICardType CardType;
        public OptionType Type;
        public object Option1;
        public object Option2;
        public object Option3;
        public object Option4;


        /// <summary>
        /// The clone keeps Name and therefore Key, so rows of either table find their cells under
        /// the same key.
        /// </summary>
        public yDataColumn Clone(yDataTable ForDb)
        {
            yDataColumn C = new yDataColumn(ForDb);
            C.Text = Text;
            C.Name = Name;
            C.IsNeeded = IsNeeded;
            C.CardType = CardType;
            C.Type = Type;
            C.Option1 = Option1;
            C.Option2 = Option2;
            C.Option3 = Option3;
            C.Option4 = Option4;

            return C;
        }
        public override string ToString()
        {
            return Name + " - " + Type.ToString();
        }
        public string Name
        {
            get
            {
                return colName;
            }
            set
            {
                colName = value;
                // Key is the trimmed lowercase name that rows use as their cell name.
                Key = colName.Trim().ToLowerInvariant();
            }
        }
        public XtrColType MyType
        {
            get
            {
                return SpFun.OptionTypeToXtrColType(Type);
            }
        }
        public yDataColumn(yDataTable Db)
        {
            IsNeeded = false;
            CardType = ICardType.None;
            Type = OptionType.None;
            Option1 = null;
            Option2 = null;
            Option3 = null;
            Option4 = null;
            MyDb = Db;
            // A fresh GUID gives each new column a distinct key until a real name is set.
            Name = Guid.NewGuid().ToString();
        }
        public object this[int Rw]
        {
            get
            {
                // Rw selects a row of the owning table, and this column's Key then selects the
                // cell within it.
                return MyDb[Rw][Key];
            }
        }
    }

    public struct yDataValue
    {

        public string Name;
        public object Value;
        public yDataValue(string yName, object yValue)
        {
            Name = yName;
            Value = yValue;
        }
        public override string ToString()
        {
            string s = Name + " - ";
            if (Value == null)
                s = s + "null";
            else
            {
                // Images print as a placeholder instead of being converted to text.
                if (Value is System.Drawing.Image)
                    s += "[image]";
                else
                    s += SpFun.CString(Value);
            }
            return s;
        }
    }

    public class yValuesCollection
    {
        public List<yDataValue> Values;

        public yValuesCollection()
        {
            Values = new List<yDataValue>();
        }
        /// <summary>
        /// Names are stored already normalized, so a direct comparison after lowercasing and
        /// trimming is enough.
        /// </summary>
        private int GetItemIndex(string Im)
        {
            Im = Im.ToLowerInvariant().Trim();

            for (int I = 0; I < Values.Count; I++)
            {
                if (Values[I].Name == Im)
                    return I;
            }
            return -1;
        }
        private int GetItemIndex(object Ix)
        {
            int I = -1;

            // An int is taken as a list position, not a name. A column is matched by its Name, and
            // anything else by its string form.
            if (Ix is int)
                I = SpFun.CInt(Ix);
            else if (Ix is yDataColumn)
                I = GetItemIndex(((yDataColumn)Ix).Name);
            else
                I = GetItemIndex(SpFun.CString(Ix));
            return I;
        }
        public object this[object Ix]
        {
            get
            {
                int I = GetItemIndex(Ix);
                // The bounds check covers positions passed as ints, which the lookup itself does
                // not validate.
                if (I > -1 && I < Values.Count)
                    return Values[I].Value;
                else
                    return null;
            }
            set
            {
                int I = GetItemIndex(Ix);
                if (I < 0)
                {
                    // Only string indexes can add a pair. An int position or column that is not
                    // found leaves the list unchanged.
                    if (Ix is string)
                        Values.Add(new yDataValue(SpFun.CString(Ix).Trim().ToLowerInvariant(), value));
                }
                else
                    Values[I] = new yDataValue(Values[I].Name, value);
            }
        }
    }
}
