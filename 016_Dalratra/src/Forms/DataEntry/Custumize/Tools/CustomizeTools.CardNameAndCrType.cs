/*
 * Applies customization settings to entry controls and describes controls for customization. One
 * method applies a single stored property row to an XtrDataTime control, and another picks the
 * default name for a new card by its type. The others classify a Windows Forms control by its
 * runtime type name and gather its editable properties. GetCrType's result feeds
 * ControlProperteis, which passes the control and its type on to a second overload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {
        /// <summary>
        /// Applies one customization row to the control. PropertyName chooses the property, and
        /// PropertyValue, converted through SpFun, supplies the value. A name that matches no
        /// branch leaves the control unchanged.
        /// </summary>
        private static void SetControl(XtrDataTime Cr, DataRow Dr, Boolean ArLan)
        {
            // Both sides of each comparison are lowercased, so matching ignores case; for example,
            // a row named "readonly" sets ReadOnly.
            String P = SpFun.CString(Dr["PropertyName"]).ToLowerInvariant();
            // AnchorInDesign passes the value as the third SetControlAnchor argument and
            // NotAnchorInDesign passes it as the fourth, with None in the other slot. Text and
            // ArText both write LabelText, so the row applied later wins. ArText applies only when
            // ArLan is false and the value has text.
            if (P == "AnchorInDesign".ToLowerInvariant())
                Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, (spControlAnchor)SpFun.CInt(Dr["PropertyValue"]), spControlAnchor.None);
            else if (P == "NotAnchorInDesign".ToLowerInvariant())
                Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, spControlAnchor.None, (spControlAnchor)SpFun.CInt(Dr["PropertyValue"]));
            else if (P == "Visible".ToLowerInvariant())
                Cr.Visible = SpFun.CBoolean(Dr["PropertyValue"]);
            else if (P == "ReadOnly".ToLowerInvariant())
                Cr.ReadOnly = SpFun.CBoolean(Dr["PropertyValue"]);
            else if (P == "ValueEquation".ToLowerInvariant())
                Cr.ValueEquation = SpFun.CString(Dr["PropertyValue"]);
            else if (P == "IsNeeded".ToLowerInvariant())
                Cr.IsNeeded = SpFun.CBoolean(Dr["PropertyValue"]);
            else if (P == "SaveInField".ToLowerInvariant())
                Cr.SaveInField = SpFun.CString(Dr["PropertyValue"]);
            else if (P == "Text".ToLowerInvariant())
                Cr.LabelText = SpFun.CString(Dr["PropertyValue"]);
            else if (P == "ArText".ToLowerInvariant() && ((!ArLan && !SpFun.NoText(Dr["PropertyValue"])) ) )
                            Cr.LabelText = SpFun.CString(Dr["PropertyValue"]); 
        }


        /// <summary>
        /// Returns the term for a new card's default name, chosen by card type; some branches use
        /// ProgramLanguage.Term and others Translator.Term.
        /// </summary>
        public static string NewCardName(ICardType Ctp)
        {
            switch (Ctp)
            {
                case ICardType.DialogWindow:
                    return ProgramLanguage.Term("واجهة تواصل جديدة");
                case ICardType.Category:
                    return ProgramLanguage.Term("قائمة جديدة");
                case ICardType.Stores:
                    return ProgramLanguage.Term("مخزن جديد");
                case ICardType.Branches:
                    return ProgramLanguage.Term("فرع جديد");
                case ICardType.Projects:
                    return ProgramLanguage.Term("مشروع جديد");
                case ICardType.Items:
                    return ProgramLanguage.Term("صنف جديد");
                case ICardType.ArchiveCards:
                    return Translator.Term("بطاقة أرشيف جديدة");
                case ICardType.CostCenters:
                    return Translator.Term("مركز تكلفة جديد");
                case ICardType.ItemsGroups:
                    return ProgramLanguage.Term("مجموعة أصناف جديدة");
                case ICardType.NormalAccounts:
                    return ProgramLanguage.Term("حساب عادي جديد");
                case ICardType.CreditCards:
                    return ProgramLanguage.Term("بطاقة ائتمان جديدة");
                case ICardType.EntryBills:
                    return Translator.Term("فاتورة جديدة");
                case ICardType.StockTransfer:
                    return Translator.Term("تحويل مخزني جديد");
                case ICardType.Users:
                    return Translator.Term("مستخدم جديد");   
                case ICardType.EntryBonds:
                    return Translator.Term("سند جديد");
                case ICardType.AllOperationsBills:
                    return Translator.Term("فاتورة عملية جديدة");
                case ICardType.AgentsCards:
                // AgentsCards and every enum value without its own case fall through to this name.
                default:
                    return Translator.Term("مندوب جديد");
            }
        }
        /// <summary>
        /// Appends one Text-type entry named ArName that carries the designer's current ArName.
        /// Only Rt.Items changes; the reference itself is not replaced.
        /// </summary>
        private static void AddControlProperteis(XtrDataEntryDesigner ForCr, ref PropertiesCollection Rt)
        {
            Rt.Items.Add(new PropertyValue("ArName", "ArName", OptionType.Text, ForCr.ArName));
        }

        /// <summary>
        /// Compares the exact, case-sensitive simple name of the runtime type, so a subclass with a
        /// different name gets None.
        /// </summary>
        public static ControlType GetCrType(System.Windows.Forms.Control Cr)
        {
            String T = Cr.GetType().Name;
            if (T == "XtrTextBox")
                return ControlType.TextBox;
            else if (T == "XtrCheckBox")
                return ControlType.CheckBox;
            else if (T == "XtrPictureEdit")
                return ControlType.Image;
            else if (T == "XtrButton")
                return ControlType.ButtonControl;
            else if (T == "XtrForm")
                return ControlType.Form;
            else if (T == "XtrSaveButton" && ((XtrButton)(object)Cr).MyCommand != FormCommand.DoNotSave)
                return ControlType.Button;
            else if (T == "XtrSearch")
                return ControlType.Search;
            else if (T == "XtrTextBox")
                return ControlType.TextBox;
            else if (T == "XtrDropDown")
                return ControlType.DropDown;
            else if (T == "XtrControl")
                return ControlType.Custom;
            else if (T == "XtrLabel")
                return ControlType.Label;
            else if (T == "XtrTabPage")
                return ControlType.TabControl;
            else if (T == "XtrLocalMenu")
                return ControlType.LocalGroup;
            else if (T == "XtrGroupBox")
                return ControlType.GroupBox;
            else if (T == "XtraIGrid")
                return ControlType.Grid;
            else if (T == "XtrPictureGrid")
                return ControlType.DesignListImages;
            else if (T == "XtrSysDynamicControl")
                return ControlType.SpToolDynamic;
            // Reached for unmatched names and also for an XtrSaveButton whose MyCommand is
            // DoNotSave, since that branch requires another command.
            return ControlType.None;
        }
        /// <summary>
        /// Classifies the control first, so a control that GetCrType maps to None is passed on with
        /// None.
        /// </summary>
        public static PropertiesCollection ControlProperteis(System.Windows.Forms.Control ForCr)
        {
            ControlType Ctp = GetCrType(ForCr);
            return ControlProperteis(ForCr, Ctp);
        }
    }
}
