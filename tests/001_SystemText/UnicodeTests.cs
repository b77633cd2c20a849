/*
 * Checks the Unicode character-data lookups, canonical composition and bidirectional reordering
 * against expected values given as inline theory data. Each theory row is one character or
 * sequence with its expected results.
 */
using System.Text;
using Xunit;

namespace Tests.SystemText
{
	public class UnicodeTests
	{
		[Theory]
		[InlineData ('A', "L", "Lu", "NR", "None", null)]
		[InlineData ('\u00E9', "L", "Ll", "NR", "Canonical", "e\u0301")]
		[InlineData ('\u0628', "AL", "Lo", "NR", "None", null)]
		[InlineData ('\uFE91', "AL", "Lo", "NR", "Initial", "\u0628")]
		[InlineData ('\u05D0', "R", "Lo", "NR", "None", null)]
		[InlineData ('7', "EN", "Nd", "NR", "None", null)]
		[InlineData ('\u0663', "AN", "Nd", "NR", "None", null)]
		[InlineData ('\u0301', "NSM", "Mn", "A", "None", null)]
		[InlineData ('\uFFFD', "ON", "So", "NR", "None", null)]
		public void LookupsAnswerTheUnicodeValues (char c, string bidi, string category, string canonical, string decomposition, string mapping)
		{
			// Each lookup returns an enum that is compared by its ToString name, so the expected
			// strings must match the enum member names exactly, such as "NR" and "A" for the
			// canonical class.
			Assert.Equal (bidi, UnicodeCharacterDataResolver.GetBidiCharacterType (c).ToString ());
			Assert.Equal (category, UnicodeCharacterDataResolver.GetUnicodeGeneralCategory (c).ToString ());
			Assert.Equal (canonical, UnicodeCharacterDataResolver.GetUnicodeCanonicalClass (c).ToString ());
			Assert.Equal (decomposition, UnicodeCharacterDataResolver.GetUnicodeDecompositionType (c).ToString ());
			// Characters with no decomposition are expected to give null for the mapping, not an
			// empty string.
			Assert.Equal (mapping, UnicodeCharacterDataResolver.GetUnicodeDecompositionMapping (c));
		}

		[Theory]
		[InlineData ("e\u0301", '\u00E9')]
		[InlineData ("A\u030A", '\u00C5')]
		[InlineData ("\u0627\u0653", '\u0622')]
		[InlineData ("\u0301e", '\uFFFF')]
		[InlineData ("\u0915\u093C", '\uFFFF')]
		public void ComposeRecomposesCanonicalPairs (string sequence, char expected)
		{
			Assert.Equal (expected, UnicodeCharacterDataResolver.Compose (sequence));
		}

		[Theory]
		[InlineData ("\u0627\u0644\u0633\u0639\u0631 (100) USD", "USD (100) \u0631\u0639\u0633\u0644\u0627")]
		[InlineData ("Total (\u0645\u0628\u0644\u063A 25.5) EUR", "Total (25.5 \u063A\u0644\u0628\u0645) EUR")]
		public void LogicalToVisualReordersMixedLine (string logical, string visual)
		{
			// In the expected visual form the right-to-left letters are reversed and the runs swap
			// places across the line, while numbers such as "100" and "25.5" keep their
			// left-to-right digit order.
			Assert.Equal (visual, Bidi.LogicalToVisual (logical));
		}
	}
}
