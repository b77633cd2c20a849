/*
 * Saves and restores the settings of a form's controls, and builds helper objects for data-entry
 * forms. Saving writes a parent row with SpFun.InsertValues using command 34. It then reads a
 * number with SpFun.GetNumber and writes the control's value rows under that number using command
 * 35. Loading fetches one table for the whole form, keyed by the form's name. LoadControlOptions
 * then walks the control tree, picks a loader by each control's runtime type name, and each loader
 * filters that shared table with a DataView and applies the first matching row. The last region
 * wraps helper constructors and a TempID value that resets after each read.
 */
#region Includes

using System;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using EvteRio.Windows.iGridLib;
using System.Data;
using Elegant.Ui;
using static Dalratra.Classes.Database.ExternalValues;
using Control = System.Windows.Forms.Control;

#endregion

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public static partial class DataEntryMethods
    {
        #region [- SaveControlsData -]

        /// <summary>
        /// The grid is saved only when GetGridData returns a table and the grid has at least one
        /// row. An empty grid writes nothing, not even the parent row.
        /// </summary>
        static void SaveThisControl(Controls.EnterDataXtra.XtrEnterDataGrid Cr, String OpID)
        {
            DataTable d = Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.GetGridData(Cr);

            if (d != null)
                if (Cr.Rows.Count > 0)
                {
                    String s = DataFileTools.ConvertDataTableToXml(d);

                    // This parent row holds the operation id and the control name. The number read
                    // right after it becomes the first value of the child row, so these three
                    // calls must keep this order.
                    SpFun.InsertValues(34, cnsaJam.KmBa4XtkmlLh, "(" + OpID + ",'" + Cr.Name + "')", true);

                    Int32 tID = (Int32)SpFun.GetNumber(cnsaJam.RazRnP5nDC, DataAccessingType.Fastest);

                    // Single quotes in the XML are doubled because the text sits inside a quoted
                    // literal. A null XML string is written as an empty string.
                    SpFun.InsertValues(35, cnsaJam.NqdK7ShKJFH, "(" + tID.ToString() + ",'" + (s ?? "").Replace("'", "''") + "')", true);
                }
        }

        /// <summary>
        /// An empty Value skips saving entirely. On the next load no row matches, and the search
        /// control keeps whatever value it already has.
        /// </summary>
        static void SaveThisControl(Controls.EnterDataXtra.XtrSearchData Cr, String OpID)
        {
            if (Cr.Value.Length > 0)
            {
                SpFun.InsertValues(34, cnsaJam.KmBa4XtkmlLh, "(" + OpID + ",'" + Cr.Name + "')", true);

                Int32 tID = (Int32)SpFun.GetNumber(cnsaJam.RazRnP5nDC, DataAccessingType.Fastest);

                SpFun.InsertValues(35, cnsaJam.NqdK7ShKJFH, "(" + tID.ToString() + ",'" + Cr.Value.Replace("'", "''") + "')", true);
            }
        }

        /// <summary>
        /// Unlike the other savers, this one writes the parent row even when no item is checked.
        /// Only checked items get a child row, and their flag is always 1, since
        /// Convert.ToByte(true) is 1.
        /// </summary>
        static void SaveThisControl(Controls.Explorer.StyledCheckBoxes Cr, String OpID)
        {
            SpFun.InsertValues(34, cnsaJam.KmBa4XtkmlLh, "(" + OpID + ",'" + Cr.Name + "')", true);

            Int32 tID = (Int32)SpFun.GetNumber(cnsaJam.RazRnP5nDC, DataAccessingType.Fastest);

            foreach (ListViewItem Lv in Cr.Items)
                if (Lv.Checked)
                    SpFun.InsertValues(35, cnsaJam.rnBZbfsHMZD,
                        "(" + tID.ToString() + ",'" + Lv.Name + "','" + Convert.ToByte(Lv.Checked).ToString() + "')", true);
        }

        #endregion

        #region [- LoadControlsData -]

        /// <summary>
        /// One query built around the form's Name returns the saved rows for every control on the
        /// form. Those rows are then applied from the form down through its children.
        /// </summary>
        public static void LoadDataControlCostomize(Controls.Forms.XtrForm Frm)
        {
            String DefName = Frm.Name;

            DataTable d = SpFun.GetTable(cnsaJam.LS6SFbtAR8J + DefName + cnsaJam.rThB3VJwx1a, DataAccessingType.Fastest);

            LoadControlOptions(Frm, d);
        }

        /// <summary>
        /// Dispatch uses the exact runtime type name, not inheritance. A subclass of a listed
        /// control falls to the default branch, which only visits its children. A matched control
        /// is not descended into. Dt is shared by every call and is only read.
        /// </summary>
        public static void LoadControlOptions(Control Cr, DataTable Dt)
        {
            String ControlType = Cr.GetType().Name;

            switch (ControlType)
            {
                case cnsaJam.LHbkEqwFcLg:
                    LoadThisControl((Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)Cr, Dt);
                    break;
                case cnsaJam.eVT1PajR6W0:
                    LoadThisControl((Dalratra.Controls.EnterDataXtra.XtrNumeric)Cr, Dt);
                    break;
                case cnsaJam.w1gxeroYknA:
                    LoadThisControlText((Dalratra.Controls.GenaralControls.SpDropDown)Cr, Dt);
                    break;
                // These two type names share the plain Text loader.
                case cnsaJam.q3MunTh3p27:
                case cnsaJam.CfKrsgM783i:
                    LoadThisControlText(Cr, Dt);
                    break;
                case cnsaJam.yDnirmqMvAh:
                    LoadThisControl((Dalratra.Controls.EnterDataXtra.XtrSearchData)Cr, Dt);
                    break;
                case cnsaJam.zMPMMM5eJN8:
                    LoadThisControl((Dalratra.Controls.Explorer.StyledCheckBoxes)Cr, Dt);
                    break;
                case cnsaJam.JaMx5mKqkua:
                    LoadThisControl((Dalratra.Controls.EnterData.EnterComboData)Cr, Dt);
                    break;
                case cnsaJam.YLPDqHeADmZ:
                    LoadThisControl((Dalratra.Controls.ViewData.ObdavoReportGrid)Cr, Dt);
                    break;
                case cnsaJam.mcVTK90QEIH:
                    LoadThisControl((Dalratra.Controls.EnterDataXtra.XtrDataCombo)Cr, Dt);
                    break;
                case cnsaJam.ILVzIoSiya8:
                    LoadThisControl((Dalratra.Controls.Ribbon.XtrCheckBox)Cr, Dt);
                    break;
                case cnsaJam.wy7oUwrCoHL:
                    LoadThisControl((Dalratra.Controls.EnterDataXtra.XtrDataColor)Cr, Dt);
                    break;
                // Containers and any unlisted control types are searched recursively, so nested
                // controls at any depth are reached.
                default:
                    foreach (Control C in Cr.Controls)
                        LoadControlOptions(C, Dt);
                    break;
            }
        }

        /// <summary>
        /// For each column, three separate filters on the same view restore visibility, order and
        /// width. After that the grid's grouping is rebuilt.
        /// </summary>
        static void LoadThisControl(Controls.ViewData.ObdavoReportGrid Cr, DataTable Dt)
        {
            //================ Loading Visible
            DataView DVs = new DataView(Dt);
            for (Int32 iR = 0; iR < Cr.Details.Cols.Count; iR++)
            {
                iGCol C = Cr.Details.Cols[iR];

                DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.Kqy3hfxcKh0 +
                    SpFun.CString(C.Key) + cnsaJam.iB1gCoRSmfU;
                DataTable TDVs = DVs.ToTable();

                // A column with no matching visibility row is hidden. So if the table has no rows
                // for this grid, every column ends up hidden.
                C.Visible = (TDVs.Rows.Count > 0 && SpFun.CBoolean(TDVs.Rows[0][cnsaJam.CKVtLaeNVLG]));
                DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.Kqy3hfxcKh0 +
                    SpFun.CString(C.Key) + cnsaJam.lZEaqF6zrOF;
                TDVs = DVs.ToTable();

                // Order is applied only to movable columns, only when it differs from the current
                // order, and only when the stored value is below the column count. For example,
                // with 5 columns a stored 5 is skipped and a stored 3 is applied. Any exception
                // from the setter is swallowed, and the column keeps its current order.
                if (C.AllowMoving)
                    if (TDVs.Rows.Count > 0 && C.Order != SpFun.CInt(TDVs.Rows[0][cnsaJam.CKVtLaeNVLG]))
                        if (SpFun.CInt(TDVs.Rows[0][cnsaJam.CKVtLaeNVLG]) < Cr.Details.Cols.Count)
                        {
                            try
                            {
                                C.Order = SpFun.CInt(TDVs.Rows[0][cnsaJam.CKVtLaeNVLG]);
                            }
                            catch { }
                        }
                DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.Kqy3hfxcKh0 +
                    SpFun.CString(C.Key) + cnsaJam.flDWGXzhBCB;
                TDVs = DVs.ToTable();

                // Width is restored only for columns that are still visible after the visibility
                // step.
                if (C.Visible)
                    if (TDVs.Rows.Count > 0)
                        if (C.Width != SpFun.CInt(TDVs.Rows[0][cnsaJam.CKVtLaeNVLG]))
                            C.Width = SpFun.CInt(TDVs.Rows[0][cnsaJam.CKVtLaeNVLG]);
            }

            //===================== Loading Groups
            Cr.Details.GroupObject.Clear();
            // Existing grouping is cleared before the new groups are read. A group is added only
            // when its PropertyValue names an existing column key, so stale keys are dropped.
            // Group() runs even when nothing was added.
            DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.VUVxbfjacHJ;
            DataTable p = DVs.ToTable();
            foreach (DataRow dr in p.Rows)
            {
                if (Cr.Details.Cols.KeyExists(SpFun.CString(dr["PropertyValue"])))
                    Cr.Details.GroupObject.Add(SpFun.CString(dr["PropertyValue"]));
            }
            Cr.Details.Group();
        }

        /// <summary>
        /// The stored index is applied only when it is below the item count. For example, 3 items
        /// accept 0 to 2. Otherwise the current selection stays.
        /// </summary>
        static void LoadThisControl(Controls.EnterData.EnterComboData Cr, DataTable Dt)
        {
            DataView DVs = new DataView(Dt);
            DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.sKeIX9zqor3;
            if (DVs.ToTable().Rows.Count > 0)
            {
                Int32 i = SpFun.CInt(DVs.ToTable().Rows[0][cnsaJam.CKVtLaeNVLG]);
                if (i < Cr.Items.Count) Cr.SelectedIndex = i;
            }
        }

        /// <summary>
        /// This uses the same bound check as the combo above. An index equal to or above
        /// Items.Count leaves SelectedIndex unchanged.
        /// </summary>
        static void LoadThisControl(Controls.EnterDataXtra.XtrDataCombo Cr, DataTable Dt)
        {
            DataView DVs = new DataView(Dt);
            DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.sKeIX9zqor3;

            DataTable TBL = DVs.ToTable();
            if (TBL.Rows.Count > 0)
                if (Cr.Items.Count > SpFun.CInt(TBL.Rows[0][cnsaJam.CKVtLaeNVLG]))
                    Cr.SelectedIndex = SpFun.CInt(TBL.Rows[0][cnsaJam.CKVtLaeNVLG]);
        }

        /// <summary>
        /// The stored number is cast to decimal and assigned directly, with no range check here.
        /// </summary>
        static void LoadThisControl(Controls.EnterDataXtra.XtrNumeric Cr, DataTable Dt)
        {
            DataView DVs = new DataView(Dt);
            DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.YKrdmkR8sy5;
            if (DVs.ToTable().Rows.Count > 0)
                Cr.Value = (decimal)SpFun.CNumber(DVs.ToTable().Rows[0][cnsaJam.CKVtLaeNVLG]);
        }

        /// <summary>
        /// The stored number is read as a packed ARGB integer and turned into a Color through
        /// Color.FromArgb.
        /// </summary>
        static void LoadThisControl(Controls.EnterDataXtra.XtrDataColor Cr, DataTable Dt)
        {
            DataView DVs = new DataView(Dt);
            DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.YKrdmkR8sy5;
            if (DVs.ToTable().Rows.Count > 0)
                Cr.Value = Color.FromArgb((Int32)SpFun.CNumber(DVs.ToTable().Rows[0][cnsaJam.CKVtLaeNVLG]));
        }

        /// <summary>
        /// The checked state is set only when a row exists. Otherwise the box keeps its current
        /// state.
        /// </summary>
        static void LoadThisControl(Controls.Ribbon.XtrCheckBox Cr, DataTable Dt)
        {
            DataView DVs = new DataView(Dt);
            DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.kuBcKAOeVUE;
            if (DVs.ToTable().Rows.Count > 0)
                Cr.Checked = SpFun.CBoolean(DVs.ToTable().Rows[0][cnsaJam.CKVtLaeNVLG]);
        }

        /// <summary>
        /// The popup item at the stored index is placed in Tag; Text is not set here. The cast to
        /// PopupMenu assumes Cr.Popup holds that type. Nothing happens when no row matches or the
        /// index is out of range.
        /// </summary>
        static void LoadThisControlText(Controls.GenaralControls.SpDropDown Cr, DataTable Dt)
        {
            DataView DVs = new DataView(Dt);
            DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.sKeIX9zqor3;
            Int32 i = 0;
            if (DVs.ToTable().Rows.Count > 0)
            {
                i = SpFun.CInt(DVs.ToTable().Rows[0][cnsaJam.CKVtLaeNVLG]);

                PopupMenu Popup = (PopupMenu)Cr.Popup;

                if (Popup.Items.Count > i)
                {
                    Cr.Tag = Popup.Items[i];
                }
            }
        }

        /// <summary>
        /// When no row matches, Text is cleared to an empty string. Most other loaders leave the
        /// control unchanged in that case.
        /// </summary>
        static void LoadThisControlText(Control Cr, DataTable Dt)
        {
            DataView DVs = new DataView(Dt);
            DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.sKeIX9zqor3;
            if (DVs.ToTable().Rows.Count > 0)
                Cr.Text = SpFun.CString(DVs.ToTable().Rows[0]["PropertyValue"]);
            else
                Cr.Text = "";
        }

        /// <summary>
        /// NewRecord runs before the XML is parsed. So a matching row resets the grid even if the
        /// XML yields no table or no rows, and in that case nothing is shown afterwards.
        /// </summary>
        static void LoadThisControl(Controls.EnterDataXtra.XtrEnterDataGrid Cr, DataTable Dt)
        {
            DataView DVs = new DataView(Dt);
            DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.YKrdmkR8sy5;

            if (DVs.ToTable().Rows.Count > 0)
            {
                Cr.NewRecord();
                DataTable d = DataFileTools.ConvertXmlToDataTable(DVs.ToTable().Rows[0]["PropertyValue"].ToString());

                if (d != null)
                    if (d.Rows.Count > 0)
                    {
                        Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ShowTempData(Cr, d);
                    }
            }
        }

        /// <summary>
        /// Value is replaced only when a row matches. The stored text goes in as is, with no quote
        /// handling, because the saver doubled quotes only for the SQL literal.
        /// </summary>
        static void LoadThisControl(Controls.EnterDataXtra.XtrSearchData Cr, DataTable Dt)
        {
            DataView DVs = new DataView(Dt);
            DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.YKrdmkR8sy5;

            if (DVs.ToTable().Rows.Count > 0)
            {
                Cr.Value = DVs.ToTable().Rows[0]["PropertyValue"].ToString();
            }
        }

        /// <summary>
        /// Each item is checked exactly when a row exists for this control and the item's name; no
        /// value column is read. Items with no row are unchecked. This pairs with the saver, which
        /// writes rows only for checked items.
        /// </summary>
        static void LoadThisControl(Controls.Explorer.StyledCheckBoxes Cr, DataTable Dt)
        {
            DataView DVs = new DataView(Dt);

            foreach (ListViewItem Lv in Cr.Items)
            {
                DVs.RowFilter = cnsaJam.GUGk5nEKMow + Cr.Name + cnsaJam.BEH3E1GXVt2 + Lv.Name + cnsaJam.a7WzHqNIxN2;
                Lv.Checked = DVs.ToTable().Rows.Count > 0;
            }
        }

        #endregion

        #region [- DataNumberGeneratoin & Lockers -]


        /// <summary>
        /// Each factory here only constructs and returns a new helper. Any wiring to the passed
        /// controls happens inside those constructors.
        /// </summary>
        public static DataEntryNumberMethods CheckAndPrepareDataNumber(Controls.EnterDataXtra.XtrDataNumber _Cr, DataForm _Frm,
            Controls.EnterDataXtra.XtrSearchData _SrhJob, Controls.EnterDataXtra.XtrSearchData _SrhProject, Controls.EnterDataXtra.XtrSearchData _SrhBranch)
        {
            DataEntryNumberMethods o = new DataEntryNumberMethods(_Cr, _Frm, _SrhJob, _SrhProject, _SrhBranch);
            return o;
        }

        public static EntryRecordDateLocker DataRecordDateAdjustment(DataForm _Frm, Controls.EnterDataXtra.XtrEnterDataGrid _Tv, String _DateField)
        {
            EntryRecordDateLocker o = new EntryRecordDateLocker(_Tv, _DateField, _Frm);
            return o;
        }

        /// <summary>
        /// This overload passes null for the cash account, and _store defaults to null when
        /// omitted. Both overloads pass the form's CardCurrency.
        /// </summary>
        public static GroupLockDataEntry PrepareFormWithGroupRules(DataForm _frm, Controls.EnterDataXtra.XtrSearchData _cost,
            Controls.EnterDataXtra.XtrSearchData _project, Controls.EnterDataXtra.XtrSearchData _branch, Controls.EnterDataXtra.XtrSearchData _store = null)
        {
            GroupLockDataEntry o = new GroupLockDataEntry(_frm, _cost, _project, _branch, _store, null, _frm.CardCurrency);
            return o;
        }

        public static GroupLockDataEntry PrepareFormWithGroupRules(DataForm _frm, Controls.EnterDataXtra.XtrSearchData _cost,
            Controls.EnterDataXtra.XtrSearchData _project, Controls.EnterDataXtra.XtrSearchData _branch, Controls.EnterDataXtra.XtrSearchData _store, 
            Controls.EnterDataXtra.XtrSearchData _cashAc)
        {
            GroupLockDataEntry o = new GroupLockDataEntry(_frm, _cost, _project, _branch, _store, _cashAc, _frm.CardCurrency);
            return o;
        }

        /// <summary>
        /// Reading TempID returns the stored value and resets it to 0. A second read without a new
        /// set therefore returns 0, so callers should read it once and keep the result.
        /// </summary>
        public static int TempID
        {
            get
            {
                int i = _tmpID;
                _tmpID = 0;
                return i;
            }
            set
            {
                _tmpID = value;
            }
        }

       
        #endregion
    }
}
