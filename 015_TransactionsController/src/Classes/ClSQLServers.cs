/*
 * Holds small value types and a few helpers. GetServersNames turns the stored "SQLServers"
 * registry entry into a list of names. ValuesTree builds a name/value tree whose child list is
 * created on first add and searched by name without regard to case. TimeValue converts between a
 * total count of seconds and separate hours, minutes and seconds. SpDataTable pairs a DataTable
 * with its own field list and property collection, and reads and writes its name through that
 * table.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Data.OleDb;
using StaticClasses;

namespace TransactionsController.Classes
{
    public static class SQLServersTools
    {
        public static event EventHandler SQLServersChanged;
        public static bool ServerActive(String ServerName)
        {
            return true;            
        }

        
        /// <summary>
        /// Keeps the items in their stored order, duplicates included; each item is cast to
        /// StringAndObject by the foreach, so an item of any other type throws
        /// InvalidCastException.
        /// </summary>
        public static List<string> GetServersNames()
        {
            var GNV = new List<string>();            
            var GNfl = ProgramProperties.GetFromRegestry("SQLServers");
            foreach (StringAndObject FVv in GNfl.Items)
                GNV.Add(FVv.Name);
            return GNV;
        }
    }
    public struct DataColumnsInformations
    {
        public StringAndTypeCollection Cols;
        public String BuildTableStatement;
        public DataColumnsInformations(StringAndTypeCollection _cols, String stmnt)
        {
            Cols = _cols;
            BuildTableStatement = stmnt;
        }
    }
    public struct StepInto
    {
        public String NextText;
        public Control[] Controls;
        public StepInto(String NxtTxt, Control [] Ctrls)
        {
            NextText = NxtTxt;
            Controls = Ctrls;
        }
    }
    public struct TimeValue
    {
        private int hours, minutes, seconds;
        public int Hours { get { return hours; } set { hours = value; } }
        public int Minutes { get { return minutes; } set { minutes = value; } }
        public int Seconds { get { return seconds; } set { seconds = value; } }
        /// <summary>
        /// A struct constructor must assign every field before calling an instance method, so the
        /// zeroes come before BuildTimeValue fills in the real values.
        /// </summary>
        public TimeValue(int Vlu)
        {
            hours = 0;
            minutes = 0;
            seconds = 0;
            BuildTimeValue(Vlu);
        }
        /// <summary>
        /// The parts are stored as given, with no carrying, so (0, 90, 0) keeps Minutes at 90 while
        /// Value still reports 5400.
        /// </summary>
        public TimeValue(int _hours, int _minutes, int _seconds)
        {
            hours = _hours;
            minutes = _minutes;
            seconds = _seconds;
        }
        /// <summary>
        /// Reading combines the parts however large they are; writing splits the total again, so
        /// assigning Value is the way to get normalised parts.
        /// </summary>
        public int Value { get { return hours * 3600 + minutes * 60 + seconds; } set { BuildTimeValue(value); } }
        /// <summary>
        /// Strips the remainder modulo 3600 to get whole hours, then splits that remainder by 60.
        /// For 3725: h = 125, hours = 3600 / 3600 = 1, then h = 5, minutes = 120 / 60 = 2, seconds
        /// = 5. Hours are not wrapped at 24. Because C# % keeps the sign of the dividend, -3725
        /// gives -1, -2 and -5.
        /// </summary>
        private void BuildTimeValue(int Vlu)
        {
            int h = Vlu % 3600;
            int Rs = Vlu - h;
            hours = Rs / 3600;
            Rs = h;
            h = Rs % 60;
            Rs = Rs - h;
            minutes = Rs / 60;
            seconds = h;
        } 

    }
    public struct ThreeStrings
    {
        public String Value1;
        public String Value2;
        public String Value3;
        public ThreeStrings(String Vl1, String Vl2, String Vl3)
        {
            Value1 = Vl1;
            Value2 = Vl2;
            Value3 = Vl3;
        }
    }
    public struct TowStringsAndBoolean
    {
        public String Value1;
        public String Value2;
        public bool Boolean;
        public TowStringsAndBoolean(String Vl1, String Vl2, bool Bl)
        {
            Value1 = Vl1;
            Value2 = Vl2;
            Boolean = Bl;
        }
    }
    public struct TowStringsIntBoolean
    {
        
        public String Value1;
        public String Value2;
        public bool Boolean;
        public int INT;
        public TowStringsIntBoolean(String Vl1, String Vl2, bool Bl,int Tn)
        {
            Value1 = Vl1;
            Value2 = Vl2;
            Boolean = Bl;
            INT = Tn;
        }
    }
    
    public struct TowStringsAndInt
    {      
        public String Value1;
        public String Value2;
        public int Number;
        public TowStringsAndInt(String Vl1, String Vl2, int Nmb)
        {
            Value1 = Vl1;
            Value2 = Vl2;
            Number = Nmb;
        }
    }
    public struct StringAndObject
    {
        public String Name;
        public object Value;
        public StringAndObject(String Vl1, object Vl2)
        {
            Name = Vl1;
            Value = Vl2;
        }
    }
    public struct StringAndInt
    {
        public String Name;
        public int Value;
        public StringAndInt(String Vl1, int Vl2)
        {
            Name = Vl1;
            Value = Vl2;
        }
    }
    public class ValuesTree
    {
        public string Name;
        public object Value;
        public List<ValuesTree> Items;
        public ValuesTree()
        {
            Items = null;
            Name = "";
            Value = null;
        }
        public ValuesTree(string nKy, object Vlu)
        {        
            Items = null;
            Name = nKy;
            Value = Vlu;
            Items = null;
        } 
        public void AddItem(string nKy, object Vlu)
        {
            AddItem(new ValuesTree(nKy, Vlu));
        }
        /// <summary>
        /// The child list stays null until the first add, which is why the indexer and ChildValues
        /// both check for null.
        /// </summary>
        public void AddItem(ValuesTree Im)
        {
            if (Items == null)
                Items = new List<ValuesTree>();
            Items.Add(Im);
        }
        /// <summary>
        /// A linear search that lowercases both sides and returns the first match. It gives null
        /// when there are no children or no name matches.
        /// </summary>
        public ValuesTree this[String Im]
        {
            get
            {
                Im = Im.ToLower();
                if (Items != null)
                {
                    foreach (ValuesTree vt in Items)
                    {
                        if (vt.Name.ToLower() == Im)
                            return vt;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the live list when children exist. Otherwise it returns a new empty list that is
        /// not attached, so adding to that list leaves the node unchanged.
        /// </summary>
        public List<ValuesTree> ChildValues
        {
            get
            {
                if (Items != null)
                    return Items;
                else
                    return new List<ValuesTree>();
            }
        }
    }
    
    public struct StringAndType
    {
        public string Name;
        public Type DataType;
        public StringAndType(String Vl1,Type Vl2)
        {
            Name = Vl1;
            DataType = Vl2;
        }
    }
    public struct IntAndStrings {
        public int Value;
        public string[] Strings;
        public IntAndStrings(String[] Vls,int Nmb)
        {
            Value = Nmb;
            Strings = Vls;
        }
    }

    public class SpDataTable
    {
        public FieldsList Fields;
        public ValuesCollection Properties;
        /// <summary>
        /// Uses the wrapped table's TableName; while MyTable is null, reading gives an empty string
        /// and writing does nothing.
        /// </summary>
        public string Name {
            get
            {
                if (MyTable != null)
                    return MyTable.TableName;
                else
                    return "";
            }
            set
            {
                if (MyTable != null)
                    MyTable.TableName = value;
            }
        }
        public DataTable MyTable;
        /// <summary>
        /// MyTable stays null until a caller assigns it, so Name has no effect until then, whereas
        /// Fields and Properties are ready to use at once.
        /// </summary>
        public SpDataTable()
        {
            Fields = null;
            Properties = null;
            MyTable = null;
            Properties = new ValuesCollection();
            Fields = new FieldsList();
        }     
    }
}
