/*
 * Saves a designer control tree as records: SaveControl passes one row for the control to
 * SpFun.InsertValues for d_DynamicControl, reads the new identity with SELECT @@IDENTITY, and keys
 * every later d_DynamicControlProperties row on that number. Type-specific details go to
 * SaveControl overloads, and container controls recurse into their children, passing either the
 * new identity or the control's name as the parent key. The identity must be read right after the
 * first insert and before any property insert, so the steps run in a fixed order. The method also
 * writes to the control itself, giving a name to an unnamed one and moving it back inside its
 * parent. SaveTagInfo then forwards any yDataTable options found in a ControlInfo tag to
 * SaveTagInfoTable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Customize;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Custumize;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {
        #region Save

       

        /// <summary>
        /// DesignID ties every row to one design, and MainID is the key of the parent row.
        /// DesignButtons controls whether Button controls are saved at all, and WithGeneral
        /// controls whether size, position and tab settings are written.
        /// </summary>
        private static void SaveControl(System.Windows.Forms.Control Cr, string DesignID, string MainID, bool DesignButtons, bool WithGeneral)
        {
            ControlType CrType = CustomizeTools.GetCrType(Cr);
            // A control of type None writes nothing, so no identity is read and its children are
            // not visited.
            if (CrType == ControlType.None)
                return;
            switch (CrType)
            {
                // The row is one comma-joined string, and TextBox rows put the ValueType number
                // where other types put the ControlType number. For example DesignID "7", name
                // "txtA", ValueType 2 and MainID "3" give ",7,txtA,2,3,".
                case ControlType.TextBox:
                    SpFun.InsertValues(34, ("d_DynamicControl"), (",") + DesignID + "," + Cr.Name + "," + (int)((DesignTextBox)Cr).ValueType + "," + (MainID) + ",", true);
                    break;
                case ControlType.Button:
                    // With DesignButtons false, a Button returns before any row is written, so it
                    // gets no identity and no properties.
                    if (!DesignButtons)
                        return;
                    SpFun.InsertValues(34, ("d_DynamicControl"), (",") + DesignID + "," + Cr.Name + "," + (int)CrType + "," 
                        + (MainID) + ",", true);
                    break;
                case ControlType.TabControl:
                    SpFun.InsertValues(34, ("d_DynamicControl"), (",") + DesignID + "," + Cr.Name + "," + (int)CrType + "," + (MainID) + ",", true);
                    break;
                case ControlType.GroupBox:
                    SpFun.InsertValues(34, ("d_DynamicControl"), (",") + DesignID + "," + Cr.Name + "," + (int)CrType + "," + (MainID) + ",", true);
                    break;
                case ControlType.DesignListImages:
                    // Only this type fills the last field, with the background image serialized by
                    // SpFun.ConvertImageToString, or an empty string when there is no image.
                    SpFun.InsertValues(34, ("d_DynamicControl"), (",") + DesignID + "," + Cr.Name + "," + 
                        (int)CrType + "," + (MainID) + "," + (Cr.BackgroundImage == null ? ("") : SpFun.ConvertImageToString(Cr.BackgroundImage, true)), true);
                    break;
                case ControlType.LocalGroup:
                    SpFun.InsertValues(34, ("d_DynamicControl"), (",") + DesignID + "," + Cr.Name + "," + (int)CrType + "," + (MainID) + ",", true);
                    break;
                default:
                    SpFun.InsertValues(34, ("d_DynamicControl"), (",") + DesignID + "," + Cr.Name + "," + (int)CrType + "," + (MainID) + ",", true);
                    break;
            }
            // @@IDENTITY is SQL Server's last identity value generated on the connection. This
            // must follow the control insert directly, because each property row below uses num as
            // its owner key.
            int num = (int)SpFun.GetNumber(("SELECT @@IDENTITY"), DataAccessingType.FirstRecordFieldNumber);
            // A control with no name is named after its identity, for example num 42 gives
            // "MyControl42", so the @NAME row below is never blank.
            if (SpFun.NoText(Cr.Name))
                Cr.Name = ("MyControl") + num.ToString();
            string Name = Cr.Name;
            // A Form gets no @NAME row; its name is used instead as the parent key when its
            // children are saved further down.
            if (CrType != ControlType.Form)
                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@NAME") + "," + Name + ",", true);
            switch (CrType)
            {
                case ControlType.Button:
                    SaveExtraControl(num.ToString(), Cr);
                    break;
                case ControlType.Label:
                    CustomizeTools.SaveControl(num.ToString(), (DesignLabel)Cr);
                    break;
                case ControlType.Form:
                    CustomizeTools.SaveControl(num.ToString(), (XtrDataEntryDesigner)Cr);
                    break;
                case ControlType.TextBox:
                    CustomizeTools.SaveControl(num.ToString(), (DesignTextBox)Cr);
                    break;
                case ControlType.Search:
                    CustomizeTools.SaveControl(num.ToString(), (DesignFindBox)Cr);
                    break;
                case ControlType.ButtonControl:
                    CustomizeTools.SaveControl(num.ToString(), (DesignButton)Cr);
                    break;
                case ControlType.DropDown:
                    CustomizeTools.SaveControl(num.ToString(), (SpDropDown)Cr);
                    break;
                case ControlType.Image:
                    CustomizeTools.SaveControl(num.ToString(), (DesignImageBox)Cr);
                    break;
                case ControlType.CheckBox:
                    CustomizeTools.SaveControl(num.ToString(), (DesignCheckBox)Cr);
                    break;
                case ControlType.GroupBox:
                    CustomizeTools.SaveControl(num.ToString(), DesignID, (ObdavoGroupBox)Cr);
                    break;
                // Children of a LocalGroup are saved with this control's identity as their parent
                // key. DesignButtons is false, so buttons inside are skipped, and WithGeneral is
                // false, so no geometry is written for them.
                case ControlType.LocalGroup:
                    foreach (System.Windows.Forms.Control Cr1 in Cr.Controls)
                        CustomizeTools.SaveControl(Cr1, DesignID, num.ToString(), false, false);
                    break;
                case ControlType.TabControl:
                    CustomizeTools.SaveControl(num.ToString(), DesignID, (SpTabControl)Cr);
                    break;
                case ControlType.Grid:
                    CustomizeTools.SaveControl(num.ToString(), DesignID, (DesignGridBox)Cr);
                    break;
                case ControlType.SpToolDynamic:
                    CustomizeTools.SaveControl(num.ToString(), DesignID, (SpDinamicTool)Cr);
                    break;
                default:
                    // The @VISIBLE row is written only for a hidden XtrDataText, so its value is
                    // always "0". A visible one adds nothing.
                    if (Cr is XtrDataText)
                    {
                        if (!((XtrDataText)Cr).IsVisible)
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@VISIBLE") + "," + ("0"), true);
                        break;
                    }
                    break;
            }
            // The position is moved back into the parent before it is saved. For example, with
            // parent height 300, control height 20 and Top 350, Top becomes 280. A Top of 290 is
            // not over 300 and stays as it is.
            if (Cr.Parent != null)
            {
                if (Cr.Top < 0)
                    Cr.Top = 0;
                if (Cr.Top > Cr.Parent.Height)
                    Cr.Top = Cr.Parent.Height - Cr.Height;
                if (Cr.Left < 0)
                    Cr.Left = 0;
                if (Cr.Left > Cr.Parent.Width)
                    Cr.Left = Cr.Parent.Width - Cr.Width;
            }
            // Six rows hold width, height, left, top, tab index and tab stop. TabStop is written
            // as byte 1 or 0.
            if (WithGeneral)
            {
                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@WIDTH") + "," + Cr.Width.ToString(), true);
                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@HEIGHT") + "," + Cr.Height.ToString(), true);
                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@LEFT") + "," + Cr.Left.ToString(), true);
                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@TOP") + "," + Cr.Top.ToString(), true);
                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@TABINDEX") + "," + Cr.TabIndex.ToString(), true);
                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@TABSTOP") + "," + Convert.ToByte(Cr.TabStop).ToString(), true);
            }
            // The font size is written when SpFun.NoText reports the parent as empty or when the
            // size differs from the parent's. For example, a 11pt child in a 9pt parent writes
            // "11", and a 9pt child writes nothing.
            if (CrType != ControlType.Form && (SpFun.NoText(Cr.Parent) || Cr.Font.Size != Cr.Parent.Font.Size))
                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@CRFONT") + "," + Cr.Font.Size.ToString(), true);
            switch (CrType)
            {
                case ControlType.Form:
                    // Form children are saved through the four-argument overload, with this form's
                    // name, not its identity, passed as the parent key.
                    foreach (System.Windows.Forms.Control Cr1 in Cr.Controls)
                        CustomizeTools.SaveControl(Cr1, DesignID, Name, DesignButtons);
                    break;
                case ControlType.TextBox:
                    // The @ISCHECKED row holds the IsVisible flag as 1 or 0, not a checked state.
                    SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@ISCHECKED") + "," + 
                        Convert.ToByte(((DesignTextBox)Cr).IsVisible), true);
                    break;
                case ControlType.DesignListImages:
                    CustomizeTools.SaveControl((DesignTreeImages)Cr, num.ToString(), DesignID);
                    break;
                case ControlType.CheckBox:
                    SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@ISCHECKED") + "," + 
                        Convert.ToByte(((DesignCheckBox)Cr).IsVisible), true);
                    break;
                case ControlType.Custom:
                    // Custom controls are matched on their runtime class name, so a subclass with
                    // a different name falls through to the default branch and only has its
                    // children saved.
                    string name = Cr.GetType().Name;
                    switch (name)
                    {
                        case "ObdavoSplit":
                            // The two panels' children are saved in order, Panel1 then Panel2, all
                            // with this control's name as the parent key.
                            foreach (System.Windows.Forms.Control control in ((ObdavoSplitContainer)Cr).Panel1.Controls)
                                CustomizeTools.SaveControl(control, DesignID, Name, DesignButtons);
                            foreach (System.Windows.Forms.Control control in ((ObdavoSplitContainer)Cr).Panel2.Controls)
                                CustomizeTools.SaveControl(control, DesignID, Name, DesignButtons);
                            break;
                        case "TxtEnterDataGrid":
                            // @ALLOWSORT is written only when sorting is turned off, so its stored
                            // value is always 0.
                            if (!((XtrEnterDataGrid)Cr).AllowUserToSortData)
                                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@ALLOWSORT") + "," + 
                                    Convert.ToByte(((XtrEnterDataGrid)Cr).AllowUserToSortData), true);
                            break;
                        case "CustomControl_11":
                        // These two names share one branch: visibility and read-only are always
                        // written, and @NEED is written only when IsNeeded is true, so that row
                        // always holds 1.
                        case "XtrImageBox":
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@ISCHECKED") + "," + 
                                Convert.ToByte(((XtrDataText)Cr).IsVisible), true);
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@READONLY") + "," + 
                                Convert.ToByte(((Elegant.Ui.TextBox)Cr).ReadOnly), true);
                            if (!((XtrDataText)Cr).IsNeeded)
                                break;
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@NEED") + "," + 
                                Convert.ToByte(((XtrDataText)Cr).IsNeeded), true);
                            break;
                        case "CustomControl_12":
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@ISCHECKED") + "," + 
                                Convert.ToByte(((XtrDataText)Cr).IsVisible), true);
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@READONLY") + "," + 
                                Convert.ToByte(((Elegant.Ui.TextBox)Cr).ReadOnly), true);
                            break;
                        case "HalfSplitContainer":
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@ISCHECKED") + "," + Convert.ToByte(((XtrToggleButton)Cr).IsVisible), true);
                            break;
                        case "CustomDate":
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@ISCHECKED") + "," + 
                                Convert.ToByte(((XtrDataDate)Cr).IsVisible), true);
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@READONLY") + "," + 
                                Convert.ToByte(((Elegant.Ui.TextBox)Cr).ReadOnly), true);
                            break;
                        case "XtrDataCheck":
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@ISCHECKED") + "," + 
                                Convert.ToByte(((XtrSearchData)Cr).IsVisible), true);
                            if (((XtrSearchData)Cr).IsNeeded)
                                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@NEED") + "," + 
                                    Convert.ToByte(((XtrSearchData)Cr).IsNeeded), true);
                            if (((Elegant.Ui.TextBox)Cr).ReadOnly)
                                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@READONLY") + "," + 
                                    Convert.ToByte(((Elegant.Ui.TextBox)Cr).ReadOnly), true);
                            // The default value is stored only when it is longer than 5
                            // characters, so for example "abc" is not saved.
                            if (((XtrSearchData)Cr).DefaultValue.Length > 5)
                                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@DEFVALUE") + "," + 
                                    ((XtrSearchData)Cr).DefaultValue + ",", true);
                            // The condition is kept only when longer than 2 characters. Its commas
                            // become "*" so the condition stays one field in the comma-joined row,
                            // for example "a,b" is stored as "a*b".
                            if (((XtrSearchData)Cr).SearchCondition.Length > 2)
                                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@SEARCHCONDITION") + "," + 
                                    ((XtrSearchData)Cr).SearchCondition.Replace(",", ("*")) + ",", true);
                            break;
                        case "CustomControl_18":
                            SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@ISCHECKED") + "," + 
                                Convert.ToByte(((XtrDataCombo)Cr).IsVisible), true);
                            // This branch returns instead of breaking, so the tag step at the end
                            // is skipped for this control.
                            return;
                        case "LocalTextBox":
                            // @ZSCAN is written only when GetFromScanner is true. The return that
                            // follows skips the tag step, as in the branch above.
                            if (((EnterImageData)Cr).GetFromScanner)
                            {
                                SpFun.InsertValues(35, ("d_DynamicControlProperties"), num.ToString() + "," + ("@ZSCAN") + "," + 
                                    Convert.ToByte(((EnterImageData)Cr).GetFromScanner), true);
                            }
                            return;
                        default:
                            // Any other custom control is treated as a container, and each child
                            // is saved under this control's name.
                            foreach (System.Windows.Forms.Control Cr1 in Cr.Controls)
                            {
                                CustomizeTools.SaveControl(Cr1, DesignID, Name, DesignButtons);
                            }
                            break;
                    }
                    break;
            }
            // Tag options are saved last, after the control and all its children, and only when
            // Tag holds a ControlInfo.
            if (!(Cr.Tag is ControlInfo))
                return;
            CustomizeTools.SaveTagInfo((ControlInfo)Cr.Tag, num, DesignID);
        }

        /// <summary>
        /// Returns at once when there are no options. Of the rest, only values that are yDataTable
        /// go to SaveTagInfoTable, with the option name and the control's identity. Values of other
        /// types are ignored.
        /// </summary>
        private static void SaveTagInfo(ControlInfo Tgf, int CrID, string DesignID)
        {
            if (Tgf.RelatedExtraOptions == null || Tgf.RelatedExtraOptions.Count <= 0)
                return;
            foreach (StringAndObject stringAndObject in Tgf.RelatedExtraOptions)
            {
                if (stringAndObject.Value is yDataTable)
                    CustomizeTools.SaveTagInfoTable(CrID, stringAndObject.Name, (yDataTable)stringAndObject.Value, DesignID);
            }
        }
        #endregion

    }
}
