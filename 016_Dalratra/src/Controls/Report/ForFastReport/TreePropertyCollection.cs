/*
 * A name/value node with an optional ordered list of child nodes, used as a property bag. The
 * string indexer reads and writes child values by name, and Find locates children
 * case-insensitively. Text, Number and Type give converted views of the node's own Value. Items
 * stays null until the first child is added, and each member checks for that.
 */
using Dalratra.Classes;
using Dalratra.Classes.Database;
using System;
using System.Collections.Generic;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Controls.Report.ForFastReport
{
    public class TreePropertyCollection
    {
        public List<TreePropertyCollection> Items = null;
        public string Name = "";
        public object Value = null;
        /// <summary>
        /// Copies the child structure recursively but shares each Value reference. It always
        /// produces a plain TreePropertyCollection, so fields of derived types are not carried
        /// over.
        /// </summary>
        public TreePropertyCollection Clone()
        {
            TreePropertyCollection TPC = new TreePropertyCollection(Name, Value);
            if (Items != null)
            {
                TPC.Items = new List<TreePropertyCollection>();
                foreach (TreePropertyCollection TR in Items)
                    TPC.Items.Add(TR.Clone());
            }
            return TPC;
        }
        public TreePropertyCollection(string ObName)
        {
            Items = null;
            Name = ObName;
            Value = null;
        }
        public TreePropertyCollection(string ObName, object ObValue)
        {
            Items = null;
            Name = ObName;
            Value = ObValue;
        }
        public List<string> ListNames
        {
            get
            {
                // Returns null, not an empty list, when no child was ever added.
                if (Items == null)
                    return null;
                List<string> lst = new List<string>();
                foreach (TreePropertyCollection tp in Items)
                    lst.Add(tp.Name);
                return lst;
            }
        }
        public string Text
        {
            get
            {
                // A null Value reads as an empty string; the setter stores the given string as the
                // Value unchanged.
                string V = "";
                if (Value != null)
                {
                    if (Value is bool)
                        V = Classes.SpFun.CBoolean(Value).ToString();
                    else if (Classes.SpFun.IsNumber(Value))
                        V = Classes.SpFun.CNumber(Value).ToString();
                    else
                        V = Classes.SpFun.CString(Value);
                }
                return V;
            }
            set
            {
                Value = value;
            }
        }
        public double Number
        {
            get
            {
                return Classes.SpFun.CNumber(Value);
            }
            set
            {
                Value = value;
            }
        }
        public ValueType Type
        {
            get
            {
                if (Value == null)
                    return ValueType.NotSet;
                if (SpFun.IsNumber(Value))
                    return ValueType.Number;
                return ValueType.Text;
            }
        }
        /// <summary>
        /// Reading returns null both for a missing name and for a child whose Value is null.
        /// Writing adds a new child at the end when the name is missing, and otherwise replaces the
        /// first match's value.
        /// </summary>
        public object this[string ObName] 
        { 
            get
            {
                int ind = Find(ObName);
                if (ind > -1)
                    return Items[ind].Value;
                return null;
            }
            set
            {
                int ind = Find(ObName);
                if (ind < 0)
                {
                    if (Items == null)
                        Items = new List<TreePropertyCollection>();
                    Items.Add(new TreePropertyCollection(ObName, value));
                }
                else
                {
                    TreePropertyCollection TPR = Items[ind];
                    TPR.Value = value;
                    Items[ind] = TPR;
                }
            }
        }
        /// <summary>
        /// Compares lower-invariant names, so "width" finds a child named "Width". With duplicate
        /// names the first index wins, and -1 means no match or no children.
        /// </summary>
        public int Find(string ObName)
        {
            if (Items == null)
                return -1;
            ObName = ObName.ToLowerInvariant();
            for (int iCr = 0; iCr < Items.Count; iCr++)
            {
                if (Items[iCr].Name.ToLowerInvariant() == ObName)
                    return iCr;
            }
            return -1;
        }
    }
}
