/*
 * Answers per-character Unicode property queries (bidirectional type, general category, canonical
 * class, decomposition type and mapping) and turns a character sequence into one composed char,
 * all from static tables shared by every caller. Each dictionary lookup first checks ContainsKey,
 * so an absent character yields a fixed default rather than a KeyNotFoundException. The bidi
 * lookup instead indexes an array directly.
 */
using System.Collections.Generic;

namespace System.Text
{
    abstract partial class UnicodeCharacterDataResolver
    {
        /// <summary>
        /// Indexed by the char's UTF-16 code unit, so it needs an entry for every value a caller
        /// can pass, up to 65535.
        /// </summary>
        static BidiCharacterType [] bidiCharType;
        static SortedDictionary<int,UnicodeGeneralCategory> categories;
        /// <summary>
        /// Values are stored as object and cast to the matching enum or string by the getters
        /// below.
        /// </summary>
        static SortedDictionary<int,object> decomType;
        static SortedDictionary<int,object> canonClass;
        static SortedDictionary<int,object> decomMapping;
        /// <summary>
        /// Keyed by the whole character sequence, and ordered by string comparison rather than by
        /// code point.
        /// </summary>
        static SortedDictionary<string,char> composeMapping;
        static int [] BctList_LRE;
        static int [] BctList_LRO;
        static int [] BctList_R;
        static int [] BctList_AL;
        static int [] BctList_RLE;
        static int [] BctList_RLO;
        static int [] BctList_PDF;
        static int [] BctList_EN;
        static int [] BctList_ES;
        static int [] BctList_ET;
        static int [] BctList_AN;
        static int [] BctList_CS;
        static int [] BctList_NSM;
        static int [] BctList_BN;
        static int [] BctList_B;
        static int [] BctList_S;
        static int [] BctList_WS;
        static int [] BctList_ON;
        static int [] UgcList_Lu;
        static int [] UgcList_Ll;
        static int [] UgcList_Lt;
        static int [] UgcList_Lm;
        static int [] UgcList_Lo;
        static int [] UgcList_Mn;
        static int [] UgcList_Mc;
        static int [] UgcList_Me;
        static int [] UgcList_Nd;
        static int [] UgcList_Nl;
        static int [] UgcList_No;
        static int [] UgcList_Pc;
        static int [] UgcList_Pd;
        static int [] UgcList_Ps;
        static int [] UgcList_Pe;
        static int [] UgcList_Pi;
        static int [] UgcList_Pf;
        static int [] UgcList_Po;
        static int [] UgcList_Sm;
        static int [] UgcList_Sc;
        static int [] UgcList_Sk;
        static int [] UgcList_So;
        static int [] UgcList_Zs;
        static int [] UgcList_Zl;
        static int [] UgcList_Zp;
        static int [] UgcList_Cc;
        static int [] UgcList_Cf;
        static int [] UgcList_Cs;
        static int [] UgcList_Co;
        static int [] UdtList_Font;
        static int [] UdtList_NoBreak;
        static int [] UdtList_Initial;
        static int [] UdtList_Medial;
        static int [] UdtList_Final;
        static int [] UdtList_Isolated;
        static int [] UdtList_Circle;
        static int [] UdtList_Super;
        static int [] UdtList_Sub;
        static int [] UdtList_Vertical;
        static int [] UdtList_Wide;
        static int [] UdtList_Narrow;
        static int [] UdtList_Small;
        static int [] UdtList_Square;
        static int [] UdtList_Fraction;
        static int [] UdtList_Compat;
		
		public static BidiCharacterType GetBidiCharacterType (char c)
		{
			// Has no default for a char outside the array's length; that case throws instead.
			return bidiCharType [c];
		}
		
		public static UnicodeGeneralCategory GetUnicodeGeneralCategory (char c)
		{
			// The char widens to its int code point, so 'A' looks up key 65. ContainsKey and the
			// indexer each search the sorted tree, costing two O(log n) searches per hit.
			if (categories.ContainsKey (c))
				return categories [c];

			// Cn is returned for any char with no entry.
			return UnicodeGeneralCategory.Cn;
		}

		public static UnicodeCanonicalClass GetUnicodeCanonicalClass (char c)
		{
			if (canonClass.ContainsKey (c))
				return (UnicodeCanonicalClass) canonClass [c];

			// NR is returned when a char has no combining class entry.
			return UnicodeCanonicalClass.NR;
		}
		
		public static UnicodeDecompositionType GetUnicodeDecompositionType (char c)
		{
			if (decomType.ContainsKey (c))
				return (UnicodeDecompositionType) decomType [c];

			return UnicodeDecompositionType.None;
		}

		public static string GetUnicodeDecompositionMapping (char c)
		{
			if (decomMapping.ContainsKey (c))
				return (string) decomMapping [c];

			// Callers get null, not an empty string, when a char has no decomposition.
			return null;
		}

		public static char Compose (string sequence)
		{
			if (composeMapping.ContainsKey (sequence))
				return composeMapping [sequence];

			// U+FFFF is a Unicode noncharacter. It is returned when the sequence has no composed
			// form.
			return '\uFFFF';
		}
	}
}
