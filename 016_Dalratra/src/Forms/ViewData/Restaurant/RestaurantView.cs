/*
 * Draws a restaurant floor plan from stored layout rows, then every five seconds recolours each
 * table label from its row in Restaurant_Users: free, reserved, or occupied with a running balance
 * and last entry time. Mouse presses and releases on table labels are queued through a half-second
 * timer, so a release either moves an order onto the table under the pointer or opens a popup menu
 * next to the table. The popup's buttons open the POS for the table, set its colour, free it, or
 * close its bill with optional printing. ShowME must run first, because it sets CardGuide, on
 * which every query, the layout and the move permission depend.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Controls.Forms;
using Dalratra.Forms.DataEntry.Warehouses.POSItems;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.ViewData.Restaurant.RatedControls;
namespace Dalratra.Forms.ViewData.Restaurant
{
    public class RestaurantView : XtrForm
    {
        /// <summary>
        /// Hooks the form's close and Tv's own mouse move here; table labels get the same move
        /// handler later, in LocaSetControls.
        /// </summary>
        public RestaurantView()
        {
            InitializeComponent();
            this.FormClosed += new FormClosedEventHandler(RestaurantView_FormClosed);
            Tv.MouseMove += new MouseEventHandler(Tv_MouseMove);
        }
        /// <summary>
        /// Turns a mouse move into a drag only after a mouse down on a selected table has set
        /// OnStartMove; StartHolding still checks the move permission.
        /// </summary>
        void Tv_MouseMove(object sender, MouseEventArgs e)
        {
            if(OnStartMove)
                StartHolding();
        }
        /// <summary>
        /// Key of the view, set by ShowME; it filters the RestaurantUser, Restaurant_Users and
        /// Restaurant_Permissions queries.
        /// </summary>
        public string CardGuide = "";
        /// <summary>
        /// The fragment ends inside an open quote, so callers must append the closing quote, as
        /// MyGuide does; for CardGuide ab'c it yields  Where TypeGuide ='ab''c.
        /// </summary>
        string TypeGuide { get { return " Where TypeGuide ='" + SqlText(CardGuide); } }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; a null value
        /// becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object Value)
        {
            return Convert.ToString(Value).Replace("'", "''");
        }
        /// <summary>
        /// Marks a drag in progress so the next mouse up moves the order instead of opening the
        /// menu; the drag cursor also pauses Tmr_Tick, which only refreshes while the cursor is the
        /// default.
        /// </summary>
        private void StartHolding()
        {
            if (!AllowMoveTable)
                return;
            TableHolding = true;
            Cursor = Dalratra.Controls.ControlsLibraries.DragCursor;
        }
        /// <summary>
        /// Stops the click timer so no queued move or menu job runs after the form has closed.
        /// </summary>
        void RestaurantView_FormClosed(object sender, FormClosedEventArgs e)
        {
            CTmr.Stop();
        }
        /// <summary>
        /// True between the start of a drag and the release or timer job that ends it.
        /// </summary>
        private bool TableHolding = false;
        /// <summary>
        /// Queried on every access, not cached; LoadReport uses the result as the layout Guide and
        /// SetTableDown passes it to MoveTo.
        /// </summary>
        public string MyGuide { get { return SpFun.GetString("Select Top 1 CardGuide from RestaurantUser " + TypeGuide + "'", DataAccessingType.AllTimeRequest); } } 
        #region Controls Methodes, Create RestaurantUser
        /// <summary>
        /// Only type 4, the table labels, receives handlers; any other control type is added
        /// without mouse events.
        /// </summary>
        private void LocaSetControls(Control Cr, int CrTp)
        {
            switch (CrTp)
            {
                case 4:     Cr.DoubleClick  += new EventHandler(Cr_DoubleClick );
                            Cr.GotFocus     += new EventHandler(Cr_GotFocus    );
                            Cr.Click        += new EventHandler(Cr_Click       );
                            Cr.MouseUp      += new MouseEventHandler(Cr_MouseUp);
                            Cr.MouseDown    += new MouseEventHandler(Cr_MouseDown);
                            Cr.MouseMove    += new MouseEventHandler(Tv_MouseMove);
                            Cr.MouseHover += new EventHandler(Cr_MouseHover);
                            Cr.MouseLeave += new EventHandler(Cr_MouseLeave);
                            Cr.MouseEnter += new EventHandler(Cr_MouseEnter);
                            break;
            }
            
        }
        /// <summary>
        /// TmpInVoice holds the name of the table being moved from; TmpInvoice2 holds the name of
        /// the last control the pointer entered or hovered, which becomes the drop target.
        /// </summary>
        string TmpInVoice = "", TmpInvoice2 = "";
        /// <summary>
        /// Set while MoveTo runs so a mouse up arriving during the move is ignored.
        /// </summary>
        bool BreakMouseDown = false;
        bool InDblClk = false;
        /// <summary>
        /// Popup menu form shown beside a table; ResetCtx swaps in a new instance if showing it
        /// throws.
        /// </summary>
        CtnxMenu MyCtx = new CtnxMenu();
        /// <summary>
        /// Records the control under the pointer as the possible drop target for SetTableDown.
        /// </summary>
        private void Cr_MouseEnter(object sender, EventArgs e)
        {
            TmpInvoice2 = ((Control)sender).Name;
        }
        private void Cr_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hover refreshes the same drop target that MouseEnter set.
        /// </summary>
        private void Cr_MouseHover(object sender, EventArgs e)
        {
            TmpInvoice2 = ((Control)sender).Name;
        }
        /// <summary>
        /// Proxies Tv's flag so the move handlers on Tv and on every label read and write one
        /// shared state.
        /// </summary>
        bool OnStartMove { get { return Tv.OnStartMove; } set { Tv.OnStartMove = value ; } }
        /// <summary>
        /// Acts on Tv's first selected control, not on sender, and only when its name is longer
        /// than 10 characters: occupied tables carry the CardGuide that SetBesy gives them, while
        /// free ones are named like Cr007 by CheckControl, which is 5 characters and so ignored.
        /// </summary>
        private void Cr_MouseDown(object sender, MouseEventArgs e)
        {
            // Each press starts without a drag; only a later mouse move can set TableHolding
            // again.
            TableHolding = false;
            if (Tv.SelectedControls.Count > 0)
            { Control C = Tv.SelectedControls[0];
                if((C.Name .Length ) > 10)
            {
                    TmpInVoice = C.Name   ;

                    OnStartMove = true;
                    // Queues job 0, which opens the menu after 500 ms unless a drag has started by
                    // then.
                    RunClicked(0);
                
            } 
            }

        }

        /// <summary>
        /// Windows Forms sends MouseUp to the control that got the press, so sender here is the
        /// table being moved, not the drop target.
        /// </summary>
        private void Cr_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.BreakMouseDown)
                return;
            // Clears the shared flag so further mouse moves after the release do not start a new
            // drag.
            OnStartMove = false;
            if (TableHolding)
            {
                TmpInVoice = ((Control)sender).Name;
                // Queues job 1, the move, through the same timer as the menu job.
                RunClicked(1);
            }
            else
                if (!TableHolding)
                    SelectTable();
            TableHolding = false;
        }
        /// <summary>
        /// Moves the order from TmpInVoice to the control last entered, passing the target's first
        /// text line as its table name; the text is split because SetBesy and SetBooking append
        /// extra lines after a carriage return. If the target is not found, the table name is
        /// empty.
        /// </summary>
        private void SetTableDown()
        {
            this.Cursor = Cursors.Default;
            TableHolding = false;
            String Txt = "";
            Control Cr = SpFun.FindControl(TmpInvoice2, Tv);
            if (Cr != null)
            {

                string[] Strr = Cr.Text.Split('\r', '\n');
                if (Strr.Length > 0)
                    Txt = Strr[0];
            }
            // The guard stays set only while MoveTo runs, and dropping a table onto itself moves
            // nothing.
            BreakMouseDown = true;
            if (TmpInVoice != this.TmpInvoice2)
                new FrmPOSItems().MoveTo(TmpInVoice, TmpInvoice2, Txt, MyGuide);
            BreakMouseDown = false;
        }
        private void Cr_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Job code for the next timer tick: 1 moves the table; any other value opens the menu.
        /// </summary>
        int _tmpJP = 0;
        int TmpJb { get { return _tmpJP; } set { _tmpJP = value; } }
        /// <summary>
        /// True from RunClicked until the tick handler finishes, blocking a second queued job.
        /// </summary>
        bool InCheck = false;
        System.Windows.Forms.Timer _nTmr = null;
        /// <summary>
        /// Queues one job for 500 ms later. While a job is pending, further calls return at once,
        /// so a quick release calling RunClicked(1) within 500 ms of the press leaves job 0 as the
        /// one that runs.
        /// </summary>
        private void RunClicked(int Jb)
        {
            if (InCheck)
                return;
            InCheck = true;
            TmpJb = Jb;
            CTmr.Stop();
            // Cleared so the default job opens the menu unless a drag starts before the tick.
            TableHolding = false;
            CTmr.Start();
        }
        /// <summary>
        /// Created once on first use with a 500 ms interval and a single Tick handler; reach the
        /// timer through CTmr, since _nTmr is null until then.
        /// </summary>
        System.Windows.Forms.Timer CTmr { get { if (_nTmr == null) { _nTmr = new System.Windows.Forms.Timer(); _nTmr.Interval = 500; _nTmr.Tick += new EventHandler(_nTmr_Tick); } return _nTmr; } }
        /// <summary>
        /// Stopping first makes each queued job run once.
        /// </summary>
        void _nTmr_Tick(object sender, EventArgs e)
        {
            _nTmr.Stop();
            switch (TmpJb)
            {
                case 1:
                    SetTableDown();
                    break;
                default :
                    // A drag that began after the press suppresses the menu, since the drop will
                    // be handled by mouse up.
                    if (!TableHolding)
                    {
                        SelectTable();
                        this.Cursor = Cursors.Default ;
                    }
                    break;
            }
            // Cleared last so RunClicked accepts a new job only after this one has fully run.
            InCheck = false;
        }
        private void Cr_GotFocus(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A double-click opens the POS for the table directly, skipping the popup menu.
        /// </summary>
        private void Cr_DoubleClick(object sender, EventArgs e)
        {
            InDblClk = true;
            RunCr((LabelControl)sender);
        }
      
        /// <summary>
        /// An occupied table, whose name SetBesy set to its CardGuide, reopens its bill using the
        /// EntryCardGuide of the first matching Restaurant_Users row, which must exist. A free
        /// table opens a new POS for the user's POS, preset with the table text as MainText and the
        /// agent as MainKey; a null POS result is skipped.
        /// </summary>
        private void RunCr(LabelControl Cr)
        {
            if (Cr.InComand)
            {
                DataTable Dt = SpFun.GetTable("Select * from Restaurant_Users Where CardGuide  = '" + SqlText(Cr.Name) + "'", DataAccessingType.AllTimeRequest);
                DatabaseVoids.RunCommand("Work_Update_POS", 0, SpFun.CString(Dt.Rows[0]["EntryCardGuide"]), Cr.Name);
            }
            else
            {
                POS Pos = (POS)DatabaseVoids.RunCommand("Work_Update_POS", 0, Statics.UserPOS, "");
                if (Pos != null)
                {
                    Pos.CmbTables.Text = Cr.MainText ;
                    Pos.SrhAgent.DefaultValue = Cr.MainKey;
                }
            }
        }
        #endregion
        #region Methodes
        #region LoadReportAndControls
        /// <summary>
        /// Builds the layout from the rows for MyGuide, ordered by ControlType, so the canvas rows
        /// of type -1 size Tv before any box is added; when MyGuide is empty nothing is built.
        /// </summary>
        private void LoadReport()
        {
            string Gs = MyGuide ;
            if (Gs.Length > 0)
            {
                DataTable Dt = SpFun.GetTable("Select * from ReportCardControls where Guide = '" + SqlText(Gs) + "' Order by ControlType,Cr ", DataAccessingType.ComponentSourc);
                int CrTp = -1;
                foreach (DataRow Dr in Dt.Rows)
                {
                    CrTp = Convert.ToInt16(Dr["ControlType"]);
                    int CrID = Convert.ToInt16(Dr["CrID"]);
                    switch (CrTp)
                    {
                        // Type -1 describes Tv itself, so only its size and AutoHeight are applied
                        // and no box is added.
                        case -1:
                            AdjustControl(Tv, CrID, CrTp);
                            string Pt = SpFun.GetString("Select ImagePath from RestaurantUser Where CrID =" + CrID, DataAccessingType.AllTimeRequest);
                           
                            break;
                        // Type 4 rows become table labels named after ForeinID; the first refresh
                        // tick renames them in CheckControl.
                        case 4: LabelControl Cr = new LabelControl();
                            AdjustControl(Cr, CrID, CrTp);
                            Cr.Name = Dr["ForeinID"].ToString();
                            Tv.AddBox(Cr,false );
                            LocaSetControls(Cr, CrTp);
                            break;
                        // DataType comes from the same ControlType column as CrTp, so each data
                        // box's type matches the case that built it.
                        case 0:
                            DataControl Txt = new DataControl(null);
                            AdjustControl(Txt, CrID, CrTp);
                            Txt.Name = Dr["ForeinID"].ToString();
                            Txt.DataType = (DataType)(int)EnCoding.Val(Dr["ControlType"].ToString());
                            Tv.AddBox(Txt,false );
                            LocaSetControls(Txt, CrTp);
                            break;
                        case 1:
                            DataControl DtTimPkr = new DataControl(null);
                            AdjustControl(DtTimPkr, CrID, CrTp);
                            DtTimPkr.Name = Dr["ForeinID"].ToString();
                            DtTimPkr.DataType = (DataType)(int)EnCoding.Val(Dr["ControlType"].ToString());
                            Tv.AddBox(DtTimPkr,false );
                            LocaSetControls(DtTimPkr, CrTp);
                            break;
                        case 2:
                            DataControl ChBx = new DataControl(null);
                            AdjustControl(ChBx, CrID, CrTp);
                            ChBx.Name = Dr["ForeinID"].ToString();
                            ChBx.DataType = (DataType)(int)EnCoding.Val(Dr["ControlType"].ToString());
                            Tv.AddBox(ChBx, false);
                            LocaSetControls(ChBx, CrTp);
                            break;
                    }
                }
            }
        }
        #endregion
        #region SetSize
        /// <summary>
        /// Each AdjustPropety call queries ReportProperty again, so a type 4 label costs nine
        /// property queries plus the ImagePath query. The canvas gets only size and AutoHeight;
        /// placed controls also get position, text, colours, font and alignment; data types 0, 1, 2
        /// and 5 also get a field source and format.
        /// </summary>
        private void AdjustControl(Control Cr, int CrID, int CrTp)
        {
            AdjustPropety(CrID, ref Cr, PropertyType.Height);
            AdjustPropety(CrID, ref Cr, PropertyType.Width);
            if (CrTp == -1)
                AdjustPropety(CrID, ref Cr, PropertyType.AutoHeight);
            if (CrTp > -1)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.Left);
                AdjustPropety(CrID, ref Cr, PropertyType.Top);
                AdjustPropety(CrID, ref Cr, PropertyType.Text);
                AdjustPropety(CrID, ref Cr, PropertyType.BackColor);
                AdjustPropety(CrID, ref Cr, PropertyType.ForeColor);
                AdjustPropety(CrID, ref Cr, PropertyType.Font);
                AdjustPropety(CrID, ref Cr, PropertyType.TextAlignment);
                switch (CrTp)
                {
                    case 4:
                        // A non-empty ImagePath is stored in MainKey, which RunCr later passes to
                        // the POS as the default agent.
                        string Pt = SpFun.GetString("Select ImagePath from RestaurantUser Where CrID =" + CrID.ToString(), DataAccessingType.AllTimeRequest);
                        if (!SpFun.NoText(Pt))
                         ((LabelControl)Cr).MainKey =  Pt;
                        break;
                }
            }
            switch (CrTp)
            {
                case 0:
                case 1:
                case 2:
                case 5:
                    AdjustPropety(CrID, ref Cr, PropertyType.FieldSource);
                    AdjustPropety(CrID, ref Cr, PropertyType.Format);
                    break;
            }
        }
        /// <summary>
        /// Loads every property row for the control, then filters by the property's enum number;
        /// when no row matches, the control keeps its current value. TextAlignment and Text cast
        /// the control to LabelControl, and Format and FieldSource cast it to DataControl.
        /// </summary>
        private void AdjustPropety(int CrID, ref Control Cr, PropertyType Pr)
        {
            DataTable Tb = SpFun.GetTable("Select * From ReportProperty Where ControlID = " + CrID.ToString(), DataAccessingType.ComponentSourc);
            DataView Dv = new DataView(Tb);
            switch (Pr)
            { 
                // AutoHeight is applied to Tv, not to the control passed in.
                case PropertyType.AutoHeight: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.AutoHeight + "'";
                    if (Dv.ToTable().Rows.Count > 0)
                        Tv.AutoHight =  Convert.ToBoolean(EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.Height: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.Height + "'";
                    if (Dv.ToTable().Rows.Count > 0)
                        Cr.Height = (int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Width: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.Width + "'";
                    if (Dv.ToTable().Rows.Count > 0)
                        Cr.Width = (int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.TextAlignment: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.TextAlignment + "'";
                    if (Dv.ToTable().Rows.Count > 0)
                        ((LabelControl)Cr).TextAlign  = (ContentAlignment)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Top: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.Top + "'";
                    if (Dv.ToTable().Rows.Count > 0)
                        Cr.Top = (int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Format: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.Format + "'";
                    if (Dv.ToTable().Rows.Count > 0)
                        ((DataControl)Cr).Format = Dv.ToTable().Rows[0]["PropertyValue"].ToString(); ;
                    break;
                case PropertyType.Left: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.Left + "'";
                    if (Dv.ToTable().Rows.Count > 0)
                        Cr.Left = (int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.BackColor: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.BackColor + "'";
                    // Colours are stored as a single ARGB integer, so -1 gives opaque white
                    // through Color.FromArgb.
                    if (Dv.ToTable().Rows.Count > 0)
                        Cr.BackColor = Color.FromArgb((int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.ForeColor: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.ForeColor + "'";
                    if (Dv.ToTable().Rows.Count > 0)
                        Cr.ForeColor = Color.FromArgb((int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.Text: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.Text + "'";
                    if (Dv.ToTable().Rows.Count > 0)
                    {
                        Cr.Text = Dv.ToTable().Rows[0]["PropertyValue"].ToString();
                        ((LabelControl)Cr).MainText = Cr.Text;
                    }
                    break;
                case PropertyType.FieldSource: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.FieldSource + "'";
                    if (Dv.ToTable().Rows.Count > 0)
                        ((DataControl)Cr).FieldSource = Dv.ToTable().Rows[0]["PropertyValue"].ToString(); ;
                    break;
                // Font is built from three rows, Font, FontSize and FontStyle, each falling back
                // to the matching part of the control's current font when its row is missing.
                case PropertyType.Font: Dv.RowFilter = "PropertyType = '" + (int)PropertyType.Font + "'";
                    string FtName = Cr.Font.Name;
                    if (Dv.ToTable().Rows.Count > 0)
                        FtName = Dv.ToTable().Rows[0]["PropertyValue"].ToString();
                    Dv.RowFilter = "PropertyType = '" + (int)PropertyType.FontSize + "'";
                    float FtSize = Cr.Font.Size ;
                    if (Dv.ToTable().Rows.Count > 0)
                        FtSize = (float)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"].ToString());
                    Dv.RowFilter = "PropertyType = '" + (int)PropertyType.FontStyle + "'";
                    FontStyle FtStyle = Cr.Font.Style;
                    if (Dv.ToTable().Rows.Count > 0)
                        FtStyle = (FontStyle)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"].ToString());
                    Cr.Font = new Font(FtName, FtSize, FtStyle);
                    break;
            }
        }
      
        #endregion
        #endregion
        #region Events
        #region Form
        /// <summary>
        /// Places the form at the top-left of the main form and fills its width less 20, with a
        /// height margin of 195 when the main form is maximized and 192 otherwise.
        /// </summary>
        private void SetSize()
        {
            if (Program.MainForm.WindowState == FormWindowState.Maximized)
            {
                Left = 0;
                Width = Program.MainForm.Width - 20;
                Top = 0;
                Height = Program.MainForm.Height - 195;
            }
            else
            {
                Left = 0;
                Width = Program.MainForm.Width - 20;
                Top = 0;
                Height = Program.MainForm.Height - 192;
            }
        }

        /// <summary>
        /// Tri-state cache: NotSet until AllowMoveTable is first read, then fixed for the life of
        /// the form.
        /// </summary>
        private SpBoolean _allmoveTable = SpBoolean.NotSet;
        /// <summary>
        /// Admins may always move tables; other users may only when a Restaurant_Permissions row
        /// matches this view and their current group. Since the query uses CardGuide, the first
        /// read must come after ShowME.
        /// </summary>
        private bool AllowMoveTable
        {
        get
            {
                if (_allmoveTable ==SpBoolean.NotSet)
                {
                    if (Statics.IsAdminGroup )
                        _allmoveTable = SpBoolean.True;
                    else
                    {
                        Int64 Number = (Int64)SpFun.GetNumber("Select Count(CardGuide) From Restaurant_Permissions WHERE CardGuide = '" + SqlText(CardGuide) + "' And GroupCutstome = '" + SqlText(Statics.CurrentGroup)  +"'", DataAccessingType.ComponentSourc);
                        if (Number > 0)
                            _allmoveTable = SpBoolean.True;
                        else
                            _allmoveTable = SpBoolean.False ;
                    }
                }
                return _allmoveTable == SpBoolean.True ;
            }}
        /// <summary>
        /// CardGuide is set before LoadReport because MyGuide, and so the layout, depends on it.
        /// Tv's own menu items are cleared after loading. With Rst the form is borderless and
        /// follows the main form's size and location; otherwise it opens as a normal form. Each
        /// call adds its event handlers again.
        /// </summary>
        public void ShowME(string CGuide, bool Rst)
        {
            Program.DatabaseClosed += new EventHandler(Program_DatabaseClosed);
            CardGuide = CGuide;
            LoadReport(); Tv.Ctx.Items.Clear();
            Tv.Ctx.Opening += new CancelEventHandler(Ctx_Opening);
            Tv.PrepareMe();
            Voids.PrepareForLanguage(MyCtx);
            MyCtx.Bt1.Click += new EventHandler(Bt1_Click);
            MyCtx.Bt2.Click += new EventHandler(Bt2_Click);
            MyCtx.Bt3.Click += new EventHandler(Bt3_Click);
            MyCtx.Bt4.Click += new EventHandler(Bt4_Click);
            MyCtx.Deactivate += new EventHandler(MyCtx_Deactivate);
            if (Rst)
            {
                FormBorderStyle = FormBorderStyle.None;
                Program.MainForm .LocationChanged += new EventHandler(MainForm_LocationChanged);
                Program.MainForm.SizeChanged += new EventHandler(MainForm_SizeChanged);
               SetSize();
                Classes.DatabaseVoids.OpenRestriktedForm(this);
            }
            else
            {
                Voids.ShowNormalForm(this, false);
            }
        }

        /// <summary>
        /// Closing the database closes this view as well.
        /// </summary>
        void  Program_DatabaseClosed(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the popup with a new instance carrying the same button and focus handlers;
        /// FormClosing is also hooked so closing the new popup hides it instead of disposing it.
        /// </summary>
        private void ResetCtx()
        {
            MyCtx = new CtnxMenu();
           MyCtx.Bt1.Click += new EventHandler(Bt1_Click);
            MyCtx.Bt2.Click += new EventHandler(Bt2_Click);
            MyCtx.Bt3.Click += new EventHandler(Bt3_Click);
            MyCtx.Bt4.Click += new EventHandler(Bt4_Click);
            MyCtx.FormClosed += new FormClosedEventHandler(MyCtx_FormClosed);
            MyCtx.FormClosing += new FormClosingEventHandler(MyCtx_FormClosing);
            MyCtx.Deactivate += new EventHandler(MyCtx_Deactivate);
            Voids.PrepareForLanguage(MyCtx);
        }

        /// <summary>
        /// Cancelling the close keeps the MyCtx instance reusable by the next ShowMyCtx.
        /// </summary>
        void MyCtx_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            MyCtx.Hide();
        }

        /// <summary>
        /// Returns focus to the main form once the popup goes away.
        /// </summary>
        void MyCtx_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.MainForm.Activate();
        }
        void MyCtx_Deactivate(object sender, EventArgs e)
        {
             Program.MainForm.Activate();
        }
        /// <summary>
        /// Closes the bill of each selected table label. Non-admins need either the Posting or the
        /// UpdatePosted permission on the label's name, otherwise the label is skipped with a
        /// message. The table's ordered items are cleared and its Restaurant_Users rows emptied;
        /// then, if its card has a print card, the user may print the bill.
        /// </summary>
        void Bt4_Click(object sender, EventArgs e)
        {
            MyCtx.Hide();
            foreach (Control Cr in Tv.SelectedControls)
                if (Cr.GetType() == typeof(LabelControl))
                {
                    if (!Statics.IsAdminGroup )
                        if (!DatabaseValues.AllowAction(PermissionsCommand.Posting ,Cr.Name, ICardType.EntryBills)
                            && !DatabaseValues.AllowAction(PermissionsCommand.UpdatePosted, Cr.Name, ICardType.EntryBills))
                        {
                            SpFun.MsgBox("U_Dont_Have_Permossion_For_This_Commend");
                            continue;
                        } 
                    SetTableEmpty((LabelControl)Cr);
                    string strGuid = Cr.Name;
                    DataFunctions.ExcuteThis("Update Restaurant_Users Set CardGuide ='', EntryCardGuide ='' , UserName ='' where EntryCardGuide = '" + SqlText(((LabelControl)Cr).MainText) + "' And TypeGuide  = '" + SqlText(CardGuide) + "'");
                    // Returning here ends the loop, so labels after one whose name is not a GUID
                    // are not processed.
                    if (!SpFun.IsGuid(Cr.Name))
                        return;
                    string CtGuide =  SpFun.GetString("Select Top 1 CardGuide from Tables Where Name  = '" + SqlText(Cr.Name) + "'", DataAccessingType.AllTimeRequest);
                    string PrintCardGuide =  SpFun.GetString("Select Top 1 PrintCardGuide from Cards Where Guide  = '" + SqlText(CtGuide)  + "'", DataAccessingType.ComponentSourc);
                    if (PrintCardGuide.Length > 0)
                    {
                        if (SpFun.BooleanMessegeYesNo("Do_You_Want_To__Print_this_Bill?"))
                        {
                            DataEntryMethods.QuickPrint(DatabaseVoids.OpenPOS(CtGuide, strGuid, false, null),PrintCardGuide , "");
                        }
                    }
                }
        }

        /// <summary>
        /// Frees the first selected table and marks it available, without deleting its ordered
        /// items.
        /// </summary>
        void Bt3_Click(object sender, EventArgs e)
        {
            MyCtx.Hide();
            DataFunctions.ExcuteThis("Update Restaurant_Users Set CardGuide ='', UserName ='',EntryCardGuide ='',Available = 1  where EntryCardGuide = '" + SqlText(((LabelControl)Tv.SelectedControls[0]).MainText) + "' And TypeGuide  = '" + SqlText(CardGuide) + "'");
        }

        /// <summary>
        /// Copies the Sort_Index of the RestaurantUser entry whose Text matches the table into
        /// ImageIndex, which SetBesy later turns into the label colour; an index of zero or less
        /// changes nothing.
        /// </summary>
        void Bt2_Click(object sender, EventArgs e)
        {
            MyCtx.Hide();
            LabelControl Cr = ((LabelControl)Tv.SelectedControls[0]);
            int ImgIndex = (int)SpFun.GetNumber("Select Sort_Index from RestaurantUser Where Text = '" + SqlText(Cr.MainText) + "' And TypeGuide  = '" + SqlText(CardGuide) + "'", DataAccessingType.AllTimeRequest);
            if (ImgIndex > 0)
                DataFunctions.ExcuteThis("Update Restaurant_Users set ImageIndex = " + ImgIndex.ToString() + " where EntryCardGuide = '" + SqlText(Cr.MainText) + "' And TypeGuide  = '" + SqlText(CardGuide) + "'");
        }

        /// <summary>
        /// Opens the POS for the first selected table, as a double-click does.
        /// </summary>
        void Bt1_Click(object sender, EventArgs e)
        {
            MyCtx.Hide();
            RunCr((LabelControl)Tv.SelectedControls[0]);
            MyCtx.Hide();
        }

        /// <summary>
        /// Tv's own menu items are shown only when the first selected control is an occupied table
        /// label; in every other case, including no selection, they are all hidden.
        /// </summary>
        void Ctx_Opening(object sender, CancelEventArgs e)
        {
            if (Tv.SelectedControls.Count > 0)
                if (Tv.SelectedControls[0].GetType() == typeof(LabelControl))
                    if (((LabelControl)Tv.SelectedControls[0]).InComand)
                    {
                        foreach (ToolStripItem Tx in Tv.Ctx.Items)
                        {
                            Tx.Visible = true;
                        }
                        return;
                    }
            foreach (ToolStripItem Tx in Tv.Ctx.Items)
            {
                Tx.Visible = false;
            }
        }

        /// <summary>
        /// Only names longer than 30 characters, such as the CardGuide text SetBesy assigns, are
        /// treated as bills; a free label named like Cr007 is left alone. Ordered items are deleted
        /// before CheckBill runs for the card.
        /// </summary>
        private void SetTableEmpty(LabelControl Cr)
        {
            if (Cr.Name.Length > 30)
            {
                DataFunctions.ExcuteThis("Delete From Restaurant_OrderedItems Where CardGuide = '" + SqlText(Cr.Name) + "'");
                DatabaseValues.CheckBill(Cr.Name, DatabaseValues.BillUsePointsSystem("", Cr.Name), true, 0, false, "", false, 0);
            }
        }

        /// <summary>
        /// Clears the bill items of every selected table label.
        /// </summary>
        private void RestaurantView_Click(object sender, EventArgs e)
        {
            
            foreach (Control Cr in Tv.SelectedControls)
                if (Cr.GetType() == typeof(LabelControl))
                    SetTableEmpty((LabelControl)Cr);
        }

        /// <summary>
        /// Keeps the form's size and position tied to the main form when Rst was set in ShowME.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
        }

        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            SetSize();
        }
        #endregion
        /// <summary>
        /// Load handler wired by InitializeComponent; it holds no logic.
        /// </summary>
        private void RestaurantView_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Resets the name to Cr plus the TabIndex as three digits, so TabIndex 7 gives Cr007, then
        /// picks a state. IsBookink uses the same filter as this query, so it returns true whenever
        /// Dt has rows and false otherwise: an available matching row shows as reserved, an
        /// unavailable one as occupied, and no row as empty.
        /// </summary>
        private void CheckControl(LabelControl Cr)
        {
            Cr.Name = "Cr" + Cr.TabIndex.ToString("000");
            DataTable Dt = SpFun.GetTable("Select * from Restaurant_Users Where EntryCardGuide = '" + SqlText(Cr.MainText) + "' And TypeGuide  = '" + SqlText(CardGuide) + "'", DataAccessingType.AllTimeRequest);
            if (Dt.Rows.Count > 0)
            {
                if (Convert.ToBoolean (Dt.Rows[0]["Available"]))
                {
                    if (IsBookink(Cr))
                    {
                        SetBooking(Cr);
                    }
                    else
                    {
                        SetEmpty(Cr);
                    }
                }
                else
                    SetBesy(Cr, Dt.Rows[0]);
            }
            else
            {
                if (IsBookink(Cr))
                {
                    SetBooking(Cr);
                }
                else
                {
                    SetEmpty(Cr);
                }
            }
        }
        /// <summary>
        /// Shows the reservation date under the table text and colours the label orange.
        /// </summary>
        private void SetBooking(LabelControl Cr)
        {
            DateTime Dtt = Convert.ToDateTime(SpFun.GetObject("Select BProjDate From Restaurant_Users Where EntryCardGuide = '" + SqlText(Cr.MainText) + "'" + " And TypeGuide  = '" + SqlText(CardGuide) + "'", DataAccessingType.AllTimeRequest));
            Cr.Text = Cr.MainText + "\r" + Translator.Term("Reservation_Date") + ":" + Dtt.ToString("yyyy-MM-dd hh:mm");
            Cr.BackColor = Color.Orange;
        }

        /// <summary>
        /// Marks the table occupied and shows its payment total and last entry time. The UNION adds
        /// a row with zero balance and the current time when the card has no ordered items, so Read
        /// still finds a row. Renaming the label to the card's CardGuide is what lets the mouse and
        /// menu code recognise it as occupied.
        /// </summary>
        private void SetBesy(LabelControl Cr, DataRow Dr)
        {
            Cr.InComand = true;
            TBReader Rd = SpFun.GetTBReader("Select  Sum(cast(payment as Float)) Balance ,  Max(entrydate) LastEntry from Restaurant_OrderedItems Where CardGuide = '" + SqlText(SpFun.CString(Dr["CardGuide"]))
                + "' Group By CardGuide Union Select Convert(Float,0) Balance , GetDate() LastEntry Where Not Exists (Select 1 from Restaurant_OrderedItems Where CardGuide = '" + SqlText(SpFun.CString(Dr["CardGuide"])) + "')", DataAccessingType.AllTimeRequest);
            if (Rd.Read())
            {

                Cr.Text = Cr.MainText + "\r" + Rd.GetDouble("Balance").ToString(DatabaseProperties.ValuesFormat) + "\r" + Rd.GetDate("LastEntry").ToString(DatabaseProperties.TimeFormat);
            }
            Cr.Name = SpFun.CString(Dr["CardGuide"]);
            // A non-numeric ImageIndex falls back to pink; otherwise the stored value is turned
            // into a colour.
            if (SpFun.NoNumber(Dr["ImageIndex"]))
                Cr.BackColor = Color.Pink;
            else
                Cr.BackColor = SpFun.CColor(Dr["ImageIndex"]);
        }

        /// <summary>
        /// Free table: plain text, green, and not in command, so RunCr opens a new POS for it.
        /// </summary>
        private void SetEmpty(LabelControl Cr)
        {
            Cr.InComand = false;
            Cr.Text = Cr.MainText  ;
            Cr.BackColor = Color.LawnGreen ;
        }
        /// <summary>
        /// Checks only direct children of Tv whose type is exactly LabelControl; data boxes are
        /// left untouched.
        /// </summary>
        private void CheckAllControls()
        {
            foreach (Control Cr in Tv.Controls)
            {
                if (Cr.GetType() == typeof(LabelControl))
                {
                    CheckControl((LabelControl)(Cr));
                }
            }
        }
        /// <summary>
        /// Runs every 5000 ms from Tmr; it refreshes nothing while the cursor is not the default,
        /// which keeps a drag in progress from being disturbed by renaming.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            if(Cursor != Cursors.Default )
                return;
            if (Statics.DataConnection.State != System.Data.ConnectionState.Open)
                Close();
            CheckAllControls();
        }
        /// <summary>
        /// Chooses the popup's panels from two flags: a free, unreserved table shows Sp2.Panel1 and
        /// Sp0.Panel2; a reserved free one shows Sp1.Panel2 only; an occupied one shows Sp2.Panel2
        /// and Sp0.Panel2. The popup is moved up so its bottom stays on the primary screen. Any
        /// exception replaces MyCtx through ResetCtx, and no popup is shown that time.
        /// </summary>
        public void ShowMyCtx(int x, int y)
        {
            try
            {
                LabelControl Cr = ((LabelControl)Tv.SelectedControls[0]);
                bool Res = IsBookink(Cr) ;
                MyCtx.Sp1 .Panel2Collapsed = !Res || Cr.InComand ;
                MyCtx.Sp2.Panel1Collapsed = Res ||  Cr.InComand ;
                MyCtx.Sp2.Panel2Collapsed = !Cr.InComand;
                MyCtx.Sp0.Panel2Collapsed = Res && !Cr.InComand;
                MyCtx.FormClosed += new FormClosedEventHandler(MyCtx_FormClosed );
                MyCtx.Deactivate += new EventHandler(MyCtx_Deactivate);
                MyCtx.Location = new Point(x, y);
                if (y + MyCtx.Height > Screen.PrimaryScreen.Bounds.Height)
                {
                    MyCtx.Top = Screen.PrimaryScreen.Bounds.Height - MyCtx.Height;
                }
                MyCtx.Show(this);
                MyCtx.Activate();
            }
            catch (Exception)
            {
                ResetCtx();
            }
        }
        /// <summary>
        /// True when any Restaurant_Users row for this view has an EntryCardGuide equal to the
        /// table's main text.
        /// </summary>
        private bool IsBookink(LabelControl Cr)
        {
            return SpFun.GetNumber("Select Count(*) from Restaurant_Users Where EntryCardGuide = '" + SqlText(Cr.MainText) + "'" + " And TypeGuide  = '" + SqlText(CardGuide) + "'", DataAccessingType.AllTimeRequest) > 0;
        }
        void Tv_SelectedItemsChanged(object sender, EventArgs e)
        {
               
        }
        /// <summary>
        /// Opens the popup only when exactly one control is selected. Left to right, x sums the
        /// form, main form, Tv and label offsets plus 25; right to left, x is measured from the
        /// main form's right edge so that the popup's right edge sits 25 px inside the label's
        /// right edge. y is placed below the ribbon plus 10 px.
        /// </summary>
        private void SelectTable()
        {
            MyCtx.Hide();
            if (Tv.SelectedControls.Count == 1)
            {

                int MyForm = Left + Program.MainForm.Left + Tv.Left + Tv.SelectedControls[0].Left + 25;
                if (this.RightToLeft == RightToLeft.Yes)
                {
                    MyForm = Program.MainForm.Left;
                    MyForm += Program.MainForm.Width - (this.Width + this.Left);
                    MyForm += this.Width - (Tv.Width + Tv.Left);
                    MyForm += Tv.SelectedControls[0].Left + (Tv.SelectedControls[0].Width - MyCtx.Width) - 25;
                }
                ShowMyCtx(MyForm, Tv.SelectedControls[0].Top + Top + Program.MainForm.Top + Program.MainForm.RbMain.Height + 10);
            }
        }

        #endregion
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private nUnderControl Tv;
        /// <summary>
        /// Refresh timer created in InitializeComponent; Tmr_Tick recolours all tables on each
        /// tick.
        /// </summary>
        private System.Windows.Forms.Timer Tmr;

        /// <summary>
        /// Tmr belongs to components and is disposed with it here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tmr is enabled here with a 5000 ms interval, so refreshes need no other start call; Tv's
        /// layout is still empty until ShowME runs LoadReport.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tv = new nUnderControl();
            this.Tmr = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            this.Controls.Add(this.Tv);
            // 
            // Tv
            // 
            this.Tv.AllowResize = false;
            this.Tv.BackColor = System.Drawing.Color.White;
            this.Tv.Location = new System.Drawing.Point(3, 3);
            this.Tv.Name = "Tv";
            this.Tv.Size = new System.Drawing.Size(200, 100);
            this.Tv.TabIndex = 1;
            this.Tv.SelectedItemsChanged += new System.EventHandler(this.Tv_SelectedItemsChanged);
            // 
            // Tmr
            // 
            this.Tmr.Enabled = true;
            this.Tmr.Interval = 5000;
            this.Tmr.Tick += new System.EventHandler(this.Tmr_Tick);
            // 
            // RestaurantView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 493);
            this.Name = "RestaurantView";
            this.Text = "RestaurantView";
            this.Word = "RestaurantView";
            this.Load += new System.EventHandler(this.RestaurantView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
