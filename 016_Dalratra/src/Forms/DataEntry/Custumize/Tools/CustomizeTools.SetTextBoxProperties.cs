/*
 * Copies stored property settings onto design-time controls, one DataRow at a time. Each row
 * carries a PropertyName and a PropertyValue column, and the SetFormProperties overload for the
 * control's type matches the name and writes the converted value to the matching property. The
 * caller is expected to call once per row, so a control's full setup is the sum of those calls. A
 * row whose name matches no case leaves the control unchanged.
 */
using System.Windows.Forms;
using System.Data;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {
        /// <summary>
        /// Pairs a control with an integer position, so that controls can be kept together with the
        /// order value they belong at.
        /// </summary>
        private struct CRIntAndControl
        {
            /// <summary>
            /// Position value supplied at construction; nothing in this struct checks its range.
            /// </summary>
            public int Order;
            public Control Item;

            /// <summary>
            /// Both fields must be assigned here because this is a struct constructor; Ix becomes
            /// Order and Ir becomes Item.
            /// </summary>
            public CRIntAndControl(int Ix, Control Ir)
            {
                Order = Ix;
                Item = Ir;
            }
        }

        /// <summary>
        /// Applies one stored setting to an image box; text settings are copied as strings, and the
        /// rest go through the CInt or CBoolean conversions.
        /// </summary>
        private static void SetFormProperties(DesignImageBox Cr, DataRow Dr)
        {
            // Lower-casing with the invariant culture makes the match independent of the letter
            // case and of the current culture, so a row named "SaveMethod" or "SAVEMETHOD" both
            // reach the "savemethod" case.
            switch (Dr["PropertyName"].ToString().ToLowerInvariant())
            {
                case "defaultlocation":
                    Cr.DefaultLocation = Dr["PropertyValue"].ToString();
                    break;

                case "text":
                    Cr.Text = Dr["PropertyValue"].ToString();
                    break;

                case "savemethod":
                    // The explicit byte cast keeps only the low eight bits outside a checked
                    // context, so a stored 300 would become 44 rather than failing.
                    Cr.SaveMethod = (byte)Dr["PropertyValue"].ToString().CInt();
                    break;

                case "allowduplicate":
                    Cr.AllowDuplicate = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                case "saveinfield":
                    Cr.SaveInField = Dr["PropertyValue"].ToString();
                    break;

                case "attpic":
                    Cr.AttPic = Dr["PropertyValue"].ToString();
                    break;

                case "getfromscanner":
                    Cr.GetFromScanner = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                case "myfunction":
                    Cr.MyFunction = Dr["PropertyValue"].ToString();
                    break;

                case "filetype":
                    Cr.FileType = Dr["PropertyValue"].ToString().CInt();
                    break;

                case "needed":
                    Cr.Needed = Dr["PropertyValue"].ToString().CBoolean();
                    break;
            }
        }

        /// <summary>
        /// Applies one stored setting to a text box. It covers more names than the other overloads,
        /// and each case targets one property.
        /// </summary>
        private static void SetFormProperties(DesignTextBox Cr, DataRow Dr)
        {
            // Same case-insensitive match as the image box overload; names not listed here,
            // including ones that only the check box uses, are ignored for text boxes.
            switch (Dr["PropertyName"].ToString().ToLowerInvariant())
            {
                case "text":
                    Cr.Text = Dr["PropertyValue"].ToString();
                    break;

                case "encaption":
                    Cr.EnCaption = Dr["PropertyValue"].ToString();
                    break;

                case "anchorvertical":
                    // Casting an int to the enum does not check that the number is a defined
                    // member, so any stored integer is accepted as an anchor value.
                    Cr.AnchorVertical = (spControlAnchor)Dr["PropertyValue"].ToString().CInt();
                    break;

                case "anchorhorizontal":
                    Cr.AnchorHorizontal = (spControlAnchor)Dr["PropertyValue"].ToString().CInt();
                    break;

                case "saveinfield":
                    Cr.SaveInField = Dr["PropertyValue"].ToString();
                    break;

                case "valueequation":
                    Cr.ValueEquation = Dr["PropertyValue"].ToString();
                    break;

                case "autovalue":
                    Cr.AutoValue = Dr["PropertyValue"].ToString();
                    break;

                case "duplicateallowed":
                    Cr.DuplicateAllowed = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                // The stored name "notdateformat" drives IsHijriFormat, so the row name and the
                // property name differ and both must be kept as they are.
                case "notdateformat":
                    Cr.IsHijriFormat = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                case "languageexceptions":
                    Cr.LanguageExceptions = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                case "notequal":
                    break;

                case "defaultvalue":
                    Cr.DefaultValue = Dr["PropertyValue"].ToString();
                    break;

                case "keyvalue01":
                    Cr.KeyValue01 = Dr["PropertyValue"].ToString();
                    break;

                case "needed":
                    Cr.Needed = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                case "autocomplatestatement":
                    Cr.AutoComplateStatement = Dr["PropertyValue"].ToString();
                    break;

                case "allowupdatedata":
                    Cr.AllowUpdateData = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                // The stored key is spelled "notediable", and rows must use that spelling to reach
                // NotEditable.
                case "notediable":
                    Cr.NotEditable = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                case "clearonnew":
                    Cr.ClearOnNew = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                case "custombackcolor":
                    Cr.CustomBackColor = Dr["PropertyValue"].ToString().CColor();
                    break;

                case "isvisible":
                    Cr.IsVisible = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                case "labelwidth":
                    Cr.LabelWidth = Dr["PropertyValue"].ToString().CInt();
                    break;

                case "autofind":
                    // Narrowed to byte like SaveMethod, so only values from 0 to 255 survive
                    // unchanged.
                    Cr.AutoFind = (byte)Dr["PropertyValue"].ToString().CInt();
                    break;

                case "format":
                    Cr.Format = Dr["PropertyValue"].ToString();
                    break;

                case "multiline":
                    Cr.MultiLine = Dr["PropertyValue"].ToString().CBoolean();
                    break;
                case "allowminus":
                    Cr.AllowMinus = Dr["PropertyValue"].ToString().CBoolean();
                    break;
                case "textlength":
                    Cr.TextLength = Dr["PropertyValue"].ToString().CInt();
                    break;
                // Stored as raw text with no conversion, like the other script and statement
                // settings in this switch.
                case "dialogscript":
                    Cr.DialogScript = Dr["PropertyValue"].ToString();
                    break;
            }
        }

        /// <summary>
        /// Applies one stored setting to a check box. Several keys shared with the text box map to
        /// differently named or differently typed properties here.
        /// </summary>
        private static void SetFormProperties(DesignCheckBox Cr, DataRow Dr)
        {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant())
            {
                case "text":
                    Cr.Text = Dr["PropertyValue"].ToString();
                    break;

                case "encaption":
                    // The shared "encaption" key fills LatinCaption on check boxes rather than
                    // EnCaption.
                    Cr.LatinCaption = Dr["PropertyValue"].ToString();
                    break;

                case "anchorvertical":
                    Cr.AnchorVertical = (spControlAnchor)Dr["PropertyValue"].ToString().CInt();
                    break;

                case "anchorhorizontal":
                    Cr.AnchorHorizontal = (spControlAnchor)Dr["PropertyValue"].ToString().CInt();
                    break;

                case "saveinfield":
                    Cr.SaveInField = Dr["PropertyValue"].ToString();
                    break;

                case "valueequation":
                    Cr.ValueEquation = Dr["PropertyValue"].ToString();
                    break;

                case "defaultvalue":
                    // The check box reads its default value as a boolean, whereas the text box
                    // keeps the same key as a string.
                    Cr.DefValue = Dr["PropertyValue"].ToString().CBoolean();
                    break;

                case "notediable":
                    // Here the stored flag is inverted and drives Enabled directly, so a stored
                    // true disables the check box.
                    Cr.Enabled = !Dr["PropertyValue"].ToString().CBoolean();
                    break;

                case "showcontrolsoncheck":
                    Cr.ShowControlOnCheck = Dr["PropertyValue"].ToString();
                    break;

                case "hidecontrolsoncheck":
                    Cr.HideControlOnCheck = Dr["PropertyValue"].ToString();
                    break;

                case "isvisible":
                    Cr.IsVisible = Dr["PropertyValue"].ToString().CBoolean();
                    break;
            }
        }
    }
}
