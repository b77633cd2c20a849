/*
 * Fills an XtrEnterDataGrid from a DataTable and reads values back out of its cells. ShowGridData
 * stores the table in the shared CurrentLoadData, clears and resizes the grid, then walks the grid
 * columns. For each column tagged with XtrColInformations it picks, by ColType, which table
 * columns feed each cell's display Value and its AuxValue, and for non-admin users it masks values
 * whose row needs a higher card security level than the user has. Row-wide setup and row keys are
 * applied during one column's pass only, steered by two flags. When the walk ends it marks the
 * data loaded, refreshes if asked, and disables editing buttons if anything was masked;
 * CellStringValue and ReadComboCell read cells back, quoting text or unwrapping drop-down items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {
        #region Display table data
        /// <summary>
        /// Needs the grid's columns already built and tagged, because every value is fetched from
        /// Dt by the grid column's Key or by names held in its XtrColInformations. For most types,
        /// a key or configured name with no matching DataTable column makes the DataRow indexer
        /// throw.
        /// </summary>
        public static void ShowGridData(XtrEnterDataGrid Tv, DataTable Dt)
        {
            // When a general image location is configured, Image and Attachment columns load
            // nothing from Dt, so their cells stay empty.
            bool bGeneralImages = (!SpFun.NoText(DatabaseProperties.GeneralImageLocations));
            // The shared field is written before the null check, so a null Dt leaves
            // CurrentLoadData null while the grid keeps its current rows and InShow is not
            // touched.
            CurrentLoadData = Dt;
            if (Dt == null) return;
            // InShow is true for the whole load and is set back to false only as the last step of
            // the method.
            Tv.InShow = true;
            // Rows are cleared before the row count is set, so no cell keeps a value from an
            // earlier load.
            try { Tv.Rows.Clear(); }
            catch (Exception e) { }
            Tv.CurrentDataTable = Dt;
            // Convert.ToByte turns AllowAddRows into 1 or 0, adding one spare row for new entries.
            // With MinRowsCount 5 and AllowAddRows on, 10 data rows give 11 grid rows and 3 data
            // rows give the minimum 5. Exactly 5 data rows also take the else branch, giving 5
            // rows and no spare one.
            if (Dt.Rows.Count > Tv.MinRowsCount) SetRowsCount(Dt.Rows.Count + Convert.ToByte(Tv.AllowAddRows), Tv);
            else SetRowsCount(Tv.MinRowsCount, Tv);
            byte levelRow = 0;
            // The admin test is read once; admins see search and function values unmasked, with no
            // level check.
            bool isAdminGroup = DatabaseValues.IsAdminGroup;
            // Shared buffer for the joined display text; each row resets it before building.
            string txt = "";
            // Translated text shown in place of any value the user's security level may not see.
            string noSecure = Translator.Term("مؤمن");
            // Row setup (Sortable, and read-only by Number) runs only in the pass of the first
            // column that passes the tag-and-key test, because this flag is cleared after that
            // column. Several cases have no such block (time and date, form control, commands
            // list, check box, multi choices, two values, color, image, attachment, data form, the
            // replace-value branch). Check box, multi choices, color and image columns leave this
            // flag set for the next column; if one of the others comes first, no row is set
            // sortable here.
            bool first = true;
            // Set when any cell is masked with that text; at the end it disables the form's update
            // and delete buttons.
            bool noSecureFlag = false;
            // Row keys are recorded only when per-row saving is on and a guide field is named.
            // This flag is cleared after the first column that passes the tag-and-key test, so
            // keys are written during that one column's pass only. Multi choices, color, image and
            // check box columns leave it set for the next column. If that column's case never
            // writes keys (two values, attachment, data form), no row gets a key.
            bool additionalLoading = (Tv.AfectRowSaveEvent && Tv.RecordGuideField.Length > 0);
            // Columns are filled one at a time and each case walks every Dt row, so grid row j
            // always shows Dt row j.
            for (int i = 0; i < Tv.Cols.Count; i++)
            {
                // clKey is both the grid column key and, in most cases, the DataTable column name
                // read for the cell.
                string clKey = SpFun.CString(Tv.Cols[i].Key); 
                // Columns without XtrColInformations or without a key are skipped entirely and
                // leave both the first and additionalLoading flags untouched.
                if (Tv.Cols[i].Tag is XtrColInformations && (!SpFun.NoText(Tv.Cols[i].Key)))
                {
                    // s carries the per-column settings; the numbered StringParametr,
                    // ListParametr1 and BoolParametr fields mean different things in each case
                    // below.
                    XtrColInformations s = (XtrColInformations)Tv.Cols[i].Tag;
                    levelRow = DatabaseValues.CardSecurityLevel(s.CardType);
                    // A non-empty ReplaceValue overrides the column type: the else branch below
                    // writes that text into every row instead of reading Dt.
                    if (SpFun.NoText(s.ReplaceValue))
                    {
                        switch (s.ColType)
                        {
                            #region Search only 
                            // The presence column is built by concatenation, e.g.
                            // SourceNameInShowStatement "Cust" plus StringParametr3 "Id" reads
                            // "CustId". Rows where that column is empty get no value and no row
                            // setup, but still get a row key.
                            case XtrColType.SearchOnly:
                                string noSecureColTable = s.SourceNameInShowStatement + s.StringParametr3;
                                // Admins read the prepared display text from clKey + "_noSecure",
                                // so key "Client" reads "Client_noSecure", without any level
                                // check.
                                if (isAdminGroup)
                                {
                                    for (int j = 0; j < Dt.Rows.Count; j++)
                                    {
                                        #region NoSecure Col
                                        if (!SpFun.NoText(Dt.Rows[j][noSecureColTable]))
                                        { // if is not null - cur = prepared null
                                            Tv.Cells[j, i].Value = Dt.Rows[j][clKey + "_noSecure"];
                                            // AuxValue keeps the id from the column named by
                                            // Parametrs, stored as a string.
                                            Tv.Cells[j, i].AuxValue = Dt.Rows[j][s.Parametrs].ToString();
                                            if (first)
                                            {
                                                Tv.Rows[j].Sortable = true;
                                                // Repeated in each case: with LoadWithSecurity on,
                                                // rows whose "Number" value exceeds UpdateLvl become
                                                // read-only, e.g. Number 7 against UpdateLvl 5. The
                                                // "Number" column is read only when that flag is on,
                                                // thanks to the short-circuit test.
                                                if (Tv.LoadWithSecurity && Convert.ToInt16(Dt.Rows[j]["Number"]) > Tv.UpdateLvl)
                                                    Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                            }
                                        }
                                        #region Set GuideColName
                                        if (additionalLoading)
                                        {
                                            // The row key comes from the RecordGuideField column
                                            // and is passed to SetRowLoaded together with the row
                                            // index.
                                            Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                            Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                        }
                                        #endregion
                                        #endregion
                                    }

                                }
                                else
                                {
                                    byte LevelValue = DatabaseValues.CardSecurityLevel(s.CardType);
                                    for (int j = 0; j < Dt.Rows.Count; j++)
                                    {
                                        #region No admin loop
                                        if (!SpFun.NoText(Dt.Rows[j][noSecureColTable]))
                                        {
                                            // If NoSecureCol not null - cur cell content = null
                                            if (LevelValue >= SpFun.CInt(Dt.Rows[j][s.SourceNameInShowStatement + "NoSecure"]))
                                            {
                                                #region Fill grid with user name
                                                txt = "";
                                                // The display text joins the ListParametr1 columns,
                                                // each name prefixed with SourceNameInShowStatement
                                                // and each value trimmed. A separator space is added
                                                // before every entry after the first even when an
                                                // entry is empty, so {"First", "", "Last"} with
                                                // values "A" and "B" gives "A  B" with two spaces.
                                                for (int z = 0; z < s.ListParametr1.Length; z++)
                                                {
                                                    if (z > 0) txt += " ";
                                                    if (s.ListParametr1[z].Length > 0) txt += Dt.Rows[j][s.SourceNameInShowStatement + s.ListParametr1[z]].ToString().Trim();
                                                }
                                                Tv.Cells[j, i].Value = txt;
                                                Tv.Cells[j, i].AuxValue = Dt.Rows[j][s.Parametrs].ToString();
                                                #endregion
                                            }
                                            else
                                            {
                                                #region Fill grid by condetioned text
                                                // A masked value makes the whole row read-only, not
                                                // just this cell, while AuxValue still receives the
                                                // id.
                                                Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                                Tv.Cells[j, i].Value = noSecure;
                                                noSecureFlag = true;
                                                Tv.Cells[j, i].AuxValue = Dt.Rows[j][s.Parametrs].ToString();
                                                #endregion
                                            }
                                            if (first)
                                            {
                                                Tv.Rows[j].Sortable = true;
                                                if (Tv.LoadWithSecurity && Convert.ToInt16(Dt.Rows[j]["Number"]) > Tv.UpdateLvl)
                                                    Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                            }
                                        }
                                        #region Set GuideColName
                                        if (additionalLoading)
                                        {
                                            Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                            Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                        }
                                        #endregion
                                        #endregion
                                    }
                                }
                                break;
                            #endregion
                            #region SearchData
                            // SearshData with BoolParametr2 reads presence and id from the clKey
                            // column itself instead of from a prefixed column.
                            case XtrColType.SearshData:
                                if (s.BoolParametr2)
                                {
                                    if (isAdminGroup)
                                    {
                                        for (int j = 0; j < Dt.Rows.Count; j++)
                                        {
                                            #region Admin loop
                                            if (!SpFun.NoText(Dt.Rows[j][clKey]))
                                            {
                                                txt = "";
                                                for (int z = 0; z < s.ListParametr1.Length; z++)
                                                {
                                                    if (z > 0) txt += " ";
                                                    if (s.ListParametr1[z].Length > 0) txt += Dt.Rows[j][s.SourceNameInShowStatement + s.ListParametr1[z]].ToString().Trim();
                                                    #region Set GuideColName
                                                    // Inside the parts loop the same key is written once
                                                    // per ListParametr1 entry; the write after the cell
                                                    // sets it again, so rows with an empty value also
                                                    // get keys.
                                                    if (additionalLoading)
                                                    {
                                                        Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                                        Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                                    }
                                                    #endregion
                                                    
                                                }
                                                Tv.Cells[j, i].Value = txt;
                                                Tv.Cells[j, i].AuxValue = Dt.Rows[j][clKey].ToString();
                                                if (first)
                                                {
                                                    Tv.Rows[j].Sortable = true;
                                                    if (Tv.LoadWithSecurity && Convert.ToInt16(Dt.Rows[j]["Number"]) > Tv.UpdateLvl)
                                                        Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                                }
                                            }
                                            else if (s.StringParametr7.Length > 0)
                                            {
                                                Tv.Cells[j, i].Value = s.StringParametr7;
                                                Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                                Tv.Cells[j, i].BackColor = Color.Silver;
                                            }
                                            #region Set GuideColName
                                            if (additionalLoading)
                                            {
                                                Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                                Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                            }
                                            #endregion
                                            #endregion
                                        }

                                    }
                                    else
                                    {
                                        byte LevelValue = DatabaseValues.CardSecurityLevel(s.CardType);
                                        for (int j = 0; j < Dt.Rows.Count; j++)
                                        {
                                            #region No admin loop
                                            if (!SpFun.NoText(Dt.Rows[j][clKey]))
                                            {
                                                if (LevelValue >= SpFun.CInt(Dt.Rows[j][s.SourceNameInShowStatement + "NoSecure"]))
                                                {
                                                    #region Fill grid with user name
                                                    txt = "";
                                                    for (int z = 0; z < s.ListParametr1.Length; z++)
                                                    {
                                                        if (z > 0) txt += " ";
                                                        if (s.ListParametr1[z].Length > 0) txt += Dt.Rows[j][s.SourceNameInShowStatement + s.ListParametr1[z]].ToString().Trim();
                                                    }
                                                    Tv.Cells[j, i].Value = txt;
                                                    Tv.Cells[j, i].AuxValue = Dt.Rows[j][clKey].ToString();
                                                    #endregion
                                                }
                                                else
                                                {
                                                    #region Fill grid by condetioned text
                                                    Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                                    Tv.Cells[j, i].Value = noSecure;
                                                    noSecureFlag = true;
                                                    Tv.Cells[j, i].AuxValue = Dt.Rows[j][clKey].ToString();
                                                    #endregion
                                                }
                                                if (first)
                                                {
                                                    Tv.Rows[j].Sortable = true;
                                                    if (Tv.LoadWithSecurity && Convert.ToInt16(Dt.Rows[j]["Number"]) > Tv.UpdateLvl)
                                                        Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                                }
                                            }
                                            else if (s.StringParametr7.Length > 0)
                                            {
                                                Tv.Cells[j, i].Value = s.StringParametr7;
                                                Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                                Tv.Cells[j, i].BackColor = Color.Silver;
                                            }
                                            #region Set GuideColName
                                            if (additionalLoading)
                                            {
                                                Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                                Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                            }
                                            #endregion
                                            #endregion
                                        }
                                    }
                                }
                                else
                                {
                                    // Without BoolParametr2 the column needs StringParametr5, the
                                    // display column: Value comes from it and AuxValue from the
                                    // key column, both located once by index before the row loop.
                                    // Rows get no Sortable or read-only setup here. With an empty
                                    // StringParametr5 nothing is loaded, yet both flags are still
                                    // cleared after this column.
                                    if (!SpFun.NoText(s.StringParametr5))
                                    {
                                        int addCol = Dt.Columns.IndexOf(s.StringParametr5);
                                        int objectCol = Dt.Columns.IndexOf(Tv.Cols[i].Key);
                                        for (int j = 0; j < Dt.Rows.Count; j++)
                                        {
                                            Tv.Cells[j, i].AuxValue = Dt.Rows[j][objectCol];
                                            Tv.Cells[j, i].Value = Dt.Rows[j][addCol];
                                            #region Set GuideColName
                                            if (additionalLoading)
                                            {
                                                Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                                Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                            }
                                            #endregion
                                        }
                                    }
                                }
                                break;
                            #endregion
                            #region Read only function
                            case XtrColType.ReadOnlyFunction:
                                string clName = clKey;
                                bool secFlg = true;
                                // BalanceInfo names the two balance columns; Value2 and Value3 are
                                // used both as grid column keys and as DataTable column names.
                                // Balance colouring applies when either of them is visible.
                                bool IsBalance = Tv.BalanceInfo != null && (Tv.Cols[Tv.BalanceInfo.Value.Value2].Visible || Tv.Cols[Tv.BalanceInfo.Value.Value3].Visible);
                                // With balance info present but both balance columns hidden, this
                                // column is left empty; the flag resets after the switch still
                                // run.
                                if (Tv.BalanceInfo!=null && !IsBalance)
                                {
                                    break;
                                }
                                // With no source name the value is read from clKey and secFlg
                                // skips the level check; with one, it is read from
                                // SourceNameInShowStatement + StringParametr3 and non-admins are
                                // checked.
                                if (!SpFun.NoText(s.SourceNameInShowStatement))
                                {
                                    clName = s.SourceNameInShowStatement + s.StringParametr3;
                                    secFlg = false;
                                }
                                // A missing value column leaves every cell of this column empty
                                // without error.
                                if (Dt.Columns.IndexOf(clName) > -1)
                                {
                                    if (isAdminGroup)
                                    {
                                        for (int j = 0; j < Dt.Rows.Count; j++)
                                        {
                                            // Admins read clName directly even when secFlg is
                                            // false.
                                            Tv.Cells[j, i].Value = Dt.Rows[j][clName];
                                            if (first)
                                            {
                                                Tv.Rows[j].Sortable = true;
                                                if (Tv.LoadWithSecurity && Convert.ToInt16(Dt.Rows[j]["Number"]) > Tv.UpdateLvl)
                                                    Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                            }
                                            #region Set GuideColName
                                            if (additionalLoading)
                                            {
                                                Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                                Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                            }
                                            #endregion
                                            #region Color Balance
                                            // Row text turns red when the Value2 amount is below
                                            // the Value3 amount, e.g. 50 against 80; equal amounts
                                            // keep the default colour. The colour is applied to
                                            // the whole row.
                                            if (IsBalance &&
                                                SpFun.CNumber(Dt.Rows[j][Tv.BalanceInfo.Value.Value2])
                                                < SpFun.CNumber(Dt.Rows[j][Tv.BalanceInfo.Value.Value3]))
                                                Tv.Rows[j].CellStyle.ForeColor = Color.Red;
                                            #endregion 
                                        }

                                    }
                                    else
                                    {
                                        byte LevelValue = DatabaseValues.CardSecurityLevel(s.CardType);
                                        for (int j = 0; j < Dt.Rows.Count; j++)
                                        {
                                            if (secFlg || (LevelValue >= SpFun.CInt(Dt.Rows[j][s.SourceNameInShowStatement + "NoSecure"])))
                                            {
                                                Tv.Cells[j, i].Value = Dt.Rows[j][clName];
                                            }
                                            else        
                                            {
                                                // Unlike the search cases, a masked function value
                                                // does not make the row read-only here.
                                                Tv.Cells[j, i].Value = noSecure;
                                                noSecureFlag = true;
                                            }
                                            if (first)
                                            {
                                                Tv.Rows[j].Sortable = true;
                                                if (Tv.LoadWithSecurity && Convert.ToInt16(Dt.Rows[j]["Number"]) > Tv.UpdateLvl)
                                                    Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                            }
                                            #region Set GuideColName
                                            if (additionalLoading)
                                            {
                                                Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                                Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                            }
                                            #endregion
                                            #region Color Balance
                                            if (IsBalance &&
                                                SpFun.CNumber(Dt.Rows[j][Tv.BalanceInfo.Value.Value2])
                                                < SpFun.CNumber(Dt.Rows[j][Tv.BalanceInfo.Value.Value3]))
                                                Tv.Rows[j].CellStyle.ForeColor = Color.Red;
                                            #endregion 
                                        }
                                    }
                                }
                                break;
                            #endregion
                            #region Number Related
                            case XtrColType.Number:
                            case XtrColType.NumberView:
                            case XtrColType.SearchNumber:
                                // A number column that is itself the hidden Value2 balance column
                                // is not loaded at all.
                                if (Tv.BalanceInfo != null && (!Tv.Cols[Tv.BalanceInfo.Value.Value2].Visible && SpFun.CString(Tv.Cols[i].Key) == Tv.BalanceInfo.Value.Value2))
                                {
                                    break;
                                }
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    // Written through the grid's own indexer, column index first,
                                    // storing the raw table value.
                                    Tv[i, j] = Dt.Rows[j][clKey];
                                    if (first)
                                    {
                                        Tv.Rows[j].Sortable = true;
                                        if (Tv.LoadWithSecurity && Convert.ToInt16(Dt.Rows[j]["Number"]) > Tv.UpdateLvl)
                                            Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                    }
                                    #region Set GuideColName
                                    if (additionalLoading)
                                    {
                                        Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                        Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                    }
                                    #endregion
                                }
                                // Clearing here limits key writing to this column's pass, before
                                // the common reset after the switch.
                                additionalLoading = false;
                                break;
                            #endregion
                            #region Item unit
                            case XtrColType.ItemUnit:
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    // The display text comes from SourceNameInShowStatement +
                                    // clKey, e.g. "Unit" + "Item" reads "UnitItem"; AuxValue keeps
                                    // the raw clKey value.
                                    Tv.Cells[j, i].Value = Dt.Rows[j][s.SourceNameInShowStatement + clKey];
                                    Tv.Cells[j, i].AuxValue = Dt.Rows[j][clKey];
                                    if (first)
                                    {
                                        Tv.Rows[j].Sortable = true;
                                        if (Tv.LoadWithSecurity && Convert.ToInt16(Dt.Rows[j]["Number"]) > Tv.UpdateLvl)
                                            Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                    }
                                    #region Set GuideColName
                                    if (additionalLoading)
                                    {
                                        Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                        Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                    }
                                    #endregion
                                }
                                break;
                            #endregion
                            #region Time and Date
                            case XtrColType.TimeAndDate:
                                // An empty StringParametr2 selects SpFun.DateTimeToString with
                                // BoolParametr1; otherwise StringParametr2 is used as a .NET date
                                // format string. Non-empty values are cast straight to DateTime,
                                // so the table column must hold DateTime values.
                                bool HijriFormat = SpFun.NoText(s.StringParametr2);
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    if (!SpFun.NoText(Dt.Rows[j][clKey]))
                                    {
                                        if (HijriFormat)
                                            Tv.Cells[j, clKey].Value =
                                                SpFun.DateTimeToString((DateTime)Dt.Rows[j][clKey], s.BoolParametr1);
                                        else
                                            Tv.Cells[j, clKey].Value =
                                                ((DateTime)Dt.Rows[j][clKey]).ToString(s.StringParametr2);
                                        // AuxValue keeps the original DateTime while Value holds
                                        // only the formatted text.
                                        Tv.Cells[j, clKey].AuxValue = Dt.Rows[j][clKey];
                                    }
                                    #region Set GuideColName
                                    if (additionalLoading)
                                    {
                                        Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                        Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                    }
                                    #endregion
                                }
                                additionalLoading = false;
                                break;
                            #endregion
                            #region DateOnly
                            case XtrColType.Date:
                            case XtrColType.DateView:
                            case XtrColType.TimeOnly:
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    if (!SpFun.NoText(Dt.Rows[j][clKey]))
                                    {
                                        // DateType 1 formats with ProgramProperties.HijriCulture,
                                        // any other value with the current culture;
                                        // StringParametr1 gives the format in both.
                                        if (DatabaseProperties.DateType == 1)
                                            Tv.Cells[j, clKey].Value = ((DateTime)Dt.Rows[j][clKey]).ToString(s.StringParametr1, ProgramProperties.HijriCulture);
                                        else
                                            Tv.Cells[j, clKey].Value = ((DateTime)Dt.Rows[j][clKey]).ToString(s.StringParametr1);
                                        Tv.Cells[j, clKey].AuxValue = Dt.Rows[j][clKey];
                                    }
                                    if (first)
                                    {
                                        Tv.Rows[j].Sortable = true;
                                        if (Tv.LoadWithSecurity && Convert.ToInt16(Dt.Rows[j]["Number"]) > Tv.UpdateLvl)
                                            Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                    }
                                    #region Set GuideColName
                                    if (additionalLoading)
                                    {
                                        Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                        Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                    }
                                    #endregion
                                }
                                additionalLoading = false;
                                break;
                            #endregion
                            #region FromControl
                            case XtrColType.FormControl:
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    if (!SpFun.NoText(Dt.Rows[j][clKey]))
                                    {
                                        // Display text comes from the column named in
                                        // StringParametr1 and AuxValue from clKey; empty key
                                        // values leave both unset.
                                        Tv.Cells[j, clKey].Value = Dt.Rows[j][s.StringParametr1];
                                        Tv.Cells[j, clKey].AuxValue = Dt.Rows[j][clKey];
                                    }
                                    #region Set GuideColName
                                    if (additionalLoading)
                                    {
                                        Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                        Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                    }
                                    #endregion
                                }
                                additionalLoading = false;
                                break;
                            #endregion
                            #region Commands List
                            case XtrColType.CommandsList:
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    if (!SpFun.NoText(Dt.Rows[j][clKey]))
                                    {
                                        // The stored XML text is parsed into an object tree and
                                        // wrapped in a yDataTable held in AuxValue; the cell shows
                                        // only a "<data>" marker.
                                        string xmlString = SpFun.CString(Dt.Rows[j][clKey]);
                                        if (!string.IsNullOrEmpty(xmlString))
                                        {
                                            yDataTable data = new yDataTable(SpFun.ObjectsTreeFromXMLString(xmlString));
                                            Tv.Cells[j, clKey].Value = "<data>";
                                            Tv.Cells[j, clKey].AuxValue = data;
                                        }
                                    }
                                    #region Set GuideColName
                                    if (additionalLoading)
                                    {
                                        Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                        Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                    }
                                    #endregion
                                }
                                additionalLoading = false;
                                break;
                            #endregion
                            #region Text, script, formula, xml
                            case XtrColType.Text:
                            case XtrColType.Script:
                            case XtrColType.Formula:
                            case XtrColType.XmlByPOPUP:
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    // Values go through SpFun.CString, so the cell holds text
                                    // rather than the raw table object.
                                    Tv[i, j] = SpFun.CString(Dt.Rows[j][clKey]);
                                    if (first)
                                    {
                                        Tv.Rows[j].Sortable = true;
                                        if (Tv.LoadWithSecurity && Convert.ToInt16(Dt.Rows[j]["Number"]) > Tv.UpdateLvl)
                                            Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                                    }
                                    #region Set GuideColName
                                    if (additionalLoading)
                                    {
                                        Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                        Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                    }
                                    #endregion
                                }
                                break;
                            #endregion
                            #region CheckBox
                            case XtrColType.CheckBox:
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    // Each value is converted with SpFun.CBoolean; no row setup
                                    // happens here and the flags pass to the next column.
                                    Tv.Cells[j, clKey].Value = SpFun.CBoolean(Dt.Rows[j][clKey]);
                                    #region Set GuideColName
                                    if (additionalLoading)
                                    {
                                        Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                        Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                    }
                                    #endregion
                                }
                                break;
                            #endregion
                            #region Multi Choices
                            case XtrColType.MultiChoices:
                                // The column's drop-down is cast to iGDropDownList; each item's
                                // ImageIndex serves as the code stored in the table.
                                iGDropDownList comboBox = (iGDropDownList)Tv.Cols[i].CellStyle.DropDownControl;
                                int tempValue = 0;
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    // A stored value of 3 selects the first item whose ImageIndex
                                    // is 3: Value gets the item's Value and AuxValue the item
                                    // itself, which ReadComboCell later unwraps. Zero, negative or
                                    // unmatched values leave the cell empty. This case writes no
                                    // row keys.
                                    tempValue = SpFun.CInt(Dt.Rows[j][clKey]);
                                    if (tempValue > 0)
                                    {
                                        foreach (iGDropDownListItem item in comboBox.Items)
                                        {
                                            if (item.ImageIndex == tempValue)
                                            {
                                                Tv.Cells[j, clKey].Value = item.Value;
                                                Tv.Cells[j, clKey].AuxValue = item;
                                                break;
                                            }
                                        }
                                    }
                                }
                                break;
                            #endregion
                            #region Como
                            case XtrColType.Como:
                                // Without a drop-down control the column stays empty and the key
                                // reset inside this block is skipped, though the common reset
                                // after the switch still clears both flags.
                                if (Tv.Cols[i].CellStyle.DropDownControl != null)
                                {
                                    iGDropDownList cmb = (iGDropDownList)Tv.Cols[i].CellStyle.DropDownControl;
                                    // collec maps each item's value text to its display text, used
                                    // below to turn stored codes into captions.
                                    TowStringsValueCollection collec = new TowStringsValueCollection();
                                    TowStringsValue temp;
                                    foreach (iGDropDownListItem item in cmb.Items)
                                    {
                                        collec.Items.Add(new TowStringsValue(SpFun.CString(item.Value), item.Text));
                                    }
                                    // With an image list on the column, collec2 maps each item's
                                    // integer value to its image index.
                                    bool hasImageList = Tv.Cols[clKey].CellStyle.ImageList != null;
                                    TowIntValueCollection collec2 = new TowIntValueCollection();
                                    if (hasImageList)
                                    {
                                        foreach (iGDropDownListItem item in cmb.Items)
                                        {
                                            collec2.Items.Add(new IntAndInt(SpFun.CInt(item.Value), item.ImageIndex));
                                        }
                                    }
                                    for (int j = 0; j < Dt.Rows.Count; j++)
                                    {
                                        // The stored value is looked up as text; the cell shows
                                        // the caption (Value2) and AuxValue keeps the code
                                        // (Value1), whose integer form indexes collec2 to pick the
                                        // image.
                                        temp = collec.GetByValue1(SpFun.CString(Dt.Rows[j][clKey]));
                                        Tv.Cells[j, clKey].Value = temp.Value2;
                                        Tv.Cells[j, clKey].AuxValue = temp.Value1;
                                        if (hasImageList)
                                        {
                                            Tv.Cells[j, clKey].ImageIndex = collec2[SpFun.CInt(temp.Value1)];
                                        }
                                        #region Set GuideColName
                                        if (additionalLoading)
                                        {
                                            Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                            Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                                        }
                                        #endregion
                                    }
                                    additionalLoading = false;
                                }
                                break;
                            #endregion
                            #region Two value
                            case XtrColType.TowValues:
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    // Value and AuxValue both come straight from the table, from
                                    // clKey and from the column named in StringParametr1; no keys
                                    // or row setup.
                                    Tv.Cells[j, clKey].Value = Dt.Rows[j][clKey];
                                    Tv.Cells[j, clKey].AuxValue = Dt.Rows[j][s.StringParametr1];
                                }
                                break;
                            #endregion
                            #region Color
                            case XtrColType.Color:
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    // Zero counts as no colour and leaves the cell empty; other
                                    // integers are written through the grid indexer keyed by
                                    // column name.
                                    if (SpFun.CInt(Dt.Rows[j][clKey]) != 0)
                                        Tv[clKey, j] =
                                            SpFun.CInt(Dt.Rows[j][clKey]);
                                }
                                break;
                            #endregion
                            #region Image
                            case XtrColType.Image:
                                if (!bGeneralImages)
                                {
                                    for (int j = 0; j < Dt.Rows.Count; j++)
                                    {
                                        // Only byte arrays are converted; SpFun.CImage turns them
                                        // into an image held in AuxValue, and the "<Picture>"
                                        // marker appears only when that result is non-null.
                                        if (Dt.Rows[j][clKey] is byte[])
                                        {
                                            Tv.Cells[j, clKey].AuxValue = SpFun.CImage(Dt.Rows[j][clKey]);
                                            if (Tv.Cells[j, clKey].AuxValue != null)
                                                Tv.Cells[j, clKey].Value = "<Picture>";
                                        }
                                    }
                                }
                                break;
                            #endregion
                            #region Attachment
                            case XtrColType.Attachment:
                                if (!bGeneralImages)
                                {
                                    for (int j = 0; j < Dt.Rows.Count; j++)
                                    {
                                        if (Dt.Rows[j][clKey] is byte[])
                                        {
                                            // Attachments keep the raw bytes in AuxValue and show
                                            // the "<Attachment>" marker.
                                            Tv.Cells[j, clKey].Value = "<Attachment>";
                                            Tv.Cells[j, clKey].AuxValue = (byte[])Dt.Rows[j][clKey];
                                        }
                                    }
                                }
                                break;
                            #endregion
                            #region Data Form
                            case XtrColType.DataForm:
                                // The cell text is translated once for all rows. Each stored value
                                // is read back as a yDataTable into AuxValue; when that gives
                                // null, the marker text is removed so the cell is blank.
                                string cellText = ProgramLanguage.Term("<البيانات>");
                                for (int j = 0; j < Dt.Rows.Count; j++)
                                {
                                    if (Dt.Rows[j][clKey] != null)
                                    {
                                        Tv.Cells[j, clKey].Value = cellText;
                                        Tv.Cells[j, clKey].AuxValue = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.JSonClass.GetDataFromString("yDataTable", Dt.Rows[j][clKey]);
                                        if (Tv.Cells[j, clKey].AuxValue == null)
                                            Tv.Cells[j, clKey].Value = null;
                                    }
                                }
                                break;
                            #endregion
                        }
                    }
                    else
                    {
                        // Every row shows the fixed text, AuxValue is cleared and the whole row is
                        // read-only; keys are still recorded while additionalLoading is on.
                        for (int j = 0; j < Dt.Rows.Count; j++)
                        {
                            Tv.Cells[j, i].Value = s.ReplaceValue;
                            Tv.Cells[j, i].AuxValue = null;
                            Tv.Rows[j].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                            #region Set GuideColName
                            if (additionalLoading)
                            {
                                Tv.Rows[j].Key = Dt.Rows[j][Tv.RecordGuideField].ToString();
                                Tv.SetRowLoaded(j, Tv.Rows[j].Key.ToString());
                            }
                            #endregion
                        }
                    }
                    // Worked case, columns CheckBox then Text: the CheckBox pass computes true
                    // here, so both flags survive; the Text pass sets rows sortable and writes
                    // keys, then clears both. With ReplaceValue set this is false whatever the
                    // type.
                    bool noRowSetup = SpFun.NoText(s.ReplaceValue) && (s.ColType == XtrColType.CheckBox || s.ColType == XtrColType.MultiChoices || s.ColType == XtrColType.Color || s.ColType == XtrColType.Image);
                    if (additionalLoading && !noRowSetup) additionalLoading = false;
                    if (first && !noRowSetup) first = false;
                    
                }
            }
            // SetDataLoaded runs after every column is filled and receives the full table.
            Tv.SetDataLoaded(Dt);
            // RefreshGrid is called only when ActiveNewRowEvent is on.
            if (Tv.ActiveNewRowEvent)
                Tv.RefreshGrid();
            if (noSecureFlag)
            {
                // Only a FormDataEntryXtra host is affected; both buttons are disabled together
                // through one chained assignment, and nothing in this method enables them again.
                if (Tv.MyForm is Dalratra.Forms.InheritsXtra.FormDataEntryXtra)
                    ((Dalratra.Forms.InheritsXtra.FormDataEntryXtra)Tv.MyForm).BtnUpdate.Enabled =
                    ((Dalratra.Forms.InheritsXtra.FormDataEntryXtra)Tv.MyForm).BtnDelete.Enabled = false;
            }
            // Reached only after loading, refresh and button updates are done.
            Tv.InShow = false;
        }
        #endregion
        #region Read cell
        /// <summary>
        /// Resolves the column key to its index and defers to the index overload.
        /// </summary>
        public static string CellStringValue(XtrEnterDataGrid Cr, int Rw, string Clu)
        {
            return CellStringValue(Cr, Rw, Cr.Cols[Clu].Index);
        }
        public static string CellStringValue(XtrEnterDataGrid Cr, int Rw,int Clu)
        {
            // A tag that SpFun.NoText treats as empty yields "" without reading the cell; any
            // other tag is cast to XtrColInformations.
            object ob = Cr.Cols[Clu].Tag;
            if (SpFun.NoText(ob)) return "";
            else
            {
                XtrColInformations s=(XtrColInformations)ob;
                switch (s.ColType)
                {
                    case XtrColType.Number:
                        // Only XtrColType.Number returns the bare text; NumberView, SearchNumber
                        // and every other type fall to the quoted default.
                        return SpFun.CString(ReadValue(Cr, Rw, Clu, s));
                    default:
                        string t = SpFun.CString(ReadValue(Cr, Rw, Clu, s));
                        // Text is wrapped in double quotes, so abc returns "abc" with the quotes
                        // included, and an empty value returns just the two quote characters.
                        t = SpFun.NoText(t) ? "\"\"" : "\"" + t + "\"";
                        return t;
                }
            }
        }
        
       
        /// <summary>
        /// Resolves the column key to its index and calls the index overload.
        /// </summary>
        public static object ReadComboCell(iGrid Tv, int Rw, string Clu)
        {
            return ReadComboCell(Tv, Rw, Tv.Cols[Clu].Index);
        }
        public static object ReadComboCell(iGrid Tv, int Rw, int Clu)
        {
            // SpFun.IsNull chooses between the cell's AuxValue and its Value.
            object temp = SpFun.IsNull(Tv.Cells[Rw, Clu].AuxValue,Tv.Cells[Rw, Clu].Value);
            // A drop-down list item, as stored by the multi-choice loading above, is unwrapped to
            // its Value; anything else is returned as it is.
            if (temp is EvteRio.Windows.iGridLib.iGDropDownListItem) return ((EvteRio.Windows.iGridLib.iGDropDownListItem)temp).Value;
            else return temp;
        }

        #endregion
    }
}
