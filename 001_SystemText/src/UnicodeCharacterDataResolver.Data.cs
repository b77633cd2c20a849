/*
 * Builds the class's static Unicode tables once, in the type initializer, from the embedded
 * UnicodeData.txt resource. Each data line names one code point or a range, and every code point
 * in it gets its bidi class, general category, canonical class (unless NR), mirror glyph and
 * decomposition. Canonical decompositions also feed the composition map. Code points are gathered
 * into per-value lists keyed by field name, then copied by reflection into the static fields of
 * the same name. GetBidiMirroringGlyph only reads the finished mirror table.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace System.Text
{
	// Fills the tables from UnicodeData.txt beside this file (embedded as System.Text.UnicodeData.txt).
	partial class UnicodeCharacterDataResolver
	{
		static Dictionary<char,char> mirrorGlyph;

		static UnicodeCharacterDataResolver ()
		{
			// Indexed directly by code point, with one slot for each of 0 to 0xFFFF.
			bidiCharType = new BidiCharacterType [0x10000];
			categories = new SortedDictionary<int,UnicodeGeneralCategory> ();
			decomType = new SortedDictionary<int,object> ();
			canonClass = new SortedDictionary<int,object> ();
			decomMapping = new SortedDictionary<int,object> ();
			composeMapping = new SortedDictionary<string,char> (StringComparer.Ordinal);
			mirrorGlyph = new Dictionary<char,char> ();
			var lists = new Dictionary<string,List<int>> ();

			// A missing resource gives a null stream, and the StreamReader constructor then
			// throws, so the type initializer fails.
			Stream stream = typeof (UnicodeCharacterDataResolver).Assembly.GetManifestResourceStream ("System.Text.UnicodeData.txt");
			using (var reader = new StreamReader (stream)) {
				string line;
				while ((line = reader.ReadLine ()) != null) {
					if (line.Length == 0 || line [0] == '#')
						continue;
					// first[..last];category;combining class;bidi class;decomposition;mirror glyph;X if excluded from composition
					string [] f = line.Split (';');
					// Example: "0030..0039" splits into two bounds, and the loop visits 0x30 to
					// 0x39 inclusive; a lone "0041" gives one element, used as both bounds.
					string [] range = f [0].Split (new [] { ".." }, StringSplitOptions.None);
					// Mapped before Enum.Parse, which throws on a name the enum lacks.
					string bidiName = NearestBidiClass (f [3]);
					var bidi = (BidiCharacterType) Enum.Parse (typeof (BidiCharacterType), bidiName);
					var category = (UnicodeGeneralCategory) Enum.Parse (typeof (UnicodeGeneralCategory), f [1]);
					var ccc = (UnicodeCanonicalClass) int.Parse (f [2], CultureInfo.InvariantCulture);
					for (int cp = Hex (range [0]); cp <= Hex (range [range.Length - 1]); cp++) {
						bidiCharType [cp] = bidi;
						categories [cp] = category;
						// Uses the mapped name, so isolates join the LRE, RLE or PDF lists.
						AddToList (lists, "BctList_" + bidiName, cp);
						AddToList (lists, "UgcList_" + f [1], cp);
						if (ccc != UnicodeCanonicalClass.NR)
							canonClass [cp] = ccc;
						if (f [5].Length > 0)
							mirrorGlyph [(char) cp] = (char) Hex (f [5]);
						if (f [4].Length > 0)
							AddDecomposition (lists, cp, f [4], f [6] == "X");
					}
				}
			}

			// Bct/Ugc/UdtList_<value> hold the code points of each value; L, Canonical have no list field.
			foreach (var list in lists) {
				// Each value is an int[], so a matching field of another type makes SetValue
				// throw.
				FieldInfo field = typeof (UnicodeCharacterDataResolver).GetField (list.Key, BindingFlags.Static | BindingFlags.NonPublic);
				if (field != null)
					field.SetValue (null, list.Value.ToArray ());
			}
		}

		static void AddDecomposition (Dictionary<string,List<int>> lists, int cp, string decomposition, bool excluded)
		{
			UnicodeDecompositionType type = UnicodeDecompositionType.Canonical;
			if (decomposition [0] == '<') {
				int end = decomposition.IndexOf ('>');
				// Example: "<font> 0048" gives the tag "Font", the list UdtList_Font and the
				// mapping "H".
				string tag = decomposition.Substring (1, 1).ToUpperInvariant () + decomposition.Substring (2, end - 2);
				type = (UnicodeDecompositionType) Enum.Parse (typeof (UnicodeDecompositionType), tag);
				AddToList (lists, "UdtList_" + tag, cp);
				decomposition = decomposition.Substring (end + 1).Trim ();
			}
			var mapping = new StringBuilder ();
			// ConvertFromUtf32 yields a surrogate pair above 0xFFFF, so a mapping may hold more
			// chars than it has codes.
			foreach (string code in decomposition.Split (' '))
				mapping.Append (char.ConvertFromUtf32 (Hex (code)));
			decomType [cp] = type;
			decomMapping [cp] = mapping.ToString ();
			if (type == UnicodeDecompositionType.Canonical && !excluded)
				composeMapping [mapping.ToString ()] = (char) cp;
		}

		// The isolates of UAX #9 6.3 have no member: each is taken as the embedding code nearest to it.
		static string NearestBidiClass (string name)
		{
			switch (name) {
			case "LRI": return "LRE";
			case "RLI": return "RLE";
			case "FSI": return "LRE";
			case "PDI": return "PDF";
			default: return name;
			}
		}

		static void AddToList (Dictionary<string,List<int>> lists, string name, int cp)
		{
			List<int> list;
			if (!lists.TryGetValue (name, out list))
				lists [name] = list = new List<int> ();
			list.Add (cp);
		}

		static int Hex (string s)
		{
			return int.Parse (s, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
		}

		// Bidi_Mirroring_Glyph, or the character itself where it has none.
		internal static char GetBidiMirroringGlyph (char c)
		{
			char glyph;
			return mirrorGlyph.TryGetValue (c, out glyph) ? glyph : c;
		}
	}
}
