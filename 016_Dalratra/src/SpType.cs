/*
 * Plain value structs that carry grouped data between parts of the program: margins read from a
 * semicolon list, bill amounts, card info, data-entry dialog results, query conditions, grid rows
 * with indexes, image records, named values, control descriptions, string trees and fixed-size
 * groups of numbers. Most are field bags filled by constructors, and only Margins, BillDetailValue
 * and ValueItem hold logic. Because they are structs, assignment copies them, so changing a copy
 * leaves the original unchanged. Reference fields such as lists, collections and byte arrays are
 * still shared between copies.
 */
using System;
using Dalratra.Classes;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

/// <summary>
/// Edge widths in pixels-agnostic ints that can also be built from a text of the form
/// "left;top;right;bottom".
/// </summary>
public struct Margins
{
    public int Left;
    public int Right;
    public int Top;
    public int Bottom;
    /// <summary>
    /// Gives all four edges zero, the same state as default(Margins).
    /// </summary>
    public static Margins NewMargins()
    {
        return new Margins() { Top = 0, Right = 0, Left = 0, Bottom = 0 };
    }
    /// <summary>
    /// Parses through SetValues(string), so a text with fewer than four parts gives 25 on every
    /// edge rather than zero.
    /// </summary>
    public static Margins NewMargins(string NewValue)
    {
        Margins mg = new Margins();
        mg.SetValues(NewValue);
        return mg;
    }
    public static Margins NewMargins(int NewLeft, int NewTop, int NewRight, int NewBottom)
    {
        Margins mg = new Margins();
        mg.SetValues(NewLeft, NewTop, NewRight, NewBottom);
        return mg;
    }
    /// <summary>
    /// Splits on ';' and reads the first four parts in the order left, top, right, bottom, ignoring
    /// any further parts; "10;20;30;40" gives Left 10, Top 20, Right 30, Bottom 40. A null text
    /// throws at Split.
    /// </summary>
    public void SetValues(string NewMarges)
    {
        string[] _Margen = NewMarges.Split(';');
        // Four parts are required, so "1;2;3" or an empty string falls through to the default of
        // 25 on every edge.
        if (_Margen.Length > 3)
        {
            SetValues((int)Dalratra.Classes.EnCoding.Val(_Margen[0]), 
                        (int)Dalratra.Classes.EnCoding.Val(_Margen[1]), 
                        (int)Dalratra.Classes.EnCoding.Val(_Margen[2]), 
                        (int)Dalratra.Classes.EnCoding.Val(_Margen[3]));
        }
        else
        {
            SetValues(25,25,25,25);
        }
    }
    /// <summary>
    /// Parameters run left, top, right, bottom, which differs from the field declaration order, so
    /// positional callers must follow this signature.
    /// </summary>
    public void SetValues(int NewLeft, int NewTop, int NewRight, int NewBottom)
    {
        this.Left = NewLeft;
        this.Top = NewTop;
        this.Right = NewRight;
        this.Bottom = NewBottom;
    }
}
/// <summary>
/// Holds the amounts and ratios of one bill's totals, with NetValue as the only derived figure.
/// </summary>
public struct BillDetailValue
{
    public double TotalValue;
    public double DiscountValue;
    public double ExtraValue;
    public double TaxValue;
    public double DiscountRatio;
    public double ExtraRatio;
    public double TaxRatio;
    public double Discount1;
    public double BillTax;
    public double Discounts;
    public double Extras;
    public double DiscountsAffectPrice;
    public double DiscountsAffectTax;
    public double AffectedDiscounts;
    public double AffectedExtras;
    public double FinalNetTotal;

    /// <summary>
    /// Sets all sixteen fields to zero, giving the same state as default(BillDetailValue).
    /// </summary>
    public BillDetailValue(double v)
    {
        this.TotalValue = 0;
        this.DiscountValue = 0;
        this.ExtraValue = 0;
        this.TaxValue = 0;
        this.DiscountRatio = 0;
        this.ExtraRatio = 0;
        this.TaxRatio = 0;
        this.Discount1 = 0;
        this.BillTax = 0;
        this.DiscountsAffectPrice = 0;
        this.DiscountsAffectTax = 0;
        this.AffectedDiscounts = 0;
        this.AffectedExtras = 0;
        
        this.Discounts = 0;
        this.Extras = 0;
        this.FinalNetTotal = 0;
    }

    /// <summary>
    /// Parameters are ordered differently from the fields: the four Affect and Affected values come
    /// before Discounts, Extras and FinalNetTotal, so positional arguments must follow this list.
    /// </summary>
    public BillDetailValue(
        double _TotalValue,
        double _DiscountValue,
        double _ExtraValue,
        double _TaxValue,
        double _DiscountRatio,
        double _ExtraRatio,
        double _TaxRatio,
        double _Discount1,
        double _BillTax,
        double _discountsAffectPrice,
        double _discountsAffectTax,
        double _affectedDiscounts,
        double _affectedExtras,
        double _discounts,
        double _extras,
        double _finalNetTotal )
    {
            this.TotalValue = _TotalValue;
            this.DiscountValue = _DiscountValue;
            this.ExtraValue = _ExtraValue;
            this.TaxValue = _TaxValue;
            this.DiscountRatio = _DiscountRatio;
            this.ExtraRatio = _ExtraRatio;
            this.TaxRatio = _TaxRatio;
            this.Discount1 = _Discount1;
            this.BillTax = _BillTax;
            this.DiscountsAffectPrice = _discountsAffectPrice;
            this.DiscountsAffectTax = _discountsAffectTax;
            this.AffectedDiscounts = _affectedDiscounts;
            this.AffectedExtras = _affectedExtras;

            this.Discounts = _discounts;
            this.Extras = _extras;
            this.FinalNetTotal = _finalNetTotal;
    }
    /// <summary>
    /// Computed on each read as TotalValue + ExtraValue - DiscountValue; TaxValue and the Discounts
    /// and Extras fields are not used, so 100 + 5 - 10 gives 95 whatever the tax is.
    /// </summary>
    public double NetValue
    {
        get
        {
            return TotalValue + ExtraValue - DiscountValue;
        }
    }
}
public struct iCardInfo
{
    public Dalratra.Classes.StringAndObjectCollection Properties;
    public string Value;
    public ICardType CardType;
    public int Number;
    public bool BoolValue;
    public string Name;
    /// <summary>
    /// Gives each instance built here its own new Properties collection, whereas default(iCardInfo)
    /// leaves Properties null; Number starts at 0, BoolValue false and Name empty.
    /// </summary>
    public iCardInfo(string vlu, ICardType ctp)
    {
        Properties = new Dalratra.Classes.StringAndObjectCollection();
        CardType = ctp;
        Value = vlu;
        Number = 0;
        BoolValue = false;
        Name = "";
    }
}
/// <summary>
/// Carries the outcome of a data-entry box: the table, whether it was accepted, whether defaults
/// should be restored and optionally the grid used.
/// </summary>
public struct DataBoxResault
{
    public Dalratra.Classes.yDataTable Data;
    public bool Accepted;
    public bool RestoreDefault;
    public Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
    /// <summary>
    /// Leaves Tv null and RestoreDefault false.
    /// </summary>
    public DataBoxResault(Dalratra.Classes.yDataTable Dt, bool Acpt)
    {
        Tv = null;
        Data = Dt;
        Accepted = Acpt;
        RestoreDefault = false;
    }
    /// <summary>
    /// Same as the two-argument form but sets RestoreDefault; Tv stays null.
    /// </summary>
    public DataBoxResault(Dalratra.Classes.yDataTable Dt, bool Acpt, bool Rstd)
    {
        Tv = null;
        Data = Dt;
        Accepted = Acpt;
        RestoreDefault = Rstd;
    }
    public DataBoxResault(Dalratra.Classes.yDataTable Dt, bool Acpt, bool Rstd, Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Grd)
    {
        Tv = Grd;
        Data = Dt;
        Accepted = Acpt;
        RestoreDefault = Rstd;
    }
}
/// <summary>
/// One filter term pairing a field name with a text value, its value type and a comparison kind.
/// </summary>
public struct GeneralCondition
{
    public string Field;
    public string Value;
    public ValueType ValueType;
    public ConditionType ConditionType;
    /// <summary>
    /// Defaults the comparison to ConditionType.Equal.
    /// </summary>
    public GeneralCondition(string _Field, string _Value, ValueType _ValueType)
    {
        ConditionType = global::Dalratra.Classes.ConditionType.Equal;
        Field = _Field;
        Value = _Value;
        ValueType = _ValueType;
    }
    public GeneralCondition(string _Field, string _Value, ValueType _ValueType, ConditionType _ConditionType)
    {
        ConditionType = _ConditionType;
        Field = _Field;
        Value = _Value;
        ValueType = _ValueType;
    }
}
/// <summary>
/// Edge widths like Margins but without string parsing or the default of 25.
/// </summary>
public struct SpMargins
{
    public int Left;
    public int Right;
    public int Top;
    public int Bottom;
    /// <summary>
    /// Sets all four edges to the one value, so SpMargins(5) gives 5 everywhere.
    /// </summary>
    public SpMargins(int All)
    {
        Left = Right = Top = Bottom = All;
    }
    /// <summary>
    /// Takes left, top, right, bottom in that order, matching Margins.SetValues.
    /// </summary>
    public SpMargins(int mLeft, int mTop, int mRight, int mBottom)
    {
        Left = mLeft;
        Right = mRight;
        Top = mTop;
        Bottom = mBottom;
    }
}
public struct Strings6
{
    public string Value1;
    public string Value2;
    public string Value3;
    public string Value4;
    public string Value5;
    public string Value6;
    public Strings6(string V1, string V2, string V3, string V4, string V5, string V6)
    {
        Value1 = V1;
        Value2 = V2;
        Value3 = V3;
        Value4 = V4;
        Value5 = V5;
        Value6 = V6;
    }
}
public struct FourStringsValues
{
    public string Value1;
    public string Value2;
    public string Value3;
    public string Value4;
    /// <summary>
    /// Copies the one text into all four values.
    /// </summary>
    public FourStringsValues(string All)
    {
        Value1 = All;
        Value2 = All;
        Value3 = All;
        Value4 = All;
    }
    public FourStringsValues(string V1, string V2, string V3, string V4)
    {
        Value1 = V1;
        Value2 = V2;
        Value3 = V3;
        Value4 = V4;
    }
}
/// <summary>
/// Pairs a grid row with an index and a numeric type tag.
/// </summary>
public struct RowAndInt
{
    public EvteRio.Windows.iGridLib.iGRow Row;
    public int Index;
    public int iType;
    /// <summary>
    /// The type tag starts at 0 when not given.
    /// </summary>
    public RowAndInt(EvteRio.Windows.iGridLib.iGRow Rw, int Ix)
    {
        Row = Rw;
        Index = Ix;
        iType = 0;
    }
    public RowAndInt(EvteRio.Windows.iGridLib.iGRow Rw, int Ix, int Tp)
    {
        Row = Rw;
        Index = Ix;
        iType = Tp;
    }
}
/// <summary>
/// An image record tied to a form, a card and a control, holding its bytes and a stated size.
/// </summary>
public struct StringsAndImage
{
    public int ImageID;
    public int DataSize;
    public string ControlID;
    public string CardID;
    public string FormID;
    public byte[] Data;
    /// <summary>
    /// Argument order is form, card, control, so CID goes to CardID and CrID to ControlID; DataSize
    /// is stored as passed, not taken from the array length, and ImageID starts at 0.
    /// </summary>
    public StringsAndImage(string Frm, string CID, string CrID, byte[] Bts, int Sz)
    {
        FormID = Frm;
        CardID = CID;
        ControlID = CrID;
        Data = Bts;
        DataSize = Sz;
        ImageID = 0;
    }
}
/// <summary>
/// A named, captioned value kept as an object, read back as a number or text through conversion
/// helpers.
/// </summary>
public struct ValueItem
{
    public System.Collections.Generic.List<object> Values;
    public string Name;
    public object Value;
    public object Statics;
    public string Caption;
    public ValueType ItemType;
    public ICardType SearchIn;
    /// <summary>
    /// The getter converts Value through SpFun.CNumber on every read, while the setter stores the
    /// double itself, boxed, in Value.
    /// </summary>
    public double Number
    {
        get
        {
            return Dalratra.Classes.SpFun.CNumber(Value);
        }
        set
        {
            Value = value;
        }
    }
    /// <summary>
    /// The getter converts Value through SpFun.CString on every read; the setter stores the string
    /// as is in Value.
    /// </summary>
    public string Text
    {
        get
        {
            return Dalratra.Classes.SpFun.CString(Value);
        }
        set
        {
            Value = value;
        }
    }
    /// <summary>
    /// Produces "Name: Text", so a value of 5 under the name Qty gives "Qty: " followed by whatever
    /// CString returns for 5.
    /// </summary>
    public override string ToString()
    {
        return Name + ": " + Text;
    }
    /// <summary>
    /// Every constructor creates a new empty Values list; this one leaves SearchIn as
    /// ICardType.None and Statics null.
    /// </summary>
    public ValueItem(string iName, string Cptn, object Vlu, ValueType vTp)
    {
        Name = iName;
        Value = Vlu;
        ItemType = vTp;
        SearchIn = ICardType.None;
        Caption = Cptn;
        Values = new System.Collections.Generic.List<object>();
        Statics=null;
    }
    /// <summary>
    /// Same as the four-argument form but stores the extra object in Statics.
    /// </summary>
    public ValueItem(string iName, string Cptn, object Vlu, ValueType vTp,object _tag)
    {
        Name = iName;
        Value = Vlu;
        ItemType = vTp;
        SearchIn = ICardType.None;
        Caption = Cptn;
        Values = new System.Collections.Generic.List<object>();
        Statics = _tag;
    }
    /// <summary>
    /// Same as the four-argument form but sets SearchIn; Statics stays null.
    /// </summary>
    public ValueItem(string iName, string Cptn, object Vlu, ValueType vTp, ICardType CTp)
    {
        Name = iName;
        Value = Vlu;
        ItemType = vTp;
        SearchIn = CTp;
        Caption = Cptn;
        Values = new System.Collections.Generic.List<object>();
        Statics = null; 
    }
}
/// <summary>
/// Describes one control: its type, two integer values, text, icon, id and optional item lists.
/// </summary>
public struct ControlInfo
{
    public System.Collections.Generic.List<ValueItem> Items;
    public ControlType ControlType;
    public int IntValue;
    public int IntValue02;
    public string Text;
    public System.Drawing.Image Icon;
    public int MyID;
    public System.Collections.Generic.List<StringAndObject> RelatedExtraOptions;
    /// <summary>
    /// Leaves Items and RelatedExtraOptions null and MyID 0, so callers must create the lists
    /// before adding to them.
    /// </summary>
    public ControlInfo(ControlType Tp, int Nmb, string Txt, System.Drawing.Image Icn, int Nmb2)
    {
        ControlType = Tp;
        IntValue = Nmb;
        Text = Txt;
        Icon = Icn;
        IntValue02 = Nmb2;
        MyID = 0;
        RelatedExtraOptions = null;
        Items = null;
    }
    /// <summary>
    /// Same as the five-argument form but stores the control id in MyID.
    /// </summary>
    public ControlInfo(ControlType Tp, int Nmb, string Txt, System.Drawing.Image Icn, int Nmb2, int ControlID)
    {
        ControlType = Tp;
        IntValue = Nmb;
        Text = Txt;
        Icon = Icn;
        IntValue02 = Nmb2;
        MyID = ControlID;
        RelatedExtraOptions = null;
        Items = null;
    }
}
/// <summary>
/// A text node with child nodes; it can contain its own type because the children sit in a List,
/// which is a reference type.
/// </summary>
public struct TreeString
{
    public string Value;
    public System.Collections.Generic.List<TreeString> Items;
    /// <summary>
    /// A node built here starts with an empty child list, while default(TreeString) has Items null.
    /// </summary>
    public TreeString(string Txt)
    {
        Value = Txt;
        Items = new System.Collections.Generic.List<TreeString>();
    }
}
public struct Int2Double
{
    public int IntValue;
    public double Value1;
    public double Value2;
    public Int2Double(int _int, double _value1, double _value2)
    {
        IntValue = _int;
        Value1 = _value1;
        Value2 = _value2;
    }
}
public struct Int2AndDatetime
{
    public int Number1;
    public int Number2;
    public DateTime Time;
    public Int2AndDatetime(int N1,int N2,System.DateTime D)
    {
        Number1 = N1;
        Number2 = N2;
        Time = D;
    }
}
public struct Double4Values
{
    public double Value1;
    public double Value2;
    public double Value3;
    public double Value4;
    public Double4Values(double V1, double V2, double V3, double V4)
    {
        Value1 = V1;
        Value2 = V2;
        Value3 = V3;
        Value4 = V4;
    }
    /// <summary>
    /// Copies the one value into all four fields.
    /// </summary>
    public Double4Values(double All)
    {
        Value1 = All;
        Value2 = All;
        Value3 = All;
        Value4 = All;
    }
}
public struct Double10Values
{
    public double Value0;
    public double Value1;
    public double Value2;
    public double Value3;
    public double Value4;
    public double Value5;
    public double Value6;
    public double Value7;
    public double Value8;
    public double Value9;
    /// <summary>
    /// The chained assignment gives all ten fields the same value.
    /// </summary>
    public Double10Values(double AllValues)
    {
        Value9 = Value8 = Value7 = Value6 = Value5 = Value4 = Value3 = Value2 = Value1 = Value0 = AllValues;
    }
    public Double10Values(double V0, double V1, double V2, double V3, double V4, double V5,  double V6, double V7, double V8, double V9)
    {
        Value0 = V0;
        Value1 = V1;
        Value2 = V2;
        Value3 = V3;
        Value4 = V4;
        Value5 = V5;
        Value6 = V6;
        Value7 = V7;
        Value8 = V8;
        Value9 = V9;
    }
}
public struct Double5Values
{
    public double Value1;
    public double Value2;
    public double Value3;
    public double Value4;
    public double Value5;

    public Double5Values(double V1, double V2, double V3, double V4, double V5)
    {
        Value1 = V1;
        Value2 = V2;
        Value3 = V3;
        Value4 = V4;
        Value5 = V5;
    }
}
public struct String2Double6
{
    public string Text1;
    public string Text2;
    public double Number1;
    public double Number2;
    public double Number3;
    public double Number4;
    public double Number5;
    public double Number6;
    /// <summary>
    /// Sets the two texts and leaves all six numbers at zero.
    /// </summary>
    public String2Double6(string K1, string K2)
    {
        Text1  = K1;
        Text2 = K2;
        Number1 = 0;
        Number2 = 0;
        Number3 = 0;
        Number4 = 0;
        Number5 = 0;
        Number6 = 0;
    }
    /// <summary>
    /// Only the first two numbers are required; V3 to V6 default to 0 when left out.
    /// </summary>
    public String2Double6(
        string T1,
        string T2,
        double V1, double V2, double V3 = 0, double V4 = 0, double V5 = 0, double V6 = 0)
    {
        Text1 = T1;
        Text2 = T2;
        Number1 = V1;
        Number2 = V2;
        Number3 = V3;
        Number4 = V4;
        Number5 = V5;
        Number6 = V6;
    }
}
public struct Double7Values
{
    public double Value1;
    public double Value2;
    public double Value3;
    public double Value4;
    public double Value5;
    public double Value6;
    public double Value7;

    /// <summary>
    /// Copies the one value into all seven fields.
    /// </summary>
    public Double7Values(double All)
    {
        Value7 = Value6 = Value5 = Value4 = Value3 = Value2 = Value1 = All;
    }
    /// <summary>
    /// The six-argument form leaves Value7 at zero.
    /// </summary>
    public Double7Values(double V1, double V2,double V3,double V4, double V5,double V6)
    {
        Value1 = V1;
        Value2 = V2;
        Value3 = V3;
        Value4 = V4;
        Value5 = V5;
        Value6 = V6;
       Value7 =0;
    }
    public Double7Values(double V1, double V2, double V3, double V4, double V5, double V6,double V7)
    {
        Value1 = V1;
        Value2 = V2;
        Value3 = V3;
        Value4 = V4;
        Value5 = V5;
        Value6 = V6;
        Value7 = V7;
    }
}
/// <summary>
/// Pairs a flag with any object, for example a success result with its payload.
/// </summary>
public struct BoolAndObject
{
    public bool BoolValue;
    public object ObjectValue;
    public BoolAndObject(bool bl,object oj)
    {
        BoolValue = bl;
        ObjectValue = oj;
    }
}
