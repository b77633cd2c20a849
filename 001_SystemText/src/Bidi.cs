using System.Collections.Generic;

namespace System.Text
{
	// The Unicode Bidirectional Algorithm (UAX #9, without the isolates and bracket pairs that the
	// character types here lack): reorders one line from logical to visual order.
	public static class Bidi
	{
		const int MaxDepth = 125;

		public static string LogicalToVisual (string text)
		{
			if (string.IsNullOrEmpty (text))
				return text;
			var result = new StringBuilder (text.Length);
			int start = 0;
			for (int i = 0; i < text.Length; i++) {
				// A paragraph separator ends a paragraph; each is reordered on its own.
				if (i == text.Length - 1 || UnicodeCharacterDataResolver.GetBidiCharacterType (text [i]) == BidiCharacterType.B) {
					result.Append (ReorderParagraph (text.Substring (start, i + 1 - start)));
					start = i + 1;
				}
			}
			return result.ToString ();
		}

		static string ReorderParagraph (string text)
		{
			int n = text.Length;
			var types = new BidiCharacterType [n];
			for (int i = 0; i < n; i++)
				types [i] = UnicodeCharacterDataResolver.GetBidiCharacterType (text [i]);
			int [] levels = ResolveLevels (types);
			int [] order = VisualOrder (levels);

			var visual = new char [n];
			for (int i = 0; i < n; i++) {
				char c = text [order [i]];
				// L4: right-to-left characters take their mirrored glyph.
				visual [i] = (levels [order [i]] & 1) == 1 ? UnicodeCharacterDataResolver.GetBidiMirroringGlyph (c) : c;
			}
			// Surrogate halves are typed one by one (L), so a reversed pair is put back in order.
			for (int i = 0; i + 1 < n; i++) {
				if (char.IsLowSurrogate (visual [i]) && char.IsHighSurrogate (visual [i + 1])) {
					char c = visual [i];
					visual [i] = visual [i + 1];
					visual [++i] = c;
				}
			}
			return new string (visual);
		}

		// Embedding levels of one paragraph after rules P2-P3, X1-X10, W1-W7, N1-N2, I1-I2 and L1.
		internal static int [] ResolveLevels (BidiCharacterType [] initial)
		{
			int n = initial.Length;
			int paraLevel = 0;
			foreach (BidiCharacterType t in initial) {
				if (t == BidiCharacterType.L)
					break;
				if (t == BidiCharacterType.R || t == BidiCharacterType.AL) {
					paraLevel = 1;
					break;
				}
			}

			// X1-X8: explicit embeddings and overrides.
			var types = (BidiCharacterType []) initial.Clone ();
			var levels = new int [n];
			var stackLevel = new int [MaxDepth + 2];
			var stackOverride = new BidiCharacterType [MaxDepth + 2];
			int depth = 0, overflow = 0;
			stackLevel [0] = paraLevel;
			stackOverride [0] = BidiCharacterType.ON;
			for (int i = 0; i < n; i++) {
				BidiCharacterType t = types [i];
				switch (t) {
				case BidiCharacterType.RLE:
				case BidiCharacterType.LRE:
				case BidiCharacterType.RLO:
				case BidiCharacterType.LRO:
					levels [i] = stackLevel [depth];
					bool rtl = t == BidiCharacterType.RLE || t == BidiCharacterType.RLO;
					int next = rtl ? (stackLevel [depth] + 1) | 1 : (stackLevel [depth] + 2) & ~1;
					if (next <= MaxDepth && overflow == 0) {
						depth++;
						stackLevel [depth] = next;
						stackOverride [depth] = t == BidiCharacterType.RLO ? BidiCharacterType.R
							: t == BidiCharacterType.LRO ? BidiCharacterType.L : BidiCharacterType.ON;
					} else {
						overflow++;
					}
					break;
				case BidiCharacterType.PDF:
					if (overflow > 0)
						overflow--;
					else if (depth > 0)
						depth--;
					levels [i] = stackLevel [depth];
					break;
				case BidiCharacterType.B:
					levels [i] = paraLevel;
					break;
				case BidiCharacterType.BN:
					levels [i] = stackLevel [depth];
					break;
				default:
					levels [i] = stackLevel [depth];
					if (stackOverride [depth] != BidiCharacterType.ON)
						types [i] = stackOverride [depth];
					break;
				}
			}

			// X9: embedding codes and boundary neutrals drop out; X10: level runs of what is left.
			var embedding = (int []) levels.Clone ();
			var kept = new List<int> ();
			for (int i = 0; i < n; i++)
				if (!IsRemoved (initial [i]))
					kept.Add (i);
			for (int runStart = 0; runStart < kept.Count;) {
				int level = embedding [kept [runStart]];
				int runEnd = runStart;
				while (runEnd + 1 < kept.Count && embedding [kept [runEnd + 1]] == level)
					runEnd++;
				int before = runStart > 0 ? embedding [kept [runStart - 1]] : paraLevel;
				int after = runEnd + 1 < kept.Count ? embedding [kept [runEnd + 1]] : paraLevel;
				var run = new BidiCharacterType [runEnd - runStart + 1];
				for (int j = 0; j < run.Length; j++)
					run [j] = types [kept [runStart + j]];
				ResolveRun (run, level, Direction (Math.Max (before, level)), Direction (Math.Max (after, level)));
				for (int j = 0; j < run.Length; j++) {
					int i = kept [runStart + j];
					// I1-I2: implicit levels.
					if ((level & 1) == 0) {
						if (run [j] == BidiCharacterType.R)
							levels [i] = level + 1;
						else if (run [j] == BidiCharacterType.AN || run [j] == BidiCharacterType.EN)
							levels [i] = level + 2;
					} else if (run [j] != BidiCharacterType.R) {
						levels [i] = level + 1;
					}
				}
				runStart = runEnd + 1;
			}

			// Removed characters follow the level of the character before them.
			for (int i = 0; i < n; i++)
				if (IsRemoved (initial [i]))
					levels [i] = i > 0 ? levels [i - 1] : paraLevel;

			// L1: separators, and whitespace before them or at the end of the line, take the paragraph level.
			bool reset = true;
			for (int i = n - 1; i >= 0; i--) {
				BidiCharacterType t = initial [i];
				if (t == BidiCharacterType.B || t == BidiCharacterType.S) {
					levels [i] = paraLevel;
					reset = true;
				} else if (t == BidiCharacterType.WS || IsRemoved (t)) {
					if (reset)
						levels [i] = paraLevel;
				} else {
					reset = false;
				}
			}
			return levels;
		}

		// W1-W7 and N1-N2 over one level run, sos and eos being the directions at its edges.
		static void ResolveRun (BidiCharacterType [] t, int level, BidiCharacterType sos, BidiCharacterType eos)
		{
			int k = t.Length;
			// W1: non-spacing marks take the type of the character before them.
			for (int j = 0; j < k; j++)
				if (t [j] == BidiCharacterType.NSM)
					t [j] = j == 0 ? sos : t [j - 1];
			// W2: European numbers after Arabic letters become Arabic numbers; W3: AL becomes R.
			BidiCharacterType strong = sos;
			for (int j = 0; j < k; j++) {
				if (t [j] == BidiCharacterType.L || t [j] == BidiCharacterType.R || t [j] == BidiCharacterType.AL)
					strong = t [j];
				else if (t [j] == BidiCharacterType.EN && strong == BidiCharacterType.AL)
					t [j] = BidiCharacterType.AN;
			}
			for (int j = 0; j < k; j++)
				if (t [j] == BidiCharacterType.AL)
					t [j] = BidiCharacterType.R;
			// W4: a single separator between two numbers of one kind joins them.
			for (int j = 1; j + 1 < k; j++) {
				if (t [j - 1] != t [j + 1])
					continue;
				if (t [j - 1] == BidiCharacterType.EN && (t [j] == BidiCharacterType.ES || t [j] == BidiCharacterType.CS))
					t [j] = BidiCharacterType.EN;
				else if (t [j - 1] == BidiCharacterType.AN && t [j] == BidiCharacterType.CS)
					t [j] = BidiCharacterType.AN;
			}
			// W5: terminators next to European numbers become European numbers.
			for (int j = 0; j < k; j++) {
				if (t [j] != BidiCharacterType.ET)
					continue;
				int end = j;
				while (end < k && t [end] == BidiCharacterType.ET)
					end++;
				if ((j > 0 && t [j - 1] == BidiCharacterType.EN) || (end < k && t [end] == BidiCharacterType.EN))
					for (int e = j; e < end; e++)
						t [e] = BidiCharacterType.EN;
				j = end - 1;
			}
			// W6: other separators and terminators become neutral.
			for (int j = 0; j < k; j++)
				if (t [j] == BidiCharacterType.ES || t [j] == BidiCharacterType.ET || t [j] == BidiCharacterType.CS)
					t [j] = BidiCharacterType.ON;
			// W7: European numbers in left-to-right context become L.
			strong = sos;
			for (int j = 0; j < k; j++) {
				if (t [j] == BidiCharacterType.L || t [j] == BidiCharacterType.R)
					strong = t [j];
				else if (t [j] == BidiCharacterType.EN && strong == BidiCharacterType.L)
					t [j] = BidiCharacterType.L;
			}
			// N1-N2: neutrals take the direction of the strong text around them, else the embedding direction.
			for (int j = 0; j < k; j++) {
				if (!IsNeutral (t [j]))
					continue;
				int end = j;
				while (end < k && IsNeutral (t [end]))
					end++;
				BidiCharacterType leading = j == 0 ? sos : StrongOf (t [j - 1]);
				BidiCharacterType trailing = end == k ? eos : StrongOf (t [end]);
				BidiCharacterType resolved = leading == trailing ? leading : Direction (level);
				for (int e = j; e < end; e++)
					t [e] = resolved;
				j = end - 1;
			}
		}

		// L2: from the highest level down to the lowest odd one, reverse every run at that level or higher.
		static int [] VisualOrder (int [] levels)
		{
			int n = levels.Length;
			var order = new int [n];
			int highest = 0, lowestOdd = int.MaxValue;
			for (int i = 0; i < n; i++) {
				order [i] = i;
				highest = Math.Max (highest, levels [i]);
				if ((levels [i] & 1) == 1)
					lowestOdd = Math.Min (lowestOdd, levels [i]);
			}
			for (int level = highest; level >= lowestOdd; level--) {
				for (int i = 0; i < n; i++) {
					if (levels [order [i]] < level)
						continue;
					int end = i;
					while (end < n && levels [order [end]] >= level)
						end++;
					Array.Reverse (order, i, end - i);
					i = end;
				}
			}
			return order;
		}

		static bool IsRemoved (BidiCharacterType t)
		{
			return t == BidiCharacterType.RLE || t == BidiCharacterType.LRE || t == BidiCharacterType.RLO
				|| t == BidiCharacterType.LRO || t == BidiCharacterType.PDF || t == BidiCharacterType.BN;
		}

		static bool IsNeutral (BidiCharacterType t)
		{
			return t == BidiCharacterType.B || t == BidiCharacterType.S || t == BidiCharacterType.WS || t == BidiCharacterType.ON;
		}

		// Numbers count as right-to-left for the neutrals beside them.
		static BidiCharacterType StrongOf (BidiCharacterType t)
		{
			return t == BidiCharacterType.L ? BidiCharacterType.L : BidiCharacterType.R;
		}

		static BidiCharacterType Direction (int level)
		{
			return (level & 1) == 1 ? BidiCharacterType.R : BidiCharacterType.L;
		}
	}
}
