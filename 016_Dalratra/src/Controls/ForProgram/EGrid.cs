/*
 * Extends the iGrid control with a right-click menu of grid tools (column chooser, font size,
 * layout save and reset, search, clipboard copy, optional account reports), row highlighting on
 * hover and on the current cell, and an optional running balance column. Callers set FieldsToFill,
 * FormKey and RecalcCol, add any columns, and then call PrepareMe once. PrepareMe builds the
 * listed columns, applies the program-wide style and attaches the menu. LoadStyle and SaveStyle
 * read and write one layout per module and grid name in the GridStyle table, keyed by FormKey or
 * else by the host form's name. Highlighting uses _lastColoredRow, and ID cells are restored with
 * the colour that PrepareFCol stores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.ControlsTools;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterData.Search;
using System.Drawing;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Controls.ForProgram
{
    public class EGrid : iGrid
    {

        /// <summary>
        /// Comma-separated column keys that PrepareFields turns into columns when PrepareMe runs.
        /// </summary>
        string _fields = "";
        public CustomStyler myStyler;
         
         
       
        public EGrid()
        {

            // Creates the context menu and its seven buttons before any handler below can reach
            // them.
            InitializeComponent();
            myStyler = new CustomStyler(this);
            SizeChanged += new EventHandler(EGrid_SizeChanged);
            CurCellChanged += new EventHandler(EGrid_CurCellChanged);            
            base.CellMouseEnter += new iGCellMouseEnterLeaveEventHandler(EGrid_CellMouseEnter);
            CellMouseLeave += new iGCellMouseEnterLeaveEventHandler(EGrid_CellMouseLeave);
            AfterAutoGroupRowCreated += new iGAfterAutoGroupRowCreatedEventHandler(EGrid_AfterAutoGroupRowCreated);
            AfterContentsSorted += new EventHandler(EGrid_AfterContentsSorted);
            
            
            // The grid's own handlers for AfterDataFiltered and ColVisibleChanged keep those
            // events non-null, so SetDataFiltered and ColVisibilityChanged can raise them
            // directly.
            StyleLoaded += new EventHandler(EGrid_StyleLoaded);
            SortByLevels = true;
            ColVisibleChanged += new Dalratra.Controls.EnterData.ColEventHandler(EGrid_ColVisibleChanged);
            AfterDataFiltered += EGrid_AfterDataFiltered;
        }

        public void SetDataFiltered()
        {
            // Raises AfterDataFiltered with the grid as sender and null event arguments, so
            // subscribers must not read e.
            AfterDataFiltered(this, null);
        }

        private void EGrid_AfterDataFiltered(object sender, EventArgs e)
        {

        }

        private void EGrid_StyleLoaded(object sender, EventArgs e)
        {

        }

        private void EGrid_AfterContentsSorted(object sender, EventArgs e)
        {
            // Sorting changes row order, so the running balance is rebuilt in the new order, but
            // only when RecalcCol1 is on.
            if (_recalcCol)
                RecalcBlnce();
        }

        private void EGrid_AfterAutoGroupRowCreated(object sender, iGAfterAutoGroupRowCreatedEventArgs e)
        {
            // Makes each new group row as tall as the header, then rebuilds balances, because a
            // new group starts a new running total.
            Rows[e.AutoGroupRowIndex].Height = Header.Height;
            if (_recalcCol)
                RecalcBlnce();
        }

        /// <summary>
        /// Writes a running total, per group, of (positive column minus negative column), divided
        /// by Rate when Rate is above zero. Example with Rate 2: a row with 100 positive and 30
        /// negative gives 35, and a next row with 0 and 10 gives -5, so the balance cells show "35"
        /// then "30" under the default format "0.###".
        /// </summary>
        private void RecalcBlnce()
        {
            bool UseRate = RecalcCol.Rate > 0;
            double RowValue = 0;
            // Does nothing unless all three column names have text according to SpFun.NoText.
            if (SpFun.NoText(RecalcCol.BalanceCol) || SpFun.NoText(RecalcCol.Necative) || SpFun.NoText(RecalcCol.PosetiveCol)) return;
            double Balance = 0;
            for (int i = 0; i < Rows.Count; i++)
            {
                if (Rows[i].Type == iGRowType.AutoGroupRow)
                    Balance = 0;
                RowValue = EnCoding.Val(Cells[i, RecalcCol.PosetiveCol].Value) - EnCoding.Val(Cells[i, RecalcCol.Necative].Value);
                if (UseRate)
                    RowValue /= RecalcCol.Rate;
                Balance += RowValue;
                // The balance is stored as formatted text, not as a number, so sorting or summing
                // that column later works on strings.
                Cells[i, RecalcCol.BalanceCol].Value = Balance.ToString(RecalcColFormate);
            }
        }

        /// <summary>
        /// Turns running balance recalculation on or off after sorts and after new group rows.
        /// </summary>
        public bool RecalcCol1
        {
            get { return _recalcCol; }
            set { _recalcCol = value; }
        }

        /// <summary>
        /// When false, the hover and current-row colouring handlers do nothing.
        /// </summary>
        public bool UseUltraColors
        {
            get { return _useUltraColors; }
            set { _useUltraColors = value; }
        }
       
        public string Word { get { return _wrd; } set { _wrd = value; } }
        
        public string FieldsToFill
        {

            get { return _fields; }
            set { _fields = value; }
        }


        public bool AutoFillColumnSize
        {

            get { return _autoFillColumns; }
            set { _autoFillColumns = value; }
        }
        /// <summary>
        /// Adds a button to the context menu whose caption is the translated term, keeping the key
        /// as the button name and the untranslated term in Word. It returns the button so the
        /// caller can attach a Click handler.
        /// </summary>
        public ObdavoButton AddMenuItem(string Ky, string Trm)
        {
            ObdavoButton btn = new ObdavoButton();
            btn.Name = Ky;
            btn.Word = Trm;

            btn.Text = Translator.Term(Trm);
            CntxGrid.Items.Add(btn);
            return btn;
        }
       

        public event EventHandler StyleLoaded;

        public event EventHandler AfterDataFiltered;
        

        public ObdavoRibbonContexMenu CntxGrid;
        private ObdavoButton BtShowHide;
      
       
        /// <summary>
        /// Read by SetColsWidth; when false, column widths are never stretched to fill the grid.
        /// </summary>
        private Boolean _autoFillColumns = true;
       
        public bool AutoSetHeaderHieght = true;
        private ObdavoButton BtFnDn;
        private ObdavoButton BtFnUP;
        private Elegant.Ui.ContextMenuExtenderProvider Cttx;
        private ObdavoButton BtSave;
       
        
        /// <summary>
        /// Row colour while the mouse is over a cell.
        /// </summary>
        private Color MouceColor = Color.Gainsboro;
        /// <summary>
        /// Row colour for the row that holds the current cell.
        /// </summary>
        private Color EnterColor = Color.LightBlue;
        
        /// <summary>
        /// Background restored to the ID column cell after a row is recoloured; PrepareFCol sets
        /// it.
        /// </summary>
        private Color IDRestoreColor = Color.Empty;
        private ObdavoButton BtSearch;
        /// <summary>
        /// Index of the single row most recently coloured by hover or by current cell, or -1 when
        /// none is coloured.
        /// </summary>
        private int _lastColoredRow = -1;

        private ObdavoButton BtCopy;
        private ObdavoButton BtResitStyle;
        private string _wrd = "";

        /// <summary>
        /// Number format for the balance text written by RecalcBlnce.
        /// </summary>
        public string RecalcColFormate = "0.###";
        private bool _styled=true;
        private bool _recalcCol;
        private bool _useUltraColors=true;

    
        /// <summary>
        /// When set, used instead of the host form's name as the module key for saved layouts.
        /// </summary>
        public string FormKey = "";
        /// <summary>
        /// Names the positive, negative and balance columns and the divisor rate used by
        /// RecalcBlnce.
        /// </summary>
        public CalcCol RecalcCol;
        public List<ValueCol> ExstraCols = new List<ValueCol>();

        #region MouseScrool Color
        /// <summary>
        /// Column key whose cell AuxValue holds the account id for the account menu items.
        /// </summary>
        string AcField = "";
        ExportedValueType AccountValueType = ExportedValueType.AuxValue;
        /// <summary>
        /// Colours one row and remembers it, ignoring indexes outside 0 to Rows.Count - 1. When
        /// column 0 has the key "ID", that cell gets IDRestoreColor back so it keeps its own
        /// colour.
        /// </summary>
        private void SetRowBackColor(int Rw, Color Bckclr)
        {
            if (Rw < Rows.Count)
            {
                if (Rw > -1)
                {

                    Rows[Rw].CellStyle.BackColor = Bckclr;
                    _lastColoredRow = Rw;
                    if (Cols[0].Key != null )
                    {
                        if (Cols[0].Key=="ID")
                        Cells[Rw, 0].BackColor = IDRestoreColor;
                    }
                }
            }
        }
        /// <summary>
        /// Puts the grid BackColor back on the remembered row and then clears the memory to -1,
        /// because SetRowBackColor has just stored that row index again.
        /// </summary>
        private void ResetRowColor()
        {
            if (_lastColoredRow > -1)
                SetRowBackColor(_lastColoredRow, BackColor);

            _lastColoredRow = -1;

        }

        private void EGrid_CellMouseLeave(object sender, iGCellMouseEnterLeaveEventArgs e)
        {
            if (_useUltraColors)
            ResetRowColor();
        }

        private void EGrid_CellMouseEnter(object sender, iGCellMouseEnterLeaveEventArgs e)
        {
            if (_useUltraColors)
            SetRowBackColor(e.RowIndex, MouceColor);
        }

        private void EGrid_CurCellChanged(object sender, EventArgs e)
        {
            // Clears the old highlight before colouring the new current row, so at most one row is
            // coloured at a time.
            if (CurCell != null && _useUltraColors)
            {
                ResetRowColor();
                SetRowBackColor(CurCell.RowIndex, EnterColor);
            }
        }
        #endregion
        public void AddAccountMenus(string AccountField) {
            AddAccountMenus(AccountField, ExportedValueType.AuxValue);
        }
        /// <summary>
        /// Adds the four account menu items only when AccountField is not empty; the value type is
        /// stored in every case. Each item runs a named command with the id from SelectAccountID.
        /// </summary>
        public void AddAccountMenus(string AccountField,ExportedValueType Extp)
        {
            AcField = AccountField;
            if (AcField.Length > 0)
            {
                AddMenuItem("BtAccountCard", "AccountCard").Click += new EventHandler(AccountCard_Click);
                AddMenuItem("BtLadger", "Ladger").Click += new EventHandler(BtLadger_Click);
                AddMenuItem("BtAgentStatement", "Agent Statement").Click += new EventHandler(BtAgentStatement_Click);
                AddMenuItem("BtMonthlyAccountsStatement", "Monthly Statement").Click += new System.EventHandler(this.BtMonthlyAccountsStatement_Click);
             

            }
            AccountValueType = Extp;
            
        }
       
       

        /// <summary>
        /// Same pattern as the other account handlers: it needs a current cell and a non-empty
        /// account id, and then runs the named command.
        /// </summary>
        private void TotalsReport_Click(object sender, EventArgs e)
        {
            if (CurCell == null) return;
            string AccountID = SelectAccountID;
            if (AccountID.Length == 0) return;
            Dalratra.Classes.DatabaseVoids.RunCommand("TotalsReport", 0, AccountID, "");
        }

        private void BtMonthlyAccountsStatement_Click(object sender, EventArgs e)
        {
            if (CurCell == null) return;
            string AccountID = SelectAccountID;
            if (AccountID.Length == 0) return;
            Dalratra.Classes.DatabaseVoids.RunCommand("BtMonthlyAccountsStatement", 0, AccountID, "");
        }

        private void BtAgentStatement_Click(object sender, EventArgs e)
        {
            if (CurCell == null) return;
            string AccountID = SelectAccountID;
            if (AccountID.Length == 0) return;
            Dalratra.Classes.DatabaseVoids.RunCommand("BtAgentStatement", 0, AccountID, "");
        }
        /// <summary>
        /// Reads the account id from the AuxValue of the AcField cell in the current row. Only
        /// ExportedValueType.AuxValue is handled; any other type yields an empty string, which
        /// makes the click handlers return without running anything. It dereferences CurCell, so
        /// callers check it for null first.
        /// </summary>
        private string SelectAccountID
        {
            get
            {
                string AccountID = "";
                switch (AccountValueType)
                {
                    case ExportedValueType.AuxValue:
                        AccountID = Dalratra.Classes.SpFun.CString(Cells[CurCell.RowIndex, AcField].AuxValue);
                        break;

                }
                return AccountID;
            }
        }

        private void BtLadger_Click(object sender, EventArgs e)
        {
            if (CurCell == null) return;
            string AccountID = SelectAccountID;
            if (AccountID.Length == 0) return;
            Dalratra.Classes.DatabaseVoids.RunCommand("AccountLadger", 0, AccountID, "");
        }

        private void AccountCard_Click(object sender, EventArgs e)
        {
            if (CurCell == null) return;
            string AccountID = SelectAccountID;
            if (AccountID.Length ==0 )return ;
            
            Dalratra.Classes.DatabaseVoids.RunCommand("AccountCard", 0, AccountID, "");
        }

        bool _autoSetColsWidth = true;
        public bool AutoSetColsWidth
        {
            get
            {
                return _autoSetColsWidth;
            }
            set
            {
                _autoSetColsWidth = value;
            }
        }
        /// <summary>
        /// Refits column widths on every resize while AutoSetColsWidth is true.
        /// </summary>
        private void EGrid_SizeChanged(object sender, EventArgs e)
        {
            if (AutoSetColsWidth)
            SetColsWidth();
        }


        /// <summary>
        /// Adds one column per non-empty key in FieldsToFill, with a translated header and width
        /// 150. Example: "Code,,Name" gives two columns, because the empty piece is skipped. Widths
        /// are refitted only when the list is not empty.
        /// </summary>
        private void PrepareFields()
        {
            AutoWidthColMode = iGAutoWidthColMode.Cells;

            if (_fields.Length > 0)
            {
                foreach (string s in _fields.Split(','))
                {
                    if (s.Length > 0)
                        Cols.Add(s, Translator.Term(s), 150);
                }
                SetColsWidth();
            }

        }
          /// <summary>
          /// Each column gets the grid width minus 25, split by the number of columns that were
          /// visible before the loop. Example: width 625 with 4 visible columns gives 150 each.
          /// Hidden columns are left as they are.
          /// </summary>
          public void SetColsWidth()
        {
            // Counts visible columns first, so the divisor is fixed before any width is changed.
            int ShColumn = 0;
            for (int i = 0; i < Cols.Count; i++)
            {
                if (Cols[i].Visible) ShColumn++;
            }
            if (_autoFillColumns)
            {
                // Zero visible columns skips the loop, which also avoids a division by zero.
                if (ShColumn > 0)
                {
                    foreach (iGCol icl in Cols)
                    {
                        if (!icl.Visible) continue;
                        int iwth = (this.Width - 25) / ShColumn;
                        icl.Width = iwth;
                        icl.Visible = true;
                    }
                }
            }

        }

        internal event EventHandler PrepareMySelf;
        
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
        /// The overloads chain together with defaults: the header text is the key, the width is 150
        /// and there is no format.
        /// </summary>
        public iGCol AddColumn(string ClKey)
        {
            return AddColumn(ClKey, ClKey);
        }
        public iGCol AddColumn(string ClKey,string ClTRerm)
        {
            return AddColumn(ClKey, ClTRerm, 150);
        }
        public iGCol AddColumn(string ClKey, string ClTRerm,int Wdth)
        {
            return AddColumn(ClKey, ClTRerm, Wdth, "");
        }
       
        public iGCol AddColumn(string ClKey, string ClTRerm, int Wdth, string Frmt)
        {
            iGCol icl = Cols.Add(ClKey, ClTRerm, Wdth);
            if (Frmt.Length > 0)
            {
                // Wraps the format as a composite string. Example: "N2" becomes "{0:N2}".
                // Formatted columns are also aligned middle-left.
                icl.CellStyle.FormatString = "{0:" + Frmt + "}";
                icl.CellStyle.TextAlign = iGContentAlignment.MiddleLeft;
            }
            return icl;
        }
        /// <summary>
        /// Like AddColumn with a format, but it places the column before the given index and leaves
        /// the text alignment unchanged.
        /// </summary>
        public iGCol InsertColumn(int Bfore, string ClKey, string ClTRerm, int Wdth, string Frmt)
        {
            iGCol icl = Cols.Insert(Bfore,ClKey, ClTRerm, Wdth);
            if (Frmt.Length > 0)
                icl.CellStyle.FormatString = "{0:" + Frmt + "}";
            return icl;
        }
        /// <summary>
        /// Subscribes its own handler before raising PrepareMySelf, because raising an event with
        /// no subscriber throws. Each call adds the FieldsToFill columns again and one more
        /// handler. The header height of 22 replaces the 20 set in InitializeComponent.
        /// </summary>
        public void PrepareMe()
        {
            PrepareMySelf += new EventHandler(EGrid_PrepareMySelf);                      
            PrepareFields();
            if (_styled)
                PrepareStyle();

            Header.Height = 22;
            PrepareMySelf(this, new System.EventArgs());
            // Attaches CntxGrid as this grid's pop-up menu; items added with AddMenuItem before
            // this call are already in CntxGrid.
            Cttx = new Elegant.Ui.ContextMenuExtenderProvider();
            Cttx.SetContextPopupMenu(this, CntxGrid);
            CntxGrid.PrepareMe();
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted SQL literal. Example: O'Hara
        /// becomes O''Hara; null becomes an empty string.
        /// </summary>
        private static string SqlText(string Vl)
        {
            return (Vl ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Applies a saved layout: font size, then column width and visibility, then column order,
        /// and finally the default row height. It returns quietly when there is no FormKey and no
        /// parent, or when no rows are stored.
        /// </summary>
        public void LoadStyle()
        {
            string ModulName = "";
            
            if (FormKey.Length > 0)
                ModulName = FormKey;
            else
            {
                if (Parent !=null)
                ModulName = FindForm().Name;
                else return ;
            }


            DataTable dtbl = SpFun.GetTable("Select * From GridStyle Where ModulName='" + SqlText(ModulName) + "' And GridName ='" + SqlText(this.Name) + "'", DataAccessingType.CompantDataBase);
            if (dtbl == null || dtbl.Rows.Count == 0) return;

            DataView DtV = new DataView(dtbl);
            // The row with ParentIndex 0 holds the font size in its ColumnKey field, and the font
            // is replaced only when that size differs.
            DtV.RowFilter = "ParentIndex=0";
            if (DtV.ToTable().Rows.Count > 0)
            {
                if (Font.Size != Convert.ToSingle(EnCoding.Val(DtV.ToTable().Rows[0]["ColumnKey"])))
                {
                    Font = new Font(Font.Name, Convert.ToSingle(EnCoding.Val(DtV.ToTable().Rows[0]["ColumnKey"])));
                } 
            }

            foreach (iGCol icl in Cols)
            {
             
                // Each column's own rows carry ColumnName "widthXXX" or "VisibleXXXX" with the
                // setting in Value.
                DtV.RowFilter = "ParentIndex>0 and ColumnKey ='" + icl.Key + "'";
                int ColWidth = icl.Width;
                bool iClVisible = icl.Visible;
                foreach (DataRow DrwStl in DtV.ToTable().Rows)
                {
                    switch (DrwStl["ColumnName"].ToString())
                    {
                        case "widthXXX":
                            icl.Width = (int)EnCoding.Val(DrwStl["Value"]);
                            break;

                        case "VisibleXXXX":
                        
                            // A stored "1" gives visible and "0" gives hidden, matching the byte
                            // that SaveStyle writes.
                            icl.Visible=Convert.ToBoolean(EnCoding.Val(DrwStl["Value"]));
                            break;
                    }
                    
                  
                }
                // Raises ColVisibleChanged only for columns whose visibility actually changed.
                if (iClVisible != icl.Visible)
                    ColVisibilityChanged(icl.Index);
            }

            // The remaining rows are order rows; each moves its column to the position in Value,
            // but only when that position is below Cols.Count and the key exists. The rows are
            // applied from last to first.
            DtV.RowFilter = "ParentIndex>0 and ColumnName<>'widthXXX' and ColumnName<>'VisibleXXXX'";
            DtV.Sort = "ColumnName";
            DataTable Dt = DtV.ToTable();
            int dd = 0;
            for (int i = Dt.Rows.Count - 1; i > -1; i--)
            {
                dd = Convert.ToInt32(Dt.Rows[i]["Value"]);
                if (dd < this.Cols.Count)
                    if (Cols.KeyExists(Dt.Rows[i]["ColumnKey"].ToString()))
                    this.Cols[SpFun.CString(Dt.Rows[i]["ColumnKey"])].Move(dd);
            }

            // Row height follows the possibly new font. Example: a font height of 15 gives rows 21
            // pixels tall.
            DefaultRow.Height = Font.Height+6;

        }
        /// <summary>
        /// Replaces the stored layout for this module and grid. It writes a header row with the
        /// font size, then a width row and a visible row for every column, plus an order row only
        /// for columns whose display Order differs from their Index. ForUser is stored on every
        /// row.
        /// </summary>
        public void SaveStyle(string ForUser)
        {
            string ModulName = "";
            if (FormKey.Length > 0)
                ModulName = FormKey;
            else
                ModulName = FindForm().Name;

            if (SpFun.GetNumber("Select Count(*) From GridStyle Where ModulName ='" + SqlText(ModulName) + "'", DataAccessingType.CompantDataBase) == 0) DataFunctions.ExcuteThis(@"Delete From GridStyle Where ModulName ='" + SqlText(ModulName) + "'");

            DataFunctions.ExcuteThis(@"Delete From GridStyle Where ModulName ='" + SqlText(ModulName) + "' And GridName ='" + SqlText(this.Name) + "'");
            SpFun.InsertValues(52, "GridStyle", "'" + SqlText(ModulName) + "','" + SqlText(this.Name) + "','" + SqlText(ForUser) + "','" + this.Font.Size + "'", true);
            foreach (iGCol icl in Cols)
            {
                SpFun.InsertValues(52, "GridStyle", "'" + SqlText(ModulName) + "','" + SqlText(this.Name) + "','" + SqlText(ForUser) + "','" + SqlText(icl.Key) + "',1,'widthXXX','" + icl.Width.ToString() + "'", true);


                SpFun.InsertValues(52, "GridStyle", "'" + SqlText(ModulName) + "','" + SqlText(this.Name) + "','" + SqlText(ForUser) + "','" + SqlText(icl.Key) + "',1,'VisibleXXXX','" + Convert.ToByte( icl.Visible).ToString() + "'", true);
                if (icl.Index != icl.Order)
                {
                    SpFun.InsertValues(52, "GridStyle", "'" + SqlText(ModulName) + "','" + SqlText(this.Name) + "','" + SqlText(ForUser) + "','" + SqlText(icl.Key) + "',1,'OrderXXX','" + icl.Order.ToString() + "'", true);
                }
            }

        }

        private void EGrid_PrepareMySelf(object sender, System.EventArgs e)
        {

        }

        public void AddViewColumn(string Cl,string Tx)
        {
            Cols.Add(Cl, Tx, 150);
        }

        /// <summary>
        /// Marks a fixed column: it takes the program's form colour, cannot be moved and optionally
        /// cannot be sorted. The same colour goes to IDRestoreColor so row highlighting restores ID
        /// cells to it.
        /// </summary>
        public void PrepareFCol(iGCol IGl,bool Sortable)
        {

            Color CC = ProgramProperties.StyleFormColor; 
            IDRestoreColor = CC;
            IGl.CellStyle.BackColor = CC;
            IGl.AllowMoving = false;
            if(!Sortable)
            IGl.SortType= iGSortType.None;
          
        }

        /// <summary>
        /// Maps the main form's style selection to a grid style: 0, 4 and 5 give Office 2007 blue;
        /// 2 and 6 give silver; 1 and 7 give black; 3 gives Office 2003. Any other index, including
        /// -1 for no selection, gives the default style. Invalidate repaints with the new style.
        /// </summary>
        private void PrepareStyle()
        {
            switch (Program.MainForm.CmbStyle.SelectedIndex)
            {
                case 0:
                case 4:
                case 5:
                    myStyler.Style = CustomStyler.CustomStyle.Office2007Blue;
                    break;
                case 2:
                case 6:
                    myStyler.Style = CustomStyler.CustomStyle.Office2007Silver;
                    break;
                case 1:
                case 7:
                    myStyler.Style = CustomStyler.CustomStyle.Office2007Black;
                    break;
                case 3:
                    myStyler.Style = CustomStyler.CustomStyle.Office2003;
                    break;
                default:
                    myStyler.Style = CustomStyler.CustomStyle.Default;
                    break;
            }
            Invalidate();
        }


        #region Font Changer
        private void BtFnDn_Click(object sender, EventArgs e)
        {
            // Lowers the font by one point. A size of 1 would ask for 0, and the Font constructor
            // rejects sizes of zero or below with an exception.
            Font = new Font(Font.Name, Font.Size - 1);
            SetDefRowHt();
        }

        /// <summary>
        /// Sets every existing row to the header's height, not to a height taken from the new font.
        /// </summary>
        private void SetDefRowHt()
        {
            int lHeaderHeight = Header.Height;
            foreach (iGRow r in Rows)
            {
                r.Height = lHeaderHeight;
            }
        }

        private void BtFnUP_Click(object sender, EventArgs e)
        {
            Font = new Font(Font.Name, Font.Size + 1);
            SetDefRowHt();

        }


        #endregion

        /// <summary>
        /// Builds the context menu with seven buttons (column format, font up, font down, save
        /// layout, search, copy, reset layout) and sets the grid font to Segoe UI 8.5 with a header
        /// height of 20.
        /// </summary>
        private void InitializeComponent()
        {
            this.CntxGrid = new Dalratra.Controls.Ribbon.ObdavoRibbonContexMenu();
            this.BtShowHide = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtFnUP = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtFnDn = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtSave = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtSearch = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtCopy = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtResitStyle = new Dalratra.Controls.Ribbon.ObdavoButton();
            ((System.ComponentModel.ISupportInitialize)(this.CntxGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CntxGrid
            // 
            this.CntxGrid.Items.AddRange(new System.Windows.Forms.Control[] {
            this.BtShowHide,
            this.BtFnUP,
            this.BtFnDn,
            this.BtSave,
            this.BtSearch,
            this.BtCopy,
            this.BtResitStyle});
            this.CntxGrid.PlacementMode = Elegant.Ui.PopupPlacementMode.Absolute;
            this.CntxGrid.PlacementOffset = new System.Drawing.Size(25, 119);
            this.CntxGrid.Size = new System.Drawing.Size(100, 100);
            this.CntxGrid.Showing += new System.EventHandler(this.CntxGrid_Showing);
            // 
            // BtShowHide
            // 
            this.BtShowHide.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtShowHide.Id = "BtShowHide";
            this.BtShowHide.Location = new System.Drawing.Point(0, 0);
            this.BtShowHide.MyCommand = "";
            this.BtShowHide.Name = "BtShowHide";
            this.BtShowHide.Size = new System.Drawing.Size(0, 0);
            this.BtShowHide.StartLocation = new System.Drawing.Point(0, 0);
            this.BtShowHide.TabIndex = 0;
            this.BtShowHide.Text = "Format";
            this.BtShowHide.Word = "Format";
            this.BtShowHide.Click += new System.EventHandler(this.BtShowHide_Click);
            // 
            // BtFnUP
            // 
            this.BtFnUP.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtFnUP.Id = "BtFnUP";
            this.BtFnUP.Location = new System.Drawing.Point(0, 0);
            this.BtFnUP.MyCommand = "";
            this.BtFnUP.Name = "BtFnUP";
            this.BtFnUP.Size = new System.Drawing.Size(0, 0);
            this.BtFnUP.StartLocation = new System.Drawing.Point(0, 0);
            this.BtFnUP.TabIndex = 0;
            this.BtFnUP.Text = "Font Up";
            this.BtFnUP.Word = "Font Up";
            this.BtFnUP.Click += new System.EventHandler(this.BtFnUP_Click);
            // 
            // BtFnDn
            // 
            this.BtFnDn.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtFnDn.Id = "BtFnDn";
            this.BtFnDn.Location = new System.Drawing.Point(0, 0);
            this.BtFnDn.MyCommand = "";
            this.BtFnDn.Name = "BtFnDn";
            this.BtFnDn.Size = new System.Drawing.Size(0, 0);
            this.BtFnDn.StartLocation = new System.Drawing.Point(0, 0);
            this.BtFnDn.TabIndex = 0;
            this.BtFnDn.Text = "Font Dn";
            this.BtFnDn.Word = "Font Dn";
            this.BtFnDn.Click += new System.EventHandler(this.BtFnDn_Click);
            // 
            // BtSave
            // 
            this.BtSave.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSave.Id = "BtSave";
            this.BtSave.Location = new System.Drawing.Point(0, 0);
            this.BtSave.MyCommand = "";
            this.BtSave.Name = "BtSave";
            this.BtSave.Size = new System.Drawing.Size(0, 0);
            this.BtSave.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSave.TabIndex = 0;
            this.BtSave.Text = "Save";
            this.BtSave.Word = "Save";
            this.BtSave.Click += new System.EventHandler(this.BtSave_Click_1);
            // 
            // BtSearch
            // 
            this.BtSearch.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSearch.Id = "BtSearch";
            this.BtSearch.Location = new System.Drawing.Point(0, 0);
            this.BtSearch.MyCommand = "";
            this.BtSearch.Name = "BtSearch";
            this.BtSearch.Size = new System.Drawing.Size(0, 0);
            this.BtSearch.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSearch.TabIndex = 0;
            this.BtSearch.Text = "Search";
            this.BtSearch.Word = "Search";
            this.BtSearch.Click += new System.EventHandler(this.BtSearch_Click);
            // 
            // BtCopy
            // 
            this.BtCopy.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCopy.Id = "BtCopy";
            this.BtCopy.Location = new System.Drawing.Point(0, 0);
            this.BtCopy.MyCommand = "";
            this.BtCopy.Name = "BtCopy";
            this.BtCopy.Size = new System.Drawing.Size(0, 0);
            this.BtCopy.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCopy.TabIndex = 0;
            this.BtCopy.Text = "Copy";
            this.BtCopy.Word = "Copy";
            this.BtCopy.Click += new System.EventHandler(this.BtCopy_Click);
            // 
            // BtResitStyle
            // 
            this.BtResitStyle.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtResitStyle.Id = "BtResitStyle";
            this.BtResitStyle.Location = new System.Drawing.Point(0, 0);
            this.BtResitStyle.MyCommand = "";
            this.BtResitStyle.Name = "BtResitStyle";
            this.BtResitStyle.Size = new System.Drawing.Size(0, 0);
            this.BtResitStyle.StartLocation = new System.Drawing.Point(0, 0);
            this.BtResitStyle.TabIndex = 0;
            this.BtResitStyle.Text = "ReSetStyle";
            this.BtResitStyle.Word = "ReSetStyle";
            this.BtResitStyle.Click += new System.EventHandler(this.BtResitStyle_Click);
            // 
            // EGrid
            // 
            this.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.Header.Height = 20;
            this.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EGrid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CntxGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #region Radios

        /// <summary>
        /// Each radio handler sets the styler directly and does not go through the CmbStyle mapping
        /// in PrepareStyle.
        /// </summary>
        private void fRadioButtonStyleDefault_CheckedChanged(object sender, EventArgs e)
        {
            myStyler.Style = CustomStyler.CustomStyle.Default;
        }

        private void fRadioButtonStyleOffice2007Blue_CheckedChanged(object sender, EventArgs e)
        {
            myStyler.Style = CustomStyler.CustomStyle.Office2007Blue;
        }

        private void fRadioButtonStyleOffice2007Silver_CheckedChanged(object sender, EventArgs e)
        {
            myStyler.Style = CustomStyler.CustomStyle.Office2007Silver;

        }

        private void fRadioButtonStyleOffice2003_CheckedChanged(object sender, EventArgs e)
        {
            myStyler.Style = CustomStyler.CustomStyle.Office2003;
        }
        #endregion

        /// <summary>
        /// Reads and writes the grid's default row height.
        /// </summary>
        public int RowHieght
        {
            get { return DefaultRow.Height; }
            set { DefaultRow.Height = value; }
        }


        /// <summary>
        /// Clears all rows, then adds one row per DataRow and copies each value by column key. The
        /// DataRow indexer throws ArgumentException if the table has no column for a grid column
        /// key.
        /// </summary>
        public void NormalFill(DataTable Dt)
        {
            
            Rows.Clear();
            foreach (DataRow Drw in Dt.Rows)
            {
                AddRow();
                foreach (iGCol icl in Cols)
                {
                    Cells[LastAddedRow, icl.Index].Value = Drw[icl.Key];
                }
            }
        }

        private void AddRow()
        {
            Rows.Add();
        }

        /// <summary>
        /// Index of the last row; it points at the new row only because Rows.Add appends at the
        /// end.
        /// </summary>
        private int LastAddedRow
        {
            get
            {
                return Rows.Count - 1;
            }
        }



        public void AddExtraCol(string ClName, string ClText, string FDataSource, string Paramtr)
        {
            AddExtraCol(ClName, ClText, FDataSource, Paramtr, ValueColType.nText);
            
        }

        /// <summary>
        /// Only records the extra column definition in ExstraCols and adds no grid column; the type
        /// defaults to nText in the shorter overload.
        /// </summary>
        public void AddExtraCol(string ClName, string ClText, string FDataSource, string Paramtr,ValueColType Tp)
        {
            ValueCol Vc = new ValueCol();
            Vc.ColName = ClName;
            Vc.ColFunction = FDataSource;
            Vc.MainColParameter = Paramtr;
            Vc.ColText = ClText;
            Vc.MyType = Tp;
              
           



            ExstraCols.Add(Vc);
        }
        
       
        /// <summary>
        /// Returns the text of the first definition with that name, or an empty string when none
        /// matches.
        /// </summary>
        public string ExtraColText(string ClName)
        {
            foreach (ValueCol vcl in ExstraCols)
            {
                if (vcl.ColName == ClName) return vcl.ColText;
            }
            return "";
        }

        private void BtShowHide_Click(object sender, EventArgs e)
        {
            ShowHideColumns SHC = new ShowHideColumns(this, this.FindForm());
            SHC.ShowMe();
        }
         public event Dalratra.Controls.EnterData.ColEventHandler ColVisibleChanged;
        private void BtSave_Click_1(object sender, EventArgs e)
        {
            // Saves the layout under the current user's name.
            SaveStyle(Dalratra.Classes.Statics.CurrentUser);
        }

        private void BtSearch_Click(object sender, EventArgs e)
        {
            Dalratra.Controls.ForProgram.RelatedForms.GridSearch Srch = new RelatedForms.GridSearch();
            Srch.LoadMe(this);
           


        }

        private void EGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F opens the same search form as the Search menu item.
            if (e.KeyCode == Keys.F && e.Control)
            {
                Dalratra.Controls.ForProgram.RelatedForms.GridSearch Srch = new RelatedForms.GridSearch();
                Srch.LoadMe(this);
                
            }
        }

        private void CntxGrid_Showing(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Column 0 is not checked. Example: a row whose only value is in column 0 counts as empty,
        /// so CopyMe leaves it out.
        /// </summary>
        bool RowIsFillWithData(iGRow Rw)
        {
            for (int i = 1; i < Cols.Count; i++)
            {
                if (!SpFun.NoText(Rw.Cells[i].Value)) return true;
            }
            return false;
        }
        private void EGrid_ColVisibleChanged(object sender, ColEventArgs e)
        {

        }

        /// <summary>
        /// Raises ColVisibleChanged with the column's index and key; the string overload looks up
        /// the index from the key.
        /// </summary>
        public void ColVisibilityChanged(int ColIndx)
        {
            ColVisibleChanged(this, new ColEventArgs(ColIndx, SpFun.CString(Cols[ColIndx].Key)));
        }
        public void ColVisibilityChanged(string ColKey)
        {
            ColVisibleChanged(this, new ColEventArgs(Cols[ColKey].Index, ColKey));
        }

        private void EGrid_ColVisibleChanged(object sender, iGColHdrClickEventArgs e)
        {

        }
        /// <summary>
        /// Copies tab-separated text to the clipboard. Selected rows come first; otherwise more
        /// than one selected cell is used; otherwise all rows with data are copied, so a single
        /// selected cell copies the whole grid. Line breaks inside values become spaces.
        /// </summary>
        private void CopyMe()
        {
            
            // Moves the start column past a leading hidden, narrow (under 6 pixels), keyless or
            // "ID" column. Each test looks at only the next index once. Example: a hidden column 0
            // followed by an "ID" column 1 starts the copy at column 2.
            int iclCount = 0;
            if (Cols.Count > iclCount)
            {
                if (!Cols[iclCount].Visible) iclCount++;
            }
            if (Cols.Count > iclCount)
            {
               if(Cols[iclCount].Width<6) iclCount++;
            }
            if (Cols.Count > iclCount)
            {
                if (SpFun.NoText(Cols[iclCount].Key)) iclCount++;
                
            }
            if (Cols.Count > iclCount)
            {
                if (SpFun.CString(Cols[iclCount].Key) == "ID") iclCount++;
            }
            
            string ClboardText = "";
            
            if (this.SelectedRows.Count > 0)
            {
                for (int i = 0; i < this.SelectedRows.Count; i++)
                {
                    if (this.SelectedRows[i].Visible && this.RowIsFillWithData(SelectedRows[i]))
                    {
                        for (int j = iclCount; j < Cols.Count; j++)
                        {
                            if (j > iclCount) ClboardText += "\x09";
                            ClboardText += SpFun.CString(this.SelectedRows[i].Cells[j].Value).Replace("\n", " ");
                        }
                        ClboardText += "\r\n";
                    }
                }
            }
            else if (this.SelectedCells.Count > 1)
            {
                for (int i = 0; i < this.SelectedCells.Count; i++)
                {
                    if (this.SelectedCells[i].Row.Visible && this.SelectedCells[i].Col.Visible)
                    {
                        if (i > 0)
                        {
                            // A cell on a later row than the previous selected cell starts a new
                            // line; otherwise a tab separates it from the previous cell.
                            if (this.SelectedCells[i].RowIndex > this.SelectedCells[i - 1].RowIndex)
                                ClboardText += "\r\n";
                            else
                                ClboardText += "\x09";
                        }
                        ClboardText += SpFun.CString(this.SelectedCells[i].Value).Replace("\n", " ");
                    }
                }
            }
            else
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    if (this.RowIsFillWithData(Rows[i]))
                    {
                        for (int j = iclCount; j < Cols.Count; j++)
                        {
                            if (j > iclCount) ClboardText += "\x09";
                            ClboardText += SpFun.CString(Rows[i].Cells[j].Value).Replace("\n", " ");
                        }
                        ClboardText += "\r\n";
                    }
                }
            }
            // Clipboard.SetText throws on an empty string, so nothing is copied when no text was
            // built.
            if (ClboardText.Length > 0)
                Clipboard.SetText(ClboardText);
        }
        private void BtCopy_Click(object sender, EventArgs e)
        {
            CopyMe();
        }

        /// <summary>
        /// Deletes the saved layout for this module and grid; the columns on screen stay as they
        /// are until the next LoadStyle.
        /// </summary>
        private void BtResitStyle_Click(object sender, EventArgs e)
        {
            string ModulName = "";
            if (FormKey.Length > 0)
                ModulName = FormKey;
            else
                ModulName = FindForm().Name;

            DataFunctions.ExcuteThis(@"Delete From GridStyle Where ModulName ='" + SqlText(ModulName) + "' And GridName ='" + SqlText(this.Name) + "'");
        }
      }
}
