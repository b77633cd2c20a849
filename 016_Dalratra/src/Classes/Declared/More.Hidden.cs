// Declarations that the program uses and that were lost: holders of hidden texts: a stand-in gives an empty text for every key, as for the other hidden-string holders.
// The few plain members beside them are HTML names and the type names the HTML export switches on; those nothing shows keep the text of their name.

namespace Dalratra.Classes
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class Cnsts
    {
        /// <summary>
        /// Every sp_ member is a compile-time constant whose number is part of the identifier only.
        /// The numbers give no order or lookup in code, so each member is reached by its exact
        /// name.
        /// </summary>
        public const string sp_0120 = "";
        public const string sp_5410290 = "";
        public const string sp_5410306 = "";
        public const string sp_5410312 = "";
        public const string sp_5410328 = "";
        public const string sp_5410334 = "";
        public const string sp_5410350 = "";
        public const string sp_5410356 = "";
        public const string sp_5410372 = "";
        public const string sp_5410378 = "";
        public const string sp_5410394 = "";
        public const string sp_5410400 = "";
        public const string sp_5410416 = "";
        public const string sp_5410422 = "";
        public const string sp_5410438 = "";
        public const string sp_5410444 = "";
        public const string sp_5410460 = "";
        public const string sp_5410466 = "";
        public const string sp_5410482 = "";
        public const string sp_5410488 = "";
        public const string sp_5410504 = "";
        public const string sp_5410510 = "";
        public const string sp_5410526 = "";
        public const string sp_5410532 = "";
        public const string sp_5410548 = "";
        public const string sp_5410554 = "";
        public const string sp_5410570 = "";
        public const string sp_5410576 = "";
        public const string sp_5410592 = "";
        public const string sp_5410598 = "";
        public const string sp_5410614 = "";
        public const string sp_5410620 = "";
        public const string sp_5410636 = "";
        public const string sp_5410642 = "";
        public const string sp_5410658 = "";
        public const string sp_5410664 = "";
        public const string sp_5410680 = "";
        public const string sp_5410686 = "";
        public const string sp_5410702 = "";
        public const string sp_5410708 = "";
        public const string sp_5410724 = "";
        public const string sp_5410730 = "";
        public const string sp_5410746 = "";
        public const string sp_5410752 = "";
        public const string sp_5410768 = "";
        public const string sp_5410774 = "";
        public const string sp_5410790 = "";
        public const string sp_5410796 = "";
        public const string sp_5410812 = "";
        public const string sp_5410818 = "";
        public const string sp_5410834 = "";
        public const string sp_5410840 = "";
        public const string sp_5410856 = "";
        public const string sp_5410862 = "";
        public const string sp_5410878 = "";
        public const string sp_5410884 = "";
        public const string sp_5410900 = "";
        public const string sp_5410906 = "";
        public const string sp_5410922 = "";
        public const string sp_5410928 = "";
        public const string sp_5410944 = "";
        public const string sp_5410950 = "";
        public const string sp_5410966 = "";
        public const string sp_5410972 = "";
        public const string sp_5410988 = "";
        public const string sp_5410994 = "";
        public const string sp_5411010 = "";
        public const string sp_5411016 = "";
        public const string sp_5365448 = "";
        public const string sp_5411032 = "";
        public const string sp_5365442 = "";
        public const string sp_5411048 = "";
        public const string sp_5365406 = "";
        public const string sp_5411064 = "";
        public const string sp_5365460 = "";
        public const string sp_5411080 = "";
        public const string sp_5365418 = "";
        public const string sp_5411096 = "";
        public const string sp_5365454 = "";
        public const string sp_5411112 = "";
        public const string sp_5365412 = "";
        public const string sp_5411128 = "";
        public const string sp_5411144 = "";
        public const string sp_5411150 = "";
        public const string sp_5365430 = "";
        public const string sp_5411166 = "";
        public const string sp_5411182 = "";
        public const string sp_5411188 = "";
        public const string sp_5411204 = "";
        public const string sp_5411210 = "";
        public const string sp_5411226 = "";
        public const string sp_5411232 = "";
        public const string sp_5411248 = "";
        public const string sp_5411254 = "";
        public const string sp_5411270 = "";
        public const string sp_5411276 = "";
        public const string sp_5411292 = "";
        public const string sp_5411298 = "";
        public const string sp_5411314 = "";
        public const string sp_5411320 = "";
        public const string sp_5411336 = "";
        public const string sp_5411342 = "";
        public const string sp_5411358 = "";
        public const string sp_5411364 = "";
        public const string sp_5411380 = "";
        public const string sp_5411386 = "";
        public const string sp_5411402 = "";
        public const string sp_5411408 = "";
        public const string sp_1865542 = "";
        public const string sp_5411424 = "";
        public const string sp_5411440 = "";
        public const string sp_5411446 = "";
        public const string sp_5411462 = "";
        public const string sp_5411468 = "";
        public const string sp_5411484 = "";
        public const string sp_5411490 = "";
        public const string sp_5411506 = "";
        public const string sp_5411512 = "";
        public const string sp_5411528 = "";
        public const string sp_5411534 = "";
        public const string sp_5411550 = "";
        public const string sp_5411556 = "";
        public const string sp_5411572 = "";
        public const string sp_5411578 = "";
        public const string sp_5411594 = "";
        public const string sp_5411600 = "";
        public const string sp_5411616 = "";
        public const string sp_5411622 = "";
        public const string sp_5411638 = "";
        public const string sp_5411644 = "";
        public const string sp_5411660 = "";
        public const string sp_5411666 = "";
        public const string sp_5411682 = "";
        public const string sp_5411688 = "";
        public const string sp_5411704 = "";
        public const string sp_5411710 = "";
        public const string sp_5411726 = "";
        public const string sp_5411732 = "";
        public const string sp_5411748 = "";
        public const string sp_5411754 = "";
        public const string sp_1822386 = "";
        public const string sp_5411770 = "";
        public const string sp_5411786 = "";
        public const string sp_5411792 = "";
        public const string sp_5365436 = "";
        public const string sp_5411808 = "";
        public const string sp_5411824 = "";
        public const string sp_5411830 = "";
        public const string sp_5365424 = "";
        public const string sp_5411846 = "";
        public const string sp_5386196 = "";
        public const string sp_5411862 = "";
        public const string sp_5411878 = "";
        public const string sp_5411884 = "";
        public const string sp_5411900 = "";
        public const string sp_5411906 = "";
        public const string sp_5411922 = "";
        public const string sp_5411928 = "";
        public const string sp_5411944 = "";
        public const string sp_5411950 = "";
        public const string sp_5411966 = "";
        public const string sp_5411972 = "";
        public const string sp_5411988 = "";
        public const string sp_5411994 = "";
        public const string sp_5412010 = "";
        public const string sp_5412016 = "";
        public const string sp_5412032 = "";
        public const string sp_5412038 = "";
        public const string sp_5412054 = "";
        public const string sp_5412060 = "";
        public const string sp_5412076 = "";
        public const string sp_5412082 = "";
        public const string sp_5412098 = "";
        public const string sp_5412104 = "";
        public const string sp_5412120 = "";
        public const string sp_5412126 = "";
        public const string sp_5412142 = "";
        public const string sp_5412148 = "";
        public const string sp_5412164 = "";
        public const string sp_5412170 = "";
        public const string sp_5412186 = "";
        public const string sp_5412192 = "";
        public const string sp_5412208 = "";
        public const string sp_5412214 = "";
        public const string sp_5412230 = "";
        public const string sp_5412236 = "";
        public const string sp_5412252 = "";
        public const string sp_5412258 = "";
        public const string sp_5412274 = "";
        public const string sp_5412280 = "";
        public const string sp_5412296 = "";
        public const string sp_5412302 = "";
        public const string sp_5412318 = "";
        public const string sp_5412324 = "";
        public const string sp_103728 = "";
        public const string sp_5412340 = "";
        public const string sp_744 = "";
        public const string sp_5412356 = "";
        public const string sp_117334 = "";
        public const string sp_5412372 = "";
        public const string sp_117340 = "";
        public const string sp_5412388 = "";
        public const string sp_32582 = "";
        public const string sp_5412404 = "";
        public const string sp_236976 = "";
        public const string sp_5412420 = "";
        public const string sp_236998 = "";
        public const string sp_5412436 = "";
        public const string sp_477660 = "";
        public const string sp_5412452 = "";
        public const string sp_356264 = "";
        public const string sp_5412468 = "";
        public const string sp_1126434 = "";
        public const string sp_5412484 = "";
        public const string sp_5412500 = "";
        public const string sp_5412506 = "";
        public const string sp_5412522 = "";
        public const string sp_5412528 = "";
        public const string sp_5412544 = "";
        public const string sp_5412550 = "";
        public const string sp_5412566 = "";
        public const string sp_5412572 = "";
        public const string sp_5412588 = "";
        public const string sp_5412594 = "";
        public const string sp_5412610 = "";
        public const string sp_5412616 = "";
        public const string sp_5412632 = "";
        public const string sp_5412638 = "";
        public const string sp_5412654 = "";
        public const string sp_5412660 = "";
        public const string sp_5412676 = "";
        public const string sp_5412682 = "";
        public const string sp_5412698 = "";
        public const string sp_5412704 = "";
        public const string sp_5412720 = "";
        public const string sp_5412726 = "";
        public const string sp_5412742 = "";
        public const string sp_5412748 = "";
        public const string sp_5412764 = "";
        public const string sp_5412770 = "";
        public const string sp_5412786 = "";
        public const string sp_5412792 = "";
        public const string sp_5412808 = "";
        public const string sp_5412814 = "";
        public const string sp_5412830 = "";
        public const string sp_5412836 = "";
        public const string sp_5412852 = "";
        public const string sp_5412858 = "";
        public const string sp_5412874 = "";
        public const string sp_5412880 = "";
        public const string sp_5412896 = "";
        public const string sp_5412902 = "";
        public const string sp_5412918 = "";
        public const string sp_5412924 = "";
        public const string sp_5412940 = "";
        public const string sp_5412946 = "";
        public const string sp_5412962 = "";
        public const string sp_5412968 = "";
        public const string sp_0012 = "";
        public const string sp_0180 = "";
        public const string sp_0182 = "";
        public const string sp_5413020 = "";
        public const string sp_0181 = "";
        public const string sp_0183 = "";
        public const string sp_0184 = "";
        public const string sp_0185 = "";
        // Members used as case labels hold distinct control-character sentinels: the hidden text is not recovered, and a sentinel, like "", never matches a real value.
        public const string sp_1053410 = "\u0001";
        /// <summary>
        /// A plain type name. A C# switch on a string compares ordinally and case-sensitively, so
        /// only text exactly equal to ElegticTextBox reaches this label. A subclass or a renamed
        /// control has a different name and falls through.
        /// </summary>
        public const string ElegticTextBox = "ElegticTextBox";
        public const string sp_131738 = "\u0002";
        public const string sp_131800 = "\u0003";
        public const string sp_131646 = "\u0004";
        public const string sp_131616 = "\u0005";
        public const string sp_0217 = "\u0006";
        public const string XtraGroupBox = "XtraGroupBox";
        /// <summary>
        /// XtraGrid and XtraGroupBox share the prefix Xtra, but a switch compares whole texts, so
        /// neither label catches the other.
        /// </summary>
        public const string XtraGrid = "XtraGrid";
        public const string sp_5307538 = "\u0007";
        public const string sp_5413044 = "\u0008";
        public const string sp_131960 = "\u0009";
        public const string XtraSplitter = "XtraSplitter";
        public const string XtraTabPage = "XtraTabPage";
        /// <summary>
        /// From here the sp_ members are ordinary texts, not case values. Two of them with equal
        /// text cannot be case labels of one switch.
        /// </summary>
        public const string sp_0219 = "";
        /// <summary>
        /// The trailing underscore exists only in the identifier. The value is Name, so Cnsts.Name_
        /// and a literal with that text are interchangeable.
        /// </summary>
        public const string Name_ = "Name";
        public const string sp_0237 = "";
        public const string sp_0238 = "";
        /// <summary>
        /// As with Name_, the underscore stays in the identifier, and anything written under this
        /// key reads exactly Type, case included.
        /// </summary>
        public const string Type_ = "Type";
        /// <summary>
        /// Inside Cnsts, the simple name Text refers to this member, so code in this class that
        /// means any other Text must qualify it.
        /// </summary>
        public const string Text = "Text";
        public const string sp_0026 = "";
        public const string sp_5413134 = "";
        public const string sp_5413154 = "";
        public const string sp_5413184 = "";
        public const string sp_0233 = "";
        public const string sp_0232 = "";
        public const string sp_0234 = "";
        public const string sp_0273 = "";
        public const string sp_0260 = "";
        public const string sp_0325 = "";
        public const string sp_0326 = "";
        /// <summary>
        /// This is spelt Xtr, not Xtra, unlike the control names above. A comparison written with
        /// the Xtra spelling would not match it.
        /// </summary>
        public const string XtrComboboxItem = "XtrComboboxItem";
        /// <summary>
        /// This equals the Name of System.Data's DataRow type. Compared with GetType().Name, a
        /// DataRowView instance matches only DataRowView below and never DataRow, because the
        /// comparison is on whole text.
        /// </summary>
        public const string DataRow = "DataRow";
        public const string DataRowView = "DataRowView";
        public const string sp_0331 = "";
        public const string sp_0249 = "";
        public const string sp_0335 = "";
        public const string sp_0343 = "";
        public const string sp_0177 = "";
        public const string sp_0348 = "";
        public const string sp_0267 = "";
        public const string sp_0014 = "";
        public const string sp_0345 = "";
        public const string sp_5413336 = "";
    }
}

namespace Dalratra.Controls
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class StaticPhrasesCaches
    {
        /// <summary>Hidden text kept under a number: none is in this build, so every id gives "".</summary>
        public static string GetPhrase(int Id)
        {
            // The method reads no field and takes no lock. Any id, whether negative or past any
            // range, returns at once from any thread without an exception, and the same id always
            // gives the same text.
            return "";
        }
    }
}

namespace Dalratra.Forms.DataEntry.Warehouses.ForPoints
{
    /// <summary>Names the program reads, each the text it stands for.</summary>
    public static class ModFenbetoParam
    {
        /// <summary>Hidden text kept under a number: none is in this build, so every id gives "".</summary>
        public static string ReadParams(int Id)
        {
            // The id is not read, so no out-of-range value can make this fail, and repeated calls
            // need no caching.
            return "";
        }
    }
}

namespace Dalratra.Classes
{
    /// <summary>Hidden texts kept under numbers (read as Strings.Items[id]): none is in this build, so every id gives "".</summary>
    public static class Strings
    {
        /// <summary>
        /// Created once when Strings is first used and never replaced, so every reader shares this
        /// one HiddenItems. The instance holds no state, so sharing it across threads needs no
        /// lock.
        /// </summary>
        public static readonly HiddenItems Items = new HiddenItems();

        /// <summary>
        /// Sealed, with a get-only indexer, so Strings.Items[3] reads a text while Strings.Items[3]
        /// = x does not compile.
        /// </summary>
        public sealed class HiddenItems
        {
            /// <summary>
            /// The Id is not read, so Items[-1] and Items[int.MaxValue] both return without an
            /// index check or an exception.
            /// </summary>
            public string this[int Id] { get { return ""; } }
        }
    }
}

namespace Dalratra.Forms.ViewData
{
    /// <summary>Decoder of the hidden texts in Constants: none is decoded in this build, so every text gives "".</summary>
    public static class EncryptAndDecrypt
    {
        /// <summary>
        /// Text is never dereferenced, so a null argument returns normally rather than throwing,
        /// and the result never depends on the argument.
        /// </summary>
        public static string Decrypt(string Text)
        {
            return "";
        }
    }
}

namespace Dalratra.Controls.EnterData.RatedForms
{
    /// <summary>Decoder of hidden texts written as coded literals: none is decoded in this build, so every text gives "".</summary>
    public static class StringDecoder
    {
        /// <summary>
        /// The overloads differ by parameter type. Decode("x") binds here and Decode(5) binds to
        /// the int form. Decode(null) also binds here, because null converts to string but not to
        /// int.
        /// </summary>
        public static string Decode(string Text)
        {
            return "";
        }

        /// <summary>
        /// This int form ignores its argument just as the text form does, so both overloads give
        /// the same result for any input.
        /// </summary>
        public static string Decode(int Id)
        {
            return "";
        }
    }
}

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    /// <summary>Hidden texts under generated names: none is in this build, so each is empty.</summary>
    public static class cnsaJam
    {
        /// <summary>
        /// Members are listed by name, not by use, so the ones used as case labels are scattered
        /// among the others. Check a member's value, not its position, before putting it in a
        /// switch.
        /// </summary>
        public const string BEH3E1GXVt2 = "";
        public const string CKVtLaeNVLG = "";
        // Members used as case labels hold distinct control-character sentinels: the hidden text is not recovered, and a sentinel, like "", never matches a real value.
        public const string CfKrsgM783i = "\u0001";
        public const string GUGk5nEKMow = "";
        public const string ILVzIoSiya8 = "\u0002";
        public const string JaMx5mKqkua = "\u0003";
        public const string KmBa4XtkmlLh = "";
        public const string Kqy3hfxcKh0 = "";
        public const string LHbkEqwFcLg = "\u0004";
        public const string LS6SFbtAR8J = "";
        public const string NqdK7ShKJFH = "";
        public const string RazRnP5nDC = "";
        public const string VUVxbfjacHJ = "";
        public const string YKrdmkR8sy5 = "";
        public const string YLPDqHeADmZ = "\u0005";
        public const string a7WzHqNIxN2 = "";
        public const string eVT1PajR6W0 = "\u0006";
        public const string flDWGXzhBCB = "";
        public const string iB1gCoRSmfU = "";
        public const string kuBcKAOeVUE = "";
        public const string lZEaqF6zrOF = "";
        public const string mcVTK90QEIH = "\u0007";
        public const string q3MunTh3p27 = "\u0008";
        public const string rThB3VJwx1a = "";
        public const string rnBZbfsHMZD = "";
        public const string sKeIX9zqor3 = "";
        public const string w1gxeroYknA = "\u0009";
        public const string wy7oUwrCoHL = "\u000A";
        public const string yDnirmqMvAh = "\u000B";
        /// <summary>
        /// This is the highest control character used here. Any further label member needs a value
        /// different from all twelve so that no switch holds two equal labels.
        /// </summary>
        public const string zMPMMM5eJN8 = "\u000C";
    }
}

namespace Dalratra.Controls.ViewData
{
    /// <summary>Hidden texts under generated names: none is in this build, so each is empty.</summary>
    public static class s2NN
    {
        /// <summary>
        /// These are compile-time constants, so callers in another assembly embed the text when
        /// they are built. A changed value reaches them only after they are rebuilt.
        /// </summary>
        public const string HJX9hZNBe = "";
        public const string LidftPAMF = "";
        public const string RIUSInAF = "";
        public const string S0_nua4hhUCHeEmU6Vo_vHQaZO041fbVNyNExulkrk37WciJ = "";
        public const string TotalKy = "";
        public const string WAU = "";
        public const string YRZgqXBgG = "";
        public const string iIesKD3myQ = "";
        public const string lqad = "";
        public const string uRehegWUy93TJF6X4X8isA = "";
    }
}

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    /// <summary>Hidden texts kept under numbers: none is in this build, so each is empty.</summary>
    public static class _
    {
        /// <summary>
        /// The members whose names start with a digit carry a leading underscore, because a C#
        /// identifier cannot begin with a digit. null3 is an ordinary identifier, distinct from the
        /// keyword null.
        /// </summary>
        public const string null3 = "";
        public const string _3032A322 = "";
        public const string _4049396 = "";
        public const string _4202817 = "";
        public const string _4203825 = "";
        public const string _4203851 = "";
        public const string _4203939 = "";
        public const string _4203991 = "";
        public const string _4204027 = "";
    }
}

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>Hidden texts of the HR settings screen kept under numbers: none is in this build, so every id gives "".</summary>
    public static class ISettingsManagmentStore
    {
        /// <summary>
        /// A single shared instance, created when the class is first used. Because the field is
        /// readonly it cannot be reassigned, so every caller goes through the same HiddenTexts.
        /// </summary>
        public static readonly HiddenTexts Resource = new HiddenTexts();

        /// <summary>
        /// Get is an instance method, so callers reach it as
        /// ISettingsManagmentStore.Resource.Get(id) and not through a static member.
        /// </summary>
        public sealed class HiddenTexts
        {
            /// <summary>
            /// Id is not checked, so any value, negative included, returns normally.
            /// </summary>
            public string Get(int Id)
            {
                return "";
            }
        }
    }
}

namespace Dalratra.Classes
{
    /// <summary>Hidden texts kept under numbers (the error screen's captions and names): none is in this build, so every id gives "".</summary>
    public static class ArabicNumber
    {
        /// <summary>
        /// The Id is not read and no digits are converted in this body, so every call returns the
        /// same text at once.
        /// </summary>
        public static string Global2Arabic(int Id)
        {
            return "";
        }
    }
}

namespace Dalratra.Controls
{
    /// <summary>Hidden texts kept under numbers (designer names and image keys): none is in this build, so every id gives "".</summary>
    public static class StringMan
    {
        /// <summary>
        /// Static and stateless like the other numbered readers, with no lookup table and no lock,
        /// and no exception for any Id.
        /// </summary>
        public static string mystr(int Id)
        {
            return "";
        }
    }
}
