/*
 * Turns the settings of one designer text box into a run of SpFun.InsertValues calls, one per
 * setting, each tagged with the control's id. Numeric and flag settings pass one looked-up string
 * as the second argument, and text settings pass another. Text values also go through the same
 * replace-and-append step before they are sent. Some settings are sent only when they differ from
 * a particular value, while others are sent every time; the calls run in a fixed order and share
 * no state beyond the control being read.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Timers;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {
		
			
			/// <summary>
			/// CrId is put in front of every value string, so each entry carries the control it
			/// belongs to; this method only reads Cr's properties.
			/// </summary>
			private static void SaveControl(string CrId,
			                                DesignTextBox Cr)
			{
			
				// Only the next call depends on this check, so an AutoFind of zero or less writes
				// nothing; the three text calls after it run for every control despite their
				// indentation.
				if ( Cr.AutoFind > 0)
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592576) + SpFun.CInt(Cr.AutoFind).ToString(), true);
					// Each text value is built as the id, a key string, then the value with every
					// occurrence of one looked-up string swapped for another, then that first
					// string added at the end. The null check makes a missing Text count as empty
					// instead of throwing a NullReferenceException.
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1590872) + (Cr.Text ?? string.Empty).Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(14214)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1590602) + (Cr.EnCaption ?? string.Empty).Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(14214)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1590726) + (Cr.SaveInField ?? string.Empty).Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(14214)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);
				// The entry is skipped when SpFun.NoText reports no text for the equation, so a
				// blank equation leaves no entry.
				if (!SpFun.NoText(Cr.ValueEquation))
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592604) + Cr.ValueEquation.Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(14214)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);
					// This call runs for every control, not only when an equation exists, and the
					// value goes in as is, without the replacement step.
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592636) + Cr.AutoValue + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);
				if (!SpFun.NoText(Cr.DefaultValue))
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1590262) + Cr.DefaultValue.Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(14214)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);				
				// A text length of zero writes nothing; any positive length is sent through
				// SpFun.CInt.
				if (Cr.TextLength > 0) SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592670) + SpFun.CInt(Cr.TextLength).ToString(), true);
				// Needed is written only when true. The four calls after it run every time
				// regardless of their indentation, so those three flags and the label width are
				// always present.
				if (Cr.Needed) SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1590902) + SpFun.CInt(Cr.Needed).ToString(), true);
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592702) + SpFun.CInt(Cr.DuplicateAllowed).ToString(), true);
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1590206) + SpFun.CInt(Cr.NotEditable).ToString(), true);
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1590138) + SpFun.CInt(Cr.IsVisible).ToString(), true);
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592748) + Cr.LabelWidth.ToString(), true);
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592784) + SpFun.CInt(Cr.AllowMinus).ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);
				// Format is read through Length, so it must not be null when this runs; an empty
				// format writes nothing.
				if (Cr.Format.Length > 0)
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592818) + Cr.Format.Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(14214)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);
				// MultiLine is written only when it is set.
				if (Cr.MultiLine)
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592844) + SpFun.CInt(Cr.MultiLine).ToString(), true);
				// The test is inverted, so this entry appears only when updates are disallowed.
				if (!Cr.AllowUpdateData)
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592874) + SpFun.CInt(Cr.AllowUpdateData).ToString(), true);
				// The autocomplete statement, dialog script and key value follow the same pattern:
				// they are skipped when empty, and otherwise sent through the replacement step.
				if (!SpFun.NoText(Cr.AutoComplateStatement))
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592912) + Cr.AutoComplateStatement.Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(14214)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);				
				if (!SpFun.NoText(Cr.DialogScript))
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1592970) + Cr.DialogScript.Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(14214)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);
				if (Cr.LanguageExceptions) SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1593008) + SpFun.CInt(Cr.LanguageExceptions).ToString(), true);
				if (Cr.IsHijriFormat) SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1593056) + SpFun.CInt(Cr.IsHijriFormat).ToString(), true);
				// Like AllowUpdateData, this entry is sent only when the flag is false.
				if (!Cr.ClearOnNew) SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1593094) + SpFun.CInt(Cr.ClearOnNew).ToString(), true);
				if (!SpFun.NoText(Cr.KeyValue01))
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391412),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1593126) + Cr.KeyValue01.Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(14214)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), true);				
				// A color is sent only when it is set and its Name differs from one looked-up
				// string, so an unset Color.Empty writes nothing.
				if (Cr.CustomBackColor != System.Drawing.Color.Empty && Cr.CustomBackColor.Name != l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728))
				{
				
					// The color is stored as its 32-bit ARGB integer. For example, opaque red
					// gives ToArgb() = -65536, because alpha 255 sets the sign bit.
					SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1593160) + Cr.CustomBackColor.ToArgb().ToString(), true);
				}
				// Anchors are sent as the enum's numeric value cast to byte, and only when not
				// None, so a control with no anchor on an axis leaves no entry for that axis.
				if (Cr.AnchorHorizontal != Dalratra.Forms.DataEntry.Custumize.Designer.AnchorHorizontal.None)  SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1590642) + ((byte)Cr.AnchorHorizontal).ToString(), true);
				if (Cr.AnchorVertical != Dalratra.Forms.DataEntry.Custumize.Designer.AnchorVertical.None) SpFun.InsertValues(35,l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(391512),CrId.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1590686) + ((byte)Cr.AnchorVertical).ToString(), true);
			
			}
			
    }
}
