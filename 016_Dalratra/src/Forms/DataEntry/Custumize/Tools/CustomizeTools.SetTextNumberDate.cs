/*
 * Applies one customization row to a data-entry control. Each SetControl overload, for text, check
 * box, number or date controls, lowers the row's PropertyName, switches on it and converts
 * PropertyValue with SpFun or EnCoding helpers into the matching control property. A name missing
 * from an overload's switch is ignored, so the same row set can feed several control kinds. Anchor
 * rows go through SetControlAnchor, which takes the flags to add in one argument and the flags to
 * clear in the other; its result is stored back in AnchorInDesign. Each call handles a single row,
 * so when two names write the same property, as controllabel and controllabelar both do, the row
 * applied last wins.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {

        /// <summary>
        /// PropertyName is lowered with the invariant culture, so matching ignores case; an unknown
        /// name leaves the text control unchanged.
        /// </summary>
        private static void SetControl(XtrDataText Cr, DataRow Dr, bool ArLan)
        {
            switch (SpFun.CString(Dr["PropertyName"]).ToLowerInvariant())
            {
                case "anchor":
                    // The converted number is cast to byte before becoming a spControlAnchor, so
                    // in the default unchecked context only its low eight bits remain; for example
                    // 260 becomes 4. None is passed as the flags to clear.
                    Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyValue"]), spControlAnchor.None);
                    break;
                case "anchorclear":
                    // The arguments are reversed from the anchor case: nothing is added and the
                    // row's flags go in the clear argument.
                    Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, spControlAnchor.None, (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyValue"]));
                    break;
                case "autocomplate":
                    // The value is trimmed before it reaches SetAutoComplate, so leading or
                    // trailing spaces in the stored row have no effect.
                    var value = SpFun.CString(Dr["PropertyValue"]).Trim();
                    ControlsLibraries.SetAutoComplate(Cr, value);
                    break;
                case "allowsavedata":
                    Cr.AllowSaveData = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "rightorot":
                    // Only a true value changes anything, forcing left-to-right; false keeps the
                    // control's current RightToLeft.
                    if (SpFun.CBoolean(Dr["PropertyValue"])) Cr.RightToLeft = RightToLeft.No;
                    break;
                case "clearonnew":
                    Cr.ClearOnNew = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "autofind":
                    // The integer is narrowed to a byte, so values above 255 wrap in the default
                    // unchecked context.
                    Cr.AutoFind = (Byte)(SpFun.CInt(Dr["PropertyValue"]));
                    break;
                case "visible":
                    Cr.Visible = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "readonly":
                    Cr.ReadOnly = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "isunique":
                    // The stored flag is negated here: a true PropertyValue leaves IsUnique false,
                    // and false sets it true.
                    Cr.IsUnique = !SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "isneeded":
                    Cr.IsNeeded = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "controlrun":
                    break;
                case "defaultvalue":
                    Cr.DefaultText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "savein":
                    Cr.SaveInField = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "equation":
                    Cr.ValueEquation = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "controllabel":
                    Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "controllabelar":
                    // The label is replaced only when ArLan is false and SpFun.NoText reports
                    // false for the value. If no replacement is made, the label set by a
                    // controllabel row stays.
                    if (!ArLan && !SpFun.NoText(Dr["PropertyValue"])) Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "multiline":
                    Cr.Multiline = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "multichars":
                    Cr.CharsCount = SpFun.CInt(Dr["PropertyValue"]);
                    break;
            }
        }

        /// <summary>
        /// The check box has no ReadOnly or LabelText, so those rows map to Enabled/IsReadOnly and
        /// Text. Its default value is read as a boolean.
        /// </summary>
        private static void SetControl(EnterCheckBoxData Cr, DataRow Dr, bool ArLan)
        {
            switch (SpFun.CString(Dr["PropertyName"]).ToLowerInvariant())
            {
                case "anchor":
                    Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyValue"]), spControlAnchor.None);
                    break;
                case "anchorclear":
                    Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, spControlAnchor.None, (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyValue"]));
                    break;
                case "visible":
                    Cr.Visible = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "defaultvalue":
                    Cr.DefaultValue = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "savein":
                    Cr.SaveInField = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "equation":
                    // The equation goes through SetEquation rather than a property assignment,
                    // unlike the other control kinds.
                    SetEquation(Cr, SpFun.CString(Dr["PropertyValue"]));
                    break;
                case "controllabel":
                    Cr.Text = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "controllabelar":
                    if (!ArLan && !SpFun.NoText(Dr["PropertyValue"])) Cr.Text = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "setwithotherbox":
                    Cr.SetWithRelatedControl(SpFun.CString(Dr["PropertyValue"]));
                    break;
                case "hidewithotherbox":
                    Cr.HideWithRelatedControl(SpFun.CString(Dr["PropertyValue"]));
                    break;
                case "readonly":
                    // Enabled is set first and IsReadOnly is derived from it, which keeps the two
                    // flags opposite. A true value gives a disabled, read-only box.
                    Cr.Enabled = !SpFun.CBoolean(Dr["PropertyValue"]);
                    Cr.IsReadOnly = !Cr.Enabled;
                    break;
            }
        }


        private static void SetControl(XtrDataNumber Cr, DataRow Dr, bool ArLan)
        {
            switch (SpFun.CString(Dr["PropertyName"]).ToLowerInvariant())
            {
                case "anchor":
                    Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyValue"]), spControlAnchor.None);
                    break;
                case "anchorclear":
                    Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, spControlAnchor.None, (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyValue"]));
                    break;
                case "allowsavedata":
                    Cr.AllowSaveData = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "visible":
                    Cr.Visible = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "readonly":
                    Cr.ReadOnly = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "isunique":
                    Cr.IsUnique = !SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "isneeded":
                    Cr.IsNeeded = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "controlrun":
                    // Any value EnCoding.Val reads as greater than zero turns auto-numbering on;
                    // for example 1 enables it, while 0 or a negative number disables it.
                    Cr.AutoNumber = EnCoding.Val(Dr["PropertyValue"]) > 0;
                    // Turning auto-numbering on overwrites FormatCostom with "0". Turning it off
                    // leaves the earlier format untouched, and a later costomformat row can still
                    // replace it.
                    if (Cr.AutoNumber) Cr.FormatCostom = "0";
                    break;
                case "defaultvalue":
                    // The default is taken through EnCoding.Val rather than SpFun, matching the
                    // numeric reading used for controlrun.
                    Cr.DefaultValue = EnCoding.Val(Dr["PropertyValue"]);
                    break;
                case "equation":
                    Cr.ValueEquation = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "savein":
                    Cr.SaveInField = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "controllabel":
                    Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "controllabelar":
                    if (!ArLan && !SpFun.NoText(Dr["PropertyValue"])) Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "costomformat":
                    Cr.FormatCostom = SpFun.CString(Dr["PropertyValue"]);
                    // FormatType switches to Custom only for a non-empty format. An empty string
                    // clears FormatCostom but keeps the previous FormatType.
                    if (Cr.FormatCostom.Length > 0) Cr.FormatType = IFormatetype.Custom;
                    break;
            }
        }
        private static void SetControl(XtrDataDate Cr, DataRow Dr, bool ArLan)
        {
            switch (SpFun.CString(Dr["PropertyName"]).ToLowerInvariant())
            {
                case "anchor":
                    Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyValue"]), spControlAnchor.None);
                    break;
                case "anchorclear":
                    Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, spControlAnchor.None, (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyValue"]));
                    break;
                case "hijrisupport":
                    // Only true selects the Hijri calendar; false does not switch an existing
                    // Hijri control back.
                    if (SpFun.CBoolean(Dr["PropertyValue"])) Cr.DateType = IDateType.Hijri;
                    break;
                case "visible":
                    Cr.Visible = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "readonly":
                    Cr.ReadOnly = SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "equation":
                    Cr.ValueEquation = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "isneeded":
                    // The flag is inverted: a needed date sets AllowNullValues to false, and a
                    // date that is not needed may stay empty.
                    Cr.AllowNullValues = !SpFun.CBoolean(Dr["PropertyValue"]);
                    break;
                case "controlrun":
                    // Only the exact text "-" counts. It sets the default to today's date with
                    // time zero, taken when this row is applied, not when a record is later
                    // entered. Any other value is ignored.
                    if (SpFun.CString(Dr["PropertyValue"]) == "-") Cr.DefaultValue = DateTime.Now.Date;
                    break;
                case "savein":
                    Cr.SaveInField = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "controllabel":
                    Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "controllabelar":
                    if (!ArLan && !SpFun.NoText(Dr["PropertyValue"])) Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
                    break;
            }
        }

    }
}
