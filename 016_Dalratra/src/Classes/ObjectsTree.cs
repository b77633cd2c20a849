/*
 * Builds a named tree of nodes, each with a value, a property collection and a child list. AddItem
 * grows the tree, FindItem searches it depth-first by name, and ToXMLNods passes the node to SpFun
 * for XML output.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Runtime.Remoting.Channels;
using Microsoft.Office.Interop.Excel;
using Elegant.Ui;
using System.Linq.Expressions;

namespace Dalratra.Classes
{
    public class ObjectsTree
    {
        public string Name;
        public bool Accepted;
        public object Value;
        public StringAndObjectCollection Properties;
        public List<ObjectsTree> Items;
        /// <summary>
        /// Items stays null until the first AddItem, so this returns 0 instead of failing on a node
        /// that never had children.
        /// </summary>
        public int Count { get { if (Items == null) return 0; else return Items.Count; } }
        public string Text { get { return SpFun.CString(Value); } }
        public double Number { get { return SpFun.CNumber(Value); } }
        public ObjectsTree()
        {            
            Name = "";
            Accepted = false;
            Value = null;
            // The child list is created only on demand, so code reading Items directly must handle
            // null; Count and FindItem already do.
            Items = null;
            Properties = new StringAndObjectCollection();
        }
        public ObjectsTree AddItem(ObjectsTree nOj)
        {
            if (Items == null) Items = new List<ObjectsTree>();
            Items.Add(nOj);
            return nOj;
        }
        /// <summary>
        /// Checks this node before its children, then each child subtree in insertion order, and
        /// returns the first node whose Name equals either name ignoring case. It returns null if
        /// nothing matches. Example: for a root "A" with a child "b", FindItem("x", "B") skips the
        /// root and returns the child.
        /// </summary>
        public ObjectsTree FindItem(String Nm, String Nm2)
        {
            Nm = Nm.ToLowerInvariant();
            Nm2 = Nm2.ToLowerInvariant();
            if (Name.ToLowerInvariant() == Nm || Name.ToLowerInvariant() == Nm2) return this;
            else
            {
                if (Items != null)
                {
                    foreach (ObjectsTree j in Items)
                    {
                        // The names are lowercased again at each level, which changes nothing
                        // because they are already lowercase.
                        ObjectsTree g = j.FindItem(Nm, Nm2);
                        if (g != null) return g;
                    }
                }
                return null;
            }
        }
        public string ToXMLNods(String ParentID)
        {
            return SpFun.ObjectsTreeToXMLString(ParentID, this);
        }
    }
}
