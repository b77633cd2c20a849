/*
 * Saves a designer form's settings as tagged value records, and rebuilds a stored form design from
 * two configuration tables keyed by a guid. When a form is saved, a key field chosen by card type
 * and only the settings that differ from their defaults go through SpFun.InsertValues. Loading
 * reads the StructCr rows and the Props rows for one guid, then hands the root rows to GetControl
 * and LoadControl along with both full tables. If no root row exists, the user is offered the
 * built-in default designs for the card type. A lazily created defaults provider and a cached
 * field image list are shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.Tools;

#region CustomForm


namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {

        #region Save Design
        /// <summary>
        /// Every write has the shape InsertValues(35, tag, CrId + "`VVValuess" + value..., true),
        /// so CrId binds each value to this design. Text-like values use the `CConditionnn_ tag,
        /// and numeric or flag values use `VViewTypeee_.
        /// </summary>
        private static void SaveControl(string CrId, XtrDataEntryDesigner Frm)
        {
            // Each card type contributes at most one key field, and only when that field has text.
            // ItemsGroups, EntryBills and StockTransfer share one branch. Card types not listed
            // here write no key.
            switch (Frm.CardType)
            {
                case ICardType.ArchiveCards:
                    if (SpFun.NoText(Frm.KeysToSave["DocumentNumber"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["DocumentNumber"]) + "'"), true);
                    if (SpFun.NoText(Frm.KeysToSave["CodeUser"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["CodeUser"]) + "'"), true);
                    if (SpFun.NoText(Frm.KeysToSave["FileName"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["FileName"]) + "'"), true);
                    // The document type value is written even when it is empty, unlike the three
                    // archive keys above it.
                    SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["Documnet Type"]) + "'"), true);
                    break;
                case ICardType.AgentsCards:
                    if (SpFun.NoText(Frm.KeysToSave["BarCode"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["BarCode"]) + "'"), true);
                    break;
                case ICardType.Users:
                    if (SpFun.NoText(Frm.KeysToSave["SupUserName"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["SupUserName"]) + "'"), true);
                    break;
                case ICardType.Stores:
                    if (SpFun.NoText(Frm.KeysToSave["SecondCode"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["SecondCode"]) + "'"), true);
                    break;
                case ICardType.NormalAccounts:
                    if (SpFun.NoText(Frm.KeysToSave["ForeinCode"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["ForeinCode"]) + "'"), true);
                    break;
                case ICardType.CostCenters:
                    if (SpFun.NoText(Frm.KeysToSave["OwnCode"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["OwnCode"]) + "'"), true);
                    break;
                case ICardType.Projects:
                    if (SpFun.NoText(Frm.KeysToSave["BarCode"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["BarCode"]) + "'"), true);
                    break;
                case ICardType.Branches:
                    if (SpFun.NoText(Frm.KeysToSave["HameUserCode"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["HameUserCode"]) + "'"), true);
                    break;
                case ICardType.Category:
                    if (SpFun.NoText(Frm.KeysToSave["SupNumber"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["SupNumber"]) + "'"), true);
                    break;
                case ICardType.Items:
                    if (SpFun.NoText(Frm.KeysToSave["SearchCode"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["SearchCode"]) + "'"), true);
                    break;
                case ICardType.ItemsGroups:
                case ICardType.EntryBills:
                case ICardType.StockTransfer:
                    if (SpFun.NoText(Frm.KeysToSave["ForeinCode"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["ForeinCode"]) + "'"), true);
                    break;
                case ICardType.EntryBonds:
                    if (SpFun.NoText(Frm.KeysToSave["ForeinCode"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["ForeinCode"]) + "'"), true);
                    break;
                case ICardType.AllOperationsBills:
                    if (SpFun.NoText(Frm.KeysToSave["ForeinCode"]) == false) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + SpFun.CString(Frm.KeysToSave["ForeinCode"]) + "'"), true);
                    break;
            }
            // Only a non-default view is stored, as the integer value of the enum, so OnFrame
            // writes nothing.
            if (Frm.ViewType != EnTxFramView.OnFrame) SpFun.InsertValues(35, "`VViewTypeee_", (CrId + "`VVValuess" + ((int)Frm.ViewType).ToString() + "'"), true);
            // A condition must be longer than one character to be saved. Single quotes are swapped
            // for the `SSiinngglleeQQuuootttttee token so they cannot collide with the closing
            // quote appended after the value.
            if (Frm.DataCondition.Length > 1) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + Frm.DataCondition.Replace("'", "`SSiinngglleeQQuuootttttee")  + "'"), true);
            // This is written only when AutoLoadImages is false, so the stored value is always
            // Convert.ToByte(false), which is "0".
            if (!Frm.AutoLoadImages) SpFun.InsertValues(35, "`VViewTypeee_", (CrId + "`VVValuess" + Convert.ToByte(Frm.AutoLoadImages).ToString() + "'"), true);
            if (!SpFun.NoText(Frm.AutoSetControlFocus)) SpFun.InsertValues(35, "`CConditionnn_", (CrId + "`VVValuess" + Frm.AutoSetControlFocus.Replace("'", "`SSiinngglleeQQuuootttttee") + "'"), true);
            // AutoSaveData, PrintByFast, DelayEvents and IsSizable are each written only when
            // true, so an absent record means false.
            if (Frm.AutoSaveData) SpFun.InsertValues(35, "`VViewTypeee_", (CrId + "`VVValuess" + SpFun.CInt(Frm.AutoSaveData).ToString()), true);
            if (Frm.PrintByFast) SpFun.InsertValues(35, "`VViewTypeee_", (CrId + "`VVValuess" + SpFun.CInt(Frm.PrintByFast).ToString()), true);
            // Only positive recalculation values are written, and they pass through
            // Convert.ToByte.
            if (Frm.RecalcAllValuesInForm > 0) SpFun.InsertValues(35, "`VViewTypeee_", (CrId + "`VVValuess" + Convert.ToByte(Frm.RecalcAllValuesInForm).ToString()) + "'", true);
            if (Frm.DelayEvents) SpFun.InsertValues(35, "`VViewTypeee_", (CrId + "`VVValuess" + SpFun.CInt(Frm.DelayEvents).ToString()), true);
            // The custom data source gets the same quote-token treatment as the condition and
            // focus text above.
            if (!SpFun.NoText(Frm.CustomDataSource)) SpFun.InsertValues(35, "`CConditionnn_", CrId + "`VVValuess" + Frm.CustomDataSource.Replace("'", "`SSiinngglleeQQuuootttttee") + "'", true);
            if (Frm.IsSizable) SpFun.InsertValues(35, "`VViewTypeee_", CrId + "`VVValuess" + SpFun.CInt(Frm.IsSizable).ToString(), true);
        }

        #endregion

        #region QuickLoadDesign
        /// <summary>
        /// Builds a design's root controls without a designer form, returning null when the guid
        /// has no Props row. Rows for which GetControl yields no control are skipped. The caption,
        /// window state and back color come from the first Props row.
        /// </summary>
        public static DesignMainValue QuickLoadDesign(string GD)
        {
            // A null guid becomes empty, and quotes are doubled for the SQL literal, so a'b
            // becomes a''b.
            string safeGD = (GD ?? "").Replace("'", "''");
            DataTable Cr = SpFun.GetTable("Select * From Zdsn_Pr_StructCr Where Guid = '" + safeGD + "'", DataAccessingType.InConfig);
            DataTable Pr = SpFun.GetTable("Select * From Zdsn_Pr_Props Where Guid = '" + safeGD + "'", DataAccessingType.InConfig);
            // Only Props is checked, so a guid that has properties but no structure rows returns a
            // value with an empty control list.
            if (Pr.Rows.Count < 1) return null;
            DataView _dV = new DataView(Cr);
            // Root rows are those with no parent id, either null or empty. LoadControl receives
            // the whole Cr and Pr tables together with the root's IId and VID.
            _dV.RowFilter = "VParId is null OR VParId = ''";
            List<Control> __ctList = new List<Control>();
            foreach (DataRow Dr in _dV.ToTable().Rows)
            {
                LoadDesignInfo NeWCOntrol = GetControl(Dr, null, Pr);
                if (NeWCOntrol.Control != null)
                {
                    LoadControl(NeWCOntrol.Control, Cr, Pr, SpFun.CInt(Dr["IId"]), SpFun.CString(Dr["VID"]), NeWCOntrol.SCtp, null, false);
                    __ctList.Add(NeWCOntrol.Control);
                }
            }
            DesignMainValue _dMV = new DesignMainValue(SpFun.CString(Pr.Rows[0]["CaptionName"]), SpFun.CInt(Pr.Rows[0]["WindowState"]), SpFun.CString(Pr.Rows[0]["BackColor"]), __ctList);
            return _dMV;
        }
        #endregion

        #region LoadDesign
        /// <summary>
        /// The design guid is CurrentGuide, or the form's Name when CurrentGuide has no text. Only
        /// the first root row is loaded, as "Frm" with ControlType.Form, and the last argument is
        /// true for a DialogWindowDesigner. With no root row, LoadNewFormDesign offers default
        /// layouts instead.
        /// </summary>
        public static void LoadDesign(XtrDataEntryDesigner Frm, ControlDesignTools Dsnr, ICardType _frmTp)
        {
            string recGuid = "";
            DataTable Cr, Pr;
            if (SpFun.NoText(Frm.CurrentGuide))
            {
                recGuid = Frm.Name;
                Cr = SpFun.GetTable("Select * From Zdsn_Pr_StructCr Where Guid = '" + recGuid.Replace("'", "''") + "'", DataAccessingType.InConfig);
                Pr = SpFun.GetTable("Select * From Zdsn_Pr_Props Where Guid = '" + recGuid.Replace("'", "''") + "'", DataAccessingType.InConfig);
            }
            else
            {
                recGuid = Frm.CurrentGuide;
                Cr = SpFun.GetTable("Select * From Zdsn_Pr_StructCr Where Guid = '" + recGuid.Replace("'", "''") + "'", DataAccessingType.InConfig);
                Pr = SpFun.GetTable("Select * From Zdsn_Pr_Props Where Guid = '" + recGuid.Replace("'", "''") + "'", DataAccessingType.InConfig);
            }
            DataView _dV = new DataView(Cr);
            _dV.RowFilter = "VParId is null OR VParId = ''";
            if (_dV.ToTable().Rows.Count > 0)
            {
                LoadControl(Frm, Cr, Pr, SpFun.CInt(_dV.ToTable().Rows[0]["IId"]), "Frm", ControlType.Form, Dsnr, (Frm is DialogWindowDesigner));
            }
            else
            {
                LoadNewFormDesign(Frm, _frmTp, Dsnr);
            }
            // EnName is looked up only when CurrentGuide is non-empty, so a design found through
            // the form name leaves EnName unchanged.
            if (Frm.CurrentGuide.Length > 0) Frm.EnName = SpFun.GetString("Select EnName From Zdefa_TfrmList Where GuideCode = '" + recGuid.Replace("'", "''") + "'", DataAccessingType.InConfig);
        }

        /// <summary>
        /// Offers a combo whose first entry is the localized "Embedded" and whose remaining entries
        /// are the card type's default forms, with Value1 as the label and Value2 as the value. If
        /// there are no defaults, the method returns without prompting. Cancelling or choosing
        /// Embedded leaves the form untouched.
        /// </summary>
        private static void LoadNewFormDesign(Dalratra.Controls.Forms.XtrForm Frm, ICardType _frmTp, ControlDesignTools Dsnr)
        {
            List<StringAndObject> _strObjs = new List<StringAndObject> { new StringAndObject(ProgramLanguage.Term("Embedded"), "Embedded") };
            List<TowStringsValue> lstOfForms = DefaultDesignForms.GetTypeDefaultForms(_frmTp);
            if (lstOfForms.Count < 1) return;
            foreach (TowStringsValue item in lstOfForms) _strObjs.Add(new StringAndObject(item.Value1, item.Value2));
            var Res = SpFun.InpuBox("ThisFormHasNoDefaultSetupChoseOneFromList", 5220, "Embedded", Dalratra.Forms.Tools.Messages.ValueType.Combo, _strObjs);
            if (Res.BoolValue == false) return;
            if (SpFun.IsEqualString(Res.StringValue, "Embedded")) return;
            string NAME = "";
            // Finds the label of the chosen entry. For example, a list holding ("Layout 1","L1")
            // with "L1" chosen sets NAME to "Layout 1". If nothing matches, NAME stays empty.
            foreach (TowStringsValue item in lstOfForms)
            {
                if (SpFun.IsEqualString(Res.StringValue, item.Value2))
                {
                    NAME = item.Value1;
                    break;
                }
            }
            // A null result loads nothing. Otherwise the default tables are loaded with the root
            // IId fixed at 1, and the form is moved to the origin.
            var _DataBase = DefaultDesignForms.LoadThisForm(Res.StringValue, (int)_frmTp, NAME);
            if (_DataBase == null) return;
            LoadControl(Frm, _DataBase.Value.CrTable, _DataBase.Value.PrTable, 1, "Frm", ControlType.Form, Dsnr, (Frm is DialogWindowDesigner));
            Frm.Location = new Point(0, 0);
        }

        #endregion

        #region DefaultControlsAndTheirsProperties

        /// <summary>
        /// Created on first access and reused by every later call.
        /// </summary>
        public static FormDesignDefaults DefaultDesignForms
        {
            get { return _dsnDefaults ?? (_dsnDefaults = new FormDesignDefaults()); }
        }

        #endregion


        #region BackColor
        /// <summary>
        /// An ARGB of zero is treated as "no color", which keeps the theme background. Fully
        /// transparent black therefore cannot be applied through this method.
        /// </summary>
        private static void SetBackColor(Elegant.Ui.Control Cr, int GetArgb)
        {
            if (GetArgb != 0)
            {
                Cr.UseVisualThemeForBackground = false;
                Cr.BackColor = Color.FromArgb(GetArgb);
            }
        }

        #endregion

        #region Images List

        /// <summary>
        /// Built once and cached, so each image's index is its position in the Add sequence: 0
        /// ImageControl, 1 TextField, 2 the number field, 3 Calender, 4, 6 and 7 Relationships, 5
        /// Checkbox, 8 Pic003, 9 NumberField, 10 ICON01, 11 Pic046.
        /// </summary>
        public static ImageList FieldsImgs
        {
            get
            {
                if (_fldImgs == null)
                {
                    _fldImgs = new ImageList();
                    _fldImgs.Images.Add(ProgramResource.ImageControl);
                    _fldImgs.Images.Add(ProgramResource.TextField);
                    // The right-to-left variant is picked once when the list is built and is not
                    // rechecked afterwards.
                    if (ProgramLanguage.IsRightToLeft)
                        _fldImgs.Images.Add(ProgramResource.NumberFieldR);
                    else
                        _fldImgs.Images.Add(ProgramResource.NumberField);
                    _fldImgs.Images.Add(ProgramResource.Calender);
                    _fldImgs.Images.Add(ProgramResource.Relationships);
                    _fldImgs.Images.Add(ProgramResource.Checkbox);
                    _fldImgs.Images.Add(ProgramResource.Relationships);
                    _fldImgs.Images.Add(ProgramResource.Relationships);
                    _fldImgs.Images.Add(Dalratra.Properties.Resources.Pic003);
                    _fldImgs.Images.Add(ProgramResource.NumberField);
                    _fldImgs.Images.Add(ProgramResource.ICON01);
                    _fldImgs.Images.Add(Dalratra.Properties.Resources.Pic046);
                }
                return _fldImgs;
            }
        }

        #endregion
    }
}

#endregion
