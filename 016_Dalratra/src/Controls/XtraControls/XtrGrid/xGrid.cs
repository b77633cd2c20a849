/*
 * An extended grid control that adds per-user saved layouts, a context menu, keyboard navigation
 * and row deletion events to the base grid. When the program is loaded, the constructor wires up
 * the filter manager, the styler and the keyboard, mouse, focus and deletion handlers. The host
 * must then call PrepareMe once. It applies the program theme, loads the saved layout (font size,
 * row colors, sort, column width, visibility and order) from the database, and hooks automatic
 * column sizing. A right-click rebuilds and shows the popup menu from MenuItems, and for search
 * columns it adds card-specific items read from the agent tables. Ctrl+arrows jump to the edges of
 * the grid and can extend a rectangular selection; releasing Ctrl shows the sum of the selected
 * cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ViewData.ObdavoReportView;
using EvteRio.Windows.iGridLib;
using EvteRio.Windows.iGridLib.Filtering;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.ControlsTools;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Controls.XtraControls.XtrPopup;
using Dalratra.Forms.Reports;
using StringAndInt = Dalratra.StringAndInt;
using RowEventArgs = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs;
using RowEventHandler = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler;
using Database = Dalratra.Classes.Database;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Controls.XtraControls.XtrGrid
    {
    public partial class xGrid : iGrid
        {
        #region Public Areas

        public bool CheckDataInReadOnlyCells = false;
        /// <summary>
        /// Used to filter grid rows by each column and cell
        /// </summary>
        public iGAutoFilterManager myFilter = null;
        /// <summary>
        /// Prevent to change columns visition
        /// </summary>
        public bool LockSjowHideColomns = false;
        private bool _autoRecalculate = true;
        /// <summary>
        /// Stays null until AddForbiddenFields first creates it; the entries are stored lower-cased
        /// and without duplicates.
        /// </summary>
        public List<string> ForbiddenFields = null;
        /// <summary>
        /// Do not use it alone
        /// </summary>
        private GridColForceLeftToRight GrdFrc = null;

        /// <summary>
        /// Backing field for AllowUserToSortData.
        /// </summary>
        private bool _allowToSort = true;
        
        /// <summary>
        /// When true and the group box is visible, PrepareMe attaches the shared
        /// AfterContentsGrouped handler from ControlsLibraries.
        /// </summary>
        public bool AutoGroupPrepare = true;
        public CalcCol RecalcCol;
        /// <summary>
        /// Event has be calling after FilterReulst method
        /// </summary>
        public event EventHandler AfterDataFiltered;
        /// <summary>
        /// used for reports only
        /// </summary>
        public bool AllowViewAll = true;
        /// <summary>
        /// Replace of constant _del.
        /// </summary>
        public bool _del = false;
        /// <summary>
        /// using this slection you can delete records with read only sign.
        /// </summary>
        public bool DeleteReadOnlyData = false;
        /// <summary>
        /// Raised by RemoveRow only after the row is gone, with a null sender; the constructor
        /// subscribes an internal handler when the program is loaded.
        /// </summary>
        public event RowEventHandler RowDeleted;
 
        /// <summary>
        /// Call this event before deleting a row
        /// </summary>
        public event CancelRowEventHandler BeforeRowDeleted;
        /// <summary>
        /// Delete specific row fro Grid and system tables (must search table selected to show row key in status strip)
        /// </summary>
        /// <param name="Rw">Row index</param>
        public void RemoveRow(int Rw)
            {
            // A row whose cell style is read-only is silently kept unless DeleteReadOnlyData is
            // set.
            if (!DeleteReadOnlyData && Rows[Rw].CellStyle.ReadOnly == iGBool.True) return;
            // The key is read before removal because the row no longer exists afterwards; a null
            // key becomes an empty string.
            string TableKey = (Rows[Rw].Key ?? "").ToString();
            CancelRowEventArgs mA = new CancelRowEventArgs(Rw, TableKey);
            // Subscribers can set Cancel on the shared args to keep the row.
            if (BeforeRowDeleted != null) BeforeRowDeleted(this, mA);
            if (mA.Cancel) return;
            Rows.RemoveAt(Rw);
            // The index passed is the position the row had; every later row has already shifted up
            // by one.
            RowDeleted(null, new RowEventArgs(Rw, TableKey));
            }
        /// <summary>
        /// using in coding only
        /// </summary>
        public bool ColoredMode = false;
        /// <summary>
        /// using in coding only
        /// </summary>
        public bool EditableMode = false;
        /// <summary>
        /// do not use it
        /// </summary>
        public XtrPopupMenu Ctnx;

        #region insert

        /// <summary>
        /// Check if a cell is no data and Into
        /// </summary>
        /// <param name="Rw">row index</param>
        /// <param name="Fw">col key</param>
        /// <returns></returns>
        public bool NoValue(int Rw, string Fw)
            {
            
            // An unknown column key counts as an empty cell, so the method returns true instead of
            // throwing.
            if (!Cols.KeyExists(Fw)) return true;
            return NoValue(Rw, Cols[Fw].Index);

            }

        /// <summary>
        /// Check if a cell is no data and Into
        /// </summary>
        /// <param name="Rw">row index</param>
        /// <param name="Fw">col key</param>
        /// <returns></returns>
        public bool NoValue(int Rw, int Fw)
            {
            
                // The actual emptiness test is delegated to XtrGridTools.NoCellValue.
                return XtrGridTools.NoCellValue(Rw, Fw,this);

            }

        #endregion

        #region Moved Methods

        /// <summary>
        /// moving to other result
        /// </summary>
        /// <param name="RowIndex">row index</param>
        /// <param name="ColKey">col key</param>
        public void Select(int RowIndex, string ColKey)
            {
                // Resolves the key to its column index and reuses the index overload.
                Select(RowIndex, Cols[ColKey].Index);
            
            }

        /// <summary>
        /// moving to other result
        /// </summary>
        /// <param name="RowIndex">row index</param>
        /// <param name="ColIndex">Col index</param>
        public void Select(int RowIndex, int ColIndex)
            {
            while (SelectedCells.Count > 0)SelectedCells[0].Selected = false;
            // With every earlier selection cleared by the loop above, the target becomes the
            // current cell and the only selected one.
            CurCell = Cells[RowIndex, ColIndex];
            CurCell.Selected = true;
            }

        #endregion

        /// <summary>
        /// Used to add required sum command to a findform report type and calling it throw Results class
        /// </summary>
        public List<ValueCol> ExstraCols = new List<ValueCol>();
        /// <summary>
        /// Sometimes jump some row to break method calling
        /// </summary>
        public bool DeActiveCurCellEvents = false;
        /// <summary>
        /// Tri-state cache for IsReport; it is computed on the first read and kept afterwards.
        /// </summary>
        private SpBoolean _isReport = SpBoolean.NotSet;
        /// <summary>
        /// using by report developers to add items to popupmenu
        /// </summary>
        public XtrPopupItemCollections MenuItems = new XtrPopupItemCollections();
        private GridHeaderFilter HdF;

        /// <summary>
        /// Raised through SetMenuOpening just before the context menu is shown, with null sender
        /// and args.
        /// </summary>
        public event EventHandler MenuOpening;

        public event ColEventHandler ColVisibleChanged;
        /// <summary>
        /// Raises ColVisibleChanged with the column index and its key (an empty string when the key
        /// is null); the constructor's handler resizes columns when AutoSetColWidth is on.
        /// </summary>
        public void ColVisibilityChanged(int ColIndx)
            {
            ColVisibleChanged(this, new ColEventArgs(ColIndx, (Cols[ColIndx].Key ?? "").ToString()));
            }
        public void ColVisibilityChanged(string ColKey)
            {
            ColVisibleChanged(this,new ColEventArgs(Cols[ColKey].Index,ColKey));
            }

        /// <summary>
        /// The setter strips null characters. When the program is loaded, the getter replaces a key
        /// shorter than 3 characters with "FormName..GridName"; for example, form frmA and grid g1
        /// give "frmA..g1".
        /// </summary>
        public string WindowKey
            {
            set
                {
                _frmKey = value.Replace("\0", "");
                }
            get
                {
                // FindForm is used here, so the grid must already sit on a form when the key is
                // first read.
                if (ProgramProperties.ProgramLoaded)if (_frmKey.Length < 3) _frmKey = FindForm().Name + ".." + Name;
                return _frmKey;
                }
            }
        public event EventHandler StyleLoaded;
        /// <summary>
        /// Shared by WindowKey and LoadStyle; LoadStyle fills it with the form name only when it is
        /// still empty.
        /// </summary>
        private string _frmKey = "";
        public bool ShowViewAll = false;
        private string _wrd = "";
        public string Word { get { return _wrd; } set { _wrd = value; } }
        /// <summary>
        /// Writes the value through the row's own cell collection and again through the grid
        /// indexer at the row's current index.
        /// </summary>
        public void SetRowCellValue(iGRow Rw, string Fd, Object newVal)
            {
            Rw.Cells[Fd].Value = newVal;
            Cells[Rw.Index, Fd].Value = newVal;

            }
        
        public void SetRowCellAuxValue(iGRow Rw, string Fd, Object newVal)
            {
            Cells[Rw.Index, Fd].AuxValue = newVal;

            }
        
        public void SetRowCellValue(iGRow Rw, int Fd, Object newVal)
            {
            Cells[Rw.Index, Fd].Value = newVal;
            
            }
        public void SetRowCellAuxValue(iGRow Rw, int Fd, Object newVal)
            {
            Cells[Rw.Index, Fd].AuxValue = newVal;

            }
        /// <summary>
        /// Returns -1 for an unknown key, otherwise the row's current index, which moves after
        /// sorting or removal.
        /// </summary>
        public int GetRowIndex(string rKey)
            {
            if (!Rows.KeyExists(rKey))return -1;
            return Rows[rKey].Index;

            }
        public xGrid()
            {
            // All event wiring happens only when the program is loaded; otherwise only the border
            // style below is set.
            if (ProgramProperties.ProgramLoaded)
                {
                this.Font = new Font("tahoma",  8F, FontStyle.Regular, GraphicsUnit.Point, 0);
                EndEditByArrows = true;
                myFilter = new iGAutoFilterManager();
                myFilter.Grid = this;
                AfterDataFiltered += new EventHandler(xGrid_AfterDataFiltered);

                AfterAutoGroupRowCreated += new iGAfterAutoGroupRowCreatedEventHandler(EGrid_AfterAutoGroupRowCreated);
                AfterContentsGrouped += new EventHandler(xGrid_AfterContentsGrouped);
                // The styler must exist before PrepareMe calls PrepareStyle, which assigns its
                // Style.
                myStyler = new CustomStyler(this);
                StyleLoaded += new EventHandler(EGrid_StyleLoaded);
                SortByLevels = true;
                // Grids start read-only; editing must be enabled explicitly.
                ReadOnly = true;
                ColVisibleChanged += new ColEventHandler(EGrid_ColVisibleChanged);
                XtrGridTools.AddGeneralTools(this);
                    
                MouseDown += new MouseEventHandler(xGrid_MouseDown);
                KeyDown += new KeyEventHandler(xGrid_KeyDown);
                KeyUp += new KeyEventHandler(xGrid_KeyUp);
                CurCellChanged += new EventHandler(xGrid_CurCellChanged);
                // New rows are non-sortable by default; in a non-report grid, GotoCell uses the
                // first visible non-sortable row as the bottom boundary.
                DefaultRow.Sortable = false;
                MenuOpening += new EventHandler(xGrid_MenuOpening);
                CellMouseDown +=new iGCellMouseDownEventHandler(xGrid_CellMouseDown);
                // Multi-extended selection is what lets GotoCell build rectangular selections and
                // lets the Ctrl-release sum cover many cells.
                SelectionMode = iGSelectionMode.MultiExtended;
                RowDeleted += new RowEventHandler(XtrEnterDataGrid_RowDeleted);
                this.GotFocus += new EventHandler(XGrid_GotFocus);
                
                }
            BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.ThreeD;

            }

        private void XGrid_GotFocus(object sender, EventArgs e)
            {
            // Records this grid as the most recently focused one so shared tools can act on it.
            ControlsLibraries.LastActiveGrid = this;
            }
        #region Important Events
        private void xGrid_KeyUp(object sender, KeyEventArgs e)
            {
            // Acts on key release. Ctrl+Up, Down, Left and Right map to GotoCell codes 0, 1, 2 and
            // 3, and holding Shift extends the selection.
            switch (e.KeyCode)
                {
                case Keys.Up:
                    if (e.Control)
                        {
                        GotoCell(0, e.Shift);
                        }
                    break;
                case Keys.Down:
                    if (e.Control)
                        {
                        GotoCell(1, e.Shift);
                        }
                    break;
                case Keys.Left:
                    if (e.Control)
                        {
                        GotoCell(2, e.Shift);
                        }
                    break;
                case Keys.Right:
                    if (e.Control)
                        {
                        GotoCell(3, e.Shift);
                        }
                    break;
                // Releasing Ctrl on its own sums the selected cells with EnCoding.Val and shows
                // the result rounded to 5 decimals; for example, 1.5 and 2.25 show 3.75.
                case Keys.ControlKey:
                    Form f = FindForm();
                    // The tip is shown only when the host form is an XtrForm; otherwise releasing
                    // Ctrl does nothing.
                    if (f is XtrForm)
                        {
                        double ttl = 0;
                        if (SelectedCells.Count > 0)
                            {
                            foreach (iGCell r in SelectedCells)
                                {
                                ttl += EnCoding.Val(r.Value);
                                }
                            }

                        ((XtrForm)f).ShowTip(this, ProgramLanguage.Term("حاصل جمع") + ": " + Math.Round(ttl, 5).ToString(DatabaseProperties.ValuesFormat));
                        }
                    break;
                
                }
            }
       
        #endregion
        /// <summary>
        /// System will Calling it
        /// </summary>
        public void PrepareMe()
            {
            // Guards against attaching handlers twice when PrepareMe is called again.
            if (Prepared) return;
            PrepareMySelf += new EventHandler(EGrid_PrepareMySelf);
            if (UseProgramStyle) PrepareStyle();
            // The saved layout is loaded only while the data connection is open;
            // SetManualLoadStyle turns this automatic path off.
            if (AutoLoadStyle && Statics.DataConnection.State == ConnectionState.Open) LoadStyle();
            if (AutoSetColWidth)
                {
                // Sizing waits for the form's first Shown event; that handler then also hooks
                // SizeChanged.
                FindForm().Shown += new EventHandler(xGrid_Shown);
                }
            if (AutoGroupPrepare && GroupBox.Visible) AfterContentsGrouped += new EventHandler(ControlsLibraries.xGrid_AfterContentsGrouped);
            if (!DatabaseProperties.DatabaseClosed && !RowMode && DatabaseProperties.GeneralProperties.GetBoolean("TracingProperty"))
                {
                }
            // Adds the unify-width item once; its handler copies the current column's width to the
            // other columns.
            if (ShowUnifyWidthMenu) AddMenuItem("XGridUnifyWidth", ProgramLanguage.Term("یکسان سازی عرض های خالی")).Click += new EventHandler(xGridUnifyWidth_Click);
            this.Prepared = true;
            // MyForm is null when the host is not an XtrForm, and then no activation handler is
            // attached.
            if (MyForm != null)MyForm.Activated += new EventHandler(MyForm_GotFocus);
            }

        private void MyForm_GotFocus(object sender, EventArgs e)
            {
            }

        private void xGridUnifyWidth_Click(object sender, EventArgs e)
            {
            // Without a current cell there is no reference width, so nothing changes.
            if (CurCell == null) return;
            foreach (iGCol Cl in Cols)
                {
                // Every column not marked read-only, other than the current one, takes the current
                // column's width; for example, a current width of 120 sets all those columns to
                // 120.
                if (Cl.CellStyle.ReadOnly != iGBool.True && Cl.Index != CurCell.ColIndex) Cl.Width = CurCell.Col.Width;
                }
            }
        void xGrid_Shown(object sender, EventArgs e)
            {
            // Resizes are tracked only once the form has been shown. A loaded saved layout keeps
            // its widths at first show, but later resizes still recompute them.
            SizeChanged += new EventHandler(xGrid_SizeChanged);
            if(!StyleIsLoaded)SetColsWidth();
            }

        void xGrid_SizeChanged(object sender, EventArgs e)
            {
            SetColsWidth(); 
            }

        private void EGrid_PrepareMySelf(object sender, EventArgs e)
            {

            }

        private void EGrid_ColVisibleChanged(object sender, ColEventArgs e)
            {
            // Keeps the equal-width layout in step when a column is shown or hidden.
            if(AutoSetColWidth)SetColsWidth(); 
            }

        bool _styled = true;
        private void PrepareStyle()
            {

            // Maps the main form's style combo index to a grid style: 0, 4 and 5 give
            // Office2007Blue; 2 and 6 give Silver; 1 and 7 give Black; 3 gives Office2003; any
            // other index gives Default.
            switch (Program.MainForm.CmbStyle.SelectedIndex)
                {
                case 0:
                case 4:
                case 5:
                    this.myStyler.Style = CustomStyler.CustomStyle.Office2007Blue;
                    break;
                case 2:
                case 6:
                    this.myStyler.Style = CustomStyler.CustomStyle.Office2007Silver;
                    break;
                case 1:
                case 7:
                    this.myStyler.Style = CustomStyler.CustomStyle.Office2007Black;
                    break;
                case 3:
                    this.myStyler.Style = CustomStyler.CustomStyle.Office2003;
                    break;
                default:
                    this.myStyler.Style = CustomStyler.CustomStyle.Default;
                    break;
                }
            // Forces a repaint so the new style is visible at once.
            this.Invalidate();
            }
        /// <summary>
        /// Set only after saved layout rows were found and applied.
        /// </summary>
        private bool StyleIsLoaded = false;
        public bool AutoLoadStyle = true;
        public bool Prepared = false;
        /// <summary>
        /// If no value, grid will go left to right
        /// </summary>
        /// <param name="Fld">Field key</param>
        public void SetColForceLeftToRight(string Fld)
            {
            // The helper is created on the first call and reused for later fields.
            if (GrdFrc == null)GrdFrc = new GridColForceLeftToRight(this);
            GrdFrc.SetColForceLeftToRight(Fld);

            }

        /// <summary>
        /// Reads the customization rows for this form key, user and grid name. It applies font
        /// size, row colors, sort, each column's width and visibility, then column order, and
        /// finally sets the header and row height from the font.
        /// </summary>
        public void LoadStyle()
            {
                
                
            // Falls back to the bare form name when no window key was set and the grid has a
            // parent.
            if (_frmKey.Length < 1 && !SpFun.NoText(Parent))_frmKey = FindForm().Name;
            // Returns without loading anything when CurrentUser has fewer than 30 characters.
            if (Statics.CurrentUser.Length < 30) return;
            // Grids whose name contains this text after the first character are never customized.
            if (Name.IndexOf("Easy_Whether_") > 0)return;

            DataTable tbl = Database.ExternalValues.GetExternalSaveCustomize(_frmKey, Statics.CurrentUser, Name);
            // A null table ends the method before the header and row height are adjusted at the
            // end.
            if (tbl == null) return;
            // An empty table applies nothing, but the header and row height are still recalculated
            // below.
            if (tbl.Rows.Count == 0)
                {
                }
            else
                {
                // One view is reused; each step changes RowFilter, and ToTable copies the matching
                // rows on every call.
                DataView V = new DataView(tbl);
                V.RowFilter = "PropName='Font Size'";
                if (V.ToTable().Rows.Count > 0)
                    {
                    // The font is rebuilt only when the stored size differs; the family is kept.
                    if (Font.Size != (float)EnCoding.Val(V.ToTable().Rows[0]["Val"]))
                        {
                        Font = new Font(Font.Name, (float)EnCoding.Val(V.ToTable().Rows[0]["Val"]));
                        }
                    }
                V.RowFilter = "PropName='BackColorEvenRows'";
                if (V.ToTable().Rows.Count > 0)
                    {
                    // Colors are stored as ARGB integers.
                    BackColorEvenRows = Color.FromArgb((int)EnCoding.Val(V.ToTable().Rows[0]["Val"]));
                    }
                V.RowFilter = "PropName='BackColorOddRows'";
                if (V.ToTable().Rows.Count > 0)
                    {
                    BackColorOddRows = Color.FromArgb((int)EnCoding.Val(V.ToTable().Rows[0]["Val"]));
                    }
                // A stored 0 yields a color whose Name is "0"; it is treated as unset and replaced
                // with white.
                if (BackColorEvenRows.Name == "0") BackColorEvenRows = Color.White;
                if (BackColorOddRows.Name == "0") BackColorOddRows = Color.White;
               
                // Sorting is stored as a comma-separated list of columns. It applies only when
                // this grid is an XtrEditableGrid; otherwise the cast fails and the empty catch
                // ignores it.
                V.RowFilter = "PropName='Sorting'";
                if (V.ToTable().Rows.Count > 0)
                    {
                    try
                        {
                        ((Controls.EnterDataXtra.XtrEditableGrid)this).ColumnsSort = SpFun.CString(V.ToTable().Rows[0]["Val"]).Split(',');
                        
                        }
                    catch
                        {
                        }
                    }
                foreach (iGCol cl in Cols)
                    {
                    // Rows for each column are matched by COLKEY. StyleType "100" sets the width
                    // and "3" sets visibility, and when several rows match, later ones override
                    // earlier ones.
                    V.RowFilter = "COLKEY='" + cl.Key + "'";
                    // The previous visibility is remembered so ColVisibilityChanged fires only on
                    // a real change, and only while the host form is visible.
                    bool tv = cl.Visible;
                    foreach (DataRow rw in V.ToTable().Rows)
                        {
                        switch (rw["StyleType"].ToString())
                            {
                            case "100":
                                cl.Width = (int)EnCoding.Val(rw["Val"]);
                                break;
                            case "3":
                                cl.Visible = SpFun.CBoolean(rw["Val"]);
                                break;
                            }
                        }
                    if (tv != cl.Visible && MyForm != null && MyForm.Visible)ColVisibilityChanged(cl.Index);
                    }
                
                // Column order rows are marked with SPCNAR 'COL_KEYS'. Each one that names an
                // existing column contributes a column key and an integer target position.
                V.RowFilter = "SPCNAR='COL_KEYS'";
                try
                    {
                    List<StringAndInt> tmp=new List<StringAndInt>();


                    foreach (DataRow rw in V.ToTable().Rows)
                        {
                        if (!SpFun.NoText(rw["VAL"]) && Cols.KeyExists(rw["VAL"].ToString()))tmp.Add(new StringAndInt(SpFun.CString(rw["VAL"]), Convert.ToInt32( rw["Val"])));
                        
                        }
                    // This exchange loop leaves the list in descending target order; for example,
                    // positions 1, 3, 2 become 3, 2, 1, so the highest targets are moved first.
                    for (int i = 0; i < tmp.Count; i++)
                        {
                        for (int ii = 0; ii < tmp.Count; ii++)
                            {
                            if (tmp[ii].Value < tmp[i].Value)
                                {
                                StringAndInt p = new StringAndInt(tmp[ii].Txt, tmp[ii].Value);
                                tmp[ii] = new StringAndInt(tmp[i].Txt, tmp[i].Value);
                                tmp[i] = p;
                                }
                            }
                        }
                    for(int i=0;i<tmp.Count;i++)
                        {
                        // Columns that cannot be moved, or whose target is not below the column
                        // count, are left in place.
                        if(Cols[tmp[i].Txt].AllowMoving && tmp[i].Value<Cols.Count)
                        Cols[tmp[i].Txt].Move(tmp[i].Value);
                        }
                    }
                catch
                    {
                    SpFun.MsgBox("مرتب سازی ستون ها با مشکل روبرو شدر، برای رفع مشکل به تنظیمات این قسمت مراجعه و تغییرات دهید.");
                    // On any failure, the user is told and the saved COL_KEYS rows for this form
                    // and grid are deleted, so the next load does not fail again; quotes are
                    // doubled for the SQL literals.
                    DataFunctions.ExcuteThis("delete from ProperySaveTable where frmKey='" + _frmKey.Replace("'", "''") + "' and gridkey='"+Name.Replace("'", "''")+"' and SPCNAR='COL_KEYS'");
                    }
                StyleIsLoaded = true;
                }
            // Header and row height follow the font; for example, a font height of 13 gives 21
            // pixels.
            this.Header.Height = this.DefaultRow.Height = this.Font.Height + 8;

            }
        XtrForm _myForm = null;
        /// <summary>
        /// Caches the host form after the first successful lookup. A non-XtrForm host yields null,
        /// and the lookup is retried on the next read.
        /// </summary>
        private XtrForm MyForm
            {
            get
                {
                if (_myForm == null)
                    {
                    Form f = this.FindForm();
                    if (f is XtrForm) _myForm = (XtrForm)this.FindForm();
                    }
                return _myForm;
                }
            }
        /// <summary>
        /// PrepareMe subscribes to this event.
        /// </summary>
        internal event EventHandler PrepareMySelf;
        /// <summary>
        /// This Grid Style loading from Program Restart.
        /// </summary>
        /// <returns></returns>
        public bool UseProgramStyle
            {
            get
                {
                return _styled;
                }
            set
                {
                _styled = value;
                }
            }
        /// <summary>
        /// Call before PrepareMe. It stops the automatic load and instead loads the layout when
        /// CustomizeTools._tmpFrmToLoad raises FormLoaded, so that object must already exist.
        /// </summary>
        public void SetManualLoadStyle()
            {
            AutoLoadStyle = false;
            CustomizeTools._tmpFrmToLoad.FormLoaded += new EventHandler(_tmpFrmToLoad_FormLoaded);
            }

        private void _tmpFrmToLoad_FormLoaded(object sender, EventArgs e)
            {
            LoadStyle();
            }

        /// <summary>
        /// Backing field for ShowUnifyWidthMenu; the menu item is added by default.
        /// </summary>
        bool rs = true;

        public bool ShowUnifyWidthMenu
            {
            get
                {
                return rs;
                }
            set
                {
                rs = value;
                }
            }

        public bool AutoRecalculate
            {
            get
                {
                return _autoRecalculate;
                }
            set
                {
                _autoRecalculate = value;
                }
            }

        public void AddForbiddenFields(string fld)
            {
            // Keys are lower-cased with invariant rules, so "Price" and "PRICE" end up as one
            // entry, "price".
            fld = fld.ToLowerInvariant();
            if (ForbiddenFields == null) ForbiddenFields = new List<string>();
            if(ForbiddenFields.IndexOf(fld)<0)ForbiddenFields.Add(fld);
                
            }

        /// <summary>
        /// Turning sorting off sets SortType None on the columns that exist now. Columns added
        /// later keep their own setting, and turning it back on does not restore the earlier sort
        /// types.
        /// </summary>
        public bool AllowUserToSortData
            {
            get
                {
                return _allowToSort;
                }
            set
                {
                _allowToSort = value;
                if (!_allowToSort)
                    {
                    foreach (iGCol Cl in Cols) Cl.SortType = iGSortType.None;
                    }
                }
            }

        /// <summary>
        /// Builds a new list on each read, with the key and header text of every column in index
        /// order.
        /// </summary>
        public List<TowStringsValue> FieldsNames
            {
            get
                {
                List<TowStringsValue> lst = new List<TowStringsValue>();
                foreach (iGCol Cl in Cols) lst.Add(new TowStringsValue(Cl.Key, SpFun.CString(Cl.Text)));
                return lst;
                }
            }

        #endregion

        #region Run Methods

        void xGrid_CellMouseDown(object sender, iGCellMouseDownEventArgs e)
            {
            // A right-click also makes the clicked cell the current cell.
            if (e.Button == MouseButtons.Right) CurCell = Cells[e.RowIndex, e.ColIndex];
            }

        void XtrEnterDataGrid_RowDeleted(object sender, EventArgs e)
            {
            

            }

        /// <summary>
        /// Raises MenuOpening; MouseDown calls it just before the popup menu is shown.
        /// </summary>
        public void SetMenuOpening()
            {
            MenuOpening(null, null);
            }
        void xGrid_MenuOpening(object sender, EventArgs e)
            {

            }

        void xGrid_CurCellChanged(object sender, EventArgs e)
            {
            if (CurCell != null)
                {
                // Outside row mode, any row selection is cleared whenever the current cell
                // changes, leaving only cell selection.
                if (!RowMode)
                    {
                    while (SelectedRows.Count > 0) SelectedRows[0].Selected = false;
                    }
                }
            if (DeActiveCurCellEvents) return;
            if (SpFun.NoText(CurCell))
                {
                
                }
           
            }

        #endregion

        /// <summary>
        /// Set true if this grid is report
        /// </summary>
        public bool IsReport
            {
            // Resolved once from the runtime type: true only when this grid is a ReportGrid.
            get
                {
                if (_isReport == SpBoolean.NotSet)
                    {
                    if (this is ReportGrid)
                        {
                        _isReport = SpBoolean.True;
                        }
                    else
                        {
                        _isReport = SpBoolean.False;
                        }
                    }
                return _isReport == SpBoolean.True;
                }

                
            }

        #region useful Events

        private void GotoCell(int Tp,bool withSelection)
            {
                // kQv holds the target (IntKey is the row, IntValue the column) and starts at row
                // 0, column 1. ksQv is the anchor for extended selection.
                IntAndInt kQv=new IntAndInt(0,1);
                IntAndInt ksQv = new IntAndInt(0, 1);
                // The anchor is the first selected cell. With no selected cells, extending is
                // switched off.
                if(withSelection && SelectedCells.Count>0)ksQv = new IntAndInt(SelectedCells[0].RowIndex, SelectedCells[0].ColIndex);else withSelection=false;
                if (CurCell != null) kQv = new IntAndInt(CurCell.RowIndex, CurCell.ColIndex);
                // At least one row and two columns are needed, because column 0 is never a valid
                // target in the final check.
                if (Rows.Count == 0 || Cols.Count < 2) return;
               
                
                switch (Tp)
                    {
                    case 0:
                        kQv.IntKey = 0;
                        break;
                    case 1:
                        // A report grid jumps to the last visible row, scanning down to row 1;
                        // when no such row is found, the current row is kept.
                        if (IsReport)
                            {
                            for (int i = Rows.Count - 1; i > 0; i--)
                                {
                                if (Rows[i].Visible)
                                    {
                                    kQv.IntKey = i;
                                    break;
                                    }
                                }
                            }
                        else
                            {
                            // Other grids stop just above the first visible non-sortable row; for
                            // example, if row 5 is the first one, the target is row 4. With none
                            // found, the row is unchanged.
                            for (int i = 0; i < Rows.Count; i++)
                                {
                                if (Rows[i].Visible && (!Rows[i].Sortable))
                                    {
                                    if (i > 0) kQv.IntKey = i - 1;
                                    break;
                                    }
                                }
                            }
                        break;
                    case 2:
                        // In right-to-left layout, "left" is the highest display order; the
                        // visible column found is converted from display order to its column
                        // index.
                        if (RightToLeft == RightToLeft.Yes)
                            {
                            kQv.IntValue = Cols.Count-1;
                            while (!Cols.FromOrder(kQv.IntValue).Visible && kQv.IntValue > 0) kQv.IntValue--;
                            if (kQv.IntValue > 0) kQv.IntValue = Cols.FromOrder(kQv.IntValue).Index;
                            }
                        else
                            {
                            // In left-to-right layout, "left" starts at display order 1, so column
                            // order 0 is skipped.
                            kQv.IntValue = 1;
                            while (!Cols.FromOrder(kQv.IntValue).Visible && kQv.IntValue < Cols.Count)kQv.IntValue++;
                            if (kQv.IntValue > 0) kQv.IntValue = Cols.FromOrder(kQv.IntValue).Index;
                            }
                        break;
                    case 3:
                        if (RightToLeft == RightToLeft.Yes)
                            {
                            kQv.IntValue = 1;
                            while (!Cols.FromOrder(kQv.IntValue).Visible && kQv.IntValue < Cols.Count) kQv.IntValue++;
                            if (kQv.IntValue > 0) kQv.IntValue = Cols.FromOrder(kQv.IntValue).Index;
                            }
                        else
                            {
                            kQv.IntValue = Cols.Count - 1;
                            while (!Cols.FromOrder(kQv.IntValue).Visible && kQv.IntValue > 0) kQv.IntValue--;
                            if (kQv.IntValue > 0) kQv.IntValue = Cols.FromOrder(kQv.IntValue).Index;
                            }
                        break;
                    }


                // The move happens only when the target row is in range, the column index is above
                // 0 and the column is visible.
                if(kQv.IntKey<Rows.Count && kQv.IntValue>0 && Cols[kQv.IntValue].Visible)
                    {
                    // A plain jump clears the old selection; an extended jump keeps it and adds
                    // the rectangle below.
                    if(!withSelection)while (SelectedCells.Count > 0) SelectedCells[0].Selected = false;
                    CurCell = Cells[kQv.IntKey, kQv.IntValue];
                    CurCell.Selected = true;
                    if(withSelection)
                        {
                        // The rectangle spans from the anchor to the target, inclusive; for
                        // example, anchor (2,3) and target (7,1) select rows 2 to 7 and columns 1
                        // to 3.
                        int f = ksQv.IntKey > kQv.IntKey ? kQv.IntKey : ksQv.IntKey;
                        int t = ksQv.IntKey < kQv.IntKey ? kQv.IntKey : ksQv.IntKey;
                        int c = ksQv.IntValue > kQv.IntValue ? kQv.IntValue : ksQv.IntValue;
                        int cc = ksQv.IntValue < kQv.IntValue ? kQv.IntValue : ksQv.IntValue;
                        for (int i = f;i<=t;i++)
                            {
                            for (int j = c; j <=cc;j++)
                                {
                                Cells[i, j].Selected = true;
                                }
                            }
                        }
                    }
                

            }
        void xGrid_KeyDown(object sender, KeyEventArgs e)
            {
            // Ctrl+F opens the grid search and Ctrl+C copies; both are handled by XtrGridTools.
            switch (e.KeyCode)
                {
                case Keys.F:

                    if (e.Control)
                        {
                        XtrGridTools.SearchinGrid(this);
                        }
                    break;
                case Keys.C:
                    if (e.Control)
                        {
                        XtrGridTools.CopyGrid(this);
                        }
                    break;
                }
            }
        /// <summary>
        /// Add an item to popupmenu
        /// </summary>
        /// <param name="TName"></param>
        /// <param name="Txt"></param>
        public XtrPopupItem AddMenuItem(string TName, string Txt)
            {
            // The item is stored in MenuItems and returned so the caller can attach a Click
            // handler; MouseDown turns MenuItems into the shown menu.
            return AddMenuItem(TName, Txt, false);

            }
        /// <summary>
        /// Add an item to popupmenu
        /// </summary>
        /// <param name="TName"></param>
        /// <param name="Txt"></param>
        public XtrPopupItem AddMenuItem(string TName,string Txt, bool TextIsTerm)
            {
            // With TextIsTerm set, the text is first passed through ProgramLanguage.Term.
            if(TextIsTerm)return MenuItems.AddItem(TName, ProgramLanguage.Term(Txt));
            return MenuItems.AddItem(TName,Txt);

            }
        /// <summary>
        /// Add an item to popupmenu
        /// </summary>
        /// <param name="TName"></param>
        /// <param name="Txt"></param>
        public XtrPopupItem AddMenuItem(string TName, string Txt,Image Icn)
            {
            return AddMenuItem(TName, Txt, Icn, false);

            }
        /// <summary>
        /// Add an item to popupmenu
        /// </summary>
        /// <param name="TName"></param>
        /// <param name="Txt"></param>
        public XtrPopupItem AddMenuItem(string TName, string Txt,Image Icn, bool TextIsTerm)
            {
            if(TextIsTerm)return MenuItems.AddItem(TName, ProgramLanguage.Term(Txt),Icn);
            return MenuItems.AddItem(TName, Txt,Icn);

            }

        /// <summary>
        /// Returns true for points in the header band below the group box. For example, with a
        /// 30-pixel group box and a 24-pixel header, Y must be between 30 and 54.
        /// </summary>
        private bool IsHeaderCol(Point e)
        {
            int hedHt = Header.Height;
            int grpBoxHt = 0;
            if (GroupBox.Visible) grpBoxHt = GroupBox.Height;
            hedHt += grpBoxHt;
            if (e.Y < hedHt && e.Y>grpBoxHt)
                {
                // When the first column's key is the fixed text, clicks over that column are not
                // treated as header clicks. In right-to-left layout, that column sits at the right
                // edge.
                if (!SpFun.NoText(Cols[0].Key))
                    {
                    if (RightToLeft == RightToLeft.Yes)
                        {
                        int tmp = (this.Width - Cols[0].Width);
                        return (SpFun.CString(Cols[0].Key).Trim().ToLowerInvariant() != "عنوان فیلد" || e.X < tmp);
                        }
                    return (SpFun.CString(Cols[0].Key).Trim().ToLowerInvariant() != "عنوان فیلد" || e.X > Cols[0].Width);
                    }
                }
            return false;
        }

        void xGrid_MouseDown(object sender, MouseEventArgs e)
            {
            Form f = FindForm();
            // Makes sure something is selected by selecting the current cell when the selection is
            // empty.
            if (SelectedCells.Count == 0) if (CurCell != null) CurCell.Selected = true;

            bool NoHeaderCommand=false;
           
            if (e.Button == MouseButtons.Right)
                {
                Select();
                Focus();
                // Right-clicks on the header return here, so no context menu is shown.
                if (!NoHeaderCommand) NoHeaderCommand = IsHeaderCol(e.Location);
                if(NoHeaderCommand)return;



                Point der;
                if (!NoHeaderCommand)
                    {
                    // The context menu is built on the first right-click and rebuilt below on
                    // every later one.
                    if (Ctnx == null)
                        {
                        XtrGridTools.PreparexGridContext(this);
                        }
                    if (CurCell != null)
                        {
                        // Items tagged on an earlier click are removed from both Ctnx and
                        // MenuItems. Walking backwards keeps the remaining indices valid, and the
                        // two lists are assumed to line up index by index.
                        for (int i = MenuItems.Items.Count - 1; i > -1; i--)
                            {
                            if (!SpFun.NoText(MenuItems.Items[i].Tag))
                                {
                                Ctnx.Items.RemoveAt(i);
                                MenuItems.Items.RemoveAt(i);
                                }
                            }
                        XtrGridTools.PreparexGridContext(this);
                        // Card items are added only when the current cell has an aux value and its
                        // column carries tag information.
                        if (!SpFun.NoText(CurCell.AuxValue) && !SpFun.NoText(CurCell.Col.Tag))
                            {
                            #region RptColInfoType

                                if (CurCell.Col.Tag is ColTotalsInfo)
                                {
                                ColTotalsInfo CV = (ColTotalsInfo)CurCell.Col.Tag;
                                switch (CV.ValueType)
                                    {
                                    case ValueType.Search:
                                       
                                        break;
                                    default:
                                        break;
                                    }
                                }
                            #endregion
                            else
                                {
                                #region XtrColInformation Type
                                if (CurCell.Col.Tag is XtrColInformations)
                                    {
                                    XtrColInformations CV = (XtrColInformations)CurCell.Col.Tag;
                                    string tb = "";
                                    switch (CV.ColType)
                                        {
                                            case XtrColType.SearshData:
                                            case XtrColType.SearchOnly:
                                          
                                            
                                            
                                                switch (CV.CardType)
                                                    {

                                                    case ICardType.AgentsCards:
                                                        tb = SpFun.CString(CurCell.AuxValue);
                                                        // The agent code taken from the cell's aux value
                                                        // goes into the query; the function lookup runs only
                                                        // when the returned text is longer than 5
                                                        // characters.
                                                        tb = SpFun.GetString("select formcommand from AgentData where length(formcommand) = 4 and agentcode = " + tb + "", DataAccessingType.ManyValues);

                                                        if(tb.Length>5)
                                                            {
                                                            TBReader tmpFns = SpFun.GetTBReader("select caption,formcommand from AgentTypeFunctions where length(formcommand) = 4 and parentagentcode = " + tb + "", DataAccessingType.OpenOrSaveFile);
                                                            
                                                            while(tmpFns.Read())
                                                                {
                                                                // Each function row becomes a menu item named by its
                                                                // formcommand and labelled with its caption. Tag 1
                                                                // marks it for removal on the next right-click, and
                                                                // xGrid_Click runs it.
                                                                XtrPopupItem nxtm = AddMenuItem(tmpFns.GetString("formcommand"), tmpFns.GetString("caption"));
                                                                nxtm.Tag = 1;
                                                                nxtm.Click += new EventHandler(xGrid_Click);
                                                                }
                                                            }
                                                        break;
                                                    
                                                    }
                                            break;
                                        }
                                    } 
                                #endregion
                                }
                            
                            XtrGridTools.PreparexGridTegContext(this);
                            }
                        }
                    }

                // Screen origin of the grid, used to place the menu at the cursor; in
                // right-to-left layout, the menu is shifted 230 pixels left.
                der = PointToScreen(new Point(0, 0));
                if (!NoHeaderCommand) ((xGrid)sender).SetMenuOpening();
                PopUpTools.LastOpened = Ctnx;
                // The host form is made topmost only while the menu is being shown.
                f.TopMost = true;
                if (FindForm().RightToLeft == RightToLeft.Yes)
                    {
                    this.Ctnx.Show(e.X + der.X - 230, e.Y + der.Y);
                    }
                else this.Ctnx.Show(e.X + der.X, e.Y + der.Y);
                    
                f.TopMost = false;
                }
            }
        void xGrid_Click(object sender, EventArgs e)
            {
            if (CurCell == null) return;
            if (SpFun.NoText(CurCell.Col.Tag)) return;
            // The column tag is cast directly, so these items are only meaningful on columns
            // tagged with XtrColInformations.
            XtrColInformations CV = (XtrColInformations)CurCell.Col.Tag;
            string tb = SpFun.CString(CurCell.AuxValue);
            // Runs a FormBuilder command with the clicked item's name (its formcommand), the
            // column's card type and the aux value, and only when that value is longer than 5
            // characters.
            if(tb.Length>5)Dalratra.Classes.DatabaseVoids.RunCommand(Dalratra.Controls.Ribbon.CommandType.FormBuilder,((Control)sender).Name,CV.CardType,tb);
            }
        #endregion

        void EGrid_StyleLoaded(object sender, EventArgs e)
            {
            
            }
        void EGrid_AfterAutoGroupRowCreated(object sender, iGAfterAutoGroupRowCreatedEventArgs e)
            {
            // Every automatically created group row gets a fixed height of 22 pixels.
            Rows[e.AutoGroupRowIndex].Height = 22;
             
            }
        public CustomStyler myStyler;

        public bool AutoSetColWidth = false;


        /// <summary>
        /// Splits the width minus 25 pixels evenly by the number of visible columns. For example, a
        /// width of 625 with 4 visible columns gives 150 each. Every column, hidden ones included,
        /// receives that width.
        /// </summary>
        public void SetColsWidth()
            {
            int tmp = 0;
            for (int i = 0; i < Cols.Count; i++)
                {
                if (Cols[i].Visible) tmp++;
                }
            if (AutoSetColWidth)
                {
                if (tmp > 0)
                    {
                    foreach (iGCol col in Cols)
                        {
                        int t;
                        t = (this.Width - 25) / tmp;
                        col.Width = t;
                        }
                    }
                }
            }
        #region Fildering and Sorting
        /// <summary>
        /// Raises AfterDataFiltered with null args; the constructor subscribes an internal handler
        /// when the program is loaded.
        /// </summary>
        public void SetAfterDataFiltered()
            {
            AfterDataFiltered(this, null);
            }

        private void xGrid_AfterDataFiltered(object sender, EventArgs e)
            {
            }

        private void xGrid_AfterContentsGrouped(object sender, EventArgs e)
            {
            }
        #endregion

        }
    }
