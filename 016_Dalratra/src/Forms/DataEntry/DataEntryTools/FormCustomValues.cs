/*
 * Saves the values a user entered on a form as a titled snapshot in the SubCardViewMainData and
 * SubCardViewData tables, reads such a snapshot back into matching controls, and holds the static
 * state a history viewer reads. SaveValues(XtrForm) asks for a title, writes one main row keyed by
 * a new GUID, then walks the control tree recursively. A grid first gets a marker row, whose ID
 * becomes the SubID of its cell rows. SetCustomValues reverses this by MainID, and by SubID for
 * grids. SetLoadHistory arms a one-shot flag that LoadOnlyHistory consumes, and GetSource and
 * GetMainField rewrite query fragments for history mode.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.DataEntryTools
{
    /// <summary>
    /// Created For Special Commands.
    /// </summary>
    public static class FormCustomValues
    {
        /// <summary>
        /// همان فرم اصلی که این عملیات از آنجا برنامه ریزی شده
        /// </summary>
        public static DataForm MainHistoryForm = null;
        /// <summary>
        /// This For Get History Info Of
        /// </summary>
        public static string TempHistoryID = "";
        /// <summary>
        /// One-shot flag: set by SetLoadHistory and cleared by the first LoadOnlyHistory call that
        /// finds it true.
        /// </summary>
        private static bool _loadOnlyHistory = false;

        /// <summary>
        /// Set Must Be Load Only History
        /// </summary>
        /// <param name="HestoryID"></param>
        public static void SetLoadHistory(string HestoryID, DataForm _forForm)
        {
            // An empty ID disarms the flag but still overwrites TempHistoryID and MainHistoryForm.
            // A null ID throws here before anything is stored.
            _loadOnlyHistory = HestoryID.Length > 0;
            TempHistoryID = HestoryID;
            MainHistoryForm = _forForm;
        }
        /// <summary>
        ///  برای زمانی است که فقط تاریخچه باید بارگزاری شود
        /// </summary>
        /// <returns></returns>
        public static bool LoadOnlyHistory()
        {
            // Returns true at most once per SetLoadHistory call with a non-empty ID; later calls
            // return false until the flag is armed again.
            if (_loadOnlyHistory)
            {
                _loadOnlyHistory = false; // for once
                return true;
            }
            return false;
        }
        /// <summary>
        /// Escapes a text value for use inside a quoted SQL literal
        /// </summary>
        static string SqlText(object Value)
        {
            // Doubling single quotes keeps an apostrophe from ending the literal, so O'Neil
            // becomes O''Neil. A null value becomes an empty string through Convert.ToString.
            return Convert.ToString(Value).Replace("'", "''");
        }
        /// <summary>
        /// Save SubCardView Special Values
        /// </summary>
        public static void SaveValues(XtrForm Frm)
        {
            // Nothing is written unless the box returns BoolValue true and NoText reports a
            // non-empty title, so a cancelled box creates no snapshot.
            if (SpFun.InpuBox("عنوان رخداد را تعیین کنید") is StringAndBool si && si.BoolValue && !si.NoText())
            {
                // The GUID is the MainID that ties every value row written below back to this main
                // row.
                string ci = Guid.NewGuid().ToString();
                SpFun.InsertValues(DataTablesEnum.SubCardViewMainData,
                    "ID,TableName,XInputBox", 
                    "'" + ci+ "','"+Frm.Name+"','" + SqlText(si.StringValue) + "'",
                    true);
                // Only the form's direct children are passed here; the Control overload handles
                // deeper nesting.
                foreach (Control cr in Frm.Controls)
                    SaveValues(cr, ci);
            }
        }

        /// <summary>
        /// Save SubCardView Special Values
        /// </summary>
        public static void SaveValues(Control Cr, string CID)
        {
            // The type checks run in order and the first match wins. Text, search and combo values
            // go to FStr and numbers to FNumber, with empty values skipped. A control that matches
            // none is treated as a container and its children are visited by the final loop.
            if (Cr is XtrDataText)
            {
                if(!Cr.Text.NoText())
                    SpFun.InsertValues(DataTablesEnum.SubCardViewData,
                        "MainID,GFID,FStr",
                        "'" + CID + "','" + Cr.Name + "','" + SqlText(Cr.Text) + "'",
                        true);
            }
            else
                if (Cr is XtrDataNumber)
                {
                    if (!((XtrDataNumber)Cr).Value.NoNumber())
                        SpFun.InsertValues(DataTablesEnum.SubCardViewData,
                            "MainID,GFID,FNumber",
                            "'" + CID + "'," + "'" + Cr.Name +"'," + ((XtrDataNumber)Cr).Value.ToString(),
                            true);
                }
                else
                    if (Cr is XtrSearchData)
                    {
                        if (!((XtrSearchData)Cr).Value.NoText())
                            SpFun.InsertValues(DataTablesEnum.SubCardViewData,
                                "MainID,GFID,FStr",
                                "'" + CID + "','" + Cr.Name + "','" + SqlText(((XtrSearchData)Cr).Value) + "'",
                                true);
                    }
                    else
                        if (Cr is XtrDataCombo)
                        {
                            if (!((XtrDataCombo)Cr).Value.NoText())
                                SpFun.InsertValues(DataTablesEnum.SubCardViewData,
                                    "MainID,GFID,FStr",
                                    "'" + CID + "','" + Cr.Name + "','" + SqlText(((XtrDataCombo)Cr).Value) + "'",
                                    true);
                        }
                        else
                            if (Cr is XtrEnterDataGrid)
                            {
                                // The grid gets a marker row carrying only MainID and GFID, so
                                // SetCustomValues can find the grid by name.
                                SpFun.InsertValues(DataTablesEnum.SubCardViewData, // Save First Row In Mainview
                                    "MainID,GFID",
                                    "'" + CID + "','" + Cr.Name + "'",
                                    true);
                                // The grid's cell rows use as SubID the largest ID in
                                // SubCardViewData read just after the marker insert, which is the
                                // marker row when no other row was added in between.
                                SaveValues(
                                    (XtrEnterDataGrid) Cr, 
                                    CID,
                                   (int)SpFun.GetNumber(
                                        "Select Max(ID) From SubCardViewData",
                                        DataAccessingType.AlwaysFromServer));
                            }
                            else
                                foreach (Control CR in Cr.Controls)
                                SaveValues(CR, CID);
        }

        /// <summary>
        /// For Save Grid
        /// </summary>
        /// <param name="Cr"></param>
        /// <param name="CID"></param>
        /// <param name="MnID"></param>
        static void SaveValues(XtrEnterDataGrid Cr, string CID,int MnID)
        {
            // Rows that IsNotEmptyRow rejects, cells with no text, and columns whose Tag is not
            // XtrColInformations are all skipped. GFRow stores the grid index i, so the saved rows
            // keep their original positions, gaps included.
            for (int i = 0; i < Cr.Rows.Count; i++)
            {
                if (XtrGridTools.IsNotEmptyRow(i, Cr))
                    foreach (EvteRio.Windows.iGridLib.iGCol c in Cr.Cols)
                    {
                        if (!Cr[c.Index, i].NoText())
                            if (c.Tag is XtrColInformations )
                            {
                                XtrColInformations cli = (XtrColInformations)c.Tag;
                                switch (cli.ColType)
                                {
                                    case XtrColType.Date:
                                            // A date is stored in FNumber through GetDateValue. A
                                            // date column cell that does not hold a DateTime is
                                            // not written.
                                            if (Cr[c.Key, i] is DateTime)
                                                SpFun.InsertValues(DataTablesEnum.SubCardViewData,
                                                    "MainID,SubID,GFID,GFCol,GFRow,FNumber",
                                                    "'" + CID + "'," + "'" + MnID.ToString() +"','" + Cr.Name +"','" + c.Key + "'," + "'" + i.ToString() +"'," + ((DateTime)Cr[c.Key, i]).GetDateValue(),
                                                    true);
                                        break;
                                    case XtrColType.Number:
                                    case XtrColType.NumberView:
                                        // Number columns are written to FNumber only when NoNumber
                                        // is false; every other column type falls to the default
                                        // branch and is stored as escaped text in FStr.
                                        if (!Cr[c.Index, i].NoNumber())
                                            SpFun.InsertValues(DataTablesEnum.SubCardViewData,
                                                "MainID,SubID,GFID,GFCol,GFRow,FNumber",
                                                "'" + CID + "'," + "'" + MnID.ToString() +"','" + Cr.Name +"','" + c.Key + "'," + "'" + i.ToString() +"'," + Cr.GetNumber(i, c.Key),
                                                true);
                                        break;
                                    default:
                                        SpFun.InsertValues(DataTablesEnum.SubCardViewData,
                                            "MainID,SubID,GFID,GFCol,GFRow,FStr",
                                            "'" + CID + "'," + "'" + MnID.ToString() +"','" + Cr.Name +"','" + c.Key + "'," + "'" + i.ToString() +"','" + SqlText(Cr.GetString(i, c.Key))+ "'",
                                            true);
                                        break;
                                }
                            }
                    }
            }
        }
        /// <summary>
        /// تنظیم مقادیر دلخواه مرحله دوم
        /// </summary>
        /// <param name="MCr"></param>
        public static void SetCustomValues(Control MCr,string Tp)
        {
            // Tp is matched with Like, so % or _ inside it act as wildcards. The inner join on
            // Fields returns only rows whose GFID is also in Fields.
            TBReader myReader = SpFun.GetTBReader(
                " Select Fields.GFID as myField,SubCardViewData.* From Fields inner join SubCardViewData On Fields.GFID = SubCardViewData.GFID Where MainID Like '" + SqlText(Tp) + "'",
                   DataAccessingType.AlwaysFromServer);

            // Each row goes to the control under MCr that is named by its GFID, and rows with no
            // such control are ignored. For a grid, the row's SubID selects which cell rows to
            // load.
            while (myReader.Read())
            {
                Control Cr= SpFun.FindControl(myReader.GetString("myField"), MCr);
                if(Cr != null)
                {
                    if (Cr is XtrDataText)
                        ((XtrDataText)Cr).Text = myReader.GetString("FStr");
                    else
                        if (Cr is XtrSearchData)
                           ((XtrSearchData)Cr).Value = myReader.GetString("FStr");
                        else
                            if (Cr is XtrDataCombo)
                                ((XtrDataCombo)Cr).SetValue( myReader["FStr"]);
                            else
                                if (Cr is XtrDataNumber)
                                    ((XtrDataNumber)Cr).Value = myReader.GetDouble("FNumber");
                                else
                                    if (Cr is XtrEnterDataGrid)
                                        SetCustomValues((XtrEnterDataGrid)Cr, myReader.GetInt("SubID"));
                }
            }
        }
        /// <summary>
        /// Loads the cell rows whose SubID equals MainID, joined with Cols on GFCol, and skips
        /// columns the grid does not have.
        /// </summary>
        static void SetCustomValues(XtrEnterDataGrid Tv,int MainID)
        {
            TBReader myReader = SpFun.GetTBReader(
                " SELECT * FROM Cols inner join SubCardViewData On Cols.GFCol = SubCardViewData.GFCol Where SubID =" + MainID.ToString(),
                                DataAccessingType.AlwaysFromServer);
           // t is the row offset. It is the first grid row where the first record's column has no
           // value, and each saved GFRow is added to it, so the loaded rows land after existing
           // data. For example, if rows 0 to 2 are filled, t is 3 and saved row 0 goes to row 3.
           int t = -1;
            while (myReader.Read())
            {
                if (Tv.Cols.KeyExists(myReader.GetString("GFCol")))
                {
                if (t < 0)
                {
                    for (int i = 0; i < Tv.Rows.Count; i++)
                        if (Tv.NoValue(i,myReader.GetString("GFCol"))
                            )
                        {
                            t = i;
                            break;
                        }
                    // When the column has no empty row, loading stops and the remaining records
                    // are dropped.
                    if (t < 0) return;
                }
                    // Grows the grid so the target index exists. For example, GFRow 2 with t 3
                    // gives index 5; with Rows.Count 5, 5 >= 4 holds, so the count becomes 6 and
                    // the grid is refreshed.
                    if((myReader.GetInt("GFRow") + t)>= Tv.Rows.Count -1 ) { Tv.Rows.Count =  myReader.GetInt("GFRow")+t+1; Tv.RefreshGrid(); }
                // FNumber wins whenever it holds a number; otherwise the FStr text is used.
                Tv[myReader.GetString("GFCol"), myReader.GetInt("GFRow")+t] =
                    myReader["FNumber"].NoNumber() ? myReader["FStr"] : myReader["FNumber"];
                }
            }
        }
        /// <summary>
        ///  این رویداد مشخص می کند که چگونه به نمایش بپردازیم
        /// </summary>
        /// <param name="xFrm"></param>
        public static void PrepareForHistoryViewer(FormDataEntryXtra xFrm)
        {
            // The constructor attaches the instance to the form's events and does nothing when
            // TempHistoryID is empty. The instance is not stored here and stays reachable only
            // through those handlers.
            HistoryDataView hdv = new HistoryDataView(xFrm);
        }
        /// <summary>
        /// Set In Start
        /// </summary>
        /// <param name="Src"></param>
        /// <returns></returns>
        public static string GetSource(string Src)
        {
            // The check is on the lowercased, trimmed text. A source starting with "(select " or
            // "(main " gets " 0=0 " in front, so "(select * from T" becomes " 0=0 (select * from
            // T"; other sources are returned unchanged. A null Src throws.
            if (Src.ToLowerInvariant().Trim().StartsWith("(select "))
                Src = " 0=0 " + Src;
            else
            if (Src.ToLowerInvariant().Trim().StartsWith("(main "))
                Src = " 0=0 " + Src;
            return Src;
        }
        /// <summary>
        /// Set In End
        /// </summary>
        /// <param name="MnField"></param>
        /// <returns></returns>
        public static string GetMainField(string MnField)
        {
            // Appends a closing parenthesis to fields longer than two characters, pairing with the
            // parenthesised source from GetSource. A field such as "ID" is returned unchanged.
            if(MnField.Length >2 ) MnField += " ) ";
            return MnField;
        }
    }
}
