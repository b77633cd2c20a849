/*
 * Decides whether an entry grid may be saved and builds the SQL UPDATE for one grid row.
 * AllowToSaveGrid combines the grid's IsNeeded, RejectSaveIncompleteRecords and
 * IgnoreDataSavingRules flags with per-row readiness checks. GetUpdateStatment joins
 * "[field]=value" pairs from extra values and typed columns. It returns an empty string whenever
 * the row must not be saved, because a required value is missing or a unique field is duplicated.
 * GetExtraValueSql formats extra values as SQL literals for both the set list and the uniqueness
 * queries.
 */
using Elegant.Ui;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using System.Drawing.Drawing2D;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {
        /// <summary>
        /// Check if it is OK to save this record
        /// </summary>
        public static bool AllowToSaveGrid(XtrEnterDataGrid Cr)
        {
            // A grid that is neither required nor rejecting incomplete records can always be
            // saved.
            if (!Cr.IsNeeded && !Cr.RejectSaveIncompleteRecords)
                return true;
            else if (!Cr.IgnoreDataSavingRules && Cr.RejectSaveIncompleteRecords)
            {
                // zeroCount counts rows whose RowReadyDataCount result has Int3 above zero and
                // Int2 equal to zero. At least one such row lets a required grid pass.
                int zeroCount = 0;


                ThreeIntsAndString strct = new ThreeIntsAndString();
                for (int r = 0; r < Cr.Rows.Count; r++)
                {
                    // Each row's highlight is reset first, so a row flagged on an earlier attempt
                    // loses its colour once it passes.
                    Cr.Rows[r].CellStyle.BackColor = Color.Empty;
                    strct = RowReadyDataCount(r, Cr);
                    // The first row with both Int3 and Int2 above zero stops the check. It is
                    // coloured orange-red, a message is shown, and the cursor goes to the column
                    // named in Text, made visible first if hidden.
                    if ((strct.Int3 > 0) && (strct.Int2 > 0))
                    {
                        Cr.Rows[r].CellStyle.BackColor = Color.OrangeRed;
                        SpFun.MsgBox(Translator.Term(104314));
                        if ((!SpFun.NoText(strct.Text)) && (!(strct.Int3 < 0)))
                        {
                            if (!Cr.Cols[strct.Text].Visible)
                                Cr.Cols[strct.Text].Visible = true;
                            Cr.CurCell = Cr.Cells[r, strct.Text];
                        }
                        return false;
                    }

                    if ((strct.Int3 > 0) && (strct.Int2 == 0))
                        zeroCount++;
                }

                // Passes when some row was counted, or when the grid is not required at all.
                return (zeroCount > 0) || (!Cr.IsNeeded);
            }
            else
            {
                // Otherwise a required grid needs just one row passing RowIsreadyForSave; a grid
                // that is not required always passes.
                if (Cr.IsNeeded)
                {
                    for (int r = 0; r < Cr.Rows.Count; r++)
                    {
                        if (RowIsreadyForSave(r, Cr))
                            return true;
                    }
                }

                return (!Cr.IsNeeded);
            }
        }

        public static string GetUpdateStatment(XtrEnterDataGrid Cr, int Rw, bool WithExtrasValues)
        {
            // When a general image location is set, Image columns are left out of the statement.
            bool hasImages = !SpFun.NoText(DatabaseProperties.GeneralImageLocations);

            string ret = ""; string ret2;
            // Extra values, when asked for, go first in the set list.
            if (WithExtrasValues)
            {
                foreach (ObjectValue v in Cr.ExtraValuesToSave)
                {
                    if (ret.Length > 0)
                        ret += ",";
                    ret += "[" + v.Name + "]=" + GetExtraValueSql(v);
                }
            }

            ret2 = "";
            // When several columns share a key, only the first one writes that field.
            List<string> AvoidDoubleFields = new List<string>();
            for (int c = 0; c < Cr.Cols.Count; c++)
            {
                if (!SpFun.NoText(Cr.Cols[c].Key))
                {
                    if (AvoidDoubleFields.IndexOf(SpFun.CString(Cr.Cols[c].Key)) >= 0)
                        continue;
                    else
                        AvoidDoubleFields.Add(SpFun.CString(Cr.Cols[c].Key));

                    if (Cr.Cols[c].Tag is XtrColInformations)
                    {
                        XtrColInformations GCS = (XtrColInformations)Cr.Cols[c].Tag;
                        switch (GCS.ColType)
                        {
                            case XtrColType.CheckBox:
                                if (ret.Length > 0)
                                    ret += ",";
                                // Check boxes are saved as integers through CInt.
                                ret += "[" + Cr.Cols[c].Key.ToString() + "]=" + SpFun.CInt(Cr.Cells[Rw, c].Value);
                                break;
                            case XtrColType.SearshData:
                                // The uniqueness query counts other records whose guide field
                                // differs from this row's key but hold the same AuxValue, within
                                // the same extra values. Any hit stores a message in the row's
                                // Tag, sets image 1 in column 0 and Level 2, then returns "".
                                if (Cr.CheckForUniqueField && GCS.BoolParametr1)
                                {
                                    if (!SpFun.NoText(Cr.Cells[Rw, c].AuxValue))
                                    {
                                        ret2 = "select * from " + Cr.SaveinTable + " where [" + Cr.Cols[c].Key.ToString() + "]='" + Cr.Cells[Rw, c].AuxValue.ToString().Replace("'", "''") + "' and " + Cr.RecordGuideField + "<>'" + Cr.Rows[Rw].Key.ToString().Replace("'", "''") + "'";

                                        foreach (ObjectValue v in Cr.ExtraValuesToSave)
                                            ret2 += " and " + Cr.SaveinTable + ".[" + v.Name + "]=" + GetExtraValueSql(v) + " ";

                                        if (SpFun.GetNumber(ret2, DataAccessingType.General) > 0)
                                        {
                                            Cr.Rows[Rw].Tag = Translator.Term(100311) + " <strong>" + Cr.Cols[c].Text;
                                            Cr.Cells[Rw, 0].ImageIndex = 1;
                                            Cr.Rows[Rw].Level = 2;
                                            return "";
                                        }
                                    }
                                }

                                // Only search columns with BoolParametr2 are written. An empty
                                // AuxValue first takes the default control's value, writing it to
                                // the grid and recomputing the row. Failing that, a required
                                // column refuses the row and an optional one saves null.
                                if (GCS.BoolParametr2)
                                {
                                    if (SpFun.NoText(Cr.Cells[Rw, c].AuxValue))
                                    {
                                        if (GCS.EmptyValueControl != null)
                                        {
                                            XtrSearchData Sr = (XtrSearchData)GCS.EmptyValueControl;
                                            if (Sr.Value.Length > 0)
                                            {
                                                WriteValue(Cr, Rw, c, Sr.Value);
                                                RecalcRow(Rw, GCS, Cr);

                                                if (ret.Length > 0)
                                                    ret += ",";
                                                ret += "[" + Cr.Cols[c].Key.ToString() + "]='" + Sr.Value.Replace("'", "''") + "'";
                                                break;
                                            }
                                        }

                                        if (GCS.IsNeeded)
                                            return "";

                                        if (ret.Length > 0)
                                            ret += ",";
                                        ret += "[" + Cr.Cols[c].Key.ToString() + "]=null";
                                    }
                                    else
                                    {
                                        if (ret.Length > 0)
                                            ret += ",";
                                        ret += "[" + Cr.Cols[c].Key.ToString() + "]='" + Cr.Cells[Rw, c].AuxValue.ToString().Replace("'", "''") + "'";
                                    }
                                }
                                break;
                            case XtrColType.Date:
                            case XtrColType.TimeAndDate:
                            case XtrColType.TimeOnly:
                                // Date, time and date-time cells are read from AuxValue as
                                // DateTime. An empty required one refuses the row.
                                if (SpFun.NoText(Cr.Cells[Rw, c].AuxValue))
                                {
                                    if (ret.Length > 0)
                                        ret += ",";

                                    if (GCS.IsNeeded)
                                        return "";

                                    ret += "[" + Cr.Cols[c].Key.ToString() + "]=null";
                                }
                                else
                                {
                                    if (ret.Length > 0)
                                        ret += ",";
                                    ret += "[" + Cr.Cols[c].Key.ToString() + "]=" + SpFun.GetDateSaveValue((DateTime)Cr.Cells[Rw, c].AuxValue);
                                }
                                break;
                            case XtrColType.NumberView:
                                // NumberView columns never enter the set list; they only fill an
                                // empty cell from a positive default before saving.
                                if (SpFun.NoText(Cr.Cells[Rw, c].AuxValue))
                                {
                                    if (GCS.EmptyValueControl != null)
                                    {
                                        XtrDataNumber N = (XtrDataNumber)GCS.EmptyValueControl;
                                        if (N.Value > 0)
                                        {
                                            WriteValue(Cr, Rw, c, N.Value);
                                            RecalcRow(Rw, GCS, Cr);
                                        }
                                    }
                                }
                                break;
                            case XtrColType.Number:
                            case XtrColType.ItemUnit:
                                // An empty number takes a positive default when there is one. A
                                // required column refuses only when its paired column
                                // (StringParametr3) also has no number. If that pair holds 5, the
                                // field is left out and building continues. Optional empty numbers
                                // save 0.
                                if (SpFun.NoNumber(Cr.Cells[Rw, c].AuxValue))
                                {
                                    if (GCS.EmptyValueControl != null)
                                    {
                                        XtrDataNumber N = (XtrDataNumber)GCS.EmptyValueControl;
                                        if (N.Value > 0)
                                        {
                                            WriteValue(Cr, Rw, c, N.Value);
                                            RecalcRow(Rw, GCS, Cr);

                                            if (ret.Length > 0)
                                                ret += ",";
                                            ret += "[" + Cr.Cols[c].Key.ToString() + "]=" + N.Value;
                                            break;
                                        }
                                    }

                                    if (GCS.IsNeeded)
                                    {
                                        if (!(SpFun.NoText(GCS.StringParametr3)))
                                        {
                                            if (SpFun.NoNumber(Cr.Cells[Rw, GCS.StringParametr3].AuxValue))
                                                return "";
                                        }
                                    }
                                    else
                                    {
                                        if (ret.Length > 0)
                                            ret += ",";
                                        ret += "[" + Cr.Cols[c].Key.ToString() + "]=0";
                                    }
                                }
                                else
                                {
                                    if (ret.Length > 0)
                                        ret += ",";
                                    ret += "[" + Cr.Cols[c].Key.ToString() + "]=" + SpFun.CNumber(Cr.Cells[Rw, c].AuxValue).ToString();
                                }
                                break;
                            case XtrColType.Text:
                            case XtrColType.Script:
                                // Single quotes become underscores in both the check and the saved
                                // text, so a'b is compared and stored as a_b.
                                if (GCS.BoolParametr1)
                                {
                                    if (!SpFun.NoText(Cr.Cells[Rw, c].Value))
                                    {
                                        ret2 = "select * from " + Cr.SaveinTable + " where [" + Cr.Cols[c].Key.ToString() + "]='" + Cr.Cells[Rw, c].Value.ToString().Replace('\'', '_') + "' and " + Cr.RecordGuideField + "<>'" + Cr.Rows[Rw].Key.ToString().Replace("'", "''") + "'";

                                        foreach (ObjectValue v in Cr.ExtraValuesToSave)
                                            ret2 += " and " + Cr.SaveinTable + ".[" + v.Name + "]=" + GetExtraValueSql(v) + " ";

                                        if (SpFun.GetNumber(ret2, DataAccessingType.General) > 0)
                                        {
                                            Cr.Rows[Rw].Tag = Translator.Term(100311) + " <strong>" + Cr.Cols[c].Text;
                                            Cr.Cells[Rw, 0].ImageIndex = 1;
                                            Cr.Rows[Rw].Level = 2;
                                            return "";
                                        }
                                    }
                                }

                                if (SpFun.NoText(Cr.Cells[Rw, c].Value))
                                {
                                    if (GCS.IsNeeded)
                                        return "";
                                    if (ret.Length > 0)
                                        ret += ",";
                                    ret += "[" + Cr.Cols[c].Key.ToString() + "]=NULL";
                                }
                                else
                                {
                                    if (ret.Length > 0)
                                        ret += ",";
                                    ret += "[" + Cr.Cols[c].Key.ToString() + "]='" + Cr.Cells[Rw, c].Value.ToString().Replace('\'', '_') + "'";
                                }
                                break;
                            case XtrColType.Como:
                                // Combo columns save their AuxValue key; an empty key leaves the
                                // field out.
                                if (!SpFun.NoText(Cr.Cells[Rw, c].AuxValue))
                                {
                                    if (ret.Length > 0)
                                        ret += ",";
                                    ret += "[" + Cr.Cols[c].Key.ToString() + "]='" + SpFun.CString(Cr.Cells[Rw, c].AuxValue).Replace("'", "''") + "'";
                                }
                                break;
                            case XtrColType.Image:
                                if (!hasImages)
                                {
                                    if (ret.Length > 0)
                                        ret += ",";

                                    // The image is stored inline through ConvertImageToString, or
                                    // NULL when the cell has none.
                                    if (!SpFun.NoText(Cr.Cells[Rw, c].AuxValue))
                                        ret += "[" + Cr.Cols[c].Key.ToString() + "]=" + SpFun.ConvertImageToString((System.Drawing.Image)Cr.Cells[Rw, c].AuxValue, true);
                                    else
                                        ret += "[" + Cr.Cols[c].Key.ToString() + "]=NULL";
                                }
                                break;
                        }
                    }
                }
            }

            // For this guide-field token the row key is written without quotes. Any other key is
            // quoted, with embedded quotes doubled.
            if (Cr.RecordGuideField == "{click_information_save}")
                return "UPDATE " + Cr.SaveinTable + " set " + ret + " where " + Cr.RecordGuideField + "=" + Cr.Rows[Rw].Key.ToString();
            else
                return "UPDATE " + Cr.SaveinTable + " set " + ret + " where " + Cr.RecordGuideField + "='" + Cr.Rows[Rw].Key.ToString().Replace("'", "''") + "'";
        }

        /// <summary>
        /// Forwards to the full overload with null and false for its two extra arguments.
        /// </summary>
        public static string GetSaveStatement(XtrEnterDataGrid Cr, int Rw, string ByGuide, string RKey, bool WithExtrasValues)
        {
            return GetSaveStatement(Cr, Rw, ByGuide, RKey, WithExtrasValues, null, false);
        }

        /// <summary>
        /// Dates are written through GetDateValue and numbers through CNumber. Anything else is
        /// quoted, with single quotes doubled, so a'b becomes 'a''b'.
        /// </summary>
        private static string GetExtraValueSql(ObjectValue v)
        {
            switch (v.ValueType)
            {
                case ValueType.Date:
                    return SpFun.GetDateValue((DateTime)v.Value).ToString();
                case ValueType.Number:
                    return SpFun.CNumber(v.Value).ToString();
                default:
                    return "'" + SpFun.CString(v.Value).Replace("'", "''") + "'";
            }
        }
    }
}
