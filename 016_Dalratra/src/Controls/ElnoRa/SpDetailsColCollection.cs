/*
 * Builds the column definitions for a details grid and keeps a per-card list of field
 * restrictions. Every typed Add method ends in the private AddCol. AddCol rejects a name already
 * used, ignoring case, then appends a SpDetailsCol to DataCols and, when a DataListDetailsView is
 * attached, adds a matching column to that view's data. Each typed adder then stores its settings
 * as named entries in the column's Properties. Shorter overloads fill in defaults and chain to the
 * longest one. The restriction list is read from the frmTyp table the first time it is needed, and
 * FieldsAllowed checks field pairs against it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dalratra.Classes;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Forms;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Controls.ElnoRa
{
   public partial class SpDetailsColCollection 
    {
       /// <summary>
       /// Columns in the order they were added; indexes from ColumnIndex and GetColumn refer to
       /// this list. Every constructor creates it through LocalPrepare.
       /// </summary>
       public List<SpDetailsCol> DataCols;
       /// <summary>
       /// Null unless the DataListDetailsView constructor was used; when set, AddCol mirrors each
       /// new column into its myData.
       /// </summary>
       public DataListDetailsView MyDv;
       /// <summary>
       /// Chooses how tHaveField codes are turned into field names; only NormalBills maps any
       /// codes, so other types produce an empty list.
       /// </summary>
       private ICardType ForType;
       /// <summary>
       /// Cache behind AllowedFields; null means it has not been loaded yet, and the constructors
       /// reset it to null.
       /// </summary>
       private List<TowStringsValue> _allowedFields;
       private List<TowStringsValue> AllowedFields
       {
           get
           {
               // The list is built once and then reused, so a later change to CardID or ForType
               // would not reload it.
               if (_allowedFields == null)
               {
                   _allowedFields = new List<TowStringsValue>();
                   // With no card id an empty list is cached and no query runs.
                   if (SpFun.NoText(CardID)) return _allowedFields;
                   long cardNumber;
                   // Only a parsed long is put into the query text; a non-numeric id also leaves
                   // the list empty.
                   if (!long.TryParse(CardID, out cardNumber)) return _allowedFields;
                   int fLocation = 0;
                   // NormalBills reads rows stored with fLocation 1; every other type reads
                   // fLocation 0.
                   if (ForType == ICardType.NormalBills) fLocation = 1;
                   TBReader dr = SpFun.GetTBReader("select * from frmTyp where ttyp = " + cardNumber + " and fLocation = " + fLocation.ToString());
                   while (dr.Read())
                   {
                       // Rows for types other than NormalBills are read but add nothing.
                       switch (ForType)
                       {
                           case ICardType.NormalBills:
                               // Each known code adds one lowercased field name, and unknown codes
                               // are skipped. Codes 1 and 20 both add "billdate", so the list can
                               // hold duplicates, which FieldsAllowed handles like a single entry.
                               switch (dr.GetInt("tHaveField"))
                               {
                                   case 1: _allowedFields.Add(new TowStringsValue("BillDate".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 2: _allowedFields.Add(new TowStringsValue("AccName".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 3: _allowedFields.Add(new TowStringsValue("HspName".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 4: _allowedFields.Add(new TowStringsValue("SaleMan".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 5: _allowedFields.Add(new TowStringsValue("StoreName".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 6: _allowedFields.Add(new TowStringsValue("CostCenter".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 7: _allowedFields.Add(new TowStringsValue("CashNumber".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 8: _allowedFields.Add(new TowStringsValue("CashValue".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 9: _allowedFields.Add(new TowStringsValue("CheckNumber".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 10: _allowedFields.Add(new TowStringsValue("IntroName".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 11: _allowedFields.Add(new TowStringsValue("AccountName".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 12: _allowedFields.Add(new TowStringsValue("ItemName".ToLowerInvariant(), "".ToLowerInvariant())); break;
                                   case 20: _allowedFields.Add(new TowStringsValue("BillDate".ToLowerInvariant(), "")); break;
                                   case 21: _allowedFields.Add(new TowStringsValue("StableDate".ToLowerInvariant(), "")); break;
                                   case 22: _allowedFields.Add(new TowStringsValue("InvoiceDate".ToLowerInvariant(), "")); break;
                                   case 23: _allowedFields.Add(new TowStringsValue("ChecksDueDate".ToLowerInvariant(), "")); break;
                                   case 24: _allowedFields.Add(new TowStringsValue("ChecksDate".ToLowerInvariant(), "")); break;
                                   case 25: _allowedFields.Add(new TowStringsValue("FromAccount".ToLowerInvariant(), "")); break;
                                   case 26: _allowedFields.Add(new TowStringsValue("ToAccount".ToLowerInvariant(), "")); break;
                               }
                               break;
                       }
                   }

               }
               return _allowedFields;
           }
       }
       /// <summary>
       /// Treats the list as a deny list: it returns false as soon as an entry matches both the
       /// lowercased Fld (Value1) and the lowercased MainCr (Value2), otherwise true. A null
       /// argument throws on ToLowerInvariant. With no card id the list is empty, so every call
       /// returns true.
       /// </summary>
       public bool FieldsAllowed(string MainCr, string Fld)
       {
           MainCr = MainCr.ToLowerInvariant();
           Fld = Fld.ToLowerInvariant();
           foreach (var tsVlues in AllowedFields)
           {
               if (tsVlues.Value1 == Fld && tsVlues.Value2 == MainCr) return false;
           }
           return true;
       }
       private string CardID = "";
       /// <summary>
       /// Plain collection with no view and no card; column building works, and no field is
       /// restricted.
       /// </summary>
       public SpDetailsColCollection()
       {

           ForType = ICardType.None;
           _allowedFields = null;
           CardID = "";
           LocalPrepare();
       }

       /// <summary>
       /// Runs this() first, which clears the cache, and then sets the id and type. That order
       /// works because the list is only built on first read.
       /// </summary>
       public SpDetailsColCollection(ICardType _tp, string _crdID) : this()
       {

           CardID = _crdID;
           ForType = _tp;
       }

       /// <summary>
       /// Does not chain to this(), so it repeats the same resets itself before attaching the view.
       /// </summary>
       public SpDetailsColCollection(DataListDetailsView ForDv)
       {

           ForType = ICardType.None;
           _allowedFields = null;
           CardID = "";
           MyDv = ForDv;
           LocalPrepare();
       }

       private void LocalPrepare()
       {
           DataCols = new List<SpDetailsCol>();
       }
       public bool ColumnExists(string Fw)
       {
           return ColumnIndex(Fw) > -1;
       }
       /// <summary>
       /// Linear, case-insensitive search by name; returns -1 when no column matches. For example,
       /// "Qty" finds a column named "QTY".
       /// </summary>
       public int ColumnIndex(string Fw)
       {
           Fw = Fw.ToLowerInvariant();
           for (int i = 0; i < DataCols.Count; i++)
           {
               if (DataCols[i].Name.ToLowerInvariant() == Fw) return i;
           }
           return -1;
       }
       /// <summary>
       /// A boxed int is used directly as a position; anything else is turned into text with
       /// CString and looked up by name. An unknown name gives -1, and the List indexer then
       /// throws. The result is a copy of the struct, so assigning its fields does not change the
       /// entry in DataCols.
       /// </summary>
       public SpDetailsCol GetColumn(object Fw)
       {
           int i = 0;
           if (Fw is int) i = (int)Fw;
           else i = ColumnIndex(Fw.CString());
           return DataCols[i];
       }

       /// <summary>
       /// A search column over ItemUnits that is always marked needed, plus a ProductField
       /// property.
       /// </summary>
       public SpDetailsCol AddUnitCol(string ColKey, string ColTerm, string ProductField,string RecalcCols)
       {
           var col= AddSearchCol(ColKey, ColTerm, true, ICardType.ItemUnits,RecalcCols);
           col.AddProperty("ProductField", ProductField);
           return col;
       }


       /// <summary>
       /// Defaults along this chain: empty calc statement, recalc fields, show name and clear
       /// fields; no negatives; null default control; not a percentage.
       /// </summary>
       public SpDetailsCol AddNumberView(string ColKey, string ColTerm, bool IsNeeded, string ColFormat)
       {
           return AddNumberView(ColKey, ColTerm, IsNeeded, "", ColFormat);
       }
       public SpDetailsCol AddNumberView(string ColKey, string ColTerm, bool IsNeeded, string CalcStatement,string ColFormat)
       {
           return AddNumberView(ColKey, ColTerm, IsNeeded, CalcStatement, "", ColFormat);
       }
       public SpDetailsCol AddNumberView(string ColKey, string ColTerm, bool IsNeeded, string CalcStatement, string RecalcFields, string ColFormat)
       {
           return AddNumberView(ColKey, ColTerm, IsNeeded, CalcStatement, RecalcFields, ColFormat, false);
       }
       public SpDetailsCol AddNumberView(string ColKey, string ColTerm, bool IsNeeded, string CalcStatement, string RecalcFields, string ColFormat, bool AllowNegative)
       {
            return AddNumberView(ColKey, ColTerm, IsNeeded, CalcStatement, RecalcFields, ColFormat, AllowNegative, "", "");
       }
       public SpDetailsCol AddNumberView(string ColKey, string ColTerm, bool IsNeeded, string CalcStatement, string RecalcFields, string ColFormat, bool AllowNegative,string NameInShowStatement,string ClearFields)
       {
           return AddNumberView(ColKey, ColTerm, IsNeeded, CalcStatement, RecalcFields, ColFormat, AllowNegative, NameInShowStatement, ClearFields,null,false);
       }
       /// <summary>
       /// Here "DefaultValue" holds a Control, while AddNumber stores a double under "DefaultValue"
       /// and the control under "DefaultValueControl". Code that reads "DefaultValue" must allow
       /// for the column type.
       /// </summary>
       public SpDetailsCol AddNumberView(string ColKey, string ColTerm, bool IsNeeded, string CalcStatement, string RecalcFields, string ColFormat, bool AllowNegative, string NameInShowStatement, string ClearFields,Control DefaultValue,bool IsPercentag)
       {
           SpDetailsCol tmp = AddCol(ColKey, ColTerm, XtrColType.NumberView);
           tmp.AddProperty("IsNeeded", IsNeeded  );
           tmp.AddProperty("CalcStatement", CalcStatement);
           tmp.AddProperty("RecalcCols", RecalcFields);
           tmp.AddProperty("ColFormat", ColFormat);
           tmp.AddProperty("AllowNegative", AllowNegative );
           tmp.AddProperty("NameInShowStatement", NameInShowStatement);
           tmp.AddProperty("ClearFields", ClearFields);
           tmp.AddProperty("DefaultValue", DefaultValue);
           tmp.AddProperty("IsPercentage", IsPercentag);
           return tmp;
       }
       
       /// <summary>
       /// Uses the key as its caption, is not needed, and ends with format "d2", default 0, no
       /// negatives, no clear fields and no default control.
       /// </summary>
       public SpDetailsCol AddNumber(string ColKey)
       {
           return AddNumber(ColKey, ColKey,false);
       }
       public SpDetailsCol AddNumber(string ColKey, string ColTerm, bool IsNeeded)
       {
           return AddNumber(ColKey, ColTerm,IsNeeded, "");
       }
       public SpDetailsCol AddNumber(string ColKey, string ColTerm,bool IsNeeded, string ClcStatement)
       {
           return AddNumber(ColKey, ColTerm, IsNeeded, ClcStatement, "");
       }
       public SpDetailsCol AddNumber(string ColKey, string ColTerm,bool IsNeeded, string ClcStatement, string RecalcCols)
       {
           return AddNumber(ColKey, ColTerm, IsNeeded, ClcStatement, RecalcCols, "d2");
       }
       public SpDetailsCol AddNumber(string ColKey, string ColTerm,bool IsNeeded, string ClcStatement, string RecalcCols,string ColFormat)
       {
           return AddNumber(ColKey, ColTerm, IsNeeded, ClcStatement, RecalcCols,ColFormat, 0);
       }
       public SpDetailsCol AddNumber(string ColKey, string ColTerm, bool IsNeeded, string ClcStatement, string RecalcCols, string ColFormat,double DefaultValue)
       {
           return AddNumber(ColKey, ColTerm, IsNeeded, ClcStatement, RecalcCols, ColFormat, DefaultValue, false, "");
       }
       public SpDetailsCol AddNumber(string ColKey, string ColTerm, bool IsNeeded, string ClcStatement, string RecalcCols, string ColFormat, double DefaultValue, bool AllowNegative, string ClearFields)
       {
           return AddNumber(ColKey, ColTerm, IsNeeded, ClcStatement, RecalcCols, ColFormat, DefaultValue, AllowNegative, ClearFields,null);
       }
       /// <summary>
       /// Stores every setting through AddProperty, so calling it again on the same column would
       /// add duplicate entries instead of replacing them.
       /// </summary>
       public SpDetailsCol AddNumber(string ColKey, string ColTerm, bool IsNeeded, string CalcStatement,string RecalcFields,string ColFormat, double DefaultValue, bool AllowNegative, string ClearFields,Control DefaultValueControl)
       {
           SpDetailsCol tmp = AddCol(ColKey, ColTerm, XtrColType.Number);
           tmp.AddProperty("IsNeeded", IsNeeded );
           tmp.AddProperty("CalcStatement", CalcStatement);
           tmp.AddProperty("RecalcCols", RecalcFields);
           tmp.AddProperty("ColFormat", ColFormat);
           tmp.AddProperty("DefaultValue", DefaultValue );
           tmp.AddProperty("AllowNegative", AllowNegative );
           tmp.AddProperty("ClearFields", ClearFields);
           tmp.AddProperty("DefaultValueControl",DefaultValueControl);
           return tmp;
       }
       public SpDetailsCol AddKeysShortcut(string ColKey, string ColTerm, bool IsNeeded)
       {
           SpDetailsCol tmp = AddCol(ColKey, ColTerm, XtrColType.KeyShortCut);
           tmp.AddProperty("IsNeeded",IsNeeded);
           return tmp;
       }
       /// <summary>
       /// ColText becomes the column caption, and ColSavedCaption is kept as a property; ForReport
       /// is not stored.
       /// </summary>
       public SpDetailsCol AddSelectControlInForm(string ColKey, string ColSavedCaption, string ColText, bool ForReport, bool IsNeeded)
       {
           SpDetailsCol tmp = AddCol(ColKey, ColText, XtrColType.FormControl);
           tmp.AddProperty("IsNeeded", IsNeeded);
           tmp.AddProperty("ColSavedCaption", ColSavedCaption);
           return tmp;
       }
       /// <summary>
       /// SourceData is stored only when it is non-null; ValueField and DisplayField are both
       /// stored only when ValueField has text.
       /// </summary>
       public SpDetailsCol AddCombo(string ColKey, string ColTerm,bool IsNeeded, yDataTable SourceData, string ValueField, string DisplayField)
       {
           SpDetailsCol tmp = AddCol(ColKey, ColTerm, XtrColType.Como);
           if(SourceData!=null) tmp.AddProperty("SourceData", SourceData);
           if(!ValueField.NoText()) tmp.AddProperty("ValueField", ValueField);
           if(!ValueField.NoText()) tmp.AddProperty ("DisplayField",DisplayField);
           return tmp;
       }
       /// <summary>
       /// The shorter overloads default the recalc columns, show name, search source and condition
       /// to empty and the default control to null.
       /// </summary>
       public SpDetailsCol AddSearchCol(string ColKey, string ColTerm,bool IsNeeded, ICardType CardTp)
       {
           return AddSearchCol(ColKey, ColTerm,IsNeeded, CardTp, "");
       }
       public SpDetailsCol AddSearchCol(string ColKey, string ColTerm, bool IsNeeded, ICardType CardTp, string RecalcCols)
       {
           return AddSearchCol(ColKey, ColTerm, IsNeeded, CardTp, RecalcCols, "");
       }
       public SpDetailsCol AddSearchCol(string ColKey, string ColTerm, bool IsNeeded, ICardType CardTp, string RecalcCols, string NameInShowStatement)
       {
           return AddSearchCol(ColKey, ColTerm, IsNeeded, CardTp, RecalcCols, NameInShowStatement, "");
       }
       public SpDetailsCol AddSearchCol(string ColKey, string ColTerm, bool IsNeeded, ICardType CardTp, string RecalcCols, string NameInShowStatement, string SearchSource)
       {
           return AddSearchCol(ColKey, ColTerm, IsNeeded, CardTp, RecalcCols, NameInShowStatement, SearchSource, "");
       }
       public SpDetailsCol AddSearchCol(string ColKey, string ColTerm, bool IsNeeded, ICardType CardTp, string RecalcCols, string NameInShowStatement, string SearchSource,string SrhCndt)
       {
           return AddSearchCol(ColKey, ColTerm, IsNeeded, CardTp, RecalcCols, NameInShowStatement, SearchSource, SrhCndt, null);
       }
       /// <summary>
       /// The card type is stored as an int. ValueField comes from Statics.GetTypeFields when that
       /// returns any text, otherwise from the first value of SpFun.GetSearchInformation;
       /// DisplayField is always its second value. The condition goes into Properties, and the
       /// struct's SearchFor and SearchCondition fields stay at their defaults. DefaultValueControl
       /// is accepted but not stored.
       /// </summary>
       public SpDetailsCol AddSearchCol(string ColKey, string ColTerm, bool IsNeeded, ICardType CardTp, string RecalcCols, string NameInShowStatement, string SearchSource,string SrhCndt,Control DefaultValueControl)
       {
           SpDetailsCol tmp = AddCol(ColKey, ColTerm, XtrColType.SearshData);
           tmp.AddProperty("IsNeeded", IsNeeded);
           tmp.AddProperty("SearchCardType", (int)CardTp);
           tmp.AddProperty("RecalcCols", RecalcCols);
           tmp.AddProperty("NameInShowStatement", NameInShowStatement);
           FourStringsValues infos = SpFun.GetSearchInformation(CardTp);
           string typFlds = Statics.GetTypeFields(CardTp);
           var dValueField = (typFlds.Length > 0) ? typFlds : infos.Value1;
           tmp.AddProperty("ValueField", dValueField);
           tmp.AddProperty("DisplayField", infos.Value2);
           tmp.AddProperty("SearchSource", SpFun.IsEmpty(SearchSource, infos.Value3));
           tmp.AddProperty("SearchCondition", SrhCndt);
           return tmp;
       }
       /// <summary>
       /// The caption text is kept in the CalcStatement slot, written through the indexer rather
       /// than AddProperty.
       /// </summary>
       public SpDetailsCol AddFormSelectorCol(string ColName,string ColTerm, string CapText)
       {
           SpDetailsCol tmpCol= AddCol(ColName, ColTerm, XtrColType.FormSelector);
           tmpCol.CalcStatement = CapText;
           return tmpCol;
       }
       public SpDetailsCol AddCheckCol(string ColName, string ColTerm)
       {
           SpDetailsCol tmpCol= AddCol(ColName, ColTerm, XtrColType.CheckBox);
           return tmpCol;
       }
       /// <summary>
       /// Uses the column name as its caption and marks the column as not needed.
       /// </summary>
       public SpDetailsCol AddTextCol(string ColName)
       {
           return AddTextCol(ColName, ColName, false);
       }
       public SpDetailsCol AddDateCol(string ColName, string ColTerm, bool IsNeeded)
       {
           var tmp= AddCol(ColName, ColTerm, XtrColType.Date);
           tmp.AddProperty("IsNeeded", IsNeeded);
           return tmp;
       }
       /// <summary>
       /// The parameter list is stored under the key "SripPrmts", spelled that way, so readers must
       /// use the same key.
       /// </summary>
       public SpDetailsCol AddScriptCol(string ColName, string ColTerm, bool IsNeeded, List<TowStringsValue> Prmts)
       {
           var tmp= AddCol(ColName, ColTerm, XtrColType.Script);
           tmp.AddProperty("IsNeeded", IsNeeded);
           tmp.AddProperty("SripPrmts", Prmts );
           return tmp;
       }
       public SpDetailsCol AddTextCol(string ColName, string ColTerm, bool IsNeeded)
       {
           var tmp= AddCol(ColName, ColTerm, XtrColType.Text);
           tmp.AddProperty("IsNeeded", IsNeeded);
           return tmp;
       }
       /// <summary>
       /// Color and font columns get no extra properties.
       /// </summary>
       public SpDetailsCol AddColor(string ColKey, string ColTerm)
       {
           SpDetailsCol tmp = AddCol(ColKey, ColTerm, XtrColType.Color);
           return tmp;
       }

       public SpDetailsCol AddFont(string ColKey, string ColTerm)
       {
           SpDetailsCol tmp = AddCol(ColKey, ColTerm, XtrColType.Font);
           return tmp;
       }


     
       /// <summary>
       /// The duplicate check throws before anything is added, so DataCols and the view's columns
       /// stay in step. The struct's Text is ColTerm passed through Term(), while the view column
       /// receives ColTerm unchanged.
       /// </summary>
       private SpDetailsCol AddCol(string ColKey, string ColTerm, XtrColType Vtp)
       {
           if (ColumnExists(ColKey)) throw new Exception("Name defined before");
           SpDetailsCol tmp = new SpDetailsCol(ColKey, ColTerm.Term(), Vtp, this.MyDv);
           DataCols.Add(tmp);
           if (MyDv != null)
               MyDv.myData.AddColumn(ColKey, ColTerm, OptionType.None);
                   return tmp;
       }
    }

   /// <summary>
   /// A value type: copies from DataCols or GetColumn do not share the Name, Text, ColType,
   /// SearchFor, SearchCondition or MyDetailsView fields with the stored entry.
   /// </summary>
   public struct SpDetailsCol
   {
       public string Name;
       public string Text;
       public DataListDetailsView MyDetailsView;
       public XtrColType ColType;
       public ICardType SearchFor;
       public string SearchCondition;
       public StringAndObjectCollection Properties;
       /// <summary>
       /// ": this()" zero-fills every field first, as a struct constructor must assign all fields
       /// before using the instance.
       /// </summary>
       public SpDetailsCol(string CName, string Txt, XtrColType Tp, DataListDetailsView Dv)
           : this()
       {
           MyDetailsView = Dv;
           Name = CName;
           Text = Txt;
           ColType = Tp;
           Properties = new StringAndObjectCollection();
           SearchFor = ICardType.None;
           SearchCondition = "";
       }
       /// <summary>
       /// The Visible, IsNeeded, ReadOnly and CalcStatement setters write through the Properties
       /// indexer, while the Add methods append entries through AddProperty.
       /// </summary>
       public bool Visible
       {
           get { return Properties.GetBoolean("Visible"); }
           set { Properties["Visible"] = value; }
       }
       public bool IsNeeded
       {
           get { return Properties.GetBoolean("IsNeeded"); }
           set { Properties["IsNeeded"] = value; }
       }
       public bool ReadOnly
       {
           get { return Properties.GetBoolean("ReadOnly"); }
           set { Properties["ReadOnly"] = value; }
       }
       public string CalcStatement
       {
           get { return Properties.GetString("CalcStatement"); }
           set { Properties["CalcStatement"] = value; }
       }
       /// <summary>
       /// Splits the stored text on commas without trimming, so "a, b" gives "a" and " b", and an
       /// empty setting gives one empty entry.
       /// </summary>
       public string[] RecalcCols { get { return Properties.GetString("RecalcCols").Split(','); } }
       /// <summary>
       /// Appends a new entry without checking for an existing name, so the same name can appear
       /// more than once.
       /// </summary>
       public void AddProperty(String PName, object vlu)
       {
           Properties.Items.Add(new lFastComponent(PName, vlu));
       }
       
   }

}
