/*
 * Provides small keyed collections that each wrap a public List of pair or tuple records and find
 * entries by linear scan, for properties, flags, numbers, strings, controls and named values.
 * Callers can read or edit each Items list directly, and the indexers do keyed get and set on top
 * of it. Key matching differs by type: some compare case-insensitively, some lowercase keys when
 * storing them, and others compare exactly. Several getters append a default entry when the key is
 * missing, while others return a default value and leave the list unchanged.
 */
using Elegant.Ui;
using PriroRel;
using StaticClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls;
using Control = System.Windows.Forms.Control;
using StatementsTools = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools;
namespace Dalratra.Classes {
    /// <summary>
    /// Holds named property values matched case-insensitively through upper-casing, so "width" and
    /// "WIDTH" address the same entry.
    /// </summary>
    public class PropertiesCollection {
        public List<PropertyValue> Items;
        public PropertiesCollection() {
            
            Items = new List<PropertyValue>();
        }
        public bool GetBool(string PName) {
            // Reads through the string indexer, so a missing name reaches SpFun.CBoolean as null.
            return SpFun.CBoolean(this[PName]);
        }
        public double GetDouble(string PName) {
            return SpFun.CNumber(this[PName]);
        }
        /// <summary>
        /// Returns the value of the first entry whose upper-cased name matches; a miss gives null
        /// and adds nothing.
        /// </summary>
        public object this[string PName] {
            get {
                PName = PName.ToUpper();
                foreach (PropertyValue Prp in Items) {
                    if (Prp.Name.ToUpper() == PName) return Prp.Value;
                }
                return null;
            } set {
                for (int Ctx = 0; Ctx < Items.Count; Ctx++) {
                    if (Items[Ctx].Name.ToUpper() == PName.ToUpper()) {
                        // The entry is rebuilt rather than edited: it keeps the stored Name, Term
                        // and OpetionType and only swaps the value, so the stored name keeps its
                        // original casing.
                        Items[Ctx] = new PropertyValue(Items[Ctx].Name, Items[Ctx].Term, Items[Ctx].OpetionType, value);
                        return;
                    }
                }
                // An unknown name is appended with the name also used as its Term and with
                // OptionType.None.
                Items.Add(new PropertyValue(PName, PName, OptionType.None, value));
            }
        }
        /// <summary>
        /// Positional access; an index outside 0 to Count-1 throws from the List indexer.
        /// </summary>
        public object this[int Itx] {
            get {
                return Items[Itx].Value;
            } set {
                Items[Itx] = new PropertyValue(Items[Itx].Name, Items[Itx].Term, Items[Itx].OpetionType, value);
            }
        }
    }
    /// <summary>
    /// Keys pairs of flags by lowercased text; AddItem and the indexer lowercase keys with the
    /// invariant culture before matching.
    /// </summary>
    public class StringAndTowBoolCollection {
        public List<StringAndTowBool> Items;
        public void Clear() {
            Items.Clear();
        }
        public StringAndTowBool this[string ItmKey] {
            get {
                ItmKey = ItmKey.ToLowerInvariant();
                foreach (StringAndTowBool Itm in Items) {
                    if (Itm.Key == ItmKey) return Itm;
                }
                // A miss returns a fresh item under the lowercased key with both flags true,
                // without adding it, so an unknown key reads as true, true.
                return new StringAndTowBool() {
                    Bool1 = true,
                    Bool2 = true,
                    Key = ItmKey,
                };
            }
        }
        /// <summary>
        /// Compares exactly, so it only finds keys that are already lowercased; AddItem lowercases
        /// before calling it.
        /// </summary>
        public int IndexOf(string Txt) {
            for (int J = 0; J < Items.Count; J++) {
                if (Items[J].Key == Txt) return J;
            }
            return -1;
        }
        public StringAndTowBool AddItem(string ItemKey, bool Bool1, bool Bool2) {
            ItemKey = ItemKey.ToLowerInvariant();
            StringAndTowBool Tt = new StringAndTowBool();
            Tt.Key = ItemKey;
            Tt.Bool1 = Bool1;
            Tt.Bool2 = Bool2;
            int InIx = IndexOf(ItemKey);
            // An existing key is overwritten in place, so each key stays unique: AddItem("Col",
            // true, false) followed by AddItem("COL", false, false) leaves one item "col" with
            // false, false.
            if (InIx > -1) Items[InIx] = Tt; else Items.Add(Tt);
            return Tt;
        }
        public StringAndTowBoolCollection() {
            
            Items = new List<StringAndTowBool>();
        }
    }
    /// <summary>
    /// Maps int keys to int values, and supplies DfaultIntValue for keys that are not yet present.
    /// </summary>
    public class TowIntValueCollection {
        public List<IntAndInt> Items;
        public int DfaultIntValue;
        public void Clear() {
            Items.Clear();
        }
        public TowIntValueCollection() {
            
            DfaultIntValue = 0;
            Items = new List<IntAndInt>();
        }
        /// <summary>
        /// Reading a missing key appends that key with DfaultIntValue and returns it, so reads grow
        /// the list. With DfaultIntValue 5, reading key 3 on an empty collection returns 5 and
        /// leaves one item (3, 5).
        /// </summary>
        public int this[int TxtKy] {
            get {
                IntAndInt Ttr = new IntAndInt();
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].IntKey == TxtKy) return Items[J].IntValue;
                }
                Ttr.IntKey = TxtKy;
                Ttr.IntValue = DfaultIntValue;
                Items.Add(Ttr);
                return Ttr.IntValue;
            } set {
                IntAndInt Ttr;
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].IntKey == TxtKy) {
                        SetValue(Items[J], value, J);
                        return;
                    }
                }
                Ttr = new IntAndInt();
                Ttr.IntKey = TxtKy;
                Ttr.IntValue = value;
                Items.Add(Ttr);
            }
        }
        /// <summary>
        /// Assigns the value to the passed element and then writes it back at Ix. The write-back
        /// makes the change stick even if IntAndInt is a value type, because Ttr would then be a
        /// copy.
        /// </summary>
        private void SetValue(IntAndInt Ttr, int Val, int Ix) {
            Ttr.IntValue = Val;
            Items[Ix] = Ttr;
        }
    }
    /// <summary>
    /// A list of TowStringsAndObject records that also carries its own Value object and numeric ID;
    /// the constructor sets these to null and 0.
    /// </summary>
    public class ListOfObjectAndTowStringClass : List<TowStringsAndObject> {
        public object Value;
        public int ID;
        public ListOfObjectAndTowStringClass() {
            
            Value = null;
            ID = 0;
        }
    }
    public class IntAndStringCollection {
        public List<IntAndString> Items;
        public IntAndStringCollection() {
            
            Items = new List<IntAndString>();
        }
        /// <summary>
        /// The getter returns "" for a missing ID and adds nothing. The setter replaces the first
        /// matching entry or appends a new one.
        /// </summary>
        public string this[int ID] {
            get {
                foreach (IntAndString Itm in Items) {
                    if (Itm.IntValue == ID) return Itm.StringValue;
                }
                return "";
            }
            set {
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].IntValue == ID) {
                        Items[J] = new IntAndString(ID, value);
                        return;
                    }
                }
                Items.Add(new IntAndString(ID, value));
            }
        }
    }
    /// <summary>
    /// Holds flags keyed by text; KeyExists and the string indexer match keys case-insensitively.
    /// </summary>
    public class StringAndBoolCollection {
        public List<StringAndBool> Items;
        public bool KeyExists(string FIm) {
            FIm = FIm.ToLowerInvariant();
            foreach (StringAndBool Itm in Items) {
                if (Itm.StringValue.ToLowerInvariant() == FIm) return true;
            }
            return false;
        }
        /// <summary>
        /// Appends without checking for an existing key, so duplicates can appear; the string
        /// indexer setter is the path that avoids them.
        /// </summary>
        public StringAndBool AddItem(string Vlu, bool Bl) {
            StringAndBool Tt = new StringAndBool();
            Tt.StringValue = Vlu;
            Tt.BoolValue = Bl;
            Items.Add(Tt);
            return Tt;
        }
        /// <summary>
        /// Matches Itm exactly, including case, and removes only the first match. On a miss it
        /// returns a new StringAndBool with default field values rather than null.
        /// </summary>
        public StringAndBool GetAndRemove(string Itm) {
            StringAndBool Itmi = new StringAndBool();
            for (int H = 0; H < Items.Count; H++) {
                if (Items[H].StringValue == Itm) {
                    Itmi.BoolValue = Items[H].BoolValue;
                    Itmi.StringValue = Items[H].StringValue;
                    Items.RemoveAt(H);
                    return Itmi;
                }
            }
            return Itmi;
        }
        /// <summary>
        /// The getter returns false for a missing key. The setter updates the first
        /// case-insensitive match and keeps its stored spelling, or else appends the key with Itm's
        /// original casing.
        /// </summary>
        public bool this[string Itm] {
            get {
                Itm = Itm.ToLowerInvariant();
                for (int J = 0; J < Items.Count; J++) {
                    if (Itm == Items[J].StringValue.ToLowerInvariant()) return this[J];
                }
                return false;
            } set {
               string itm2 = Itm.ToLowerInvariant();
                for (int J = 0; J < Items.Count; J++) {
                    if (itm2 == Items[J].StringValue.ToLowerInvariant()) {
                        this[J] = value;
                        return;
                    }
                }
                AddItem(Itm, value);
            }
        }
        public bool this[int Itm] {
            get {
                return Items[Itm].BoolValue;
            } set {
                // Rebuilds the record from the stored string and the new flag, then puts it back
                // at the same index.
                StringAndBool Stt = new StringAndBool ();
                Stt.StringValue = Items[Itm].StringValue;
                Stt.BoolValue = value;
                Items[Itm] = Stt;
            }
        }
        public StringAndBoolCollection() {
            
            Items = new List<StringAndBool>();
        }
    }
    public partial class TowStringsValueCollection {
        /// <summary>
        /// Ordered list of string pairs. The indexer and GetByValue1 treat Value1 as the key and
        /// match it exactly, while IndexOfValue1 and IndexOfValue2 match case-insensitively.
        /// </summary>
        public List<TowStringsValue> Items;
        public void Add(string K1, string K2) {
            Items.Add(new TowStringsValue(K1, K2));
        }
        public int IndexOfValue1(string FKy) {
            FKy = FKy.ToLowerInvariant();
            for (int J = 0; J < Items.Count; J++) {
                if (Items[J].Value1.ToLowerInvariant() == FKy) return J;
            }
            return -1;
        }
        public int IndexOfValue2(string FKy) {
            FKy = FKy.ToLowerInvariant();
            for (int J = 0; J < Items.Count; J++) {
                if (Items[J].Value2.ToLowerInvariant() == FKy) return J;
            }
            return -1;
        }
        public void Clear() {
            Items.Clear();
        }
        /// <summary>
        /// Copies each pair into a new record in a new collection, so list changes on the clone do
        /// not touch this collection's entries.
        /// </summary>
        public TowStringsValueCollection Clone() {
            TowStringsValueCollection Ttr = new TowStringsValueCollection();
            foreach (TowStringsValue Ttms in Items) Ttr.Items.Add(new TowStringsValue(Ttms.Value1, Ttms.Value2));
            return Ttr;
        }
        /// <summary>
        /// Parses the text that ToJSon writes: it splits each piece from
        /// StatementsTools.SplitByComma on ':' and removes every apostrophe. 'w':'20' gives Value1
        /// w and Value2 20. A piece with no colon leaves Value2 unset, and a value with its own
        /// colon keeps only the text up to that colon, so 't':'10:30' yields 10.
        /// </summary>
        public TowStringsValueCollection(string _json) {            
            Items = new List<TowStringsValue>();
            foreach (string Itm in StatementsTools.SplitByComma(_json)) {
                TowStringsValue Xtr = new TowStringsValue();
                String[] JJ = Itm.Split(':');
                if (JJ.Length > 1) Xtr.Value2 = JJ[1].Replace("'", "");
                if (JJ.Length > 0) Xtr.Value1 = JJ[0].Replace("'", "");
                Items.Add(Xtr);
            }
        }
        public TowStringsValueCollection() {
            
            Items = new List<TowStringsValue>();
        }
        /// <summary>
        /// Matches Value1 exactly and case-sensitively. A miss returns "" and does not add the key,
        /// unlike the setter, which appends it.
        /// </summary>
        public string this[string TxtKy] {
            get {
                TowStringsValue Ttr = new TowStringsValue();
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].Value1 == TxtKy) return Items[J].Value2;
                }
                Ttr.Value1 = TxtKy;
                Ttr.Value2 = "";
                return Ttr.Value2;
            } set {
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].Value1 == TxtKy) {
                        Items[J] = new TowStringsValue(Items[J].Value1,value);
                        return;
                    }
                }
                TowStringsValue Ttr = new TowStringsValue();
                Ttr.Value1 = TxtKy;
                Ttr.Value2 = value;
                Items.Add(Ttr);
            }
        }
        /// <summary>
        /// Returns the first exact match on Value1, or a new ("", "") pair, never null.
        /// </summary>
        public TowStringsValue GetByValue1(string Vl) {
            for (int Ix=0;Ix<Items.Count;Ix++) {
                if (Items[Ix].Value1 == Vl)  {
                    return Items[Ix];
                }
            }
            return new TowStringsValue("", "");
        }
        private void SetValue(TowStringsValue Ttr, string Val) {
            Ttr.Value2 = Val;
        }
        /// <summary>
        /// Writes 'Value1':'Value2' pairs joined by commas, with no braces and no escaping of
        /// apostrophes: items (a,1) and (b,2) give 'a':'1','b':'2'.
        /// </summary>
        public string ToJSon() {
            string JsonString = "";
            foreach (TowStringsValue Itm in Items) {
                if (JsonString.Length > 0) JsonString += ",";
                JsonString += "'" + Itm.Value1 + "':'" + Itm.Value2 + "'";
            }
            return JsonString;
        }
    }
    /// <summary>
    /// Stores up to six numbers per lowercased text key, and the slot number NID chooses which one
    /// is used.
    /// </summary>
    public class StringAndDouble6Collection {
        public List<String2Double6> Items;
        public void Clear() {
            Items.Clear();
        }
        public StringAndDouble6Collection() {
            
            Items = new List<String2Double6>();
        }
        /// <summary>
        /// The one-key form passes NID 0, which the switch sends to Number1.
        /// </summary>
        public double this[string TxtKy] {
            get {
                return this[TxtKy,0];
            } set {
                this[TxtKy,0]=value;
            }
        }
        public double this[string TxtKy,int NID] {
            get {
                TxtKy = TxtKy.ToLowerInvariant();
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].Text1 == TxtKy) {
                        // NID 2 to 6 select Number2 to Number6; 0, 1 and any other value fall
                        // through to Number1.
                        switch (NID) {
                            case 6:
                                return Items[J].Number6;
                            case 5:
                                return Items[J].Number5;
                            case 4:
                                return Items[J].Number4;
                            case 3:
                                return Items[J].Number3;
                            case 2:
                                return Items[J].Number2;
                            default:
                                return Items[J].Number1;
                        }
                    }
                }
                // A missing key is appended as a new record before 0 is returned, so reads grow
                // the list.
                String2Double6 Ttr = new String2Double6(TxtKy, "");
                Items.Add(Ttr);
                return 0;
            } set {
                TxtKy = TxtKy.ToLowerInvariant();
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].Text1 == TxtKy) {
                        SetValue(Items[J], value,J,NID);
                        return;
                    }
                }
                String2Double6 Ttr = new String2Double6(TxtKy, "");
                // Ix -1 tells SetValue not to write back, because the new record is not in the
                // list yet; it is added on the next line.
                SetValue(Ttr, value,-1, NID);
                Items.Add(Ttr);
            }
        }
        /// <summary>
        /// Sets one slot chosen by NID. For Ix of 0 or above it stores the record back at that
        /// index, so the change holds even if the element is a value type.
        /// </summary>
        private void SetValue(String2Double6 Ttr, double Val,int Ix,int NID) {
            switch (NID) {
                case 6:
                    Ttr.Number6 = Val;
                    break;
                case 5:
                    Ttr.Number5= Val;
                    break;
                case 4:
                    Ttr.Number4 = Val;
                    break;
                case 3:
                    Ttr.Number3 = Val;
                    break;
                case 2:
                    Ttr.Number2 = Val;
                    break;
                default:
                    Ttr.Number1 = Val;
                    break;
            }
            if (Ix >= 0) Items[Ix] = Ttr;
        }
    }
    /// <summary>
    /// Holds doubles keyed by exact, case-sensitive text; reading a missing key appends it with 0.
    /// </summary>
    public class StringAndDoubleCollection {
        public List<StringAndDouble > Items;
        public void Clear() { Items.Clear(); }
        public StringAndDoubleCollection() {
            
            Items = new List<StringAndDouble>();
        }
        public double this[string TxtKy] {
            get {
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].Txt == TxtKy) return Items[J].Value;
                }
                StringAndDouble Ttr = new StringAndDouble();
                Ttr.Txt = TxtKy;
                Ttr.Value = 0;
                Items.Add(Ttr);
                return Ttr.Value;
            } set {
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].Txt == TxtKy) {
                        SetValue(Items[J], value,J);
                        return;
                    }
                }
                StringAndDouble Ttr = new StringAndDouble();
                Ttr.Txt = TxtKy;
                Ttr.Value = value;
                Items.Add(Ttr);
            }
        }
        private void SetValue(StringAndDouble Ttr, double Val,int Ix) {
            Ttr.Value = Val;
            Items[Ix] = Ttr;
        }
    }
    /// <summary>
    /// A named bag of lFastComponent values matched case-insensitively on a trimmed key, plus
    /// optional named child bags in RelatedItems. RelatedItems stays null until SetRelatedItem or
    /// CompleteClone creates it.
    /// </summary>
    public class StringAndObjectCollection {
        public string Name;
        public List<StringAndObjectCollection> RelatedItems;
        public List<lFastComponent> Items;
        /// <summary>
        /// Stored as an ordinary item named "Accepted", so it also shows up in Items and in clones.
        /// </summary>
        public bool Accepted {
            get {
              return  GetBoolean("Accepted");
            } set {
                this["Accepted"]=value;
            }
        }
        public void Clear() {
            Items.Clear();
        }
        /// <summary>
        /// Copies Name and Items into new lFastComponent records but leaves RelatedItems null on
        /// the copy.
        /// </summary>
        public StringAndObjectCollection NormalClone() {
            StringAndObjectCollection Obj = new StringAndObjectCollection();
            Obj.Name = Name;
            foreach (lFastComponent Itm in Items) Obj.Items.Add(new lFastComponent( Itm.Name,Itm.Value ));
            return Obj;
        }
        /// <summary>
        /// Works like NormalClone and also clones each related bag recursively, so nested bags are
        /// copied to any depth.
        /// </summary>
        public StringAndObjectCollection CompleteClone() {
            StringAndObjectCollection Obj = new StringAndObjectCollection();
            Obj.Name = Name;
            foreach (lFastComponent Itm in Items) Obj.Items.Add(new lFastComponent(Itm.Name, Itm.Value));
            if (RelatedItems != null) {
                Obj.RelatedItems = new List<StringAndObjectCollection>();
                foreach (StringAndObjectCollection Itm in RelatedItems) Obj.RelatedItems.Add( Itm.CompleteClone());
            }
            return Obj;
        }
        /// <summary>
        /// Returns the first related bag whose name matches case-insensitively, or null when none
        /// matches or RelatedItems is null.
        /// </summary>
        public StringAndObjectCollection GetRelatedItem(string ImName) {
            if (RelatedItems != null) {
                ImName = ImName.ToLowerInvariant();
                foreach (StringAndObjectCollection Itm in RelatedItems) {
                    if (Itm.Name.ToLowerInvariant() == ImName) return Itm;
                }
            }
            return null;
        }
        /// <summary>
        /// Creates RelatedItems on first use, matches names case-insensitively and replaces the
        /// first match.
        /// </summary>
        public void SetRelatedItem(StringAndObjectCollection Vlu, string ImName) {
            if (RelatedItems == null) RelatedItems = new List<StringAndObjectCollection>();
            string fIMb = ImName.ToLowerInvariant();
            int Ix = -1;
            for (int J = 0; J < RelatedItems.Count; J++) {
                if (RelatedItems[J].Name.ToLowerInvariant() == fIMb) {
                    Ix = J;
                    break;
                }
            }
            
            if (Ix < 0) {
                Ix = RelatedItems.Count;
                // A new name is appended as a placeholder and filled below.
                RelatedItems.Add(null);
            }
            // Both new and replaced entries get their Vlu.Name set to ImName, so later lookups by
            // ImName find them.
            Vlu.Name = ImName;
            RelatedItems[Ix] = Vlu;
        }
        public StringAndObjectCollection() {
            
            Name = "";
            RelatedItems = null;
            Items = new List<lFastComponent>();
        }
        /// <summary>
        /// Formats the value as a quoted SQL string literal. It returns null when SpFun.NoText
        /// reports no text; otherwise it wraps the text in apostrophes and doubles any inside, so
        /// it's becomes 'it''s'.
        /// </summary>
        public string GetSaveValueForString(string kY) {
            object Obj = this[kY];
            if (SpFun.NoText(Obj)) return "null";
            else return "'" + SpFun.CString(Obj).Replace("'", "''") + "'";
        }
        public string GetSaveValueForNumber(string kY) {
            object Obj = this[kY];
            if (SpFun.NoText(Obj)) return "NULL";
            else return Convert.ToDouble(Obj).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        public int GetInt(string kY) {
            return SpFun.CInt(this[kY]);
        }
        public double GetDouble(string kY) {
            return SpFun.CNumber(this[kY]);
        }
        public string GetString(string kY) {
            return SpFun.CString(this[kY]);
        }
        public bool GetBoolean(string kY) {
            return SpFun.CBoolean(this[kY]);
        }
        public int Capacity {
            get {
                return Items.Capacity;
            }
        }
        public int Count {
            get {
                return Items.Count;
            }
        }
        /// <summary>
        /// On a miss it returns a new detached item with a null value and ValueType XtrColType.None
        /// instead of null; that item is not added to Items.
        /// </summary>
        public lFastComponent GetItem(  string kY) {
            string itemKey = kY.ToLowerInvariant().Trim();
            foreach (lFastComponent ItI in Items) {
                if (itemKey == ItI.Name.ToLowerInvariant()) return ItI;
            }
            lFastComponent Itx = new lFastComponent(kY, null);
            Itx.ValueType = XtrColType.None; ;
            return Itx;

        }
        /// <summary>
        /// Lookups lowercase and trim the key, so " Total " and "total" reach the same entry; a
        /// missing key reads as null.
        /// </summary>
        public object this[string kY] {
            get {
                string itemKey = kY.ToLowerInvariant().Trim();
                foreach (lFastComponent ItI in Items) {
                    if (itemKey == ItI.Name.ToLowerInvariant()) return ItI.Value;
                }
                return null;
            } set {
                string itemKey = kY.ToLowerInvariant().Trim();
                for (int Ix = 0; Ix < Items.Count; Ix++) {
                    if (Items[Ix].Name.ToLowerInvariant() == itemKey) {
                        // The replacement stores kY as given, while AddItem trims it when creating
                        // a new entry.
                        Items[Ix] = new lFastComponent(kY, value);
                        return;
                    }
                }
                AddItem(kY, value);

            }
        }
        /// <summary>
        /// Returns the position of the first name that matches the trimmed, lowercased key, or -1.
        /// </summary>
        public int IndexOf(string kY) {
           
            string itemKey = kY.ToLowerInvariant().Trim();
            for (int Ix = 0; Ix < Items.Count; Ix++) {
                if (Items[Ix].Name.ToLowerInvariant() == itemKey) {
                    return Ix;
                }
            }
            return -1;
        }
        private void AddItem(string iK, Object Vl) {
            Items.Add(new lFastComponent(iK.Trim(), Vl));
        }
    }
    /// <summary>
    /// Pairs text values with controls; several entries may share the same value.
    /// </summary>
    public class StringsAndControlCollection  {
        public List<StringAndControl> Items;
        public void Clear() {
            Items.Clear();
        }
        /// <summary>
        /// Returns a new list grouped by value. Groups follow the sorted order of their lowercased
        /// text, and entries within a group keep insertion order: values B, a, b come out as a,
        /// then B, then b. Each entry is rebuilt, and the cast to Control throws if a stored
        /// Component is not a Control.
        /// </summary>
        public List<StringAndControl> Order() {
            List<StringAndControl> Ittr = new List<StringAndControl>();
            List<String> NewItem = new List<string>();
            foreach (StringAndControl Itm in Items) {
                if (NewItem.IndexOf(Itm.Value.ToLowerInvariant()) < 0) NewItem.Add(Itm.Value.ToLowerInvariant());
            }
            NewItem.Sort();
            foreach (String itt in NewItem) {
                foreach (StringAndControl Cnrt in FindValue(itt)) Ittr.Add(new StringAndControl(Cnrt.Value, (Control)Cnrt.Control));
            }
            return Ittr;
        }
        /// <summary>
        /// Compares each stored value, lowercased, against Vlu, which Order passes already
        /// lowercased.
        /// </summary>
        private List<StringAndControl> FindValue(string Vlu) {
            List<StringAndControl> Xti = new List<StringAndControl>();
            foreach (StringAndControl Itm in Items) {
                if (Itm.Value.ToLowerInvariant() == Vlu) Xti.Add(Itm);
            }
            return Xti;
        }
        public void AddItems(string vlu, Control nCr) {
            Items.Add(new StringAndControl(vlu, nCr));
        }
        public StringsAndControlCollection() {
            
            Items = new List<StringAndControl>();
        }
        /// <summary>
        /// Matches the key exactly and case-sensitively. A miss appends an entry holding only the
        /// key and returns null, so reads can grow the list.
        /// </summary>
        public Component this[string TxtKy] {
            get {
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].Value == TxtKy) return Items[J].Control;
                }
                StringAndControl Ttr = new StringAndControl();
                Ttr.Value = TxtKy;
                Items.Add(Ttr);
                return null;
            } set {
                for (int J = 0; J < Items.Count; J++) {
                    if (Items[J].Value == TxtKy) {
                        SetValue(Items[J], value, J);
                        return;
                    }
                }
                StringAndControl Ttr = new StringAndControl();
                Ttr.Value = TxtKy;
                Ttr.Control = value;
                Items.Add(Ttr);
            }
        }
        /// <summary>
        /// Writes the component into the record and stores the record back at Ix, so the update
        /// stays in the list.
        /// </summary>
        private void SetValue(StringAndControl Ttr, Component Val, int Ix) {
            Ttr.Control = Val;
            Items[Ix] = Ttr;
        }
    }
}
