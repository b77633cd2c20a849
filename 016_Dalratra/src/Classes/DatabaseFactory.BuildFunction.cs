/*
 * Builds and runs database routines one name at a time. BuildFunction turns a routine name into a
 * script through one long, ordered if/else chain and adapts some scripts with values read from
 * this instance (ServerVersion, CharFldTp, GetDateFunction, NewDBLng0) and from ProgramProperties
 * and ProgramLanguage. Nothing is cached or written back to the instance here, and the only
 * effects are the ExcuteThis calls. Version tests use three boundaries, > 9, >= 9 and < 9, so a
 * server that reports exactly 9 falls on different sides in different branches. One branch reads
 * rows through GetTbReader and runs each of them before its own script.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Dalratra.Classes
{
	public partial class DatabaseFactory : IDisposable
	{
		/// <summary>
		/// Picks the SQL script for the routine named by FunName, fills in the parts that depend on
		/// the server version, the text column type or the language, and runs it with one
		/// ExcuteThis call. If the name is null or matches no branch, nothing runs and nothing is
		/// reported, and the same holds for the one branch that leaves the script empty.
		/// </summary>
		private void BuildFunction(string FunName)
		{
            // versionPart switches on ServerVersion > 9, so a server at exactly 9 takes the lower
            // value. For example, 10 gives the first fragment and 9 gives the second.
            string versionPart = ((this.ServerVersion > 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290634) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290622));
            // Above 9 this equals versionPart. At 9 or below it takes a different fragment from
            // versionPart, so the two names can't be swapped in the branches below.
            string altVersionPart = (this.ServerVersion > 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290634) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(2328344);
            // The script starts empty, so an unmatched name falls through to the length check at
            // the end and runs nothing.
            string script = "";
            // functionName and FunName always hold the same string. The chain tests functionName,
            // while several branches splice FunName into their text.
            string functionName = FunName;
            // A null name skips the whole chain. Because script stays empty, nothing is executed.
            if (functionName != null)
            {
                // The == on strings is an ordinal, case-sensitive comparison and the first
                // matching branch wins. A caller must pass the exact spelling. If a name were
                // added twice, only the earlier branch would ever run.
                if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918024))
                {
                    // This is the first test in the chain. The script is fixed, with no version,
                    // text-type or language slot, so it is identical on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083902);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918328))
                {
                    // The script is fixed and FunName is not spliced in, so the text doesn't
                    // follow the spelling of the name passed.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4087684);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918080))
                {
                    // The branch only assigns. The script waits until the chain ends and is then
                    // sent by the single ExcuteThis at the bottom.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4088032);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918056))
                {
                    // FunName is spliced into the text. Here it can only equal the constant just
                    // compared, so the generated object name follows the matched name exactly.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4088608) + FunName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4088658);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918090))
                {
                    // Uses the same leading fragment as the branch above, followed by FunName and
                    // a different body. Editing the shared fragment changes every script that uses
                    // it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4088608) + FunName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4088996);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918220))
                {
                    // Fixed text, chosen only when none of the earlier names matched.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4089334);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918114))
                {
                    // Same single-fragment form as the branches before it. ServerVersion has no
                    // effect on this routine.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4089680);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918140))
                {
                    // Once this assignment runs, no later branch is tested, because the chain is
                    // else-if throughout.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4090234);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918168))
                {
                    // A single fixed fragment. The routine is built the same way whatever
                    // CharFldTp holds.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4090702);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918192))
                {
                    // The fixed script is sent exactly as looked up, with nothing added before or
                    // after it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4091190);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24022))
                {
                    // The script is fixed, and matching still needs the exact, case-sensitive
                    // name, so a call cased differently runs nothing.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4091944);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(156076))
                {
                    // Fixed text that the language chosen for a new database doesn't affect.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4095548);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918230))
                {
                    // One fragment with no splicing, so editing it changes only this routine.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4095920);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918256))
                {
                    // Fixed script. The server version is not consulted for this name.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4096314);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918296))
                {
                    // A plain single-fragment branch, reached only after every earlier name has
                    // failed to match.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4096914);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918350))
                {
                    // FunName isn't inserted, so calling with this name always produces the same
                    // script.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4098452);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918402))
                {
                    // A single fragment. It is assigned here and executed later in one call.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4099124);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918432))
                {
                    // Fixed script with no version, type, date or language slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4099644);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918482))
                {
                    // Fixed text. Like every branch, it shadows any later branch that tests the
                    // same name.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4100330);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918464))
                {
                    // One fixed fragment, and nothing in it depends on instance state.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4100854);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918508))
                {
                    // Fixed script that doesn't depend on ServerVersion or CharFldTp.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4101420);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918548))
                {
                    // The last fixed branch before the version-mixing branch below. Its text is
                    // the same on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4102260);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918574))
                {
                    // Mixes versionPart and altVersionPart. The two agree above 9 and differ at 9
                    // or below, so each slot keeps the fragment chosen for it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4102780) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4102870) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4102946) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4102986) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4103026) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4103748) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4103896);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918598))
                {
                    // Fixed script. Unlike the branch just above, it has no versionPart or
                    // altVersionPart slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4107202);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918620))
                {
                    // Fixed text, placed just before three branches built from version-dependent
                    // pieces.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4108182);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918672))
                {
                    // The inline ternary uses the same > 9 boundary as versionPart but picks its
                    // own pair of fragments.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4111932) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4112032) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4112082) + ((this.ServerVersion > 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4112142) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4112116)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4113906);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918642))
                {
                    // Shares its middle fragments with the next branch. Only the head and the
                    // version-dependent piece differ, so keep the shared pieces in step.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4113920) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114022) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114064) + ((this.ServerVersion > 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114120) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114098)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114456);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918698))
                {
                    // Built like the branch above: it reuses that branch's two middle fragments,
                    // its tail and its lower-version inline piece. It differs only in its head and
                    // its above-9 inline piece, so at 9 or below the two scripts differ only in
                    // their first fragment.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114470) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114022) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114064) + ((this.ServerVersion > 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114580) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114098)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4114456);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4080862))
                {
                    // FunName is inserted as the object name, between the shared leading fragment
                    // and this routine's body.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4088608) + FunName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4115018);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1683066))
                {
                    // CharFldTp supplies the text column type, so the created routine's text type
                    // matches the one the database uses.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4088608) + FunName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4116000) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4116154);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4080878))
                {
                    // Fixed script between two branches that splice CharFldTp. This one takes no
                    // text type.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4117260);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1683176))
                {
                    // Fixed text with no slots, so every server gets the same script.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4117658);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4080894))
                {
                    // A single fixed fragment, so the routine doesn't vary by server version.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4118732);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4080910))
                {
                    // Fixed script, assigned exactly as looked up.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4119032);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4080926))
                {
                    // Fixed text with nothing from the instance mixed in.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4122244);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4080942))
                {
                    // Fixed script, the last plain branch before the long CharFldTp script below.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4123614);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4080958))
                {
                    // CharFldTp is inserted at every text-typed spot in this script. Most of these
                    // joining fragments are reused by a later branch, so editing one changes both
                    // scripts.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127050) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127430) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127470) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127522) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127572) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127738) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127910) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128080) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128168) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128272) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128310) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128542) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128594) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128656);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4080974))
                {
                    // Fixed text after the long text-typed script. There is no CharFldTp slot
                    // here.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4135754);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4080990))
                {
                    // Fixed script, chosen only when the name matches exactly.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4137036);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081006))
                {
                    // A single fragment with no version-dependent parts.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4137946);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081022))
                {
                    // Fixed text, sent unchanged by the call after the chain.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4139694);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081038))
                {
                    // Fixed script, the last one before the group of two-slot text-type branches.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4140056);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1663356))
                {
                    // The text column type appears twice. The middle fragment is shared with other
                    // branches that follow the same two-slot pattern.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4140384) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4140510) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4140594);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1663340))
                {
                    // Same two-slot shape as the branch above, and it shares that branch's middle
                    // fragment between the CharFldTp slots. The head and tail are its own, and
                    // both slots take the same CharFldTp value.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4140792) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4140510) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4140918);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081054))
                {
                    // Has two CharFldTp slots like its neighbours, but its middle fragment is its
                    // own, not the one shared by the branches above and below.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4141110) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4141186) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4141332);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081070))
                {
                    // A fixed script that sits between the two-slot text-type branches and has no
                    // slot of its own.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4141582);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1663414))
                {
                    // A third branch that shares the middle fragment between its two CharFldTp
                    // slots. Only its head and tail are its own.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4148312) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4140510) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4148438);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081086))
                {
                    // Fixed text with no type, version or date slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4148632);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081102))
                {
                    // Fixed script that no instance value affects.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4150196);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081118))
                {
                    // A single fragment, executed as is by the final call.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4152480);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081134))
                {
                    // Fixed text, identical on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4154772);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081150))
                {
                    // The last fixed script before the branch that leaves script empty.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4157040);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1683220))
                {
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081166))
                {
                    // altVersionPart fills both version slots, so this script takes the
                    // lower-version text at 9 as well as below it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4159300) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4159500) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4159552);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081182))
                {
                    // Fixed script between two branches that depend on the version and on the text
                    // type.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4160572);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081198))
                {
                    // Reuses most of the fragments and CharFldTp slots from the larger text-typed
                    // script above. The ordering of the pieces must stay aligned with that branch.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4161810) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127430) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127522) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127572) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127738) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4127910) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128080) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128168) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128272) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128310) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128542) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4128594) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4162242);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081214))
                {
                    // Fixed text after the long text-typed script. It has no CharFldTp slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4165876);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081230))
                {
                    // Fixed script with no slots, so the same text goes to every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4166302);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081246))
                {
                    // A single fixed fragment, sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4169546);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081262))
                {
                    // Fixed text. ServerVersion plays no part in it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4171074);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081278))
                {
                    // Fixed script. Nothing is appended before it is sent.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4171396);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081294))
                {
                    // One fragment, and FunName is not spliced in.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4171960);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081310))
                {
                    // Fixed text, just before a two-slot text-type branch.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4173666);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081326))
                {
                    // Two CharFldTp slots around a middle fragment used only here, so changing
                    // that fragment affects this routine alone.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4175060) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4175376) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4175480);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081342))
                {
                    // Fixed script, the same whatever version the server reports.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4176026);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081358))
                {
                    // A single fragment with no instance value inserted.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4176446);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081374))
                {
                    // Fixed text. It is assigned and sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4176940);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081390))
                {
                    // Fixed script, chosen by an exact, case-sensitive name match.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4177434);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081406))
                {
                    // One fixed fragment. Editing it changes this routine and no other.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4177864);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081422))
                {
                    // Fixed text with no version, type, date or language slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4178142);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081438))
                {
                    // Fixed script, the last one before the run of branches that share a middle
                    // fragment.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4180954);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081454))
                {
                    // This and the following branches share the middle fragment around two
                    // CharFldTp slots and differ only in their head and tail.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183206) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183332) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183400);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081470))
                {
                    // Shares the middle fragment between its two CharFldTp slots with the branch
                    // above. Only the head and tail differ.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183574) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183332) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183700);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081486))
                {
                    // The same pattern again: a shared middle, its own head and tail, and one
                    // CharFldTp value in both slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183874) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183332) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4184000);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081502))
                {
                    // Same shared-middle pattern, so a change to that middle fragment reaches this
                    // script too.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4184176) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183332) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4184302);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081518))
                {
                    // The last of the run that shares the middle fragment. Its head and tail are
                    // its own.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4184474) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183332) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4184600);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081534))
                {
                    // Same two-slot shape as the run above, but the middle fragment is its own, so
                    // changes to the shared one don't reach it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4184774) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4184900) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4184968);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081550))
                {
                    // Both version slots use altVersionPart, so a server at exactly 9 gets the
                    // lower-version text.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4185150) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4185456) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4187728);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081566))
                {
                    // Has four altVersionPart slots. At 9 or below each takes the lower fragment,
                    // and above 9 each takes the fragment versionPart would give, so the four
                    // slots always agree.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4193228) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4193448) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4193898) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4195516) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4195594);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081582))
                {
                    // Fixed script between two branches that depend on the version and on the
                    // date.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4197112);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081598))
                {
                    // GetDateFunction is spliced in so the script uses whatever date expression
                    // the connection class reports.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4198988) + this.GetDateFunction + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4202442);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081614))
                {
                    // Fixed text. Unlike the branch above, it doesn't use GetDateFunction.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4202762);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070822))
                {
                    // Follows the same two-slot text-type pattern, with the middle fragment shared
                    // with the branches above.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4203716) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183332) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4203842);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1070838))
                {
                    // Shares its middle fragment with the branch above and with the earlier run.
                    // Both CharFldTp slots take the same value.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4204020) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4183332) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4204146);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081630))
                {
                    // Fixed script, the same on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4204330);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081646))
                {
                    // A single fragment, sent without any splicing.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4206036);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081662))
                {
                    // Fixed text. ServerVersion and CharFldTp have no effect on it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4206704);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081678))
                {
                    // Fixed script, and the chain stops testing once this branch is taken.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4207810);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081694))
                {
                    // One fixed fragment. Editing it changes only this routine.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4214394);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119576))
                {
                    // Fixed text, chosen only by an exact, case-sensitive match.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4217742);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081710))
                {
                    // Fixed script with nothing from this instance read for it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4218152);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081726))
                {
                    // A single fragment, assigned as is.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4220552);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081742))
                {
                    // Fixed text, identical whatever version the server reports.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4224606);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081758))
                {
                    // Fixed script, sent unchanged in the single ExcuteThis call.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4227772);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081774))
                {
                    // One fragment with no version, type, date or language slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4231788);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081790))
                {
                    // Fixed text. FunName is not inserted.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4233640);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(491840))
                {
                    // Fixed script whose text doesn't vary from one instance to another.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4234264);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(491824))
                {
                    // A single fixed fragment, the same on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4238552);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(491808))
                {
                    // Fixed text, assigned here and run after the chain.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4240932);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081806))
                {
                    // Fixed script. No instance value is read for it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4241784);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081822))
                {
                    // One fragment that is sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4242076);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081838))
                {
                    // Fixed text with no slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4242444);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081854))
                {
                    // Fixed script, chosen only by its exact name.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4242848);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081870))
                {
                    // A single fragment, independent of ServerVersion.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4252100);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081886))
                {
                    // Fixed script. The next branch is the only one that runs statements before
                    // its own script.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4255080);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(2295814))
                {
                    // This routine first replays statements stored in the database, then runs its
                    // own script. The stored statements must run first, in the order the reader
                    // returns them.
                    TBReader reader = this.GetTbReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4260908));
                    // Each row's first column is run as a separate statement. If one throws, the
                    // rest of the rows and the script below are not run.
                    while (reader.Read())
                    {
                        // GetString(0) expects a non-null string in the first column.
                        this.ExcuteThis(reader.GetString(0));
                    }
                    // Assigned only after the stored statements have run, so the later ExcuteThis
                    // comes after all of them.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4261278);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081902))
                {
                    // A plain fixed script again, after the branch that replays stored statements.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4261816);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081918))
                {
                    // Fixed text with nothing spliced in.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4262438);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081934))
                {
                    // Fixed script, the same on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4266132);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081950))
                {
                    // One fragment. Editing it changes this routine alone.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4266780);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081966))
                {
                    // Fixed text, sent by the call after the chain.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4267782);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081982))
                {
                    // Fixed script with no version, type or language slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4268138);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4081998))
                {
                    // A single fragment, assigned as is.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4268846);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082014))
                {
                    // Fixed text. CharFldTp plays no part in it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4269738);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082030))
                {
                    // Fixed script. The chain stops testing once this name matches.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4332844);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082046))
                {
                    // One fixed fragment, independent of instance state.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4333556);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082062))
                {
                    // Fixed text, identical whatever version the server reports.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4333950);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082078))
                {
                    // Fixed script, sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4334322);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082094))
                {
                    // A single fragment with no slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4335292);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082110))
                {
                    // Fixed text, chosen by an exact, case-sensitive name match.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4337006);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082126))
                {
                    // Fixed script. FunName is not inserted.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4337436);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082142))
                {
                    // One fragment, the same for every instance.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4337754);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082158))
                {
                    // Fixed text with no version-dependent part.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4338594);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082174))
                {
                    // Fixed script, assigned here and executed after the chain.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4339528);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082190))
                {
                    // A single fragment with nothing read from the instance.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4341726);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082206))
                {
                    // Fixed text, sent exactly as looked up.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4343578);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1082818))
                {
                    // Fixed script, just before the branch that mixes the >= 9 and > 9 tests.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4348590);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082222))
                {
                    // This check uses >= 9 while versionPart uses > 9, so the two differ only at
                    // exactly 9. For example, at 9 minVersionPart takes the first fragment and
                    // versionPart the second; at 10 both take the first.
                    string minVersionPart = (this.ServerVersion >= 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290634) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290622);
                    // Both variables fill slots in one script. Don't unify them unless the
                    // boundary at 9 is meant to change.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4350080) + minVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4350250) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4350726);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082238))
                {
                    // Fixed text after the mixed-boundary branch. There is no version test here.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4355374);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1082754))
                {
                    // Fixed script, the same on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4357734);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082254))
                {
                    // One fragment with no slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4359224);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082270))
                {
                    // Fixed text that ServerVersion doesn't affect.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4362842);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082286))
                {
                    // A single fragment, sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4364190);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082302))
                {
                    // Fixed script with nothing spliced in.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4386544);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082318))
                {
                    // Fixed script, just before the run of branches that test < 9.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4389200);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082334))
                {
                    // The whole script is swapped on ServerVersion < 9. A server at exactly 9 gets
                    // the second script, unlike the > 9 checks elsewhere, which put 9 on the lower
                    // side.
                    script = ((this.ServerVersion < 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4394726) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4391166));
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082350))
                {
                    // Three slots switch with the same < 9 test. The last slot adds its fragment
                    // only below 9 and is empty from 9 up.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4394992) + ((this.ServerVersion < 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290622) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290634)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4395098) + ((this.ServerVersion < 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290622) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290634)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4395172) + ((this.ServerVersion < 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290622) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290634)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4395248) + ((this.ServerVersion < 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4395814) : "") + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4395890);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082366))
                {
                    // Fixed text. The < 9 tests around it don't apply to this name.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4396116);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082382))
                {
                    // Fixed script, placed before a branch that combines the text type with the
                    // version.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4406594);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082398))
                {
                    // Combines the text column type with altVersionPart, so both the type and the
                    // version text vary by server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4407866) + this.CharFldTp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4408010) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4408634);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082414))
                {
                    // Whole-script switch on < 9; exactly 9 takes the second script.
                    script = ((this.ServerVersion < 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4415428) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4409384));
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082430))
                {
                    // Fixed text between two branches that swap the whole script on < 9.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4415684);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082446))
                {
                    // A single fixed fragment with no version test, unlike its neighbours.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4416108);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082462))
                {
                    // Fixed script, just before another whole-script switch on < 9.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4416558);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082478))
                {
                    // Same < 9 whole-script switch as above.
                    script = ((this.ServerVersion < 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4421324) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4419132));
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082494))
                {
                    // Fixed text, just before a branch that treats exactly 9 as the higher
                    // version.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4421544);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082510))
                {
                    // Uses >= 9, so exactly 9 counts as the higher version here.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4422072) + ((this.ServerVersion >= 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290634) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290622)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4422196) + ((this.ServerVersion >= 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290634) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290622)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4422272);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082526))
                {
                    // Fixed script between the two branches that use >= 9. This one has no version
                    // test.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4423302);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082542))
                {
                    // Shares its middle fragment with the branch two above and uses the same >= 9
                    // rule.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4424854) + ((this.ServerVersion >= 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290634) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290622)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4422196) + ((this.ServerVersion >= 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290634) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(290622)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4424978);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082558))
                {
                    // Fixed text after the >= 9 branches, the same on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4426118);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082574))
                {
                    // A single fragment with no slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4426566);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082590))
                {
                    // Fixed script, sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4436954);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082606))
                {
                    // Fixed text. No instance value is read for it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4438390);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082622))
                {
                    // One fragment, chosen only by an exact name match.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4438830);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082638))
                {
                    // Fixed script, just before the branch filled entirely from altVersionPart.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4445480);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082654))
                {
                    // altVersionPart fills every version slot, so the whole script follows the
                    // lower-version text at 9 and below.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4460254) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4461140) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4463890) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4464082) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4465204) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4476940);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082670))
                {
                    // Fixed text between two branches that use altVersionPart. It has no version
                    // slot itself.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4516642);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082686))
                {
                    // Two altVersionPart slots, so a server at exactly 9 gets the lower-version
                    // text in both.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4521520) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4522932) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4525728);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082702))
                {
                    // Fixed script, the same on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4533398);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1489586))
                {
                    // A single fragment with nothing spliced in.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4535792);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082718))
                {
                    // Fixed text, sent as is.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4568460);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918752))
                {
                    // Fixed script that CharFldTp doesn't affect.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4569256);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082734))
                {
                    // One fixed fragment. Editing it changes this routine only.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4574074);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082750))
                {
                    // Fixed text, just before a branch with two altVersionPart slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4574582);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082766))
                {
                    // Both slots use altVersionPart.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4575086) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4575428) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4575462);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082782))
                {
                    // Fixed script after the altVersionPart branch, with no version slot of its
                    // own.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4582210);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082798))
                {
                    // A single fragment, identical whatever version the server reports.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4582950);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082814))
                {
                    // Fixed text, assigned here and sent after the chain.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4583428);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082830))
                {
                    // Fixed script with no slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4586844);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082846))
                {
                    // One fragment, just before the branches that use versionPart.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4595198);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082862))
                {
                    // Uses versionPart, so exactly 9 counts as lower here.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4597420) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4597648) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4598092);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082878))
                {
                    // Three versionPart slots that all switch together on > 9, so at 9 all three
                    // take the lower fragment.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4599412) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4599552) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4599716) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4600220);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082894))
                {
                    // Fixed script after the versionPart branches. The server version has no
                    // effect on it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4601612);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082910))
                {
                    // A single fragment, sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4602088);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082926))
                {
                    // Fixed text with nothing from the instance mixed in.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4603786);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082942))
                {
                    // Fixed script, chosen only by an exact, case-sensitive match.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4604216);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082958))
                {
                    // One fragment with no version, type, date or language slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4605186);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082974))
                {
                    // Fixed text, the same on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4605838);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4082990))
                {
                    // Fixed script, assigned as is.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4607870);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083006))
                {
                    // A single fragment. FunName is not inserted.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4608136);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1489602))
                {
                    // Fixed text that doesn't vary between instances.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4608934);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083022))
                {
                    // Fixed script. The chain stops once this name matches.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4622738);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083038))
                {
                    // One fixed fragment that is sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4624510);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083054))
                {
                    // Fixed text with no slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4624994);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083070))
                {
                    // Fixed script that ServerVersion doesn't affect.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4626032);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083086))
                {
                    // A single fragment. Editing it changes this routine alone.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4652186);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083102))
                {
                    // Fixed text, run by the call after the chain.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4658522);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083118))
                {
                    // Fixed script with nothing spliced in.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4659496);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083134))
                {
                    // One fragment, the same on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4668348);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083150))
                {
                    // Fixed text with no version-dependent part.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4669838);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083166))
                {
                    // Fixed script, chosen by its exact name.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4672838);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083182))
                {
                    // A single fragment, assigned here.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4675002);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083198))
                {
                    // Fixed text. No instance value is read for it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4675826);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083214))
                {
                    // Fixed script, sent exactly as looked up.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4676344);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083230))
                {
                    // One fragment with no type or version slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4682376);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083246))
                {
                    // Fixed text, identical whatever version the server reports.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4683048);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083262))
                {
                    // Fixed script, sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4690738);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083278))
                {
                    // A single fragment with no slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4691514);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083294))
                {
                    // Fixed text that CharFldTp doesn't affect.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4695914);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083310))
                {
                    // Fixed script, the same for every instance.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4698034);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083326))
                {
                    // One fragment, chosen only by an exact match.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4706732);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083342))
                {
                    // Fixed text, assigned and run after the chain.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4711570);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083358))
                {
                    // Fixed script, just before the branch that repeats the > 9 test inline.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4719792);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083374))
                {
                    // The inline choice repeats the > 9 test and puts the same fragment in both
                    // slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4721020) + ((this.ServerVersion > 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4724402) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4724286)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4724478) + ((this.ServerVersion > 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4724402) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4724286)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4724784);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1082834))
                {
                    // Fixed text after the inline > 9 branch, with no version test of its own.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4726914);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083390))
                {
                    // A single fixed fragment, sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4727890);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083406))
                {
                    // One altVersionPart slot between a fixed head and tail, so only that slot
                    // changes with the server version.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4734958) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4735160);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083422))
                {
                    // Fixed script, the same on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4737740);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083438))
                {
                    // Fixed text, just before the branch that adds the upper-cased program name.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4761996);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083454))
                {
                    // The block inside the ternary is added only above 9 and is empty otherwise.
                    // The program name is upper-cased with the invariant culture, so the generated
                    // text doesn't depend on the machine's locale.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4763056) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4763262) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4763334) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4763386) + ((this.ServerVersion > 9) ? (l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4766386) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4766556)) : "") + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4766568) + ProgramProperties.ProgamName.ToUpperInvariant() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4776012);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083470))
                {
                    // Version-dependent middle piece, switched on > 9.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4779536) + ((this.ServerVersion > 9) ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4780508) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4780428)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4780578);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083486))
                {
                    // Fixed script after the branch that switches its middle piece on > 9.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4794528);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083502))
                {
                    // A single fragment with no slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4795176);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083518))
                {
                    // Fixed text, sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4796694);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083534))
                {
                    // Fixed script, just before a branch with two versionPart slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4801218);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083550))
                {
                    // Both slots use versionPart.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4803080) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4803202) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4803260);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083566))
                {
                    // Fixed text after the versionPart branch. This one has no version slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4805720);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083582))
                {
                    // Fixed script, just before the branch that pulls text from the language
                    // table.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4808018);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083598))
                {
                    // Text is taken from the language table row NewDBLng0 using two keys, so the
                    // created object carries wording in the language chosen for the new database.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4816182) + altVersionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4816416) + ProgramLanguage.Items[this.NewDBLng0][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(240530)] + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4816922) + ProgramLanguage.Items[this.NewDBLng0][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(240564)] + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4816938);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083614))
                {
                    // Fixed text after the language-dependent branch, the same in every language.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4817396);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083630))
                {
                    // A single fragment with nothing spliced in.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4820596);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083646))
                {
                    // Fixed script that ServerVersion doesn't affect.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4826400);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083662))
                {
                    // One fragment, sent exactly as looked up.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4838746);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083678))
                {
                    // Fixed text, chosen by an exact, case-sensitive name match.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4841042);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083694))
                {
                    // Fixed script with no version, type, date or language slot.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4851440);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083710))
                {
                    // A single fragment, assigned here and run after the chain.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4852856);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083726))
                {
                    // Fixed text, identical on every server.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4865878);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083742))
                {
                    // Fixed script. Editing it changes only this routine.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4898448);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083758))
                {
                    // One fragment with no slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4906168);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1489618))
                {
                    // Fixed text, sent unchanged.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4990634);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083774))
                {
                    // Fixed script. No instance value is read for it.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5049778);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083790))
                {
                    // A single fragment, the same whatever version the server reports.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5051672);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083806))
                {
                    // Fixed text, just before a branch with two versionPart slots.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5063454);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1918736))
                {
                    // Both slots use versionPart; exactly 9 counts as lower.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5067540) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5067776) + versionPart + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5067828);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083822))
                {
                    // Fixed script after the versionPart branch, with no version slot itself.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5070964);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083838))
                {
                    // One fragment, sent as is.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5079608);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083854))
                {
                    // Fixed text with nothing spliced in.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5093862);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083870))
                {
                    // Fixed script, the second-last branch in the chain.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5097896);
                }
                else if (functionName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4083886))
                {
                    // The last test in the chain. A name that fails it leaves script empty.
                    script = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5098880);
                }
            }
            // An empty script means a null name, no match, or the branch that assigns nothing.
            // None of these sends anything to the server.
            if (script.Length > 0)
            {
                // The whole script goes to the server in a single call. Any error from it reaches
                // the caller, after any statements already run in the stored-statements branch.
                this.ExcuteThis(script);
            }
        }
    }
}
