/*
 * Builds a single insert statement for one grid row, or returns an empty string when that row must
 * not be saved. Column names collect in Ms and their values in MsV, with "#@#" between entries.
 * Values are added in a fixed order: the main guide, the record key, extra values, caller pairs
 * and saved keys, then every keyed grid column handled according to its XtrColType. Some column
 * types write a default back into the grid and recalculate the row before saving it, so building
 * the statement can change the grid. The shared TmpFCnt counter decides whether any statement is
 * returned at all.
 */
using System.Collections.Generic;
using Dalratra.Classes;
using static Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools;
using Dalratra.Forms.Tools.Messages;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses {
    public static partial class XtrGridTools {

    /// <summary>
    /// Rw is the grid row to save, ByGuide is the value for MainField, and RKey is the value for
    /// RecordGuideField. RKey is also what turns on the uniqueness checks further down.
    /// </summary>
    public static string GetSaveStatement(XtrEnterDataGrid Cr, int Rw, string ByGuide, string RKey,
            bool WithExtrasValues, List<TowStringsValue> ExtrValues, bool ExtraCheck) {
            // Image and attachment columns are written inline only when no general image location
            // is configured.
            bool ImagesInOtherLocation = !SpFun.NoText(DatabaseProperties.GeneralImageLocations); 
            // Only grid columns increment TmpFCnt, and it is reset on every call. A row whose sole
            // values come from the guide, keys or extra values therefore yields "".
            TmpFCnt = 0;
            string Ms="", MsV="", Sttmnt="";

            // MainISNumber decides the quoting. For ByGuide "15", a numeric main field adds 15 and
            // any other main field adds "15".
            if (ByGuide.Length > 0) {
                if  (Cr.MainISNumber)
                {
                    Ms = Cr.MainField;
                    MsV = ByGuide;
                }
                else {
                    Ms = Cr.MainField;
                    MsV = '"' + ByGuide + '"';    
                }
                  
            }
            // The record guide field is added only when the grid saves record IDs and RKey is
            // non-empty.
            if (Cr.SaveRecordID) {
                if (RKey!=null && RKey.Length > 0) {
                    // A separator is added only when the list already has content, so there is no
                    // leading "#@#". Ms and MsV grow in step, so the n-th name pairs with the n-th
                    // value.
                    if (MsV.Length > 0) MsV += "#@#"; 
                    if (Ms.Length > 0) Ms += "#@#"; 

                    Ms += Cr.RecordGuideField;
                    MsV += '"' + RKey + '"';
                }
            }

            // Extra values with empty content are skipped. Dates go through GetDateValue, numbers
            // are added unquoted, and anything else is double-quoted with embedded double quotes
            // swapped for another character so they cannot close the literal.
            if (WithExtrasValues) {
                foreach (ObjectValue OV in Cr.ExtraValuesToSave) {
                    if (!SpFun.NoText(OV.Value)) {
                        if (MsV.Length > 0) MsV += "#@#"; 
                        if (Ms.Length > 0) Ms += "#@#"; 

                        Ms += OV.Name;
                        switch (OV.ValueType) {
                            case ValueType.Date: MsV += SpFun.GetDateValue((System.DateTime)OV.Value).ToString(); break;
                            case ValueType.Number: MsV += SpFun.CNumber(OV.Value).ToString(); break;
                            default: MsV += '"' + SpFun.CString(OV.Value).Replace('"', '＂') + '"'; break;
                        }
                    }
                }
            }

            // Value2 of each caller pair is appended exactly as given, with no quoting. The caller
            // must pass a literal that is already formatted.
            if (!SpFun.NoText(ExtrValues)) {
                foreach (TowStringsValue TS in ExtrValues) {
                    if (MsV.Length > 0) MsV += "#@#"; 
                    if (Ms.Length > 0) Ms += "#@#"; 
                    Ms += TS.Value1;
                    MsV += TS.Value2;
                }
            }

            // Saved keys with an empty Value2 are skipped. The rest are double-quoted without any
            // quote replacement.
            if (!SpFun.NoText(Cr.KeysToSave)) {
                foreach (TowStringsValue TS in Cr.KeysToSave) {
                    if (!SpFun.NoText(TS.Value2)) {
                        if (MsV.Length > 0) MsV += "#@#"; 
                        if (Ms.Length > 0) Ms += "#@#"; 
                        Ms += TS.Value1;
                        MsV += '"' + TS.Value2 + '"';
                    }
                }
            }

            XtrColInformations RowInfo;
            EvteRio.Windows.iGridLib.iGDropDownListItem Z;
            double D = 0;
            // Only columns whose Tag is an XtrColInformations and whose Key is non-empty take
            // part. Any other column is ignored.
            for (int ColIndx = 0; ColIndx < Cr.Cols.Count; ColIndx++) {
                if ((Cr.Cols[ColIndx].Tag is XtrColInformations) && !SpFun.NoText(Cr.Cols[ColIndx].Key)) {
                    RowInfo = (XtrColInformations)Cr.Cols[ColIndx].Tag;
                    switch (RowInfo.ColType) {
                        case XtrColType.FormControl:
                            if (!SpFun.NoText(Cr.Cells[Rw, ColIndx].Value)) {
                                if (MsV.Length > 0) MsV += "#@#"; 
                                if (Ms.Length > 0) Ms += "#@#"; 
                                // Ms gets two entries here, the column key and StringParametr1.
                                // MsV gets one quoted entry that joins AuxValue and Value with
                                // "$".
                                Ms += SpFun.CString(Cr.Cols[ColIndx].Key) + "#@#" + RowInfo.StringParametr1;
                                MsV +=  '"' + SpFun.CString(Cr.Cells[Rw, ColIndx].AuxValue) +
                                   "$" + SpFun.CString(Cr.Cells[Rw, ColIndx].Value) + '"';
                            }
                            break;
                        case XtrColType.SearshData:
                            // The uniqueness check runs only when the grid enables it, the
                            // column's BoolParametr1 is set, and both RKey and the cell's AuxValue
                            // are present. It counts rows in SaveinTable that match the value and
                            // every extra value.
                            if (Cr.CheckForUniqueField && RowInfo.BoolParametr1) {
                                if (!SpFun.NoText(RKey) && !SpFun.NoText(Cr.Cells[Rw, ColIndx].AuxValue)) {
                                    Sttmnt = "select count(*) from " + Cr.SaveinTable + " where "+ Cr.Cols[ColIndx].Key.ToString() + "=\"" + Cr.Cells[Rw, ColIndx].AuxValue.ToString().Replace('"', '＂') + '"';
                                    foreach (ObjectValue OV in Cr.ExtraValuesToSave) Sttmnt += " and " + Cr.SaveinTable + "." + OV.Name + "=\"" + SpFun.CString(OV.Value).Replace('"', '＂') + '"';
                                    // When a match is found, the row's Tag gets the translated
                                    // "Exist" text plus the column caption, and the first cell's
                                    // image and the row level are changed. Returning "" then drops
                                    // the whole row.
                                    if (SpFun.GetNumber(Sttmnt) > 0) {
                                        Cr.Rows[Rw].Tag = Translator.Term("Exist") + " " + Cr.Cols[ColIndx].Text;
                                        Cr.Cells[Rw, 0].ImageIndex = 1;
                                        Cr.Rows[Rw].Level = 2;
                                        return "";
                                    }
                                }
                            }
                            // Search columns contribute a value only when BoolParametr2 is set.
                            // The saved value is the AuxValue, not the displayed text.
                            if (RowInfo.BoolParametr2) {
                                if (!SpFun.NoText(Cr.Cells[Rw, ColIndx].AuxValue)) {
                                    if (MsV.Length > 0) MsV += "#@#";
                                    if (Ms.Length > 0) Ms += "#@#";
                                    Ms += Cr.Cols[ColIndx].Key.ToString();
                                    MsV += '"' + Cr.Cells[Rw, ColIndx].AuxValue.ToString() + '"';
                                    TmpFCnt++;
                                }
                                else {                                    
                                    // An empty search cell can take its default from an
                                    // XtrSearchData control. The default is written into the cell,
                                    // the row is recalculated, and then the default is saved.
                                    if (RowInfo.EmptyValueControl != null) {
                                        XtrSearchData SD = (XtrSearchData)RowInfo.EmptyValueControl;
                                        if (SD.Value.Length > 0) {
                                            WriteValue(Cr, Rw, ColIndx, SD.Value);
                                            RecalcRow(Rw, RowInfo, Cr);

                                            if (MsV.Length > 0) MsV += "#@#";
                                            if (Ms.Length > 0) Ms += "#@#";
                                            Ms += Cr.Cols[ColIndx].Key.ToString();
                                            MsV += '"' + SD.Value + '"';
                                            TmpFCnt++;
                                            // This break leaves the switch, so the IsNeeded check
                                            // below is skipped once a default has been used.
                                            break;
                                        }                                    
                                    }
                                    // A required search column that has neither a value nor a
                                    // default aborts the whole row.
                                    if (RowInfo.IsNeeded) return "";
                                }
                            }
                            break;
                        case XtrColType.Date:
                            // D is derived as follows: a DateTime AuxValue goes through
                            // GetDateValue, a numeric AuxValue has 2 subtracted, and anything else
                            // stays 0. For example, AuxValue 1 gives -1.
                            D = 0;
                            if (Cr.Cells[Rw, ColIndx].AuxValue is System.DateTime) D = SpFun.GetDateValue((System.DateTime)Cr.Cells[Rw, ColIndx].AuxValue);
                            else if (SpFun.IsNumber(Cr.Cells[Rw, ColIndx].AuxValue)) D = SpFun.CNumber(Cr.Cells[Rw, ColIndx].AuxValue) - 2;
                            // Any D below 2 counts as no date. That is skipped when optional and
                            // aborts the row when required.
                            if (D < 2) {
                                if (RowInfo.IsNeeded) return "";
                            }
                            else {
                                if (MsV.Length > 0) MsV += "#@#"; 
                                if (Ms.Length > 0) Ms += "#@#"; 
                                Ms += Cr.Cols[ColIndx].Key.ToString();
                                MsV += D.ToString();
                                TmpFCnt++;
                            }
                            break;
                        case XtrColType.TimeAndDate:
                        case XtrColType.TimeOnly:
                            if (SpFun.NoText(Cr.Cells[Rw, ColIndx].AuxValue)) {
                                if (RowInfo.IsNeeded) return "";
                            }
                            else {
                                if (MsV.Length > 0) MsV += "#@#";
                                if (Ms.Length > 0) Ms += "#@#";
                                Ms += Cr.Cols[ColIndx].Key.ToString();
                                // A value that is not a DateTime is first rewritten through CTime
                                // from the cell text, so the next line can read AuxValue as a
                                // DateTime.
                                if (!(Cr.Cells[Rw, ColIndx].AuxValue is System.DateTime)) Cr[ColIndx, Rw] = SpFun.CTime(SpFun.CString(Cr[ColIndx, Rw]));
                                MsV += SpFun.GetDateSaveValue((System.DateTime)Cr.Cells[Rw, ColIndx].AuxValue);
                                TmpFCnt++;
                            }
                            break;
                        // NumberView columns only receive a default in the grid. They never add
                        // anything to the statement.
                        case XtrColType.NumberView:
                              if (SpFun.NoText(Cr.Cells[Rw, ColIndx].AuxValue)) {
                                  if (RowInfo.EmptyValueControl != null) {
                                      XtrDataNumber SD = (XtrDataNumber)RowInfo.EmptyValueControl;
                                      if (SD.Value > 0) {
                                          WriteValue(Cr, Rw, ColIndx, SD.Value);
                                          RecalcRow(Rw, RowInfo, Cr);
                                      }
                                  }
                              }

                              break;
                        case XtrColType.Number:
                        case XtrColType.ItemUnit:
                                // An empty number cell can take a positive default from an
                                // XtrDataNumber control. The default is written and recalculated
                                // like the search default, and the break skips the required check.
                                if (SpFun.NoNumber(Cr.Cells[Rw, ColIndx].AuxValue)) {
                                    if (RowInfo.EmptyValueControl != null) {
                                        XtrDataNumber SD = (XtrDataNumber)RowInfo.EmptyValueControl;
                                        if (SD.Value > 0) {
                                            WriteValue(Cr, Rw, ColIndx, SD.Value);
                                            RecalcRow(Rw, RowInfo, Cr);

                                            if (MsV.Length > 0) MsV += "#@#";
                                            if (Ms.Length > 0) Ms += "#@#";
                                            Ms += Cr.Cols[ColIndx].Key.ToString();
                                            MsV += SD.Value.ToString();
                                            TmpFCnt++;
                                            break;
                                        }
                                    }
                                    // For a required number column, StringParametr3 can name a
                                    // second column. The row is then dropped only when that column
                                    // also has no number; without StringParametr3 the row is
                                    // dropped directly.
                                    if (RowInfo.IsNeeded) {
                                        if (!SpFun.NoText(RowInfo.StringParametr3)) {
                                            if (SpFun.NoNumber(Cr.Cells[Rw, RowInfo.StringParametr3].AuxValue)) return "";
                                        }
                                        else return "";
                                    }
                                }
                                else {
                                    if (MsV.Length > 0) MsV += "#@#";
                                    if (Ms.Length > 0) Ms += "#@#";
                                    Ms += Cr.Cols[ColIndx].Key.ToString();
                                    // Number and unit values are appended unquoted, as the
                                    // AuxValue text.
                                    MsV += Cr.Cells[Rw, ColIndx].AuxValue.ToString();
                                    TmpFCnt++;
                                }
                            break;
                        case XtrColType.Text:
                        case XtrColType.Script:
                        case XtrColType.XmlByPOPUP:
                            // This is the same duplicate check as for search columns, but it is
                            // keyed on the cell's Value and does not need the grid-level
                            // CheckForUniqueField flag.
                            if (RowInfo.BoolParametr1) {
                                if (!SpFun.NoText(RKey) && !SpFun.NoText(Cr.Cells[Rw, ColIndx].Value)) {
                                    Sttmnt = "select count(*) from " + Cr.SaveinTable + " where " + Cr.Cols[ColIndx].Key.ToString() + "=\"" + Cr.Cells[Rw, ColIndx].Value.ToString().Replace('"', '＂') + '"';
                                    foreach (ObjectValue OV in Cr.ExtraValuesToSave) Sttmnt += " and " + Cr.SaveinTable + "." + OV.Name + "=\"" + SpFun.CString(OV.Value).Replace('"', '＂') + '"';
                                    if (SpFun.GetNumber(Sttmnt) > 0) {
                                        Cr.Rows[Rw].Tag = Translator.Term("Exist") + " " + Cr.Cols[ColIndx].Text;
                                        Cr.Cells[Rw, 0].ImageIndex = 1;
                                        Cr.Rows[Rw].Level = 2;
                                        return "";
                                    }
                                }
                            }
                            if (SpFun.NoText(Cr.Cells[Rw, ColIndx].Value)) {
                                if (RowInfo.IsNeeded) return "";
                            }
                            else {
                                if (MsV.Length > 0) MsV += "#@#"; 
                                if (Ms.Length > 0) Ms += "#@#"; 
                                Ms += Cr.Cols[ColIndx].Key.ToString();
                                MsV += '"' + Cr.Cells[Rw, ColIndx].Value.ToString().Replace('"', '＂') + '"';
                                TmpFCnt++;
                            }
                            break;
                        case XtrColType.MultiChoices:
                            Z = null;
                            // The dropdown item is taken from AuxValue first and from Value
                            // second. What gets saved is the item's ImageIndex, not its text.
                            if (Cr.Cells[Rw, ColIndx].AuxValue is EvteRio.Windows.iGridLib.iGDropDownListItem) Z = (EvteRio.Windows.iGridLib.iGDropDownListItem)Cr.Cells[Rw, ColIndx].AuxValue;
                            else if (Cr.Cells[Rw, ColIndx].Value is EvteRio.Windows.iGridLib.iGDropDownListItem) Z = (EvteRio.Windows.iGridLib.iGDropDownListItem)Cr.Cells[Rw, ColIndx].Value;
                            if (Z != null) {
                                if (!SpFun.NoText(Cr.Cells[Rw, ColIndx].Value)) {
                                    if (MsV.Length > 0) MsV += "#@#"; 
                                    if (Ms.Length > 0) Ms += "#@#"; 
                                    Ms += Cr.Cols[ColIndx].Key.ToString();
                                    MsV += Z.ImageIndex.ToString();
                                    TmpFCnt++;
                                }
                            }
                            break;
                        case XtrColType.CheckBox:
                            // A checkbox is saved only when AuxValue is empty. Its Value is
                            // converted to a boolean and then to an integer.
                            if (SpFun.NoText(Cr.Cells[Rw, ColIndx].AuxValue)) {
                                if (MsV.Length > 0) MsV += "#@#"; 
                                MsV += SpFun.CInt(SpFun.CBoolean(Cr.Cells[Rw, ColIndx].Value));
                                if (Ms.Length > 0) Ms += "#@#"; 
                                Ms += Cr.Cols[ColIndx].Key.ToString();
                                TmpFCnt++;
                            }
                            break;
                        case XtrColType.Como:
                            // Combo columns prefer AuxValue. When AuxValue is empty, the text read
                            // by ReadComboCell is saved instead, in quotes.
                            if (!SpFun.NoText(Cr.Cells[Rw, ColIndx].AuxValue) || !SpFun.NoText(Cr.Cells[Rw, ColIndx].Value)) {
                                if (MsV.Length > 0) MsV += "#@#"; 
                            if (SpFun.NoText(Cr.Cells[Rw, ColIndx].AuxValue))  MsV += '"' + SpFun.CString(ReadComboCell(Cr, Rw, ColIndx)) + '"';
                            else MsV += '"' + SpFun.CString(Cr.Cells[Rw, ColIndx].AuxValue) + '"';
                           if (Ms.Length > 0) Ms += "#@#"; 
                                Ms += Cr.Cols[ColIndx].Key.ToString();
                                TmpFCnt++;
                            }
                            break;
                        // Formula columns are never written.
                        case XtrColType.Formula:
                            break;
                        case XtrColType.CommandsList:
                            // A non-empty yDataTable is serialised to an XML string with root name
                            // "a" and saved as a quoted value. An empty table adds nothing.
                            if (Cr.Cells[Rw, ColIndx].AuxValue is yDataTable) {
                                yDataTable yDt = (yDataTable)Cr.Cells[Rw, ColIndx].AuxValue;
                                if (yDt.Count > 0) {
                                    if (MsV.Length > 0) MsV += "#@#";
                                    MsV += '"' + SpFun.ObjectsTreeToXMLString("a", yDt.ToObjectsTree()) + '"';

                                    if (Ms.Length > 0) Ms += "#@#";
                                    Ms += Cr.Cols[ColIndx].Key.ToString();
                                    TmpFCnt++;
                                }

                            }
                            
                            break;
                        case XtrColType.TowValues:
                            if (!SpFun.NoText(Cr.Cells[Rw, ColIndx].Value)) {
                                if (MsV.Length > 0) MsV += "#@#"; 
                                if (Ms.Length > 0) Ms += "#@#"; 
                                // This matches FormControl, with two name entries and one value,
                                // but the value joins Value first and AuxValue second.
                                Ms += SpFun.CString(Cr.Cols[ColIndx].Key) + "#@#" + RowInfo.StringParametr1;

                                MsV +=  '"' + SpFun.CString(Cr.Cells[Rw, ColIndx].Value) + "$" + SpFun.CString(Cr.Cells[Rw, ColIndx].AuxValue) + '"';
                            }
                            break;
                        // Image, attachment, colour and data-form columns do not increment
                        // TmpFCnt. On their own they cannot make the row saveable.
                        case XtrColType.Image:
                            if (!ImagesInOtherLocation) {
                                if (!SpFun.NoText(Cr.Cells[Rw, ColIndx].AuxValue)) {
                                    if (MsV.Length > 0) MsV += "#@#";
                                    MsV += SpFun.ConvertImageToString((System.Drawing.Image)Cr.Cells[Rw, ColIndx].AuxValue, true);
                                    if (Ms.Length > 0) Ms += "#@#";
                                    Ms += Cr.Cols[ColIndx].Key.ToString();
                                }
                            }
                            break;
                        case XtrColType.Attachment:
                            if (!ImagesInOtherLocation) {
                                if (Cr.Cells[Rw, ColIndx].AuxValue is byte[]) {
                                    if (MsV.Length > 0) MsV += "#@#";
                                    MsV += SpFun.ConvertBytesToString((byte[])Cr.Cells[Rw, ColIndx].AuxValue);
                                    if (Ms.Length > 0) Ms += "#@#";
                                    Ms += Cr.Cols[ColIndx].Key.ToString();
                                }
                            }
                            break;
                        case XtrColType.Color:
                            if (Cr.Cells[Rw, ColIndx].AuxValue is System.Drawing.Color) {
                                System.Drawing.Color C = (System.Drawing.Color)Cr.Cells[Rw, ColIndx].AuxValue;
                                // An empty colour, or one whose Name is shorter than two
                                // characters, is skipped. Any other colour is stored as its ARGB
                                // integer.
                                if (C == System.Drawing.Color.Empty || C.Name.Length < 2) { }
                                else {
                                    if (MsV.Length > 0) MsV += "#@#";
                                    MsV += ((System.Drawing.Color)Cr.Cells[Rw, ColIndx].AuxValue).ToArgb().ToString();
                                    if (Ms.Length > 0) Ms += "#@#";
                                    Ms += Cr.Cols[ColIndx].Key.ToString();
                                }
                            }
                            break;
                        case XtrColType.DataForm:
                            if (Cr.Cells[Rw, ColIndx].AuxValue is yDataTable) {
                                // The table's JSON text is wrapped in double quotes without any
                                // quote replacement.
                                Sttmnt = JSonClass.DataToJSon((yDataTable)Cr.Cells[Rw, ColIndx].AuxValue, "JSON");
            if (MsV.Length > 0) MsV += "#@#";
                                MsV += '"' + Sttmnt + '"';
            if (Ms.Length > 0) Ms += "#@#";
                                Ms += Cr.Cols[ColIndx].Key.ToString();
                            }
                            break;
                    }
                }
            }
            // For table T with text column A = x and number column B = 5, the result is insert
            // into T(A#@#B) values("x"#@#5). The "#@#" separators are still present in the
            // returned text.
            if (TmpFCnt > 0) return "insert into " + Cr.SaveinTable + "(" + Ms + ") values(" + MsV + ")";
                else return "";
        }

        /// <summary>
        /// This overload supplies true as the fourth argument to the full RecalcCell.
        /// </summary>
        public static void RecalcCell(XtrEnterDataGrid Cr, string Fld, int Rw) {
            RecalcCell(Cr, Fld, Rw, true);
        }
    }
}
