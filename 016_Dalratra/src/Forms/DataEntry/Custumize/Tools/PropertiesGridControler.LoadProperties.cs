/*
 * Fills a properties grid (Tv) from the control currently selected in whichever designer is active
 * (CnD, else CndV2), and writes form-level settings back onto an XtrDataEntryDesigner.
 * LoadProperties clears the grid, takes the first selected control, asks CustomizeTools for its
 * control type and its property list, then adds rows for each listed property. Property groups
 * that many controls share are built inline, and every other name goes to a type-specific
 * LoadProperties overload, but only when exactly one control is selected. SetPropertiesWillBeLoad
 * and SetPropertiesLoaded are called before and after the rows are added.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Customize;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.XtraControls;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    /// <summary>
    /// controlling properties page from property in addedd controls in phild or from updated and added controls from customize tools
    /// </summary>
    public partial class PropertiesGridControler : MultiChoicesPrepare
    {
        /// <summary>
        /// تحمل خصائص العامة على المستوى ما على التجدد
        /// </summary>
        /// <param name="Frm"></param>
        /// <param name="PrName"></param>
        /// <param name="Vlu"></param>
        private void SetPropeties(XtrDataEntryDesigner Frm, string PrName, object Vlu)
        {
            // Keys are matched exactly and are case-sensitive, and an unknown name is ignored.
            // Several grid names are stored in KeysToSave under a different key spelling, for
            // example "height" goes to "ControlHeight", "width" to "ControlWidth" and "ingkeys" to
            // "ControlKeys".
            switch (PrName)
            {
                case "sizeable":
                    Frm.IsSizable = Vlu.CBoolean();
                    break;
                case "delayevents":
                    Frm.DelayEvents = Vlu.CBoolean();
                    break;
                case "printbyfast":
                    Frm.PrintByFast = Vlu.CBoolean();
                    break;
                case "prestory":
                    Frm.KeysToSave["PreStory"] = Vlu.CString();
                    break;
                case "poststory":
                    Frm.KeysToSave["PostStory"] = Vlu.CString();
                    break;
                case "autoloadimages":
                    Frm.AutoLoadImages = Vlu.CBoolean();
                    break;
                case "photos":
                    Frm.KeysToSave["Photos"] = Vlu.CString();
                    break;
                case "tables":
                    Frm.KeysToSave["Tables"] = Vlu.CString();
                    break;
                case "details":
                    Frm.KeysToSave["Details"] = Vlu.CString();
                    break;
                case "kanbanstory":
                    Frm.KeysToSave["KanbanStory"] = Vlu.CString();
                    break;
                case "designername":
                    Frm.KeysToSave["DesignerName"] = Vlu.CString();
                    break;
                case "define":
                    Frm.KeysToSave["Define"] = Vlu.CString();
                    break;
                case "arformname":
                    // Assigning the same string to Text and ArName keeps the designer's caption
                    // equal to its Arabic name.
                    Frm.Text = Frm.ArName = Vlu.CString();
                    break;
                case "engformname":
                    Frm.EnName = Vlu.CString();
                    break;
                case "height":
                    Frm.KeysToSave["ControlHeight"] = Vlu.CString();
                    break;
                case "ingkeys":
                    Frm.KeysToSave["ControlKeys"] = Vlu.CString();
                    break;
                case "width":
                    Frm.KeysToSave["ControlWidth"] = Vlu.CString();
                    break;
                case "permissions":
                    Frm.KeysToSave["permissions"] = Vlu.CString();
                    break;
                case "ingdefault":
                    Frm.KeysToSave["ingdefault"] = Vlu.CString();
                    break;
                case "datacondition":
                    Frm.DataCondition = Vlu.CString();
                    break;
                case "customdatasource":
                    Frm.CustomDataSource = Vlu.CString();
                    break;
                case "viewtype":
                    // This is a direct cast, not a conversion, so Vlu must box a DataViewType or
                    // its underlying integral type. Any other boxed type throws an
                    // InvalidCastException.
                    Frm.ViewType = (DataViewType)Vlu;
                    break;
                case "userlogs":
                    Frm.KeysToSave["userlogs"] = Vlu.CString();
                    break;
                case "autosetcontrolfocus":
                    Frm.AutoSetControlFocus = Vlu.CString();
                    break;
                case "delaylossfocus":
                    Frm.DelayEvents = Vlu.CBoolean();
                    break;
            }
        }
        /// <summary>
        /// Getiing the last selected from current designer
        /// </summary>
        /// <returns></returns>
        private Control GetSelectedControl()
        {
            // CnD takes priority, so CndV2 is only consulted when CnD is null.
            if (CnD != null)
                return GetSelectedControl(CnD.SelectedControls);
            else if (CndV2 != null)
                return GetSelectedControl(CndV2.SelectedControls);
            // With no designer attached there is no selection, and LoadProperties then stops after
            // clearing the grid.
            return null;
        }
        /// <summary>
        /// Getting selected controls from current designer
        /// </summary>
        private List<Control> SelectedControls
        {
            get
            {
                // Returns the designer's own list in the same CnD-then-CndV2 order as
                // GetSelectedControl, or null when neither designer is set.
                if (CnD != null)
                    return CnD.SelectedControls;
                else if (CndV2 != null)
                    return CndV2.SelectedControls;
                return null;
            }
        }
        /// <summary>
        /// its customize in type selectedControl
        /// </summary>
        /// <param name="Crs"></param>
        /// <returns></returns>
        private Control GetSelectedControl(List<Control> Crs)
        {
            // The first element counts as the primary selection whose values fill the grid. Crs
            // must not be null, because only the empty case is handled.
            if (Crs.Count > 0) return Crs[0];
            else return null;
        }
        /// <summary>
        /// Loading control anchore property
        /// </summary>
        /// <param name="vrAncr"></param>
        /// <param name="hrAncr"></param>
        public void LoadAnchore(spControlAnchor vrAncr, spControlAnchor hrAncr)
        {
            // The ints 0 to 3 are the keys the grid row stores, and each key is paired with a
            // translated label for display.
            List<IntAndString> vrList = new List<IntAndString>();
            vrList.Add(new IntAndString(0, ProgramLanguage.Term("--"))); vrList.Add(new IntAndString(1, ProgramLanguage.Term("Middle"))); vrList.Add(new IntAndString(2, ProgramLanguage.Term("Bottom"))); vrList.Add(new IntAndString(3, ProgramLanguage.Term("Stretch")));
            // The anchor is cast to byte and then to int so the row value matches an IntAndString
            // key. For example, an anchor whose byte value is 2 selects the item keyed 2.
            AddRow(1, "hrAncr", ProgramLanguage.Term("Horezontal") + " " + ProgramLanguage.Term("Anchor"), OptionType.ListIntAndString, (int)(byte)hrAncr, ICardType.None, vrList);
            // A new list is built instead of clearing the old one, so each row keeps its own item
            // set.
            vrList = new List<IntAndString>();
            vrList.Add(new IntAndString(0, ProgramLanguage.Term("--"))); vrList.Add(new IntAndString(1, ProgramLanguage.Term("Center"))); vrList.Add(new IntAndString(2, ProgramLanguage.Term("Right"))); vrList.Add(new IntAndString(3, ProgramLanguage.Term("Stretch")));
            AddRow(1, "vrAncr", ProgramLanguage.Term("Vertical") + " " + ProgramLanguage.Term("Anchor"), OptionType.ListIntAndString, (int)(byte)vrAncr, ICardType.None, vrList);
        }
        /// <summary>
        /// Loading selected control properties
        /// </summary>
        public void LoadProperties()
        {
            // The grid is cleared before the selection check, so it is left empty when nothing is
            // selected.
            Tv.Rows.Clear();
            Control Cr = GetSelectedControl(); if (Cr == null) return;
            SetPropertiesWillBeLoad(Cr);
            // Crtp is stored on the instance and decides which type-specific overload handles the
            // names that the shared groups do not cover.
            Crtp = CustomizeTools.GetCrType(Cr);
            var cps = CustomizeTools.ControlProperteis(Cr);

            // Rows are added in the order CustomizeTools returns the property items, so that list
            // also sets the order of the grid.
            for (int i = 0; i < cps.Items.Count; i++)
            {
                switch (cps.Items[i].Name)
                {
                    case XtrlStrings.TemplateMasterName:
                        AddRow(0, XtrlStrings.TemplateMasterName, XtrlStrings.TemplateMasterName, OptionType.Text, "");
                        // DesignTextBox keeps its colour in CustomBackColor, so BackColor would
                        // show the wrong value for that type.
                        System.Drawing.Color clr = Cr.BackColor;
                        if (Cr is DesignTextBox) clr = ((DesignTextBox)Cr).CustomBackColor;
                        AddRow(1, "clr", "clr", OptionType.Color, clr);
                        break;
                    case "typeface":
                        // The header row shows a read-only summary built from the font name and
                        // size, and only the size is editable, through the "tsize" child row.
                        AddRow(0, "typeface", "typeface", OptionType.Text, "facename" + ": " + Cr.Font.Name + "  " + "size" + ": " + Cr.Font.Size.ToString());
                        AddRow(1, "tsize", "size", OptionType.Number, Cr.Font.Size);
                        break;
                    case "tabnavigation":
                        // The summary is built from the current TabIndex, and TabStop and TabIndex
                        // get separate editable child rows.
                        AddRow(0, "tabnavigation", "tabnavigation", OptionType.Text, "tabindex" + ": " + Cr.TabIndex.ToString() + "  " + "tabindex");
                        AddRow(1, "tstop", "tstop", OptionType.Boolean, Cr.TabStop);
                        AddRow(1, "tindex", "tindex", OptionType.Number, Cr.TabIndex);
                        break;
                    case "size":
                        AddRow(0, "size", "size", OptionType.Text, "width" + ": " + Cr.Width.ToString() + "  " + "height" + ": " + Cr.Height.ToString() + "  " + "size");
                        AddRow(1, "width", "width", OptionType.Number, Cr.Width);
                        AddRow(1, "height", "height", OptionType.Number, Cr.Height);
                        break;
                    case "position":
                        // Left and Top are shown as x and y, and each gets its own numeric child
                        // row.
                        AddRow(0, "position", "position", OptionType.Text, "x" + ": " + Cr.Left.ToString() + "  " + "y" + ": " + Cr.Top.ToString() + "  " + "position");
                        AddRow(1, "x", "x", OptionType.Number, Cr.Left);
                        AddRow(1, "y", "y", OptionType.Number, Cr.Top);
                        break;
                    case "visual":
                        AddRow(0, "visual", "visual", OptionType.Text, "");
                        AddRow(1, "text", "text", OptionType.Text, Cr.Text);
                        // This cast assumes that only DesignTreeImages controls list a "visual"
                        // item. For any other control type it throws an InvalidCastException.
                        AddRow(1, "visual", "childcontrols", OptionType.InternalDesign, ((DesignTreeImages)Cr).InternalControls);                        
                        AddRow(1, "image", "image", OptionType.Image, Cr.BackgroundImage);
                        break;
                    default:
                        // With several controls selected, only the shared groups above are shown,
                        // and they take their values from the first selected control.
                        if (SelectedControls.Count == 1)
                        {
                            switch (Crtp)
                            {
                                // Each case casts Cr to the class that matches Crtp. A control
                                // whose reported type does not match its class would fail here.
                                case ControlType.TabControl: LoadProperties((SpTabControl)Cr, cps.Items[i].Name); break;
                                case ControlType.ButtonControl: LoadProperties((DesignButton)Cr, cps.Items[i].Name); break;
                                case ControlType.Form: LoadProperties((XtrDataEntryDesigner)Cr, cps.Items[i].Name); break;
                                case ControlType.Button: LoadProperties((XtrButton)Cr, cps.Items[i].Name); break;
                                case ControlType.CheckBox: LoadProperties((DesignCheckBox)Cr, cps.Items[i].Name); break;
                                case ControlType.TextBox: LoadProperties((DesignTextBox)Cr, cps.Items[i].Name); break;
                                case ControlType.Search: LoadProperties((DesignFindBox)Cr, cps.Items[i].Name); break;
                                // Custom controls also receive the item's Value, because their
                                // properties are loaded from the property list rather than read
                                // from a known control class.
                                case ControlType.Custom: LoadCostomProperties(Cr, cps.Items[i].Name, cps.Items[i].Value); break;
                                case ControlType.GroupBox: LoadProperties((DsnObdavoGroupBox)Cr, cps.Items[i].Name); break;
                                case ControlType.Grid: LoadProperties((DesignGridBox)Cr, cps.Items[i].Name); break;
                                case ControlType.Label: LoadProperties((DesignLabel)Cr, cps.Items[i].Name); break;
                                case ControlType.SpToolDynamic: LoadProperties((SpDinamicTool)Cr, cps.Items[i].Name); break;
                                case ControlType.Image: LoadProperties((DesignImageBox)Cr, cps.Items[i].Name); break;
                                case ControlType.DropDown: LoadProperties((SpDropDown)Cr, cps.Items[i].Name); break;
                                case ControlType.DesignListImages: LoadProperties((DesignTreeImages)Cr, cps.Items[i].Name); break;
                            }
                        }
                        // Control types that have no case here produce no rows for their
                        // type-specific names.
                        break;
                }
            }
            // Called only after every row has been added, and skipped entirely by the early return
            // when nothing is selected.
            SetPropertiesLoaded(Cr);
        }
        private void LoadProperties(DesignTreeImages Cr, string PrName)
        {
            // Names are lower-cased here, so these overloads match the property name regardless of
            // its case.
            switch (PrName.ToLowerInvariant())
            {
                // ShapeType is shown as a two-item list with key 0 for OneRow and key 1 for
                // ManyRows.
                case "shapetype": List<IntAndString> Ints = new List<IntAndString>(); Ints.Add(new IntAndString(0, "OneRow")); Ints.Add(new IntAndString(1, "ManyRows"));
                    AddRow(0, "shapetype", "shapetype", OptionType.ListIntAndString, Cr.ShapeType, ICardType.None, Ints); break;
            }
        }
        private void LoadProperties(SpDropDown Cr, string PrName)
        {
            switch (PrName.ToLowerInvariant())
            {
                case "visible":
                    // The same IsVisible value is added twice, once with 0 and once with 1 as the
                    // first AddRow argument, both under the name "isvisible".
                    AddRow(0, "isvisible", "isvisible", OptionType.Boolean, Cr.IsVisible);
                    AddRow(1, "isvisible", "isvisible", OptionType.Boolean, Cr.IsVisible);
                    break;
            }
        }
    }
}
