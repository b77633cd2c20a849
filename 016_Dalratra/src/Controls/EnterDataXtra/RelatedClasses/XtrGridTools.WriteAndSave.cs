/*
 * Writes incoming values into XtrEnterDataGrid cells and builds and runs the SQL that saves grid
 * rows. WriteValue picks a conversion from the column's Tag. For typed columns it usually keeps
 * display text in Value and the underlying datum in AuxValue, then calls the grid's cell-changed
 * path unless the grid is saving or showing. SaveGridRow and SaveGridRowStatement save one row,
 * choosing insert or update by whether the row key already exists in SaveinTable, and record the
 * choice in the shared AutoSaveEventID. SaveDataGrid can first delete the stored rows for a master
 * key, then inserts every row while holding the grid's InSave flag. SetControlD copies the first
 * selected cell into the other selected cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    /// <summary>
    /// حزمة تكاميل لجدول الطوارئ
    /// </summary>
    public static partial class XtrGridTools
    {
        /// <summary>
        /// قيمة لخلية من جدول محدد 
        /// </summary>
        public static void WriteValue(XtrEnterDataGrid Cr, int Rw, int Clu, object Vlu)
        {
            // A row index at or past the row count is ignored without any error; negative indexes
            // are not checked here.
            if (Rw >= Cr.Rows.Count) return;
            string StrVlu;
            double Dbl;
            DateTime? Dtm;
            // The column Tag selects the path: PropertiesCollection columns, XtrColInformations
            // columns, or any other tag, which gets a plain assignment in the final else.
            object ColType = Cr.Cols[Clu].Tag;
            if (ColType is PropertiesCollection)
            {                
                // These columns accept only string input, and only while the grid is in its
                // after-change handling or AllowExternalSetSerialCol is set. Any other write is
                // dropped, and no change notification is raised.
                if (Vlu is string && (Cr.InAfterChange || Cr.AllowExternalSetSerialCol))
                {
                    // The row Tag holds the SerialDetails list. An existing list is reused and
                    // cleared, so after this write the row holds exactly one entry for the written
                    // value.
                    List<SerialDetails> Sar = Cr.Rows[Rw].Tag == null ? new List<SerialDetails>() : (List<SerialDetails>)Cr.Rows[Rw].Tag;
                    Sar.Clear();
                    Sar.Add(new SerialDetails(Vlu, null, null, null));
                    Cr.Rows[Rw].Tag = Sar;
                    Cr.Cells[Rw, Clu].Value = Vlu;
                }
                return;
            }
            if (ColType is XtrColInformations)
            {
                XtrColInformations Cin = (XtrColInformations)ColType;
                switch (Cin.ColType)
                {
                    case XtrColType.DataForm:

                        // The incoming value is ignored here: the current edit is cancelled, and
                        // the form is opened from the cell's existing AuxValue, owned by the
                        // grid's form cast to XtrForm.
                        Cr.CancelEditCurCell();
                        StatementsTools.JSonClass.ShowDataForm(Cr.Cells[Rw, Clu].AuxValue, (XtrForm)Cr.FindForm());

                        break;
                    case XtrColType.Font:

                        Cr.Cells[Rw, Clu].Value = Vlu;
                        break;
                    case XtrColType.Color:

                        // A Color is used directly and an int is read as ARGB. Any other input
                        // leaves Transparent.
                        Color CurColor = Color.Transparent;
                        if (Vlu is Color) CurColor = (Color)Vlu;
                        else if (Vlu is int) CurColor = Color.FromArgb(SpFun.CInt(Vlu));
                        // A transparent result only resets the back colour and leaves AuxValue as
                        // it was. A real colour goes into both BackColor and AuxValue through the
                        // chained assignment.
                        if (CurColor == Color.Transparent)
                        {
                            Cr.Cells[Rw, Clu].BackColor = Color.FromArgb(0, 0, 0, 0);
                        }
                        else
                        {
                            Cr.Cells[Rw, Clu].AuxValue = Cr.Cells[Rw, Clu].BackColor = CurColor;
                        }

                        break;
                    case XtrColType.TimeAndDate:

                        if (!SpFun.NoText(Vlu))
                        {
                            // A DateTime is used as is. Anything else is converted to a string and
                            // parsed by GetTimeDate together with the column's DateValue1.
                            if (Vlu is DateTime) Dtm = (DateTime?)Vlu;
                            else Dtm = SpFun.GetTimeDate(SpFun.CString(Vlu), Cin.DateValue1);
                            if (SpFun.NoText(Dtm))
                            {
                                Cr.Cells[Rw, Clu].Value = null;
                                Cr.Cells[Rw, Clu].AuxValue = null;
                            }
                            else
                            {
                                StrVlu = "";
                                if (SpFun.NoText(Cin.StringParametr2))
                                {
                                    // With no format in StringParametr2, this builds a 12-hour
                                    // label: the Arabic period letter, then hh:mm:ss. Hours above
                                    // 11 take the afternoon letter, and hours above 12 drop by 12.
                                    // For example, 13:05:09 gives that letter then "01:05:09",
                                    // 00:30 stays "00", and 12 stays "12".
                                    StrVlu = (Dtm.Value.Hour > 11 ? "م" : "ص") + " " + (Dtm.Value.Hour <= 12 ? Dtm.Value.Hour : (Dtm.Value.Hour - 12)).ToString("00") + ":" + Dtm.Value.Minute.ToString("00") + ":" + Dtm.Value.Second.ToString("00");
                                    // The date is appended only when DateValue1 is unset, differs
                                    // from the value's date, or the year is before 1901. A time on
                                    // the reference date therefore shows as time only.
                                    if (SpFun.NoNumber(Cin.DateValue1) || Cin.DateValue1 != Dtm.Value.Date || Dtm.Value.Date.Year < 1901)
                                    {
                                        if (Dtm.Value.Date.Year < 1901)
                                        {
                                            // A year before 1901 is treated as a bare time. It is
                                            // moved onto DateValue1's date, or onto today when
                                            // DateValue1 is unset or also before 1901.
                                            DateTime Currentime = SpFun.NoText(Cin.DateValue1) || Cin.DateValue1.Year < 1901 ? DateTime.Now.Date : Cin.DateValue1;
                                            Dtm = new DateTime(Currentime.Year, Currentime.Month, Currentime.Day, Dtm.Value.Hour, Dtm.Value.Minute, Dtm.Value.Second);
                                        }
                                        // The date is appended as day/month/year. ToString("00")
                                        // on a four-digit year keeps all its digits, so 2024 stays
                                        // "2024".
                                        StrVlu = StrVlu + " " + Dtm.Value.Day.ToString("00") + "/" + Dtm.Value.Month.ToString("00") + "/" + Dtm.Value.Year.ToString("00");
                                    }
                                }
                                else StrVlu = Dtm.Value.ToString(Cin.StringParametr2);
                                Cr.Cells[Rw, Clu].Value = StrVlu;
                                // AuxValue keeps the DateTime after any move onto the reference
                                // date, while Value holds the formatted text.
                                Cr.Cells[Rw, Clu].AuxValue = Dtm;
                            }
                        }
                        else
                        {
                            Cr.Cells[Rw, Clu].Value = null;
                            Cr.Cells[Rw, Clu].AuxValue = null;
                        }

                        // CheckNewRow runs after both the filled and the cleared paths of a date
                        // and time write.
                        CheckNewRow(Cr);
                        break;
                    case XtrColType.Como:

                        // The dropdown list is taken from the cell first, then the row style, then
                        // the column style.
                        iGDropDownList Idl = SpFun.NoText(Cr.Cells[Rw, Clu].DropDownControl) ?
                            (SpFun.NoText(Cr.Rows[Rw].CellStyle.DropDownControl) ?
                            (iGDropDownList)Cr.Cols[Clu].CellStyle.DropDownControl :
                            (iGDropDownList)Cr.Rows[Rw].CellStyle.DropDownControl) :
                            (iGDropDownList)Cr.Cells[Rw, Clu].DropDownControl;
                        // Items are compared by their Value as lower-cased strings. When no item
                        // matches, the loop ends without writing, so the cell keeps its previous
                        // contents. An empty value or a missing list clears the cell.
                        if (!SpFun.NoText(Vlu) && !SpFun.NoText(Idl))
                        {
                            foreach (iGDropDownListItem It in Idl.Items)
                            {
                                if (SpFun.CString(It.Value).ToLowerInvariant() == SpFun.CString(Vlu).ToLowerInvariant())
                                {
                                    Cr.Cells[Rw, Clu].Value = It.Text;
                                    Cr.Cells[Rw, Clu].AuxValue = It.Value;
                                    Cr.Cells[Rw, Clu].ImageIndex = It.ImageIndex;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            Cr.Cells[Rw, Clu].Value = Cr.Cells[Rw, Clu].AuxValue = null;
                        }
                        break;
                    case XtrColType.Number:
                    case XtrColType.NumberView:
                    case XtrColType.SearchNumber:

                        // The value is first made a string. If that string contains the marker
                        // held in _._4203825 past its first character, it is reformatted through
                        // CNumber. That uses StringParametr2 when it is longer than 13 characters,
                        // and the fixed format otherwise.
                        StrVlu = SpFun.CString(Vlu);
                        if (StrVlu.IndexOf(_._4203825) > 0)
                        {
                            if (Cin.StringParametr2.Length > 13) StrVlu = SpFun.CNumber(Vlu).ToString(Cin.StringParametr2);
                            else StrVlu = SpFun.CNumber(Vlu).ToString(_._3032A322);
                        }
                        // GetCalculate evaluates the text to a double. A result of 0, or one equal
                        // to NumberParametr2, leaves the cell empty in both Value and AuxValue.
                        Dbl = SpFun.GetCalculate(StrVlu);
                        if (Dbl == 0 || Dbl==Cin.NumberParametr2)
                        {
                            Cr.Cells[Rw, Clu].Value = null;
                            Cr.Cells[Rw, Clu].AuxValue = null;
                        }
                        else
                        {
                            // Unless BoolParametr2 is set, the sign is dropped, so -5 is stored
                            // and shown as 5.
                            if (!Cin.BoolParametr2)
                            {
                                if (Dbl < 0) Dbl = -Dbl;
                            }
                            if (Dbl > 0 || Cin.BoolParametr1)
                            {
                                // Value holds the number formatted with StringParametr2, and
                                // AuxValue keeps the double itself.
                                Cr.Cells[Rw, Clu].Value = Dbl.ToString(Cin.StringParametr2);
                                Cr.Cells[Rw, Clu].AuxValue = Dbl;
                            }
                            else if (Dbl < 0 || Cin.BoolParametr2)
                            {
                                Cr.Cells[Rw, Clu].Value = Dbl.ToString(Cin.StringParametr2);
                                Cr.Cells[Rw, Clu].AuxValue = Dbl;
                            }
                            else
                            {
                                Cr.Cells[Rw, Clu].Value = null;
                                Cr.Cells[Rw, Clu].AuxValue = null;
                            }
                        }

                        break;
                    case XtrColType.Date:
                    case XtrColType.TimeOnly:

                        // Date and TimeOnly columns clear both Value and AuxValue for empty input.
                        if (SpFun.NoText(Vlu))
                        {
                            Cr.Cells[Rw, Clu].Value = null;
                            Cr.Cells[Rw, Clu].AuxValue = null;
                        }
                        else
                        {
                            // When DatabaseProperties.DateType is 1, the text is formatted with
                            // HijriCulture. Otherwise it uses the current culture through a
                            // composite format. StringParametr1 is the pattern in both cases.
                            if (DatabaseProperties.DateType == 1)
                            {
                                Cr.Cells[Rw, Clu].Value = SpFun.CDate(Vlu).ToString(Cin.StringParametr1, ProgramProperties.HijriCulture);
                            }
                            else Cr.Cells[Rw, Clu].Value = string.Format("{0:" + Cin.StringParametr1 + "}", SpFun.CDate(Vlu));
                            // AuxValue keeps the original input object, not the converted date.
                            Cr.Cells[Rw, Clu].AuxValue = Vlu;
                        }

                        CheckNewRow(Cr);
                        break;
                    case XtrColType.ItemUnit:

                        // Cin.Parametrs names the column in the same row that holds the item key.
                        // Without a key, the unit cell is cleared.
                        if (!SpFun.NoText(Cr[Cin.Parametrs, Rw]))
                        {
                            // Single quotes are doubled because the key is placed inside a quoted
                            // SQL literal.
                            string ItemKey = SpFun.CString(Cr[Cin.Parametrs, Rw]).Replace("'", "''");
                            // Units 3 and 2 each use their own lookup query. Any other number,
                            // including 0 or non-numeric input, falls to unit 1, and AuxValue is
                            // set to the matching unit number.
                            switch (SpFun.CInt(Vlu))
                            {
                                case 3:
                                    Cr.Cells[Rw, Clu].Value = SpFun.GetString(_._4203851 + ItemKey + "'", DataAccessingType.AdoConvination);
                                    Cr.Cells[Rw, Clu].AuxValue = 3;
                                    break;
                                case 2:
                                    Cr.Cells[Rw, Clu].Value = SpFun.GetString(_._4203939 + ItemKey + "'", DataAccessingType.AdoConvination);
                                    Cr.Cells[Rw, Clu].AuxValue = 2;
                                    break;
                                default:
                                    Cr.Cells[Rw, Clu].Value = SpFun.GetString(_._4204027 + ItemKey + "'", DataAccessingType.AdoConvination);
                                    Cr.Cells[Rw, Clu].AuxValue = 1;
                                    break;
                            }
                        }
                        else
                        {
                            Cr.Cells[Rw, Clu].Value = null;
                            Cr.Cells[Rw, Clu].AuxValue = null;
                        }

                        break;
                    case XtrColType.SearshData:

                        if (SpFun.NoText(Vlu))
                        {
                            Cr.Cells[Rw, Clu].Value = null;
                            Cr.Cells[Rw, Clu].AuxValue = null;
                        }
                        else
                        {
                            // While the grid is saving, the lookup is skipped. Only AuxValue
                            // receives the key string, and the displayed text stays as it was.
                            if (!Cr.InSave)
                            {
                                string Qry = Cin.StringParametr3;

                                // When ListParametr1 lists fields, they are joined with commas and
                                // cached in StringParametr7. For example, {"Code","Name"} gives
                                // "Code,Name". The list is rebuilt only when BoolParametr3 is set
                                // or the cache is empty.
                                if (Cin.ListParametr1 != null && Cin.ListParametr1.Length > 0)
                                {
                                    if (Cin.BoolParametr3 || Cin.StringParametr7.Length == 0)
                                    {
                                        Qry = "";
                                        foreach (string stnTp in Cin.ListParametr1)
                                        {
                                            if (Qry.Length > 0) Qry += ",";
                                            Qry += stnTp;
                                        }
                                        Cin.StringParametr7 = Qry;
                                    }
                                    Qry = Cin.StringParametr7;
                                }

                                // The source is StringParametr1, or
                                // DatabaseValues.DefaultSearchSource for the column's CardType,
                                // passed through SpFun.IsEmpty.
                                Qry = "Select " + Qry + " from " + SpFun.IsEmpty(Cin.StringParametr1, DatabaseValues.DefaultSearchSource(Cin.CardType));

                                // When Parametrs names columns, the source gets a parenthesised,
                                // comma-separated argument list. It is built from those columns'
                                // current values in this row through CellStringValue, and empty
                                // names are skipped.
                                if (!SpFun.NoText(Cin.Parametrs))
                                {
                                    Qry += "(";
                                    string[] ParamsAr = Cin.Parametrs.Split(',');
                                    for (int x = 0; x < ParamsAr.Length; x++)
                                    {
                                        if (ParamsAr[x].Length > 0)
                                        {
                                            if (x > 0) Qry += ",";
                                            Qry += CellStringValue(Cr, Rw, Cr.Cols[ParamsAr[x]].Index);
                                        }
                                    }
                                    Qry += ")";
                                }
                                // The key field named by StringParametr2 must equal the value,
                                // with quotes doubled.
                                Qry = Qry + " Where " + Cin.StringParametr2 + "='" + SpFun.CString(Vlu).Replace("'", "''") + "'";
                                if (Cin.StringParametr4.Length > 0)
                                {
                                    // StringParametr4 adds an extra condition after ReplaceParams
                                    // fills in values from this row.
                                    Qry = Qry + " and (" + StatementsTools.ReplaceParams(Cr, Cin.StringParametr4, Rw) + ")";
                                }
                                TBReader Rad = SpFun.GetTBReader(Qry, DataAccessingType.AdoConvination);
                                // Only the first returned record is used. The display text joins
                                // its ListParametr1 fields with "/", each trimmed; for example,
                                // "A01" and "Pen " give "A01/Pen".
                                if (Rad.Read())
                                {
                                    Qry = "";
                                    for (int x = 0; Cin.ListParametr1 != null && x < Cin.ListParametr1.Length; x++)
                                    {
                                        if (Cin.ListParametr1[x].Length > 0)
                                        {
                                            if (x > 0) Qry += "/";
                                            Qry += SpFun.CString(Rad[Cin.ListParametr1[x]]).Trim();
                                        }
                                    }
                                    if (Rw < Cr.Rows.Count)
                                    {
                                        Cr.Cells[Rw, Clu].Value = Qry;
                                        Cr.Cells[Rw, Clu].AuxValue = SpFun.CString(Vlu);
                                    }
                                }
                                else
                                {
                                    // When no record matches, both the display text and the key
                                    // are cleared.
                                    Cr.Cells[Rw, Clu].Value = null;
                                    Cr.Cells[Rw, Clu].AuxValue = null;
                                }
                            }
                            else Cr.Cells[Rw, Clu].AuxValue = SpFun.CString(Vlu);
                        }

                        break;
                    case XtrColType.MultiChoices:

                        // The cell Value receives the dropdown item found at the integer index of
                        // the input, taken from the column's list.
                        Cr.Cells[Rw, Clu].Value = ((iGDropDownList)Cr.Cols[Clu].CellStyle.DropDownControl).Items[SpFun.CInt(Vlu)];

                        break;
                    case XtrColType.Text:

                        // Text values are converted to a string and passed through NetText before
                        // display.
                        Cr.Cells[Rw, Clu].Value = SpFun.NetText(SpFun.CString(Vlu));

                        break;
                    case XtrColType.Image:

                        // An Image, or bytes converted by CImage, goes into AuxValue behind a
                        // fixed label. Any other input is written as is, with AuxValue cleared.
                        if (Vlu is Image)
                        {
                            Cr.Cells[Rw, Clu].Value = _._4203991;
                            Cr.Cells[Rw, Clu].AuxValue = Vlu;
                        }
                        else if (Vlu is byte[])
                        {
                            Cr.Cells[Rw, Clu].Value = _._4203991;
                            Cr.Cells[Rw, Clu].AuxValue = SpFun.CImage(Vlu);
                        }
                        else
                        {
                            Cr.Cells[Rw, Clu].Value = Vlu;
                            Cr.Cells[Rw, Clu].AuxValue = null;
                        }

                        break;
                    case XtrColType.Attachment:

                        // Byte content, whether raw or wrapped in a StringAndObject, gets a fixed
                        // label with the bytes in AuxValue, and the break leaves the switch. Any
                        // other input, including a StringAndObject without bytes, falls through to
                        // the plain write below.
                        if (Vlu is StringAndObject)
                        {
                            StringAndObject Oj = (StringAndObject)Vlu;
                            if (Oj.Value is byte[])
                            {
                                Cr.Cells[Rw, Clu].Value = _._4202817;
                                Cr.Cells[Rw, Clu].AuxValue = Oj.Value;
                                break;
                            }
                        }
                        else if (Vlu is byte[])
                        {
                            Cr.Cells[Rw, Clu].Value = _._4202817;
                            Cr.Cells[Rw, Clu].AuxValue = Vlu;
                            break;
                        }
                        Cr.Cells[Rw, Clu].Value = Vlu;
                        Cr.Cells[Rw, Clu].AuxValue = null;

                        break;
                    case XtrColType.XmlByPOPUP:

                        if (Vlu is ObjectsTree)
                        {
                            // A tree is stored as XML text from ToXMLNods(""). NoValueChanged is
                            // set to the opposite of the tree's Accepted flag.
                            Cr.Cells[Rw, Clu].Value = ((ObjectsTree)Vlu).ToXMLNods("");
                            Cr.NoValueChanged = !((ObjectsTree)Vlu).Accepted;
                        }
                        else if (!SpFun.NoText(Vlu))
                        {
                            Cr.Cells[Rw, Clu].Value = Vlu;
                        }
                        else
                        {
                            // Empty input clears the cell and sets NoValueChanged to true.
                            Cr.Cells[Rw, Clu].Value = Cr.Cells[Rw, Clu].AuxValue = null;
                            Cr.NoValueChanged = true;
                        }
                        break;
                    case XtrColType.Table:

                        // The cell is cleared first, so a table with no rows or any non-yDataTable
                        // input leaves it blank.
                        Cr.Cells[Rw, Clu].Value = Cr.Cells[Rw, Clu].AuxValue = null;

                        if (Vlu is yDataTable)
                        {
                            if (((yDataTable)Vlu).Count > 0)
                            {
                                Cr.Cells[Rw, Clu].Value = ProgramLanguage.Term(_._4049396);
                                Cr.Cells[Rw, Clu].AuxValue = Vlu;
                            }
                        }
                        break;
                    default:
                        Cr.Cells[Rw, Clu].Value = Vlu;
                        break;
                }
                // Every XtrColInformations path reaches this check. SetCellValueChanged is skipped
                // while the grid is saving or showing. While events are paused, it still runs if
                // the column lists RecalcCols.
                if (!Cr.InSave && !Cr.InShow && (!Cr.PauseEvents || !SpFun.NoText(Cin.RecalcCols)))
                {
                    Cr.SetCellValueChanged(Rw, Clu);
                }
            }
            else
            {
                // Columns with any other tag receive the raw value, with no conversion and no
                // change notification.
                Cr.Cells[Rw, Clu].Value = Vlu;
            }
        }

        /// <summary>
        /// حفظ جدول الطوارئ الحالي بسطر واحد
        /// </summary>
        public static ExcuteResult SaveGridRow(XtrEnterDataGrid Cr, int Rw)
        {
            return SaveGridRow(Cr, Rw, null);
        }

        /// <summary>
        /// حفظ جدول الطوارئ الحالي بسطر واحد
        /// </summary>
        public static ExcuteResult SaveGridRow(XtrEnterDataGrid Cr, int Rw, List<TowStringsValue> ExtrValues)
        {
            // Whether the row lacked a key is recorded before the statement is built, because
            // SaveGridRowStatement may give the row a new GUID.
            bool InsertFlag = SpFun.NoText(Cr.Rows[Rw].Key);

            // The statement is built without the grid's extra values, with the ExtrValues list
            // passed through and ExtraCheck set to true.
            string qry = SaveGridRowStatement(Cr, Rw, false, ExtrValues, true);

            // An empty statement returns Damaged without touching the database.
            if (SpFun.NoText(qry)) 
                return ExcuteResult.Damaged;

            try
            {
                // Any exception from execution is caught and reported as Damaged.
                DataFunctions.ExcuteThis(qry);
            }
            catch
            {
                return ExcuteResult.Damaged; // مشكلة في الوصول للجدول
            }
            // When the row began without a key and still has none, no GUID was assigned. The key
            // is then read back from the guide field of the record with the highest ID in
            // SaveinTable.
            if (InsertFlag && SpFun.NoText(Cr.Rows[Rw].Key))
            {
                Cr.Rows[Rw].Key = SpFun.
                     GetString("Select " + Cr.RecordGuideField +
                     " from " + Cr.SaveinTable + " Where ID=(Select Max(ID) from " + Cr.SaveinTable + ")", DataAccessingType.AdoConvination);

            }
            return ExcuteResult.Done;
                
        }

        /// <summary>
        /// التعبير لحفظ السطر بدون حقول إضافية
        /// </summary>
        public static string SaveGridRowStatement(XtrEnterDataGrid Cr, int Rw, bool WithExtraValues)
        {
            return SaveGridRowStatement(Cr, Rw, WithExtraValues, true);
        }

        /// <summary>
        /// التعبير لحفظ السطر مع تحديد الحقول الإضافية
        /// </summary>
        public static string SaveGridRowStatement(XtrEnterDataGrid Cr, int Rw, bool WithExtraValues, bool ExtraCheck)
        {
            return SaveGridRowStatement(Cr, Rw, WithExtraValues, null, ExtraCheck);
        }

        /// <summary>
        /// التعبير لحفظ السطر مع تحديد الحقول الإضافية
        /// </summary>
        public static string SaveGridRowStatement(XtrEnterDataGrid Cr, int Rw, bool WithExtraValues, List<TowStringsValue> ExtrValues, bool ExtraCheck)
        {
            // The row is inserted when it has no key, or when no record in SaveinTable carries
            // that key in RecordGuideField. Because of short-circuit ||, the count query runs only
            // for rows that have a key.
            bool InsertFlag =
                SpFun.NoText(Cr.Rows[Rw].Key) ||
                SpFun.GetNumber("Select Count(ID) as x from " + Cr.SaveinTable + " Where " + Cr.RecordGuideField + "='" + SpFun.CString(Cr.Rows[Rw].Key).Replace("'", "''") + "'", DataAccessingType.AdoConvination) == 0;

            string qry = "";

            // ForceInsert takes the insert path even when the key already exists.
            if (InsertFlag || Cr.ForceInsert)
            {
                //// طريقة الحفظ بالإنشاء ////
                AutoSaveEventID = 0;
                // A new GUID is assigned only when RecordGuideField is longer than one character
                // and the row key is empty. It is written back to the row, so callers see the key
                // that was used.
                if (Cr.RecordGuideField.Length > 1 && SpFun.NoText(Cr.Rows[Rw].Key))
                {
                    Cr.Rows[Rw].Key = Guid.NewGuid().ToString();
                }
                // The insert statement receives an empty master key and the row key as record
                // guide.
                qry = GetSaveStatement(Cr, Rw, "", SpFun.CString(Cr.Rows[Rw].Key), WithExtraValues, ExtrValues, true);
            }
            else
            {
                ////  طريقة الحفظ بالتحديث ////
                AutoSaveEventID = 1;
                // Existing rows get an update statement, built with its flag set to false.
                qry = GetUpdateStatment(Cr, Rw, false);
            }

            return qry;
        }

        /// <summary>
        /// حفظ كافة البيانات بالجدول
        /// </summary>
        public static bool SaveDataGrid(XtrEnterDataGrid Cr, string ByGuide)
        {
            return SaveDataGrid(Cr, ByGuide, false);
        }

        /// <summary>
        /// حفظ كافة البيانات بالجدول
        /// </summary>
        public static bool SaveDataGrid(XtrEnterDataGrid Cr, string ByGuide, bool ClearRowKey)
        {
            // InSave stays true until one of the two returns below. While it is set, WriteValue
            // skips search lookups and change notifications.
            Cr.LastSavedRecordsCount = 0;
            Cr.InSave = true;
            // ExtraOnShowStatement, when present, is appended to the delete filter as an "and"
            // condition. An empty one becomes a single space.
            string QAd = Cr.ExtraOnShowStatement.Trim();
            if (QAd.Length > 0) QAd = " and " + QAd;
            else QAd = " " + QAd;

            if (DatabaseProperties.ManagePathFromServer)
            {
                TBReader TDS = SpFun.GetTBReader("Select * from " + Cr.SaveinTable + " Where " + Cr.MainField + "='" + ByGuide.Replace("'", "") + "'" + QAd, DataAccessingType.AdoConvination);
            }
            if (Cr.AutoDeleteForSave)
            {
                // A numeric master key is written in invariant culture, so a decimal part always
                // uses '.'. For example, 12.5 gives "12.5". A text key is quoted with doubled
                // quotes.
                if (Cr.MainISNumber) DataFunctions.ExcuteThis("Delete from " + Cr.SaveinTable + " Where " + Cr.MainField + "=" + SpFun.CNumber(ByGuide).ToString(CultureInfo.InvariantCulture) + " " + QAd);
                else DataFunctions.ExcuteThis("Delete from " + Cr.SaveinTable + " Where " + Cr.MainField + "='" + SpFun.CString(ByGuide).Replace("'", "''") + "'" + QAd);
            }
            string RecordGuid = "";
            string qry = "";
            // C1 tells whether the grid's extra values are added to each statement. C2 tells
            // whether rows carry their own record key: RecordGuideField is non-empty and not equal
            // to _.null3 ignoring case per IsEqualString.
            bool C1 = Cr.ExtraValuesToSave.Count > 0,
                C2 = (Cr.RecordGuideField.Length > 0 && !SpFun.IsEqualString(Cr.RecordGuideField, _.null3));
            for (int x = 0; x < Cr.Rows.Count; x++)
            {                
                if (C2) // if auto increse and represente on grid
                {
                    RecordGuid = SpFun.CString(Cr.Rows[x].Key);
                    // The existing row key is reused, unless it is empty or both ClearRowKey and
                    // ReplaceRowID are set, in which case a new GUID is made. When C2 is false,
                    // RecordGuid stays "" for every row.
                    if ((ClearRowKey && Cr.ReplaceRowID) || SpFun.NoText(RecordGuid))
                        RecordGuid = Guid.NewGuid().ToString();
                }

                // SetRowWillBeSaved runs for every row before its statement is built, even when
                // the statement turns out empty.
                Cr.SetRowWillBeSaved(x, RecordGuid);                
                qry = GetSaveStatement(Cr, x, ByGuide, RecordGuid, C1);
                // Rows that produce no statement are skipped and not counted.
                if (qry.Length > 0)
                {
                    DataFunctions.ExcuteThis(qry);
                    // A failed execution, as reported by ExcutingComplated, stops the loop and
                    // returns false. Earlier rows stay written, and LastSavedRecordsCount holds
                    // how many they were.
                    if (!SpFun.ExcutingComplated) { Cr.InSave = false; return false; }
                    Cr.LastSavedRecordsCount++;
                    // The row key is updated and SetRowSaved called only when AfectRowSaveEvent is
                    // set.
                    if (Cr.AfectRowSaveEvent)
                    {
                        Cr.Rows[x].Key = RecordGuid;
                        Cr.SetRowSaved(x, RecordGuid);
                    }
                }
            }
            Cr.InSave = false;
            return true;
        }

        /// <summary>
        /// نسخ قيمة أول خلية محددة إلى بقية الخلايا المحددة
        /// </summary>
        public static void SetControlD(XtrEnterDataGrid Cr)
        {
            // With fewer than two selected cells, there is nothing to copy.
            if (Cr.SelectedCells.Count < 2) return;
            // The grid indexer takes the column first, then the row. The first selected cell's
            // value is assigned through the same indexer to every later selected cell.
            object vlu = Cr[Cr.SelectedCells[0].ColIndex, Cr.SelectedCells[0].RowIndex];
            for (int x = 1; x < Cr.SelectedCells.Count; x++)
            {
                Cr[Cr.SelectedCells[x].ColIndex, Cr.SelectedCells[x].RowIndex] = vlu;
            }
        }    
    }
}
