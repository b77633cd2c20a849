/*
 * Bundles of public fields, each a value type that carries a few related strings, numbers or
 * objects as one unit. Every constructor assigns every field, and fields a constructor takes no
 * argument for get fixed defaults: null, an empty string, zero or false. Because these are
 * structs, assigning one or passing it to a method copies it, so changing a copy leaves the
 * original unchanged.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Properties;

namespace Dalratra
{
    /// <summary>
    /// Pairs a name with a value and an XtrColType. Constructors that take no type argument use
    /// XtrColType.Text, and those that take no text argument leave Text null.
    /// </summary>
    public struct lFastComponent
    {
        public string Name;
        public string Text;
        public XtrColType ValueType;
        public object Value;
        /// <summary>
        /// No constructor takes a value for this field, so it is null until a caller assigns it
        /// directly.
        /// </summary>
        public object Value2;

        public lFastComponent(string Nm, object Oj, XtrColType Tp, string txt)
        {
            ValueType = Tp;
            Name = Nm;
            Value = Oj;
            Value2 = null;
            Text = txt;
        }
        public lFastComponent(string Nm, object Oj, XtrColType Tp)
        {
            ValueType = Tp;
            Name = Nm;
            Value = Oj;
            Value2 = null;
            Text = null;
        }
        /// <summary>
        /// Calling this constructor with ("Qty", 5, "Quantity") gives ValueType Text, Value 5, Text
        /// "Quantity" and Value2 null.
        /// </summary>
        public lFastComponent(string Nm, object Oj, string txt)
        {
            ValueType = XtrColType.Text;
            Name = Nm;
            Value = Oj;
            Value2 = null;
            Text = txt;
        }
        public lFastComponent(string Nm, object Oj)
        {
            ValueType = XtrColType.Text;
            Name = Nm;
            Value = Oj;
            Value2 = null;
            Text = null;
        }


        /// <summary>
        /// Builds Name, then "=", then Value passed through the CString extension. For Name "Qty",
        /// the result is "Qty=" followed by whatever CString returns for the value.
        /// </summary>
        public override string ToString()
        {
            return Name + "=" + Value.CString();
        }


    }

    /// <summary>
    /// Copying this struct copies the Control reference, so every copy points to the same control
    /// instance.
    /// </summary>
    public struct Strings4AndControl
    {
        public string Text1;
        public string Text2;
        public string Text3;
        public string Text4;
        public Control Control1;

        public Strings4AndControl(string _text1, string _text2, string _text3, string _text4, Control _control1)
        {
            Text1 = _text1;
            Text2 = _text2;
            Text3 = _text3;
            Text4 = _text4;
            Control1 = _control1;
        }


    }

    public struct String5IntBool
    {
        public string Value1;
        public string Value2;
        public string Value3;
        public string Value4;
        public string Value5;
        public int Number;
        public bool Boolean;

        public String5IntBool(string V1, string V2, string V3, string V4, string V5, int Nm, bool Bl)
        {
            Value1 = V1;
            Value2 = V2;
            Value3 = V3;
            Value4 = V4;
            Value5 = V5;
            Number = Nm;
            Boolean = Bl;
        }
    }

    /// <summary>
    /// Has the same layout as String5IntBool with one more flag, Boolean2, which the constructor
    /// requires.
    /// </summary>
    public struct String5IntBool2
    {
        public string Value1;
        public string Value2;
        public string Value3;
        public string Value4;
        public string Value5;
        public int Number;
        public bool Boolean;
        public bool Boolean2;

        public String5IntBool2(string V1, string V2, string V3, string V4, string V5, int Nm, bool Bl, bool Bl2)
        {
            Value1 = V1;
            Value2 = V2;
            Value3 = V3;
            Value4 = V4;
            Value5 = V5;
            Number = Nm;
            Boolean = Bl;
            Boolean2 = Bl2;
        }
    }

    /// <summary>
    /// Unlike the other structs, this one sets a string it gets no argument for to an empty string,
    /// not null. For example, (V1, V2, V3, 2.5) gives Value4 "", Number 2.5, Number2 0, Number3 0
    /// and Bool01 false.
    /// </summary>
    public struct Strings4Doubles3Bool1
    {
        public string Value1;
        public string Value2;
        public string Value3;
        public string Value4;

        public double Number;
        public double Number2;
        public double Number3;
        public Strings4Doubles3Bool1(string V1, string V2, string V3, double Nm1)
        {
            Value1 = V1;
            Value2 = V2;
            Value3 = V3;
            Value4 = "";
            Number = Nm1;
            Number2 = 0;
            Number3 = 0;
            Bool01 = false;
        }

        public Strings4Doubles3Bool1(string V1, string V2, string V3, double Nm1, double Nm2)
        {
            Value1 = V1;
            Value2 = V2;
            Value3 = V3;
            Value4 = "";
            Number = Nm1;
            Number2 = Nm2;
            Number3 = 0;
            Bool01 = false;
        }

        /// <summary>
        /// Takes all strings and all three numbers, and still sets Bool01 to false.
        /// </summary>
        public Strings4Doubles3Bool1(string V1, string V2, string V3,string V4, double Nm1, double Nm2, double Nm3)
        {
            Value1 = V1;
            Value2 = V2;
            Value3 = V3;
            Value4 = V4;
            Number = Nm1;
            Number2 = Nm2;
            Number3 = Nm3;
            Bool01 = false;
        }
        public Strings4Doubles3Bool1(string V1, string V2, string V3, string V4, double Nm1, double Nm2, double Nm3,bool bit1)
        {
            Value1 = V1;
            Value2 = V2;
            Value3 = V3;
            Value4 = V4;
            Number = Nm1;
            Number2 = Nm2;
            Number3 = Nm3;
            Bool01 = bit1;
        }
        /// <summary>
        /// This field is declared after the constructors, yet each of them assigns it. Only the
        /// eight-argument constructor takes its value from a caller.
        /// </summary>
        public bool Bool01;

    }

    public struct Strings2IntObject
    {
        public string Value1;
        public string Value2;

        /// <summary>
        /// Because the field is typed object, a value type such as an int stored here is boxed.
        /// </summary>
        public object ObValue;
        public int Number;
        public Strings2IntObject(string V1, string V2, int Nmb, object Ob)
        {
            Value1 = V1;
            Value2 = V2;
            ObValue = Ob;
            Number = Nmb;

        }
    }

    public struct Strings4IntObject
    {
        public string Value1;
        public string Value2;
        public string Value3;
        public string Value4;

        public object ObValue;
        public int Number;
        /// <summary>
        /// Stores the same things as Strings2IntObject, plus two more strings.
        /// </summary>
        public Strings4IntObject(string V1, string V2, string V3, string V4, int Nmb, object Ob)
        {
            Value1 = V1;
            Value2 = V2;
            Value3 = V3;
            Value4 = V4;

            ObValue = Ob;
            Number = Nmb;

        }
    }
}
