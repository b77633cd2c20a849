/*
 * Keeps the program's loaded translation files in memory and looks up display text in the chosen
 * language, falling back to the first loaded language when a term has no text. Each language file
 * in the Languages folder becomes an SpLanguage object. ProgramLanguage adds it to two parallel
 * static lists, one holding the objects and one their IDs. The current language is kept as a
 * position in those lists, so lookups by ID go through IndexOf before indexing Items. Choosing a
 * language from a button updates that position, refreshes the main form and tool controls, and
 * reloads the database's language data. The rest of the file holds small keyed collections, which
 * do case-insensitive or integer-key lookups by linear scan over a List, and a DataTable filter
 * helper.
 */
using Dalratra.Helpers;
using Dalratra.Forms.Tools.Messages;
namespace Dalratra.Classes 
{
    
    public static partial class ProgramLanguage
    {
        #region Variables
        /// <summary>
        /// Main language ID on the array
        /// </summary>
        public static int MainLangID = 0;
        #endregion
        #region Language Properties
        /// <summary>
        /// Return true if we are using the second language
        /// </summary>
        public static bool IsSecondLang
        {
            // MainLangID is 0 and never changes here, and CurrentLanguageID also returns 0 before
            // the program is loaded, so this is false until loading completes.
            get { return (CurrentLanguageID != MainLangID); }
        }
        /// <summary>
        /// Return true if the language read from right to left
        /// </summary>
        public static bool IsRightToLeft
        {
            get { return CurrentLanguage.IsRightToLeft; }
        }
        public static bool LangIsRightToLeft(int LngID)
        {
            // LngID is a language ID, not a list position. An ID that was never added gives -1
            // from IndexOf, and Items[-1] throws.
            return Items[IndexOf(LngID)].IsRightToLeft;
        }
        public static string CurrentLanguageShortcut
        {
            get
            {
                // The key is lowercased first, so the case labels only match if the MostName
                // constants are lowercase. Both labels normalize to MostName.Arabic, and any other
                // key is returned lowercased as it is.
                string RT = CurrentLanguage.Key.ToLowerInvariant();
                switch (RT)
                {
                    case MostName.Ar:
                    case MostName.Arabic:
                        RT = MostName.Arabic;
                        break;
                }
                return RT;
               
           }
        }

        /// <summary>
        /// Current user Language- to make comparing is starting from it....
        /// - if there is no current user we will use the first language.
        /// </summary>
        public static SpLanguage CurrentLanguage
        {
            get
            {
                // An unknown current ID gives -1, which is clamped to position 0, the first loaded
                // language.
                int Ix = IndexOf(CurrentLanguageID);
                return Items[Ix < 0 ? 0 : Ix];
            }
        }
        private static int _curIDx = 0;
        /// <summary>
        /// Current user language ID.
        /// - if there is no current user we will use the first language.
        /// </summary>
        public static int CurrentLanguageID
        {
            get
            {
                if (ProgramProperties.ProgramLoaded)
                {
                    // _curIDx is -1 when the setter was given an ID that is not loaded, so the
                    // first loaded language's ID is returned instead.
                    if (_curIDx < 0) return Indexes[0];
                    return Indexes[_curIDx];
                }
                return 0;
            }
            set
            {
                // Stores the list position, not the ID. An unknown ID is stored as -1, and the
                // getter maps that to the first language.
                _curIDx = IndexOf(value);
            }
        }
        
        /// <summary>
        /// Steps run in a fixed order. The main form is relabelled first, then the default language
        /// is saved (only once the program has loaded), then the form's other parts and every
        /// public tool control are refreshed, and finally the database language data is reloaded
        /// and the change is announced.
        /// </summary>
        private static void SetLanguage(int NewLang)
        {
            Voids.PrepareForLanguage(Program.MainForm);
            if (ProgramProperties.ProgramLoaded)
            ProgramProperties.DefaultLanguage = NewLang;
            Program.MainForm.CTGRqUpdate.PrepareMe();
            Program.MainForm.UpdateWindowsTypeCombo();
            
            for (int i = 0; i < Statics.PublicTools.Items.Count; i++) PrepareComponentForLanguage(Statics.PublicTools.Items[i].Control);
            DatabaseOperations.ReloadLanguage();
            Statics.SetLanguageChanged();
        }

        private static void PrepareComponentForLanguage(System.ComponentModel.Component Cr)
        {
            // The switch is on the runtime type's short name, so a subclass with a different name
            // takes the default branch.
            string TypeG = Cr.GetType().Name;

            switch (TypeG)
            {
                case MostName.ObdavoRibbonContexMenu:
                    ((Dalratra.Controls.Ribbon.ObdavoRibbonContexMenu)Cr).PrepareMe();
                    break;
                default:
                    // Any component that is not the ribbon context menu must be a Windows Forms
                    // Control, because this cast throws otherwise.
                    Voids.PrepareForLanguage((System.Windows.Forms.Control)Cr);
                    break;
            }
        }
        #endregion
        #region Language Methods
        #region Main Methods
        /// <summary>
        /// Scratch field shared by all the lookup methods below, holding the last looked-up text
        /// before the empty-check decides on the fallback.
        /// </summary>
        private static string RtValue = "";

        /// <summary>
        /// Trims the term, asks the current language for its main text, and uses the first loaded
        /// language when that text is empty. A null or blank term gives an empty string.
        /// </summary>
        public static string MainTerm(string Trm)
        {
            if (Trm is null) return "";
            Trm = Trm.Trim();
            if (Trm.Length == 0) return "";
            RtValue = CurrentLanguage.MainTerm(Trm);
            return RtValue.Length > 0 ? RtValue : Items[0].MainTerm(Trm);
        }
        public static string Term(string Trm,int Lng)
        {
            // A negative Lng means "current language", resolved to its list position. Any other
            // value is a language ID and is mapped to a position.
            if (Lng < 0) Lng = Items.IndexOf(CurrentLanguage);
            else Lng = IndexOf(Lng);
            RtValue = Items[Lng][Trm];
            // The current language's indexer returns an empty string for a missing term unless
            // that language is main, and an empty result switches to the first loaded language.
            return RtValue.Length > 0 ? RtValue : Items[0][Trm];
        }
        public static ThreeStringsAndInt GetRecord(string Trm, int Lng)
        {
            if (Lng < 0) Lng = Items.IndexOf(CurrentLanguage);
            else Lng = IndexOf(Lng);
            // Unlike Term, there is no fallback to the first language. The language's GetRecord
            // already returns a record holding just the term when nothing matches.
            return Items[Lng].GetRecord(Trm);
        }
        public static string GetLanguageName(int Lng)
        {
            // Lng is an ID. An ID that is not loaded gives -1, so the next line would throw.
            Lng = IndexOf(Lng);
            return Items[Lng].Name;
        }
        public static string Term(string Trm)
        {
            // Before loading completes, the term is returned as passed, untrimmed and
            // untranslated.
            if (!ProgramProperties.ProgramLoaded) return Trm;

            Trm = Trm.Trim();
            if (Trm.Length == 0) return "";
            RtValue = CurrentLanguage[Trm];
            return RtValue.Length > 0 ? RtValue : Items[0][Trm];
        }
        public static void ReLoad()
        {
            // Both parallel lists are cleared together so that positions in Indexes keep matching
            // positions in Items.
            Items.Clear();
            Indexes.Clear();
            LoadLanguages();
            DatabaseOperations.ReloadLanguage();
        }
        #endregion
        public static void LoadLanguages()
        {
            // Language files are read from a Languages folder under the executable's folder. The
            // trailing backslash is added only when StartupPath lacks one.
            string Pt = System.Windows.Forms.Application.StartupPath;
            if (!Pt.EndsWith(@"\")) Pt += @"\";
            Pt += "Languages";
            if (System.IO.Directory.Exists(Pt))
            {
                foreach (string file in System.IO.Directory.GetFiles(Pt))
                {
                    // Every file in the folder is tried. A file whose info section yields no ID
                    // keeps ID -1, and AddLanguage skips it.
                    AddLanguage(new SpLanguage(file));
                }
            }
            // Subscribes the static handler that rebuilds term entries when the database is
            // closed.
            Program.DatabaseClosed += Program_DatabaseClosed;
        }

        private static void Program_DatabaseClosed(object sender, System.EventArgs e)
        {
            // Each language's entries are rebuilt from Value1, Value2 and Number only. Value3, the
            // text stored by SetTerm, is not passed to the new entries.
            foreach (SpLanguage Sp in Items) SetSpLanguage(Sp);

        }

        private static void SetSpLanguage(SpLanguage Sp)
        {
            for (int i = 0; i < Sp.Items.Count; i++) 
                Sp.Items[i] = new ThreeStringsAndInt(Sp.Items[i].Value1, Sp.Items[i].Value2,Sp.Items[i].Number);
        }

        private static int IndexOf(int ID)
        {
            // Maps a language ID to its position. The same position is valid in Items because both
            // lists are always appended together.
            return Indexes.IndexOf(ID);
        }
        #region "Collections"
        /// <summary>
        /// IDs of the loaded languages, kept parallel to Items: Indexes[i] is the ID of Items[i].
        /// </summary>
        private static System.Collections.Generic.List<int> Indexes = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Global languages for the program.
        /// </summary>
        public static System.Collections.Generic.List<SpLanguage> Items = new System.Collections.Generic.List<SpLanguage>();

        private static void AddLanguage(SpLanguage Lg)
        {
            // A language is rejected if its ID or its case-insensitive name is already loaded, so
            // the first file loaded wins.
            if (LanguageExist(Lg.ID,Lg.Name))
            {
                SpFun.MsgBox("Same ID OR Language Name is exist");
            }
            else if (Lg.ID > -1)
            {
                // Only languages with a non-negative ID are added, and both lists are appended
                // together to keep their positions aligned.
                Indexes.Add(Lg.ID);
                Items.Add(Lg);
            }
            
        }


        #endregion

        #endregion

        #region Bottun code

        public static void PrepareLangsButtons()
        {
            foreach (SpLanguage Sp in Items)
            {
                // The language ID is stored in the button's Tag, which Btn_Click reads back as the
                // new language.
                Elegant.Ui.Button Btn = new Elegant.Ui.Button() { Tag = Sp.ID, Text = Sp.Name };
                Btn.Click += Btn_Click;
            }
        }

        public static void Btn_Click(object sender, System.EventArgs e)
        {
            // The position is set first, so CurrentLanguage already points to the new language
            // while SetLanguage refreshes the controls.
            CurrentLanguageID = SpFun.CInt(((Elegant.Ui.Button)sender).Tag);
            SetLanguage(SpFun.CInt(((Elegant.Ui.Button)sender).Tag));
            // The options query is rerun only while a database is open.
            if (!DatabaseProperties.DatabaseClosed)
                DatabaseVoids.RunCommand(MostName.SelectFromOptions);
        }

        private static bool LanguageExist(int ID,string lName)
        {
            foreach (SpLanguage Sp in Items)
            {
                // Names are compared case-insensitively. For example, "English" and "english"
                // count as the same language.
                if (Sp.ID == ID || Sp.Name.ToLowerInvariant() == lName.ToLowerInvariant()) return true;
            }
            return false;
        }
        #endregion
    }
    /// <summary>
    /// Codes-Languages Files for codes and texts
    /// </summary>
    public partial class SpLanguage
    {
        #region Variables
        /// <summary>
        /// Language key read from the info section. CurrentLanguageShortcut returns it lowercased.
        /// </summary>
        public string Key = "";
        public string Name = "";
        /// <summary>
        /// Stays -1 when the file is missing or has no ID, which makes ProgramLanguage skip the
        /// language.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// Scratch field holding the lowercased lookup key for the search methods.
        /// </summary>
        private string T = "";
        /// <summary>
        /// Entries hold Value1 = lowercased key, Value2 = text from the file, Number = index of its
        /// type group, and Value3 = the text set later by SetTerm.
        /// </summary>
        public System.Collections.Generic.List<ThreeStringsAndInt> Items;

        #endregion
        /// <summary>
        /// A main language returns the key itself for an unknown term instead of an empty string,
        /// so it ends the fallback chain.
        /// </summary>
        private bool IsMain = false;
        /// <summary>
        /// Types.
        /// - Just Define the Types:
        /// .. Text, Select String,Select Int,Int, Double,
        /// </summary>
        public System.Collections.Generic.List<IntStringBoolean> MyTypes;
        /// <summary>
        /// Set when the info value parses to a number greater than zero.
        /// </summary>
        public bool IsRightToLeft = false;
        #region From Array
        
        /// <summary>
        /// Load language from an XML file.
        /// </summary>
        /// <param name="Lc">Path of the language file</param>
        public SpLanguage(string Lc)
        {
            // The list is created before the file check, so a missing file still gives an empty,
            // usable language with ID -1.
            Items = new System.Collections.Generic.List<ThreeStringsAndInt>();
            if (!System.IO.File.Exists(Lc)) return;
            System.Xml.XmlDocument Cd = new System.Xml.XmlDocument();
            // A null resolver keeps XmlDocument from fetching external DTDs or entities while
            // loading.
            Cd.XmlResolver = null;
            try
            {
                Cd.Load(Lc);
                // Expected layout: a languages root holding an info section with scalar fields and
                // a MainTerms section. Each child of MainTerms is a type group, and each group has
                // an Editable flag and a Term list.
                foreach (System.Xml.XmlNode Nd1 in Cd.ChildNodes)
                {
                    switch (Nd1.Name.ToLowerInvariant())
                    {
                        case MostName.languages:
                            foreach (System.Xml.XmlNode Nd2 in Nd1.ChildNodes)
                            {
                                switch (Nd2.Name.ToLowerInvariant())
                                {
                                    case MostName.info:
                                        foreach (System.Xml.XmlNode Nd3 in Nd2.ChildNodes)
                                        {
                                            switch (Nd3.Name.ToLowerInvariant())
                                            {
                                                case MostName._Key:
                                                    Key = Nd3.InnerText;
                                                    break;
                                                case MostName._Name:
                                                    Name = Nd3.InnerText;
                                                    break;
                                                case MostName._ID:
                                                    ID = (int)EnCoding.Val(Nd3.InnerText);
                                                    break;
                                                case MostName._IsMain:
                                                    // An exact, case-sensitive comparison with
                                                    // SpStatics.True.
                                                    IsMain = Nd3.InnerText == SpStatics.True;
                                                    break;
                                                case MostName._IsRightToLeft:
                                                    IsRightToLeft = EnCoding.Val(Nd3.InnerText) > 0;
                                                    break;
                                            }
                                        }
                                        break;
                                    case MostName.MainTerms:
                                        // MyTypes is created only when a MainTerms section exists,
                                        // and stays null otherwise.
                                        MyTypes = new System.Collections.Generic.List<IntStringBoolean>();
                                        for (int i = 0; i < Nd2.ChildNodes.Count; i++)
                                        {
                                            // The group's position i becomes its number, and
                                            // AddItem stores that same i on each of the group's
                                            // terms.
                                            IntStringBoolean Isb = new IntStringBoolean(i, Nd2.ChildNodes[i].Name);
                                            foreach (System.Xml.XmlNode Nd4 in Nd2.ChildNodes[i].ChildNodes)
                                            {
                                                switch (Nd4.Name.ToLowerInvariant())
                                                {
                                                    case MostName.Editable:
                                                        Isb.BoolValue = Nd4.InnerText == SpStatics.True;
                                                        break;
                                                    case MostName.Term:
                                                        foreach (System.Xml.XmlNode Nd5 in Nd4.ChildNodes)
                                                            AddItem(Nd5, i);
                                                        break;
                                                }
                                            }
                                            MyTypes.Add(Isb);
                                        }
                                        break;
                                }
                            }
                            break;
                    }
                }
                
            }
            catch { }
        }

        private void AddItem(System.Xml.XmlNode Tm, int Tp)
        {
            // A term node needs at least two children: the first is the lookup key (stored
            // lowercased) and the second its text. Nodes with fewer children are ignored.
            if (Tm.ChildNodes.Count > 1)
                Items.Add(new ThreeStringsAndInt(Tm.ChildNodes[0].InnerText.ToLowerInvariant(), Tm.ChildNodes[1].InnerText, Tp));
        }



        #endregion

        #region Methods
        /// <summary>
        /// Returns the first entry whose key matches case-insensitively, or a default-constructed
        /// record when none does.
        /// </summary>
        public ThreeStringsAndInt GetOtherTerm(string Im)
        {
            T = Im.ToLowerInvariant();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Value1 == T) return Items[i];
            }
            return new ThreeStringsAndInt();
        }
        /// <summary>
        /// Returns the matching entry itself when it has either an override or a file text.
        /// Otherwise it returns a new record holding the original, un-lowercased term with empty
        /// text and number 0.
        /// </summary>
        public ThreeStringsAndInt GetRecord(string Im)
        {
            T = Im.ToLowerInvariant();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Value1 == T)
                {
                    if (!SpFun.NoText(Items[i].Value3)) return Items[i];
                    if (!SpFun.NoText(Items[i].Value2)) return Items[i];
                    return new ThreeStringsAndInt(Im, "", 0);
                }
            }
            return new ThreeStringsAndInt(Im, "", 0);
        }

        /// <summary>
        /// Text priority is the SetTerm override, then the file text, then the term itself. For
        /// example, the entry ("save","Save","") returns "Save".
        /// </summary>
        public string this[string Im]
        {
            get
            {
                T = Im.ToLowerInvariant();
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Value1 == T)
                    {
                        if (!SpFun.NoText(Items[i].Value3)) return Items[i].Value3;
                        if (!SpFun.NoText(Items[i].Value2)) return Items[i].Value2;
                        return Im;
                    }
                }
                // An empty result for a missing term in a non-main language tells ProgramLanguage
                // to look it up in the first language.
                return IsMain ? Im : "";
            }
        }

        /// <summary>
        /// Ignores the Value3 override. It returns the file text, or the stored lowercased key when
        /// the file gave none.
        /// </summary>
        public string MainTerm(string Im)
        {
            T = Im.ToLowerInvariant();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Value1 == T)
                    return SpFun.NoText(Items[i].Value2) ? Items[i].Value1 : Items[i].Value2;
            }
            return IsMain ? Im : "";
        }
        public void SetTerm(string Im, string NewValue)
        {
            // Updates Value3 of the first matching entry and keeps its key, file text and number.
            T = Im.ToLowerInvariant();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Value1 == T)
                {
                    Items[i] = new ThreeStringsAndInt(Items[i].Value1, Items[i].Value2, NewValue, Items[i].Number);
                    return;
                }
            }
            // A new entry gets Value2 from MainTerm. The key is missing at this point, so that is
            // the key itself in a main language and an empty string otherwise.
            Items.Add(new ThreeStringsAndInt(T, MainTerm(T), NewValue, 0));
        }
        #endregion
    }
    #region Option Value type
    /// <summary>
    /// Pairs an option name and ID with its SpOptionType. The name-only constructor sets ID to 0.
    /// </summary>
    public struct SpOptionValue
        {
            public int ID;
            public string Name;
            public SpOptionType OptionType;
            public SpOptionValue(string _Name, SpOptionType _OptionType)
            {
                ID = 0;
                Name = _Name;
                OptionType = _OptionType;
            }
            public SpOptionValue(int _ID, string _Name, SpOptionType _OptionType)
            {
                ID = _ID;
                Name = _Name;
                OptionType = _OptionType;
            }
        }
    public class SpOptionTypeCollection
    {
        private System.Collections.Generic.List<SpOptionValue> Items;
        public SpOptionTypeCollection()
        {
            Items = new System.Collections.Generic.List<SpOptionValue>();
        }
        /// <summary>
        /// A missing name reads as SpOptionType.Neither. Assigning to a missing name appends a new
        /// value, and assigning to an existing one replaces it, keeps its ID and takes the name's
        /// new casing.
        /// </summary>
        public SpOptionType this[string _name]
        {
            get
            {
                int Ix = GetItemIndex(_name);
                if (Ix > -1) return Items[Ix].OptionType;
                return SpOptionType.Neither;

            }
            set
            {
                int Ix = GetItemIndex(_name);
                if (Ix < 0) AddValue(_name, value);
                else
                    Items[Ix] = new SpOptionValue(Items[Ix].ID, _name, value);
            }
        }
        /// <summary>
        /// Lookup by ID. Assigning to a missing ID appends a value with an empty name, and
        /// assigning to an existing one keeps its name.
        /// </summary>
        public SpOptionType this[int _id]
        {
            get
            {
                int Ix = GetItemIndex(_id);
                if (Ix > -1) return Items[Ix].OptionType;
                return SpOptionType.Neither;

            }
            set
            {
                int Ix = GetItemIndex(_id);
                if (Ix < 0) AddValue(_id, "", value);
                else
                    Items[Ix] = new SpOptionValue(_id, Items[Ix].Name, value);
            }
        }
        public void AddValue(string _name, SpOptionType _op)
        {
            // The ID is the count plus one. For example, with two values stored, the new one gets
            // ID 3.
            AddValue(Items.Count + 1, _name, _op);
        }
        public void AddValue(int _id, string _name, SpOptionType _op)
        {
            Items.Add(new SpOptionValue(_id, _name, _op));
        }

        public int GetItemIndex(string _name)
        {
            // Names are compared lowercased, and the first match wins.
            _name = _name.ToLowerInvariant();
            for (int i = 0; i < Items.Count;i++)
            {
                if (Items[i].Name.ToLowerInvariant() == _name) return i;
            }
            return -1;
        }
        public int GetItemIndex(int _id)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].ID == _id) return i;
            }
            return -1;
        }
    }
    #endregion
    public class ValuesCollections
    {
        public string Name = "";
        public string Text = "";
        public System.Collections.Generic.List<SingleValue> Items = new System.Collections.Generic.List<SingleValue>();
        /// <summary>
        /// The getter compares names case-insensitively. A missing name returns a new Text value
        /// with a null payload, named with the lowercased key, and it is not added to Items.
        /// </summary>
        public SingleValue this[string ValueName]
        {
            get
            {
                ValueName = ValueName.ToLowerInvariant();
                foreach (SingleValue Sp in Items)
                {
                    if (Sp.Name.ToLowerInvariant() == ValueName) return Sp; 
                }
                return new SingleValue(ValueName, ValueType.Text, null); 
            }
            set
            {
                
                // The first entry with the same name, ignoring case, is replaced. Otherwise the
                // value is appended.
                string Vn = ValueName.ToLowerInvariant();
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Name.ToLowerInvariant() == Vn)
                    {
                        Items[i] = value;
                        return;
                    }
                }
                Items.Add(value);
                    
            }
        }
    }

    public class ThreeIntAndStringCollection
    {
        public System.Collections.Generic.List<ThreeIntsAndString> Items = new System.Collections.Generic.List<ThreeIntsAndString>();
        public void Clear()
        {
            Items.Clear();
 
        }
        public ThreeIntAndStringCollection()
        {
            Items = new System.Collections.Generic.List<ThreeIntsAndString>();
        }
        /// <summary>
        /// Using Int1 which is the Id of the text
        /// </summary>
        public void SetByNumber(ThreeIntsAndString Tm)
        {
            for (int i = 0; i < Items.Count;i++)
            {
                // Every entry with the same Int1 is replaced. Nothing is added when none matches.
                if (Tm.Int1 == Items[i].Int1) Items[i] = Tm;
            }
        }
        public void SetByText(ThreeIntsAndString Tm)
        {
            string s = Tm.Text.ToLowerInvariant();
            for (int i = 0; i < Items.Count; i++)
            {
                // Every entry whose text matches case-insensitively is replaced, and nothing is
                // added on no match.
                if (s == Items[i].Text.ToLowerInvariant()) Items[i] = Tm;
            }
        }
        public ThreeIntsAndString? GetValue(string Tx)
        {
            Tx = Tx.ToLowerInvariant();
            foreach (ThreeIntsAndString Tm in Items)
            {
                if (Tm.Text.ToLowerInvariant() == Tx)return Tm;
            }
            return null;
        }
        /// <summary>
        /// Matches on Int2, not Int1, and returns the first match or null.
        /// </summary>
        public ThreeIntsAndString? GetValue(int Tx)
        {
            foreach (ThreeIntsAndString Tm in Items)
            {
                if (Tm.Int2 == Tx) return Tm;
            }
            return null;
        }
        public void Add(ThreeIntsAndString Tm)
        {
            Items.Add(Tm);
        }
        public void Add(string Tx,int N1,int N2,int N3)
        {
            // The text comes first in this overload but last in the struct's constructor.
            Items.Add(new ThreeIntsAndString(N1,N2,N3,Tx));
        }
    }

    public class TowIntAndStringCollection
    {
        public System.Collections.Generic.List<TowIntAndString> Items = new System.Collections.Generic.List<TowIntAndString>();
        public void Clear()
        {
            Items.Clear();
        }
        public TowIntAndStringCollection()
        {
            Items = new System.Collections.Generic.List<TowIntAndString>();
        }
        /// <summary>
        /// Using Int1 which is the Id of the text
        /// </summary>
        public void SetByNumber(TowIntAndString Tm)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Tm.Int1 == Items[i].Int1) Items[i] = Tm;
            }
        }
        public void SetByText(TowIntAndString Tm)
        {
            string s = Tm.Text.ToLowerInvariant();
            for (int i = 0; i < Items.Count; i++)
            {
                if (s == Items[i].Text.ToLowerInvariant()) Items[i] = Tm;
            }
        }
        public TowIntAndString? GetValue(string Tx)
        {
            Tx = Tx.ToLowerInvariant();
            foreach (TowIntAndString Tm in Items)
            {
                if (Tm.Text.ToLowerInvariant() == Tx) return Tm;
            }
            return null;
        }
        /// <summary>
        /// Return all lis of items for the Int2 value;
        /// </summary>
        public System.Collections.Generic.List<TowIntAndString> GetValue(int Tx)
        {
            // Returns null rather than an empty list when no entry has this Int2, so callers must
            // check for null.
            System.Collections.Generic.List<TowIntAndString> RT = null;
            foreach (TowIntAndString Tm in Items)
            {
                if (Tm.Int2 == Tx)
                {
                    if (RT is null) RT = new System.Collections.Generic.List < TowIntAndString >();
                    RT.Add(Tm);
                }
            }
            return RT;
        }
        public void Add(TowIntAndString Tm)
        {
            Items.Add(Tm);
        }
        public void Add(string Tx, int N1, int N2)
        {
            Items.Add(new TowIntAndString(N1, N2, Tx));
        }
    }

    public class IntAndDoubleCollection
    {
        public System.Collections.Generic.List<IntAndDouble> Items = new System.Collections.Generic.List<IntAndDouble>();
        
        public IntAndDoubleCollection()
        {
            Items = new System.Collections.Generic.List<IntAndDouble>();
        }
        /// <summary>
        /// A missing key reads as 0, the same as a key that stores 0.
        /// </summary>
        public double this[int Nmb]
        {
            get
            {
                foreach (IntAndDouble Iad in Items)
                {
                    if (Iad.IntKey == Nmb) return Iad.Value;
                }
                return 0;
            }
            set
            {
                // Replaces the value for an existing key, or appends a new pair when the key is
                // absent.
                for (int i = 0; i < Items.Count;i++)
                {
                    if (Items[i].IntKey == Nmb)
                    {
                        Items[i] = new IntAndDouble(Nmb, value);
                        return;
                    }
                }
                Items.Add(new IntAndDouble(Nmb, value));
      
            }
        }
    }
   
    /// <summary>
    /// Holds one DataTable, either passed in or fetched by SpFun.GetTable from a statement, and
    /// returns filtered copies of it.
    /// </summary>
    public class TBView
    {
        private System.Data.DataTable Db;
        public TBView(System.Data.DataTable Dt)
        {
            Db = Dt;
        }
        public TBView(string Stmnt)
        {
            Db = SpFun.GetTable(Stmnt);
        }
        public System.Data.DataTable GetData(string Condition)
        {
            System.Data.DataView DV = new System.Data.DataView(Db);
            // Condition uses DataView RowFilter expression syntax. An empty string applies no
            // filter, and ToTable copies the visible rows into a new table.
            DV.RowFilter = Condition;
            
            return DV.ToTable();
        }
    }
}
