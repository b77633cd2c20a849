/*
 * Applies one property value, picked by its property-name string, to a control on a design
 * surface. Each SetCostomPropeties or SetPropeties overload switches on that name, converts the
 * raw object value with the SpFun CString, CInt or CBoolean helpers (or the CInt extension), and
 * assigns it to a member of the control. The overload used depends on the control's compile-time
 * type at the call site. A few cases call LoadProperties after assigning. Unmatched names are
 * ignored, except in the DesignFindBox overload, which passes them on to SetPropeties.
 */
using Elegant.Ui;
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.Customize;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrGrid;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public partial class PropertiesGridControler : MultiChoicesPrepare
    {
        /// <summary>
        /// Handles the properties specific to DesignFindBox and sends every other name to the
        /// general SetPropeties path, so a find box also accepts the settings that path handles.
        /// </summary>
        private void SetCostomPropeties(DesignFindBox Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                // Both "ListBox" and "VCard" write MainID, so whichever of the two is set last
                // determines its value.
                case "ListBox":
                    Cr.MainID = SpFun.CString(Vlu);
                    break;
                case "DefaultValue":
                    Cr.DefaultValue = SpFun.CString(Vlu);
                    break;
                case "InputingType":
                    // The integer is cast straight to ICardType without a range check, so any
                    // integer is stored even if no enum member has that value; LoadProperties runs
                    // after it, as it does for ValueType and AutoValue.
                    Cr.SearchFor = (ICardType)Vlu.CInt();
                    LoadProperties();
                    break;
                case "vType":
                    // The byte cast wraps in the default unchecked context, so an input of 300 is
                    // stored as 44.
                    Cr.ControlType = (byte)SpFun.CInt(Vlu);
                    break;
                case "VCard":
                    Cr.MainID = SpFun.CString(Vlu);
                    break;
                case "SComboBox2":
                    Cr.MainID2 = SpFun.CString(Vlu);
                    break;
                case "SComboBox3":
                    Cr.MainID3 = SpFun.CString(Vlu);
                    break;
                case "SCondition":
                    Cr.Condition = SpFun.CString(Vlu);
                    break;
                case "SearchIn":
                    Cr.SearchSource = SpFun.CString(Vlu);
                    break;
                default:
                    // Overload resolution uses the DesignFindBox static type, so the SetPropeties
                    // overload reached is fixed at compile time, not chosen from the runtime type.
                    this.SetPropeties(Cr, PrName, Vlu);
                    break;
            }
        }

        /// <summary>
        /// After a cell edit is committed in the grid, the edited row index is handed to SetValue
        /// with false as its second argument.
        /// </summary>
        private void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            SetValue(e.RowIndex, false);
        }

        /// <summary>
        /// Handles controls passed as plain Control. Most cases pick a cast target by comparing
        /// GetType().Name strings, so a subclass with a different type name matches none of them
        /// and nothing is set.
        /// </summary>
        private void SetCostomPropeties(System.Windows.Forms.Control Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                // The direct cast assumes an XtrSearchData; any other control type throws
                // InvalidCastException here.
                case "VCard":
                    ((XtrSearchData)Cr).SearchCondition = SpFun.CString(Vlu);
                    break;
                // Same rule: the control must be an EnterImageData or the cast throws.
                case "PbxLoadImageFrom":
                    ((EnterImageData)Cr).GetFromScanner = SpFun.CBoolean(Vlu);
                    break;
                case "MIsReadOnly":
                    // The four listed type names are all handled through an Elegant.Ui.TextBox
                    // cast; any other type name leaves ReadOnly unchanged.
                    switch (Cr.GetType().Name)
                    {
                        case "DataTextBox":
                        case "XtrDataText":
                        case "SeekTextBox":
                        case "XtrDateTimePicker":
                            ((Elegant.Ui.TextBox)Cr).ReadOnly = SpFun.CBoolean(Vlu);
                            break;
                    }

                    break;
                case "mVisibled":
                    // Each type-name string here maps to its own cast target, so adding a control
                    // type means adding both its runtime name and its cast.
                    switch (Cr.GetType().Name)
                    {
                        case "DataComboBox":
                            ((XtrDataCombo)Cr).IsVisible = SpFun.CBoolean(Vlu);
                            break;
                        case "DataTextBox":
                        case "XtrDataText":
                            ((XtrDataText)Cr).IsVisible = SpFun.CBoolean(Vlu);
                            break;
                        case "SeekTextBox":
                            ((XtrSearchData)Cr).IsVisible = SpFun.CBoolean(Vlu);
                            break;
                        case "XtrDateTimePicker":
                            ((XtrDataDate)Cr).IsVisible = SpFun.CBoolean(Vlu);
                            break;
                        case "XtrToggleButton":
                            ((Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton)Cr).IsVisible = SpFun.CBoolean(Vlu);
                            break;
                    }

                    break;
                case "SFieldCNeeded":
                    // Only a control whose runtime type name is SeekTextBox takes IsNeeded; the
                    // value is dropped for every other control.
                    switch (Cr.GetType().Name)
                    {
                        case "SeekTextBox":
                            ((XtrSearchData)Cr).IsNeeded = SpFun.CBoolean(Vlu);
                            break;
                    }

                    break;
                case "xGrid_Bal":
                    // The pattern match skips the assignment when the control is not an xGrid, so
                    // no exception is thrown for other controls.
                    if (Cr is xGrid xgrd)
                        xgrd.AllowUserToSortData = SpFun.CBoolean(Vlu);
                    break;
            }
        }

        /// <summary>
        /// Maps the ten names ImgTo1 to ImgTo10 onto the ten SaveImageTo slots with the same
        /// number; any other name leaves the tool unchanged.
        /// </summary>
        private void SetPropeties(SpDinamicTool Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                case "ImgTo1":
                    Cr.SaveImageTo1 = SpFun.CString(Vlu);
                    break;
                case "ImgTo2":
                    Cr.SaveImageTo2 = SpFun.CString(Vlu);
                    break;
                case "ImgTo3":
                    Cr.SaveImageTo3 = SpFun.CString(Vlu);
                    break;
                case "ImgTo4":
                    Cr.SaveImageTo4 = SpFun.CString(Vlu);
                    break;
                case "ImgTo5":
                    Cr.SaveImageTo5 = SpFun.CString(Vlu);
                    break;
                case "ImgTo6":
                    Cr.SaveImageTo6 = SpFun.CString(Vlu);
                    break;
                case "ImgTo7":
                    Cr.SaveImageTo7 = SpFun.CString(Vlu);
                    break;
                case "ImgTo8":
                    Cr.SaveImageTo8 = SpFun.CString(Vlu);
                    break;
                case "ImgTo9":
                    Cr.SaveImageTo9 = SpFun.CString(Vlu);
                    break;
                case "ImgTo10":
                    Cr.SaveImageTo10 = SpFun.CString(Vlu);
                    break;
            }
        }

        private void SetPropeties(Dalratra.Controls.Customize.SpTabControl Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                case "AnchorVertical":
                    // The int goes through byte before becoming spControlAnchor, so 258 becomes 2
                    // and is stored as enum value 2.
                    Cr.AnchorVertical = (spControlAnchor)(byte)SpFun.CInt(Vlu);
                    break;
                case "AnchorHorizontal":
                    Cr.AnchorHorizontal = (spControlAnchor)(byte)SpFun.CInt(Vlu);
                    break;
            }
        }

        /// <summary>
        /// Several property names go to differently named members: LatinCaption to KeyValue01,
        /// DeviceType to AutoFind, DefGridType to Text, LatinText to EnCaption, MCaptionNeeded to
        /// Needed and MIsReadOnly to NotEditable.
        /// </summary>
        private void SetPropeties(DesignTextBox Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                case "DefaultValue":
                    Cr.DefaultValue = SpFun.CString(Vlu);
                    break;
                case "ValueType":
                    // Uses the ValueType alias from the using block, not System.ValueType;
                    // LoadProperties runs after the new type is stored.
                    Cr.ValueType = (ValueType)Vlu.CInt();
                    LoadProperties();
                    break;
                case "IsHijriFormat":
                    Cr.IsHijriFormat = SpFun.CBoolean(Vlu);
                    break;
                case "LanguageExceptions":
                    Cr.LanguageExceptions = SpFun.CBoolean(Vlu);
                    break;
                case "LatinCaption":
                    Cr.KeyValue01 = SpFun.CString(Vlu);
                    break;
                case "DeviceType":
                    // Values above 255 wrap when cast to byte, as with ControlType above.
                    Cr.AutoFind = (byte)SpFun.CInt(Vlu);
                    break;
                case "AllowMinus":
                    Cr.AllowMinus = SpFun.CBoolean(Vlu);
                    break;
                case "DefGridType":
                    Cr.Text = SpFun.CString(Vlu);
                    break;
                case "LatinText":
                    Cr.EnCaption = SpFun.CString(Vlu);
                    break;
                case "SaveInField":
                    Cr.SaveInField = SpFun.CString(Vlu);
                    break;
                case "AutoValue":
                    // Unlike the neighbouring string cases, this one calls LoadProperties after
                    // storing the value.
                    Cr.AutoValue = SpFun.CString(Vlu);
                    LoadProperties();
                    break;
                case "MCaptionNeeded":
                    Cr.Needed = SpFun.CBoolean(Vlu);
                    break;
                case "MAllowDoubl":
                    Cr.DuplicateAllowed = SpFun.CBoolean(Vlu);
                    break;
                case "MIsReadOnly":
                    Cr.NotEditable = SpFun.CBoolean(Vlu);
                    break;
                case "AnchorVertical":
                    Cr.AnchorVertical = (spControlAnchor)(byte)SpFun.CInt(Vlu);
                    break;
                case "AnchorHorizontal":
                    Cr.AnchorHorizontal = (spControlAnchor)(byte)SpFun.CInt(Vlu);
                    break;
                case "mVisibled":
                    Cr.IsVisible = SpFun.CBoolean(Vlu);
                    break;
                case "Name":
                    Cr.Name = SpFun.CString(Vlu);
                    break;
            }
        }

        /// <summary>
        /// A button keeps two text members: DefGridType fills TextF and LatinText fills TextS.
        /// </summary>
        private void SetPropeties(DesignButton Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                case "DefGridType":
                    Cr.TextF = SpFun.CString(Vlu);
                    break;
                case "LatinText":
                    Cr.TextS = SpFun.CString(Vlu);
                    break;
                case "mVisibled":
                    Cr.IsVisible = SpFun.CBoolean(Vlu);
                    break;
                case "Name":
                    Cr.Name = SpFun.CString(Vlu);
                    break;
            }
        }

        /// <summary>
        /// Only LatinText and Name are applied to a label; any other name is ignored.
        /// </summary>
        private void SetPropeties(DesignLabel Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                case "LatinText":
                    Cr.LatinText = SpFun.CString(Vlu);
                    break;
                case "Name":
                    Cr.Name = SpFun.CString(Vlu);
                    break;
            }
        }

        private void SetPropeties(DesignCheckBox Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                case "AnchorVertical":
                    Cr.AnchorVertical = (spControlAnchor)(byte)SpFun.CInt(Vlu);
                    break;
                case "AnchorHorizontal":
                    Cr.AnchorHorizontal = (spControlAnchor)(byte)SpFun.CInt(Vlu);
                    break;
                // The hide and show targets are stored as strings from CString; no control lookup
                // is done here.
                case "HideControlOnCheck":
                    Cr.HideControlOnCheck = SpFun.CString(Vlu);
                    break;
                case "ShowControlOnCheck":
                    Cr.ShowControlOnCheck = SpFun.CString(Vlu);
                    break;
                case "DefGridType":
                    Cr.Text = SpFun.CString(Vlu);
                    break;
                case "LatinText":
                    Cr.LatinCaption = SpFun.CString(Vlu);
                    break;
                case "SaveInField":
                    Cr.SaveInField = SpFun.CString(Vlu);
                    break;
                case "DefaultValue":
                    // For a check box, DefaultValue goes through CBoolean and is stored in
                    // DefValue, while the text box and find box keep it as a string.
                    Cr.DefValue = SpFun.CBoolean(Vlu);
                    break;
                case "Name":
                    Cr.Name = SpFun.CString(Vlu);
                    break;
                case "MIsReadOnly":
                    // Read-only is expressed by inverting the flag into Enabled, so a true
                    // MIsReadOnly disables the check box and false enables it.
                    Cr.Enabled = !(SpFun.CBoolean(Vlu));
                    break;
                case "mVisibled":
                    Cr.IsVisible = SpFun.CBoolean(Vlu);
                    break;
            }
        }
    }
}
