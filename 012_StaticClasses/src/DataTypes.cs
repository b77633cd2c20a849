using System.Collections.Generic;
using System.Data;

namespace StaticClasses
{
    /// <summary>Type of a stored setting value (lDefaultSettings); Undefined accepts any value.</summary>
    public enum lValueType : byte
    {
        Undefined,
        Number,
        Text,
        Boolean
    }

    /// <summary>
    /// Column type as SQL Server's syscolumns.xusertype code, so a read code can be cast to it.
    /// Text types are the Unicode ones (nchar, nvarchar, ntext).
    /// </summary>
    public enum FieldType
    {
        NotSet = 0,
        Guid = 36,
        Date = 40,
        DateTime = 61,
        Memo = 99,
        Bool = 104,
        Text = 231,
        Char = 239
    }

    public class FieldInfo
    {
        public string Name;
        public FieldType FieldType;
        public bool Needed;

        public FieldInfo(string _name, FieldType _tp, bool _needed)
        {
            Name = _name;
            FieldType = _tp;
            Needed = _needed;
        }
    }

    public enum iAthType
    {
        Windows,
        UserNameAndPassword
    }

    public enum iConnectionType
    {
        None,
        SQLServer
    }

    public delegate void iDataTableCallEventHandler(string Qry, out DataTable ret);

    public delegate void iDataConnectionReadyEventHandler(out bool ret);

    public struct StringAndBool
    {
        public string StringValue;
        public bool BoolValue;

        public StringAndBool(string _txt, bool _vlu)
        {
            StringValue = _txt;
            BoolValue = _vlu;
        }
    }

    public struct TowStrings
    {
        public string Value1;
        public string Value2;

        public TowStrings(string _value1, string _value2)
        {
            Value1 = _value1;
            Value2 = _value2;
        }
    }

    /// <summary>
    /// A named node holding either a value (a leaf, Childs null) or child nodes.
    /// </summary>
    public class TreeObject
    {
        public string Name;
        public object Value;
        public List<TreeObject> Childs;

        public TreeObject(string _name, object _value)
        {
            Name = _name;
            Value = _value;
        }

        public TreeObject(string _name, List<TreeObject> _childs)
        {
            Name = _name;
            Childs = _childs;
        }

        /// <summary>The node's key: its name (an XML element's tag).</summary>
        public string KeyName
        {
            get { return Name; }
        }

        /// <summary>The value of the first child of that name (case ignored), or null.</summary>
        public object this[string ChildName]
        {
            get
            {
                if (Childs != null)
                    foreach (TreeObject c in Childs)
                        if (string.Equals(c.Name, ChildName, System.StringComparison.OrdinalIgnoreCase)) return c.Value;
                return null;
            }
        }

        public TreeObject AddChild(TreeObject Child)
        {
            if (Childs == null) Childs = new List<TreeObject>();
            Childs.Add(Child);
            return Child;
        }

        /// <summary>Adds a leaf holding a value.</summary>
        public TreeObject AddChild(string ChildName, object ChildValue)
        {
            return AddChild(new TreeObject(ChildName, ChildValue));
        }

        /// <summary>Adds a node meant to hold children, and returns it.</summary>
        public TreeObject AddMainChild(string ChildName)
        {
            return AddChild(new TreeObject(ChildName, new List<TreeObject>()));
        }
    }
}
