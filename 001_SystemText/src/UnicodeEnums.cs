namespace System.Text
{
	// Bidi_Class values of UAX #9 before the isolates; L, the first, is the default of unlisted code points.
	enum BidiCharacterType
	{
		L, LRE, LRO, R, AL, RLE, RLO, PDF, EN, ES, ET, AN, CS, NSM, BN, B, S, WS, ON
	}

	// General_Category values; Cn (unassigned) is reported for code points the data does not list.
	enum UnicodeGeneralCategory
	{
		Lu, Ll, Lt, Lm, Lo, Mn, Mc, Me, Nd, Nl, No, Pc, Pd, Ps, Pe, Pi, Pf, Po,
		Sm, Sc, Sk, So, Zs, Zl, Zp, Cc, Cf, Cs, Co, Cn
	}

	// Canonical_Combining_Class values; the fixed-position classes 10..199 carry their number.
	enum UnicodeCanonicalClass
	{
		NR = 0, OV = 1, HANR = 6, NK = 7, KV = 8, V = 9,
		ATBL = 200, ATB = 202, ATA = 214, ATAR = 216, BL = 218, B = 220, BR = 222,
		L = 224, R = 226, AL = 228, A = 230, AR = 232, DB = 233, DA = 234, IS = 240
	}

	// Decomposition_Type values; the compatibility ones match the <tag> of UnicodeData.txt.
	enum UnicodeDecompositionType
	{
		None, Canonical, Font, NoBreak, Initial, Medial, Final, Isolated, Circle, Super, Sub,
		Vertical, Wide, Narrow, Small, Square, Fraction, Compat
	}
}
