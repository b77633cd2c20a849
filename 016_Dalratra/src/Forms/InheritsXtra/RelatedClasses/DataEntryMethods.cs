/*
 * Saves the values of a data-entry form's input controls to an XML file in a temp folder and loads
 * them back, and also stores control settings as rows in the user option tables. GetFormData walks
 * the control tree through AddControlToData. It builds a "Table" of Name/Value rows plus one extra
 * table per grid; QuickSaveForm writes that set to a file named after the form's type and name
 * under QuickSavePath. QuickLoadFormTempData reads the file back, sets values by control name and
 * refills grids by table name, keeping DatabaseVoids.InPastData raised while it does.
 * SaveDataControlsValues writes one header row per form under a new GUID, then SaveControlOption
 * dispatches each control to a SaveThisControl overload that adds its own rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Elegant.Ui;

using FastReport;

using EvteRio.Windows.iGridLib;

using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Forms;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.Report.ForFastReport;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ViewData;
using Dalratra.Forms;

using FileTools = StaticClasses.FileTools;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public static partial class DataEntryMethods
    {
        /// <summary>
        /// Cached folder for quick-save files; it stays empty until QuickSavePath is first read,
        /// and setting it back to empty makes the getter rebuild it.
        /// </summary>
        public static string _quickSavePath;

        /// <summary>
        /// Created on first read of ControlsAdjustment and reused after that.
        /// </summary>
        private static ControlsAdjustment _crsAdjustment;
        /// <summary>
        /// Created on first read of OfflineTools and reused after that.
        /// </summary>
        private static OffliceDataMethods _offlineTools;
        private static int _tmpID;

        private static List<string> FastTemplates;
        private static FastPreview FastFv;
        private static yFastCardViewLoader FastMv;
        private static DataForm FastFrm;
        private static bool FastPrepared;

        public static string NewCardTempText = "";

        public static bool InShowData;
        private static bool FirstStart;
        private static bool _exteralWorkingMethods;
        private static List<ThreeStringsValues> UniqueNumbers;
        private static string TmpStmnt;
        private static string TmpUpdateStmnt;

        /// <summary>
        /// Built once and cached: if the temp path is "C:\Temp\" and the separator is "\", the
        /// result is "C:\Temp\" + ProgamName + "\" + DatabaseName. It has no trailing separator,
        /// which is why every caller adds one before the file name. A later change of DatabaseName
        /// does not change the cached value.
        /// </summary>
        public static string QuickSavePath
        {
            get
            {
                if (string.IsNullOrEmpty(_quickSavePath))
                {
                    _quickSavePath = System.IO.Path.GetTempPath();
                    // GetTempPath may or may not end with the separator, so one is added only when
                    // it is missing, to avoid a doubled separator.
                    if (!_quickSavePath.EndsWith(ProgramProperties.DefultDirSeparator))
                        _quickSavePath += ProgramProperties.DefultDirSeparator;

                    _quickSavePath += ProgramProperties.ProgamName + ProgramProperties.DefultDirSeparator +
                                      DatabaseProperties.DatabaseName;
                }

                return _quickSavePath;
            }
        }

        /// <summary>
        /// Returns false when no file exists or when any step throws, and true otherwise. Values
        /// are put back by control name, so a control renamed since the save is silently skipped.
        /// </summary>
        public static bool QuickLoadFormTempData(FormDataEntryXtra _frm)
        {
            try
            {
                // The same path is built in FormHaveTempData, QuickSaveForm and
                // DeleteQuickSaveForm; all four must stay in step or saves and loads will miss
                // each other.
                var path = QuickSavePath + ProgramProperties.DefultDirSeparator + _frm.GetType().Name + "." +
                           _frm.Name + ".xml";
                var ds = GetFormTempData(path);
                if (ds == null)
                    return false;


                Control c = null;
                // Raised for the whole restore and lowered on both the normal and the exception
                // path.
                DatabaseVoids.InPastData = true;
                // Table names are compared in lower case, so the "Table" written by GetFormData
                // matches "table". Any other table is treated as grid data named after its grid.
                foreach (DataTable t in ds.Tables)
                    switch (t.TableName.ToLowerInvariant())
                    {
                        case "table":
                            // A plain table lacking either column is skipped rather than failing
                            // the load.
                            if (t.Columns.IndexOf("Name") >= 0 && t.Columns.IndexOf("Value") >= 0)
                                foreach (DataRow r in t.Rows)
                                {
                                    // FindControl returning null for an unknown name just skips
                                    // that row.
                                    c = r["Name"].CString().FindControl(_frm);
                                    if (c != null)
                                        c.SetValue(r["Value"]);
                                }

                            break;
                        default:
                            c = t.TableName.FindControl(_frm);
                            // Tables whose name matches no control, or a control that is not an
                            // XtrEnterDataGrid, are ignored.
                            if (c is XtrEnterDataGrid)
                                XtrGridTools.ShowTempData(c as XtrEnterDataGrid, t);
                            break;
                    }

                DatabaseVoids.InPastData = false;
            }
            catch (Exception)
            {
                // Lowers the flag again so a failed load does not leave it set.
                DatabaseVoids.InPastData = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null when the file is missing; errors from ReadXMLFile reach the caller.
        /// </summary>
        public static DataSet GetFormTempData(string pth)
        {
            if (!FileTools.FileExists(pth))
                return null;

            return pth.ReadXMLFile();
        }

        /// <summary>
        /// Checks only that the file exists, not that it can be read or holds data.
        /// </summary>
        public static bool FormHaveTempData(FormDataEntryXtra _frm)
        {
            var path = QuickSavePath + ProgramProperties.DefultDirSeparator + _frm.GetType().Name + "." + _frm.Name +
                       ".xml";
            return FileTools.FileExists(path);
        }

        /// <summary>
        /// Any exception, whether from collecting values or writing the file, is turned into a
        /// false result.
        /// </summary>
        public static bool QuickSaveForm(FormDataEntryXtra _frm)
        {
            try
            {
                var path = QuickSavePath + ProgramProperties.DefultDirSeparator + _frm.GetType().Name + "." + _frm.Name +
                           ".xml";
                var eds = GetFormData(_frm);
                eds.ExportThisToXML(path, "tmp", "tmp", "", false, false);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public static bool DeleteQuickSaveForm(FormDataEntryXtra _frm)
        {
            try
            {
                var path = QuickSavePath + ProgramProperties.DefultDirSeparator + _frm.GetType().Name + "." + _frm.Name +
                           ".xml";
                FileTools.DeleteFile(path);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The first table must be named "Table" with Name and Value columns, since
        /// QuickLoadFormTempData looks for exactly that. Grid tables are added after it.
        /// </summary>
        public static DataSet GetFormData(FormDataEntryXtra _frm)
        {
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "Table";
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            ds.Tables.Add(dt);
            foreach (Control c in _frm.Controls) AddControlToData(ds, c, _frm);

            return ds;
        }

        /// <summary>
        /// A disabled control is skipped together with all its children, because the return comes
        /// before any recursion. Recognised value controls are leaves: their children are not
        /// visited. Only unrecognised controls are walked as containers.
        /// </summary>
        public static void AddControlToData(DataSet Ds, Control Cr, FormDataEntryXtra _frm)
        {
            if (!Cr.Enabled) return;
            if (Cr is XtrSearchData)
                Ds.Tables[0].Rows.Add((Ds.Tables[0].Rows.Count + 1).ToString(), Cr.Name, ((XtrSearchData)Cr).Value);
            else if (Cr is XtrDataNumber)
                Ds.Tables[0].Rows.Add((Ds.Tables[0].Rows.Count + 1).ToString(), Cr.Name, ((XtrDataNumber)Cr).Text);
            else if (Cr is XtrDataText)
                Ds.Tables[0].Rows.Add((Ds.Tables[0].Rows.Count + 1).ToString(), Cr.Name, ((XtrDataText)Cr).Text);
            else if (Cr is XtrDataDate)
                Ds.Tables[0].Rows.Add((Ds.Tables[0].Rows.Count + 1).ToString(), Cr.Name, ((XtrDataDate)Cr).Text);
            else if (Cr is XtrEnterDataGrid)
                Ds.Tables.Add(XtrGridTools.GetGridData((XtrEnterDataGrid)Cr));
            else
                foreach (Control c in Cr.Controls)
                    AddControlToData(Ds, c, _frm);
        }

        public static ControlsAdjustment ControlsAdjustment
        {
            get
            {
                if (_crsAdjustment == null)
                    _crsAdjustment = new ControlsAdjustment();

                return _crsAdjustment;
            }
        }

        public static OffliceDataMethods OfflineTools
        {
            get
            {
                if (_offlineTools == null)
                    _offlineTools = new OffliceDataMethods();

                return _offlineTools;
            }
        }

        /// <summary>
        /// Header rows already stored for this form name are deleted before the new header row goes
        /// in, and the new GUID links every row saved in this pass. The form name is used as it is,
        /// while AsName has its quotes doubled.
        /// </summary>
        public static void SaveDataControlsValues(XtrForm Frm, string AsName)
        {
            var optid = Guid.NewGuid().ToString();
            var ControlName = Frm.Name;
            DataFunctions.ExcuteThis("DELETE FROM Users_FormsControlsOptions WHERE FormUName='" + ControlName + "'");
            @"Users_FormsControlsOptions (FormUName,AsName,UserID,UID)"
                .InsertValues(
                    "'" + optid + @"','" + ControlName + @"','" + SqlText(AsName) + "'", false);

            SaveControlOption(Frm, optid);
        }

        /// <summary>
        /// Dispatch uses the exact runtime type name, so a subclass of any listed control falls to
        /// the default branch and is walked as a container. A matched control's children are not
        /// visited.
        /// </summary>
        public static void SaveControlOption(Control Cr, string OpID)
        {
            switch (Cr.GetType().Name)
            {
                case "XtrEnterDataGrid":
                    SaveThisControl((XtrEnterDataGrid)Cr, OpID);
                    break;
                case "XtrNumeric":
                    SaveThisControl((XtrNumeric)Cr, OpID);
                    break;
                case "SpDropDown":
                    SaveThisControl((SpDropDown)Cr, OpID);
                    break;
                case "XtrDataNumber":
                case "XtrDataText":
                    SaveThisControlText(Cr, OpID);
                    break;
                case "XtrSearchData":
                    SaveThisControl((XtrSearchData)Cr, OpID);
                    break;
                case "StyledCheckBoxes":
                    SaveThisControl((StyledCheckBoxes)Cr, OpID);
                    break;
                case "EnterComboData":
                    SaveThisControl((EnterComboData)Cr, OpID);
                    break;
                case "ObdavoReportGrid":
                    SaveThisControl((ObdavoReportGrid)Cr, OpID);
                    break;
                case "XtrDataCombo":
                    SaveThisControl((XtrDataCombo)Cr, OpID);
                    break;
                case "XtrCheckBox":
                    SaveThisControl((XtrCheckBox)Cr, OpID);
                    break;
                // Dates are matched here so that nothing is saved for them and their children are
                // not walked.
                case "XtrDataDate":
                    break;
                case "XtrDataColor":
                    SaveThisControl((XtrDataColor)Cr, OpID);
                    break;
                default:
                    foreach (Control c in Cr.Controls)
                        SaveControlOption(c, OpID);
                    break;
            }
        }

        /// <summary>
        /// Writes one item row, then three rows per column (visibility as 0 or 1, order and width,
        /// each keyed by column key), then one GroupBy row per grouping entry naming the grouped
        /// column's key.
        /// </summary>
        private static void SaveThisControl(ObdavoReportGrid Cr, string OpID)
        {
            @"Users_FormsControlsOptions (OptID,Item,ItemName,ValueInBool,UID)"
                .InsertValues("'" + OpID + "','" + Cr.Name + "'", true);
            // A number from "OperationSets" keys all operation rows of this control; every
            // overload draws its own.
            int OperationID = (int)"OperationSets".GetNumber();
            foreach (iGCol c in Cr.Details.Cols)
            {
                @"Users_GridOperations (UID,Operation,Value,Value1)"
                    .InsertValues("'" + OperationID + "','Visiable','" + c.Key + "'," + Convert.ToByte(c.Visible),
                        true);
                @"Users_GridOperations (UID,Operation,Value,Value1)"
                    .InsertValues("'" + OperationID + "','Order','" + c.Key + "'," + c.Order, true);
                @"Users_GridOperations (UID,Operation,Value,Value1)"
                    .InsertValues("'" + OperationID + "','Width','" + c.Key + "'," + c.Width, true);
            }

            for (var i = 0; i < Cr.Details.GroupObject.Count; i++)
                @"Users_GridOperations (UID,Operation,Value,Value11)"
                    .InsertValues(
                        "'" + OperationID + "','GroupBy','" + Cr.Details.Cols[Cr.Details.GroupObject[i].ColIndex].Key +
                        "'", true);
        }

        /// <summary>
        /// The checked state is stored as 0 or 1 in the SelectedIndex column.
        /// </summary>
        private static void SaveThisControl(XtrCheckBox Cr, string OpID)
        {
            @"Users_FormsControlsOptions (OptID,Item,ItemName,ValueInBool,UID)"
                .InsertValues("'" + OpID + "','" + Cr.Name + "'", true);
            int OperationID = (int)"OperationSets".GetNumber();
            @"Users_ControlOperations (cOpID,SelectedIndex)"
                .InsertValues(OperationID + "," + Convert.ToByte(Cr.Checked), true);
        }

        private static void SaveThisControl(EnterComboData Cr, string OpID)
        {
            @"Users_FormsControlsOptions (OptID,Item,ItemName,ValueInBool,UID)"
                .InsertValues("'" + OpID + "','" + Cr.Name + "'", true);
            int OperationID = (int)"OperationSets".GetNumber();
            @"Users_ControlOperations (cOpID,SelectedIndex)".InsertValues(OperationID + "," + Cr.SelectedIndex, true);
        }

        /// <summary>
        /// The numeric value is stored in the SelectedIndex column.
        /// </summary>
        private static void SaveThisControl(XtrNumeric Cr, string OpID)
        {
            @"Users_FormsControlsOptions (OptID,Item,ItemName,ValueInBool,UID)"
                .InsertValues("'" + OpID + "','" + Cr.Name + "'", true);
            int OperationID = (int)"OperationSets".GetNumber();
            @"Users_ControlOperations (cOpID,SelectedIndex)"
                .InsertValues(OperationID + "," + Cr.Value, true);
        }

        /// <summary>
        /// Transparent, Empty and White count as no colour and write nothing. Any other colour is
        /// stored as its ARGB integer, for example opaque red is -65536.
        /// </summary>
        private static void SaveThisControl(XtrDataColor Cr, string OpID)
        {
            if (Cr.Value == Color.Transparent || Cr.Value == Color.Empty || Cr.Value == Color.White)
                return;
            @"Users_FormsControlsOptions (OptID,Item,ItemName,ValueInBool,UID)"
                .InsertValues("'" + OpID + "','" + Cr.Name + "'", true);
            int OperationID = (int)"OperationSets".GetNumber();
            @"Users_ControlOperations (cOpID,SelectedIndex)"
                .InsertValues(OperationID + "," + Cr.Value.ToArgb(), true);
        }

        private static void SaveThisControl(XtrDataCombo Cr, string OpID)
        {
            @"Users_FormsControlsOptions (OptID,Item,ItemName,ValueInBool,UID)"
                .InsertValues("'" + OpID + "','" + Cr.Name + "'", true);
            int OperationID = (int)"OperationSets".GetNumber();
            @"Users_ControlOperations (cOpID,SelectedIndex)" 
                .InsertValues(OperationID + "," + Cr.SelectedIndex, true);
        }

        /// <summary>
        /// Shared by the number and text controls; empty text writes nothing. The text is stored
        /// with its quotes doubled.
        /// </summary>
        private static void SaveThisControlText(Control Cr, string OpID)
        {
            if (Cr.Text.NoText())
                return;
            @"Users_FormsControlsOptions (OptID,Item,ItemName,ValueInBool,UID)"
                .InsertValues("'" + OpID + "','" + Cr.Name + "'", true);
            int OperationID = (int)"OperationSets".GetNumber();
            @"Users_GridOperations (UID,Operation,Value,Value11)" 
                .InsertValues(OperationID + ",'" + SqlText(Cr.Text) + "'", true);
        }

        /// <summary>
        /// Rows are written only when Tag holds a Control. The value saved is that control's
        /// position among the popup items.
        /// </summary>
        private static void SaveThisControl(SpDropDown Cr, string OpID)
        {
            var itmInx = 0;
            if (Cr.Tag is Control)
            {
                var itm = (Control)Cr.Tag;
                itmInx = Cr.Popup.Items.IndexOf(itm);

                @"Users_FormsControlsOptions (OptID,Item,ItemName,ValueInBool,UID)"
                    .InsertValues("'" + OpID + "','" + Cr.Name + "'", true);
                var OperationID = (int)"OperationSets".GetNumber();
                @"Users_ControlOperations (cOpID,SelectedIndex)"
                    .InsertValues(OperationID + "," + itmInx, true);
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal, so O'Neil becomes O''Neil;
        /// null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
