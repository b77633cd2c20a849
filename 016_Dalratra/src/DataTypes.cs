/*
 * Small serializable value types that bundle related fields so they can be passed, stored or shown
 * as one value. Most of the structs only copy constructor arguments into public fields and fill
 * any field not passed with a fixed default. Because they are structs, assigning or passing one
 * copies every field, so changing a copy leaves the original as it was. Only a few carry logic:
 * RelatedObject and the string-pair types build display text, SingleValue converts its stored
 * object on each read, and XMLFileProperties.LoadFrom reads a file type and a guide from the first
 * row of an XML document's header element.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using Dalratra.Classes;
using System.Drawing;
using Dalratra;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

[Serializable]
public struct RelatedObject
{
	public ObjectType ObjectType;
	public object Value1;
	public object Value2;
	public object Value3;
	public string Text;
	/// <summary>
	/// Value3 is not a parameter and is set to null here because a struct constructor must assign
	/// every field. It can only be filled by assigning the field after construction, and
	/// GetForConditionsForPrint depends on it.
	/// </summary>
	public RelatedObject(ObjectType Tp, object Vlu1, object Vlu2, string Txt)
	{
		ObjectType = Tp;
		Value1 = Vlu1;
		Value2 = Vlu2;
		Text = Txt;
		Value3 = null;
	}
	/// <summary>
	/// Only ObjectType.ConditionsForPrint has its own text. Every other ObjectType returns the term
	/// for "Не определен".
	/// </summary>
	public override string ToString()
	{
		switch (ObjectType)
		{
			case ObjectType.ConditionsForPrint:
				return GetForConditionsForPrint();
		}
		return ProgramLanguage.Term("Не определен");
	}
	/// <summary>
	/// Returns the "Не определен" term when SpFun.NoText reports Value3 as empty, or when the list
	/// has no items. Otherwise it returns the ProgramLanguage.Term result followed by ": " and the
	/// count; a list of 3 strings ends in ": 3".
	/// </summary>
	private string GetForConditionsForPrint()
	{
		if (SpFun.NoText(Value3)) return ProgramLanguage.Term("Не определен"); else
		{
			// The cast requires Value3 to be a List<string>. Any other non-empty object makes it
			// throw InvalidCastException.
			List<string> ls = ((List<string>)Value3);
			if (ls.Count == 0)
				return ProgramLanguage.Term("Не определен"); else
				return ProgramLanguage.Term("")+": "+ls.Count;
		}
	}
}

[Serializable]
public struct BalanceProperties
{
	public BRCProperties Barcode;
	public BRCProperties Quantity;
	public BRCProperties Price;
	public BRCProperties TotalPrice;
    /// <summary>
    /// Sets each of the four BRCProperties to (0, 0, 0), so all starts, lengths and decimals begin
    /// at zero.
    /// </summary>
    public BalanceProperties(bool ld)
    {
        Barcode = new BRCProperties(0, 0, 0);
        Quantity = new BRCProperties(0, 0, 0);
        Price = new BRCProperties(0, 0, 0);
        TotalPrice = new BRCProperties(0, 0, 0);
    }
}

/// <summary>
/// Holds three integers copied as given. Nothing here checks their range or how they relate to each
/// other.
/// </summary>
[Serializable]
public struct BRCProperties
{
	public int Start;
	public int Length;
	public int Decimal;
	public BRCProperties(int Strt, int Lngth, int Dcml)
	{
		Start = Strt;
		Length = Lngth;
		Decimal = Dcml;
	}
}

[Serializable]
public struct ControlProperty
{
	public OptionType PropertyType;
	public string ControlName;
	public string PropertyName;
	public object Value;
	public ControlProperty(OptionType Optp, string CName, string PName, object Vlu)
	{
		PropertyType = Optp;
		ControlName = CName;
		PropertyName = PName;
		Value = Vlu;
	}
}

[Serializable]
public struct CellValueInformation
{
	/// <summary>
	/// ExtraValue is -1 from every constructor except the seven-argument one, which takes it from
	/// the caller.
	/// </summary>
	public int ExtraValue;
	public OptionType OpetionType;
	public ICardType CardType;
	public string String1;
	public string String2;
	public string String3;
	public string String4;
	/// <summary>
	/// Sets CardType to ICardType.None and all four strings to "", so none of the string fields
	/// starts as null.
	/// </summary>
	public CellValueInformation(OptionType OpTp)
	{
		ExtraValue = -1;
		OpetionType = OpTp;
		CardType = ICardType.None;
		String1 = "";
		String2 = "";
		String3 = "";
		String4 = "";
	}
	public CellValueInformation(OptionType OpTp, ICardType CTp, string St1, string St2, string St3)
	{
		ExtraValue = -1;
		OpetionType = OpTp;
		CardType = CTp;
		String1 = St1;
		String2 = St2;
		String3 = St3;
		String4 = "";
	}

	public CellValueInformation(OptionType OpTp, ICardType CTp, string St1, string St2, string St3, string St4, int ExtrValu)
	{
		ExtraValue = ExtrValu;
		OpetionType = OpTp;
		CardType = CTp;
		String1 = St1;
		String2 = St2;
		String3 = St3;
		String4 = St4;
	}
	public CellValueInformation(OptionType OpTp, ICardType CTp, string St1, string St2, string St3, string St4)
	{
		ExtraValue = -1;
		OpetionType = OpTp;
		CardType = CTp;
		String1 = St1;
		String2 = St2;
		String3 = St3;
		String4 = St4;
	}
}

[Serializable]
public struct DesignControl
{
	/// <summary>
	/// CrName is copied from Control.Name at construction. Renaming the control later does not
	/// update it.
	/// </summary>
	public Control Control;
	public string CrName;
	public bool Changed;
	/// <summary>
	/// Cr must not be null, because reading Control.Name on the next lines would throw
	/// NullReferenceException.
	/// </summary>
	public DesignControl(Control Cr, bool Chngd)
	{
		Control = Cr;
		CrName = Control.Name;
		Changed = Chngd;
	}
	public DesignControl(Control Cr)
	{
		Control = Cr;
		CrName = Control.Name;
		Changed = false;
	}
}

[Serializable]
public struct ILine
{
	public Point Point1;
	public int Length;
	public ILine(Point Pnt1, int Lng)
	{
		Point1 = Pnt1;
		Length = Lng;
	}
}

[Serializable]
public struct IntAndBools
{
	public int Number;
	public bool Bool1;
	public bool Bool2;
	public IntAndBools(int _nmb, bool _b1, bool _b2)
	{
		Number = _nmb;
		Bool1 = _b1;
		Bool2 = _b2;
	}
}

[Serializable]
public struct NumberAndBoolean
{
	public double Number1;
	public bool Optiion1;
	public NumberAndBoolean(double Nmb, bool Bl)
	{
		Number1 = Nmb;
		Optiion1 = Bl;
	}
}

[Serializable]
public struct PropertyValue
{
	public string Name;
	public string Term;
	public OptionType OpetionType;
	public object Value;
	public bool AutoSave;
	public PropertyValue(string IName, string iTerm, OptionType OpType, object IValue)
	{
		Name = IName;
		Term = iTerm;
		OpetionType = OpType;
		Value = IValue;
		AutoSave = true;
	}
	public PropertyValue(string IName, string iTerm, OptionType OpType, object IValue, bool IAutoSave)
	{
		Name = IName;
		Term = iTerm;
		OpetionType = OpType;
		Value = IValue;
		AutoSave = IAutoSave;
	}
}

[Serializable]
public struct StringAndTowObjects
{
	public object Value1;
	public object Value2;
	/// <summary>
	/// With one argument, both Value1 and Value2 refer to the same object.
	/// </summary>
	public StringAndTowObjects(object Val1)
	{
		Value1 = Val1;
		Value2 = Val1;
	}
	public StringAndTowObjects(object Val1, object Val2)
	{
		Value1 = Val1;
		Value2 = Val2;
	}
}

[Serializable]
public struct StringAndObject
{
	public string Name;
	public XtrColType ValueType;
	public object Value;
	public object Value2;
	public StringAndObject(string Nm, object Oj, XtrColType Tp)
	{
		ValueType = Tp;
		Name = Nm;
		Value = Oj;
		Value2 = null;
	}
	/// <summary>
	/// Without a type argument, ValueType defaults to XtrColType.Text. Value2 is null from both
	/// constructors until it is assigned.
	/// </summary>
	public StringAndObject(string Nm, object Oj)
	{
		ValueType = XtrColType.Text;
		Name = Nm;
		Value = Oj;
		Value2 = null;
	}
	/// <summary>
	/// Formats as "Name: value" with Value converted by SpFun.CString; Name "Price" and Value 5
	/// give "Price: " followed by the CString form of 5.
	/// </summary>
	public override string ToString()
	{
		return Name + ": " + SpFun.CString(Value);
	}
}

[Serializable]
public struct StringIntObject
{
	public string Name;
	public object Value;
	public int Number;
	public StringIntObject(string Txt, int Nmb, object Oj)
	{
		Name = Txt;
		Number = Nmb;
		Value = Oj;
	}
}

[Serializable]
public struct TowDoubleValues
{
	public double Value1;
	public double Value2;
	public TowDoubleValues(double V1, double V2)
	{
		Value1 = V1;
		Value2 = V2;
	}
}

[Serializable]
public struct String2Double
{
	public string Text;
	public double Value1;
	public double Value2;
	public String2Double(string Tx, double V1, double V2)
	{
		Text = Tx;
		Value1 = V1;
		Value2 = V2;
	}
}

[Serializable]
public struct ObjectAndInt
{
	public object Object;
	public int Int;
	public ObjectAndInt(object bB, int iI)
	{
		Object = bB;
		Int = iI;
	}
}

[Serializable]
public struct ObjectValue
{
	public ValueType ValueType;
	public string Name;
	public object Value;
	public ObjectValue(ValueType VTp, string IName, object ObValue)
	{
		ValueType = VTp;
		Name = IName;
		Value = ObValue;
	}
}

[Serializable]
public struct TowStringAndTowBool
{
	public string Key;
	public string Text;
	public bool Bool1;
	public bool Bool2;
	public TowStringAndTowBool(string _Key, string _Txt, bool _Bool1, bool _Bool2)
	{
		Key = _Key;
		Text = _Txt;
		Bool1 = _Bool1;
		Bool2 = _Bool2;
	}
}

[Serializable]
public struct StringAndTowBool
{
	public string Key;
	public bool Bool1;
	public bool Bool2;
	public StringAndTowBool(string _Key, bool _Bool1, bool _Bool2)
	{
		Key = _Key;
		Bool1 = _Bool1;
		Bool2 = _Bool2;
	}
}

[Serializable]
public struct IntAndControl
{
	public int Number;
	public Control myControl;
	public IntAndControl(int Nmb, Control Cr) { Number = Nmb; myControl = Cr; }
}

[Serializable]
public struct StringAndControl
{
	public string Value;
	/// <summary>
	/// The field is typed as Component, so it can hold non-visual components when assigned
	/// directly, but both constructors accept only a Control.
	/// </summary>
	public System.ComponentModel.Component Control;
	public bool Boolean;
	public StringAndControl(string Nm, Control Cr) { Value = Nm; Control = Cr; Boolean = false; }
	public StringAndControl(string Nm, Control Cr, bool NBl) { Value = Nm; Control = Cr; Boolean = NBl; }
}

[Serializable]
public struct XMLFileProperties
{
	public XMLFileType FileType;
	public string Guide;
	/// <summary>
	/// Starts from FileType None and Guide "" and returns those defaults whenever the header cannot
	/// be read. Every failure shows the same message box before returning.
	/// </summary>
	public static XMLFileProperties LoadFrom(XmlDocument Doc)
	{
		XMLFileProperties Prp = new XMLFileProperties();
		Prp.FileType = XMLFileType.None;
		Prp.Guide = "";
		try
		{
			// A bare name passed to SelectNodes on the document matches the root element. The
			// program's own name is tried first, then "CardDesign", then "TablePrint", and the
			// first name with a match wins.
			XmlNodeList Nods = Doc.SelectNodes(ProgramProperties.ProgamName);
			if (Nods.Count == 0)
			{
				Nods = Doc.SelectNodes("CardDesign");
				if (Nods.Count == 0)
				{
					Nods = Doc.SelectNodes("TablePrint");
					if (Nods.Count == 0)
					{
						SpFun.MsgBox("Неизвестный формат файла");
						return Prp;
					}
				}
			}
			// The table is built only from the child nodes of the first matching element, and only
			// its first row is read.
			DataTable DT = SpFun.GetTableFromXML(Nods[0].ChildNodes);
			if (DT.Rows.Count > 0)
			{
				// Only the value "0" maps to XMLFileType.CardDesign. Any other value leaves
				// FileType as None while Guide is still read.
				switch (SpFun.CString(DT.Rows[0]["Type"]))
				{
					case "0":
						Prp.FileType = XMLFileType.CardDesign; break;
				}
				Prp.Guide = SpFun.CString(DT.Rows[0]["Guide"]);
			}
		}
		catch
		{
			// This also catches a missing "Type" or "Guide" column, because the DataRow indexer
			// throws for an unknown name. If only "Guide" is missing, FileType can already be
			// CardDesign while Guide stays "".
			SpFun.MsgBox("Неизвестный формат файла");
		}

		return Prp;
	}
}

[Serializable]
public struct IntAndString
{
	public int IntValue;
	public string StringValue;
	public IntAndString(int IntV, string Text) { IntValue = IntV; StringValue = Text; }
}

[Serializable]
public struct IntStringBoolean
{
	public int IntValue;
	public string StringValue;
	public bool BoolValue;
	public IntStringBoolean(int IntV, string Text, bool _Bool) { IntValue = IntV; StringValue = Text; BoolValue = _Bool; }
	public IntStringBoolean(int IntV, string Text) { BoolValue = false; IntValue = IntV; StringValue = Text; }
}

[Serializable]
public struct SingleValue
{
	public string Name;
	public ValueType ValueType;
	public object Value;
	public SingleValue(string vName, ValueType vType, object oValue)
	{
		Name = vName;
		ValueType = vType;
		Value = oValue;
	}
	/// <summary>
	/// Each of these properties converts Value through SpFun on every read. Nothing is cached, so
	/// changing Value changes all three results.
	/// </summary>
	public string StringValue
	{
		get { return SpFun.CString(Value); }
	}
	public double NumberValue
	{
		get { return SpFun.CNumber(Value); }
	}
	public DateTime DateValue
	{
		get { return SpFun.CDate(Value); }
	}
}

[Serializable]
public struct TowStringsValue
{
	public string Value1;
	public string Value2;
	/// <summary>
	/// Formats as "Value1: Value2"; ("Size", "A4") gives "Size: A4".
	/// </summary>
	public override string ToString()
	{
		return Value1 + ": " + Value2;
	}
	public TowStringsValue(string V1, string V2)
	{
		Value1 = V1;
		Value2 = V2;
	}
}

[Serializable]
public struct TowStringsAndDouble
{
	public string Value1;
	public string Value2;
	public double Number;
	/// <summary>
	/// ("Tax", "VAT", 12.5) gives "Tax: VAT, 12.5 %". Number.ToString() uses the current culture,
	/// so the decimal separator can be a comma.
	/// </summary>
	public override string ToString()
	{
		return Value1 + ": " + Value2 + ", " + Number.ToString() + " %";
	}
	public TowStringsAndDouble(string V1, string V2, double N)
	{
		Value1 = V1;
		Value2 = V2;
		Number = N;
	}
}

[Serializable]
public struct TowIntAndDate
{
	public int Int1;
	public int Int2;
	public DateTime? Date;
	public TowIntAndDate(int I1, int I2, DateTime? T)
	{
		Int1 = I1;
		Int2 = I2;
		Date = T;
	}
}

[Serializable]
public struct TowStringTowInt
{
	public int Int1;
	public int Int2;
	public string Text1;
	public string Text2;
	public TowStringTowInt(int I1, int I2, string T1, string T2)
	{
		Int1 = I1;
		Int2 = I2;
		Text1 = T1;
		Text2 = T2;
	}
}


[Serializable]
public struct TowIntAndString
{
	public int Int1;
	public int Int2;
	public string Text;
	public TowIntAndString(int I1, int I2, string T)
	{
		Int1 = I1;
		Int2 = I2;
		Text = T;
	}
}

[Serializable]
public struct ThreeIntsAndString
{
	public int Int1;
	public int Int2;
	public int Int3;
	public int Int4;
	public string Text;
	/// <summary>
	/// Int4 is not a parameter and is always set to 0 here. It can only change by assigning the
	/// field afterwards.
	/// </summary>
	public ThreeIntsAndString(int I1, int I2, int I3, string T)
	{
		Int1 = I1;
		Int2 = I2;
		Int3 = I3;
		Int4 = 0;
		Text = T;
	}
}


[Serializable]
public struct TowStringsAndInt
{
	public string Value1;
	public string Value2;
	public int Number;
	public TowStringsAndInt(string V1, string V2, int Nm)
	{
		Value1 = V1;
		Value2 = V2;
		Number = Nm;
	}
}

[Serializable]
public struct String2Date
{
	public string Text;
	public DateTime? Value1;
	public DateTime? Value2;
	/// <summary>
	/// Only an argument that is a boxed DateTime is kept. A date string or a number becomes null,
	/// and a non-null DateTime? boxes as DateTime, so it is kept too.
	/// </summary>
	public String2Date(string _text, object _date1, object _date2)
	{
		Text = _text;
		if (_date1 is DateTime) Value1 = (DateTime)_date1; else Value1 = null;
		if (_date2 is DateTime) Value2 = (DateTime)_date2; else Value2 = null;
	}
}

[Serializable]
public struct Strings4AndInt2
{
	public string Value1;
	public string Value2;
	public string Value3;
	public string Value4;
	public int Number;
	public int Number2;
	public Strings4AndInt2(string V1, string V2, string V3, string V4, int Nm, int Nm2)
	{
		Value1 = V1;
		Value2 = V2;
		Value3 = V3;
		Value4 = V4;
		Number = Nm;
		Number2 = Nm2;
	}
}

[Serializable]
public struct Strings5AndInt
{
	public string Value1;
	public string Value2;
	public string Value3;
	public string Value4;
	public string Value5;
	public string Value6;
	public string Value7;
	public int Number;
	/// <summary>
	/// The struct holds seven strings. The six-string constructor below sets Value7 to "".
	/// </summary>
	public Strings5AndInt(string V1, string V2, string V3, string V4, string V5, string V6, string V7, int Nm)
	{
		Value1 = V1;
		Value2 = V2;
		Value3 = V3;
		Value4 = V4;
		Value5 = V5;
		Value6 = V6;
		Value7 = V7;
		Number = Nm;
	}

	public Strings5AndInt(string V1, string V2, string V3, string V4, string V5, string V6, int Nm)
	{
		Value1 = V1;
		Value2 = V2;
		Value3 = V3;
		Value4 = V4;
		Value5 = V5;
		Value6 = V6;
		Value7 = "";
		Number = Nm;
	}
}

[Serializable]
public struct Strings6Int3
{
	public string Value1;
	public string Value2;
	public string Value3;
	public string Value4;
	public string Value5;
	public string Value6;
	public int Number1;
	public int Number2;
	public int Number3;

	/// <summary>
	/// Puts the same string into all six Value fields and sets all three numbers to 0.
	/// </summary>
	public Strings6Int3(string All) { Value6 = Value5 = Value4 = Value3 = Value2 = Value1 = All; Number3 = Number2 = Number1 = 0; }
	public Strings6Int3(string V1, string V2, string V3, string V4, string V5, string V6, int Nm1, int Nm2, int Nm3)
	{
		Value1 = V1;
		Value2 = V2;
		Value3 = V3;
		Value4 = V4;
		Value5 = V5;
		Value6 = V6;
		Number1 = Nm1;
		Number2 = Nm2;
		Number3 = Nm3;
	}
}

[Serializable]
public struct ThreeStringsTowInt
{
	public string Value1;
	public string Value2;
	public string Value3;
	public int Number1;
	public int Number2;
	/// <summary>
	/// The shorter constructor sets Value3 to "", so both constructors leave it non-null.
	/// </summary>
	public ThreeStringsTowInt(string V1, string V2, int Nm1, int Nm2)
	{
		Value1 = V1;
		Value2 = V2;
		Number1 = Nm1;
		Number2 = Nm2;
		Value3 = "";
	}

	public ThreeStringsTowInt(string V1, string V2, string V3, int Nm1, int Nm2)
	{
		Value1 = V1;
		Value2 = V2;
		Number1 = Nm1;
		Number2 = Nm2;
		Value3 = V3;
	}
}

[Serializable]
public struct ThreeStringsAndInt
{
	public string Value1;
	public string Value2;
	public string Value3;
	public string Value4;
	public int Number;
	/// <summary>
	/// Value3 and Value4 default to "" when not passed. Value4 is set to "" by both constructors
	/// and can only be filled by assigning the field.
	/// </summary>
	public ThreeStringsAndInt(string V1, string V2, int Nm)
	{
		Value1 = V1;
		Value2 = V2;
		Number = Nm;
		Value3 = "";
		Value4 = "";
	}

	public ThreeStringsAndInt(string V1, string V2, string V3, int Nm)
	{
		Value1 = V1;
		Value2 = V2;
		Number = Nm;
		Value3 = V3;
		Value4 = "";
	}
}

[Serializable]
public struct TowStringsAndObject
{
	public string Value1;
	public string Value2;
	public object ObValue;
	/// <summary>
	/// Copies both strings and the object reference as given; ObValue is not cloned, so it shares
	/// the object with the caller.
	/// </summary>
	public TowStringsAndObject(string V1, string V2, object Ob)
	{
		Value1 = V1;
		Value2 = V2;
		ObValue = Ob;
	}
}
