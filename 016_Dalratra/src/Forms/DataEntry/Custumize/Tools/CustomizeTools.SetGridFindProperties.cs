/*
 * Applies stored property rows to design-time controls. Each SetFormProperties overload lowercases
 * the row's PropertyName and copies PropertyValue, PropertyNumber or PropertyValue2 into the
 * matching member of one control type; the control's compile-time type picks the overload. The
 * find-box overload passes names it does not handle on to the text-box overload. LoadLocalData
 * builds a grid's local table columns from rows filtered by control ID and then calls SetTable.
 * SetToTag keeps at most one value per ID in a control's Tag list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls.Customize;
using Dalratra.Controls.XtraControls.XtrRibbon;
namespace Dalratra.Forms.DataEntry.Custumize.Tools {
    public static partial class CustomizeTools {
        /// <summary>
        /// Matching is case-insensitive because the name is lowercased, so "SaveImgTo3" and
        /// "saveimgto3" both set SaveImageTo3; string settings come from PropertyValue and the tool
        /// type from PropertyNumber.
        /// </summary>
        static void SetFormProperties (SpDinamicTool Cr, DataRow Dr) {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant()) {
                case "tooltype":
                    // A C# enum cast does not check the value, so a number with no SpToolType
                    // member is still stored.
                    Cr.MyType = (SpToolType)SpFun.CNumber(Dr["PropertyNumber"]);
                    break;
                case "saveimgto1":
                    Cr.SaveImageTo1 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "saveimgto2":
                    Cr.SaveImageTo2 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "saveimgto3":
                    Cr.SaveImageTo3 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "saveimgto4":
                    Cr.SaveImageTo4 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "saveimgto5":
                    Cr.SaveImageTo5 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "saveimgto6":
                    Cr.SaveImageTo6 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "saveimgto7":
                    Cr.SaveImageTo7 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "saveimgto8":
                    Cr.SaveImageTo8 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "saveimgto9":
                    Cr.SaveImageTo9 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "saveimgto10":
                    Cr.SaveImageTo10 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                // Unknown property names leave the tool unchanged.
                default:
                    break;
            }
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        static void LoadLocalData (DesignGridBox Cr, bool LcSource, int CrID, DataTable CrDt) {
            // When the grid has no local source, nothing is added and SetTable is not called.
            if (!Cr.LocalSource) return;
            DataView tDv = new DataView(CrDt);
            // The control ID is inserted as a number, so the view keeps only this control's rows
            // whose PropertyName is exactly LocalData; each such row describes one column.
            tDv.RowFilter = "ControlRelatedtoID = " + CrID + " And PropertyName = 'LocalData'";
            foreach (DataRow Drr in tDv.ToTable().Rows) {
                try {
                    // ControlType picks the column type: 7 Guid, 5 bool, 3 DateTime, 2 float, and
                    // any other value, 0 and 1 included, gives string. For example, ControlType 5
                    // with PropertyValue "Active" adds a bool column "Active".
                    switch (SpFun.CInt(Drr["ControlType"])) {
                        case 7:
                            Cr.LocalData.Columns.Add(SpFun.CString(Drr["PropertyValue"]), typeof(Guid));
                            break;
                        case 5:
                            Cr.LocalData.Columns.Add(SpFun.CString(Drr["PropertyValue"]), typeof(bool));
                            break;
                        case 3:
                            Cr.LocalData.Columns.Add(SpFun.CString(Drr["PropertyValue"]), typeof(DateTime));
                            break;
                        case 2:
                            Cr.LocalData.Columns.Add(SpFun.CString(Drr["PropertyValue"]), typeof(float));
                            break;
                        default:
                            Cr.LocalData.Columns.Add(SpFun.CString(Drr["PropertyValue"]), typeof(string));
                            break;
                    }
                } catch (Exception Ex) {
                    // DataColumnCollection.Add throws on a duplicate column name, so the error is
                    // shown and the loop goes on with the next row; one bad name does not stop the
                    // remaining columns.
                    DatabaseVoids.ShowError(Ex, "I cannot use the following field name : " + SpFun.CString(Drr["PropertyValue"]));
                }
            }
            // Runs after all columns exist, using the grid's current SaveInTable.
            Cr.SetTable(Cr.SaveInTable);
        }
        static void SetFormProperties(DesignGridBox Cr, DataRow Dr, bool LcSource, int CrID, DataTable CrDt) {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant()) {
                case "name":
                    Cr.Name = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "anchorvertical":
                    // In the default unchecked context the byte cast keeps only the low 8 bits, so
                    // 257 becomes 1 before the enum cast.
                    Cr.AnchorVertical = (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyNumber"]);
                    break;
                case "anchorhorizontal":
                    Cr.AnchorHorizontal = (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyNumber"]);
                    break;
                case "propertytype":
                    // PropertyValue names an existing key, compared case-insensitively. The first
                    // match is replaced by a copy with the same Value1 and Number and
                    // PropertyValue2 as its second string. If nothing matches, the row has no
                    // effect, so for the ID and _EqID keys added under carddata, that row must
                    // come earlier.
                    string tVlu = SpFun.CString(Dr["PropertyValue"]).ToLowerInvariant();
                    for (int f = 0; f < Cr.KeysToSave.Count; f++) {
                        if (Cr.KeysToSave[f].Value1.ToLowerInvariant() == tVlu) {
                            Cr.KeysToSave[f] = new TowStringsAndInt(Cr.KeysToSave[f].Value1, SpFun.CString(Dr["PropertyValue2"]), Cr.KeysToSave[f].Number);
                            break;
                        }
                    }
                    break;
                case "carddata":
                    // The switch reads SaveInTable after SetTable has run. For "Equipments" it
                    // appends ("ID", "", 6) and for "EquipmentCards" ("_EqID", "", 33). A repeated
                    // carddata row appends the key again, because the list is not checked first.
                    Cr.SetTable(SpFun.CString(Dr["PropertyValue"]));
                    switch (Cr.SaveInTable.ToLowerInvariant()) {
                        case "equipments":
                            Cr.KeysToSave.Add(new TowStringsAndInt("ID", "", 6));
                            break;
                        case "equipmentcards":
                            Cr.KeysToSave.Add(new TowStringsAndInt("_EqID", "", 33));
                            break;
                        default:
                            break;
                    }
                    break;
                case "isneeded":
                    // Only positive numbers count as true; zero and negatives give false.
                    Cr.IsNeeded = SpFun.CNumber(Dr["PropertyNumber"]) > 0;
                    break;
                case "directlycheckrules":
                    Cr.DirectlyCheckRules = SpFun.CNumber(Dr["PropertyNumber"]) > 0;
                    break;
                case "mainfield":
                    Cr.MainField = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "filterfield":
                    Cr.FilterField = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "filtertype":
                    // The byte cast keeps a value from 0 to 255 in an unchecked context.
                    Cr.FilterType = (byte)SpFun.CNumber(Dr["PropertyNumber"]);
                    break;
                case "defaultvalue":
                    Cr.DefaultValue = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "filterindex":
                    Cr.FilterIndex = SpFun.CInt(Dr["PropertyNumber"]);
                    break;
                case "isreadonly":
                    Cr.IsReadOnly = SpFun.CNumber(Dr["PropertyNumber"]) > 0;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Name and text are set directly, and a DBNull value gives an empty string through
        /// ToString. Every other property name is kept as an extra option in the control's
        /// ControlInfo tag instead of being dropped.
        /// </summary>
        static void SetFormProperties (DesignTreeImages Cr, DataRow Dr) {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant()) {
                case "name":
                    Cr.Name = Dr["PropertyValue"].ToString();
                    break;
                case "text":
                    Cr.Text = Dr["PropertyValue"].ToString();
                    break;
                default:
                    // An existing ControlInfo in Tag is reused, so options build up across rows;
                    // any other Tag object is replaced by a new ControlInfo.
                    ControlInfo CtrI = (ControlInfo)(Cr.Tag is ControlInfo ? Cr.Tag : new ControlInfo());
                    if (CtrI.RelatedExtraOptions == null) CtrI.RelatedExtraOptions = new List<StringAndObject>();
                    // When PropertyValue has no text, the PropertyNumber text is stored instead.
                    // Each row appends an entry, so a repeated name gives duplicate entries.
                    CtrI.RelatedExtraOptions.Add(new StringAndObject(SpFun.CString(Dr["PropertyName"]), SpFun.NoText(SpFun.CString(Dr["PropertyValue"])) ? SpFun.CString(Dr["PropertyNumber"]) : SpFun.CString(Dr["PropertyValue"])));
                    Cr.Tag = CtrI;
                    break;
            }
        }
        /// <summary>
        /// Only the two anchor settings apply to tab controls; other names are ignored.
        /// </summary>
        static void SetFormProperties (SpTabControl Cr, DataRow Dr) {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant()) {
                case "anchorvertical":
                    Cr.AnchorVertical = (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyNumber"]);
                    break;
                case "anchorhorizontal":
                    Cr.AnchorHorizontal = (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyNumber"]);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Find-box settings are checked first, so a name handled here never reaches the text-box
        /// overload.
        /// </summary>
        static void SetFormProperties (DesignFindBox Cr, DataRow Dr) {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant()) {
                case "anchorvertical":
                    Cr.AnchorVertical = (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyNumber"]);
                    break;
                case "anchorhorizontal":
                    Cr.AnchorHorizontal = (spControlAnchor)(byte)SpFun.CInt(Dr["PropertyNumber"]);
                    break;
                case "ishijri":
                    Cr.IsHijriFormat = SpFun.CBoolean(Dr["PropertyNumber"]);
                    break;
                case "languageexceptions":
                    Cr.LanguageExceptions = SpFun.CBoolean(Dr["PropertyNumber"]);
                    break;
                case "mainid":
                    Cr.MainID = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "mainid2":
                    Cr.MainID2 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "mainid3":
                    Cr.MainID3 = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "condition":
                    Cr.Condition = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "searchsource":
                    Cr.SearchSource = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "valueequation":
                    Cr.ValueEquation = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "searchfor":
                    // The number is cast straight to ICardType without a range check.
                    Cr.SearchFor = (ICardType)SpFun.CInt(Dr["PropertyNumber"]);
                    break;
                case "controltype":
                    Cr.ControlType = (byte)SpFun.CInt(Dr["PropertyNumber"]);
                    break;
                case "defaultvalue":
                    Cr.DefaultValue = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "dblcaption":
                    Cr.DblCaption=SpFun.CString(Dr["PropertyValue"]);
                    break;
                default:
                    // The cast selects the DesignTextBox overload at compile time, so shared
                    // text-box properties such as name or text are applied there.
                    SetFormProperties((DesignTextBox)Cr, Dr);
                    break;
            }
        }
        static void SetFormProperties (DesignButton Cr, DataRow Dr) {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant()) {
                case "textf":
                    // The chained assignment gives TextF and the visible Text the same value.
                    Cr.TextF = Cr.Text = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "texts":
                    Cr.TextS = SpFun.CString(Dr["PropertyValue"]);
                    break;
                case "commandslist":
                    // Parses the XML string into an object tree and wraps it in a yDataTable,
                    // replacing any earlier commands list.
                    Cr.CommandsList = new yDataTable(SpFun.ObjectsTreeFromXMLString(SpFun.CString(Dr["PropertyValue"])));
                    break;
                case "asktoevery":
                    // The stored key is "asktoevery", and it sets AskEveryTime when PropertyNumber
                    // is positive.
                    Cr.AskEveryTime = SpFun.CNumber(Dr["PropertyNumber"]) > 0;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Only "texts" is handled; it fills LatinText.
        /// </summary>
        static void SetFormProperties (DesignLabel Cr, DataRow Dr) {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant()) {
                case "texts":
                    Cr.LatinText = SpFun.CString(Dr["PropertyValue"]);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// A "name" row is accepted but deliberately changes nothing; only "text" rows have an
        /// effect.
        /// </summary>
        static void SetFormProperties (XtrButton Cr, DataRow Dr) {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant()) {
                case "name":
                    break;
                case "text":
                    // PropertyValue2 selects a tag slot. Slot 2 stores the raw PropertyValue
                    // object, slots 1 and 3 store PropertyNumber as an int, and any other slot
                    // sets the button text when PropertyValue has text.
                    int tNum2 = SpFun.CInt(Dr["PropertyNumber"]);
                    int PrID = SpFun.CInt(Dr["PropertyValue2"]);
                    switch (PrID) {
                        case 2:
                            SetToTag(Cr, PrID, Dr["PropertyValue"]);
                            break;
                        case 1:
                        case 3:
                            SetToTag(Cr, PrID, tNum2);
                            break;
                        default:
                            if (!SpFun.NoText(Dr["PropertyValue"])) Cr.Text = SpFun.CString(Dr["PropertyValue"]);
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Any Tag that is not a List&lt;ObjectAndInt&gt; is discarded and replaced by an empty
        /// list. The first entry with the same ID is removed when the value has no text and
        /// replaced otherwise; an ID not yet present is appended. For example, with Tag [(x,1)], a
        /// call with ID 1 and "" leaves [], and a call with ID 3 and 7 then gives [(7,3)].
        /// </summary>
        static void SetToTag (System.Windows.Forms.Control Cr, int PrID,object Vlu) {
            if (!(Cr.Tag is List<ObjectAndInt>)) {
                Cr.Tag = new List<ObjectAndInt>();
            }
            List<ObjectAndInt> rtl = (List<ObjectAndInt>)Cr.Tag;
            for (int f = 0; f < rtl.Count; f++) {
                if (rtl[f].Int == PrID) {
                    if (SpFun.NoText(Vlu)) {
                        // The method returns right after changing the list, so removing while
                        // iterating does not skip or shift later entries.
                        rtl.RemoveAt(f);
                    } else {
                        rtl[f] = new ObjectAndInt(Vlu, PrID);
                    }
                    Cr.Tag = rtl;
                    return;
                }
            }
            rtl.Add(new ObjectAndInt(Vlu, PrID));
            Cr.Tag = rtl;
        }
    }
}
