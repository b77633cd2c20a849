using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using FastReport.Utils;
using StringAndBool = StaticClasses.StringAndBool;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Controls.Report.DesignCard
{
    public class GridBox : System.Windows.Forms.Control
    {
        public bool ImageHorizontal = false;

        public string DataSource = "";
        public string ConditionFormola = "";
        public System.Drawing.Pen RoundPen = new System.Drawing.Pen(Brushes.Black);
        public System.Drawing.Pen InternalPen = new System.Drawing.Pen(Brushes.Black);

        public BorderLines MyBorder = BorderLines.Left | BorderLines.Right | BorderLines.Bottom | BorderLines.Top;

        public bool AutoHeight = true;
        public System.Drawing.Font DetailsFont = new Font("Arial", 8);
        public Dalratra.Controls.ForProgram.EGrid MyGrid;
        public Dalratra.Controls.XtraControls.XtrGrid.xGrid MyXtrGrid;

        /// <summary>
        /// Exposes whichever source grid is set, typed as the shared iGrid base; when both are set
        /// the xGrid is returned.
        /// </summary>
        public EvteRio.Windows.iGridLib.iGrid Grid
        {
            get
            {
                if (MyXtrGrid != null)
                    return MyXtrGrid;
                else
                    return MyGrid;
            }
        }

        /// <summary>
        /// Unlike Grid, this checks MyGrid first; with neither grid set, reading MyXtrGrid.Name
        /// throws NullReferenceException.
        /// </summary>
        public string GridName
        {
            get
            {
                if (MyGrid != null)
                    return MyGrid.Name;
                else
                    return MyXtrGrid.Name;
            }
        }

        public int ImageHight = 21;
        
        /// <summary>
        /// Column descriptors in display order. ClWidth values are relative weights, not pixels:
        /// paint and the editors divide each one by the sum of all of them and multiply by Width,
        /// so only their ratios matter. ResetMe replaces this list with a new instance.
        /// </summary>
        public System.Collections.Generic.List<eColInfo> MyCols = new System.Collections.Generic.List<eColInfo>();
        public bool HideHeader = false;

        /// <summary>
        /// Builds a descriptor from a live grid column, appends it to MyCols and returns it. The
        /// column's Tag decides ValueType: an XtrColInformations tag maps Image, Number/NumberView
        /// and CheckBox, and a ColTotalsInfo tag maps Number and CheckBox. Any other tag, or a
        /// column type not listed, leaves ValueType at its default.
        /// </summary>
        public eColInfo AddCol(EvteRio.Windows.iGridLib.iGCol Cl, int Wdth)
        {
            eColInfo t = new eColInfo();
            t.ClKey = Cl.Key;
            t.ClWidth = Wdth;
            t.HeaderTxt = Dalratra.Classes.SpFun.CString(Cl.Text);
            t.ClFont = Dalratra.Classes.SpFun.IfNullFont(Cl.CellStyle.Font, new Font("Arial", 8));
            // Marks the descriptor as coming from a grid column rather than an ExstraCols entry;
            // the ValueCol overload sets this to true.
            t.ValueCol = false;
            if (Cl.Tag is XtrColInformations)
                switch (((XtrColInformations)Cl.Tag).ColType)
                {
                    case XtrColType.Image:
                        t.ValueType = ValueColType.Image;
                        break;
                    case XtrColType.Number:
                    case XtrColType.NumberView:
                        t.ValueType = ValueColType.Number;
                        break;

                    case XtrColType.CheckBox:
                        t.ValueType = ValueColType.CheckBox;
                        break;
                }
            else if (Cl.Tag is Dalratra.Forms.Reports.ColTotalsInfo)
                switch (((Dalratra.Forms.Reports.ColTotalsInfo)Cl.Tag).ValueType)
                {
                    case ValueType.Number:
                        t.ValueType = ValueColType.Number;
                        break;
                    case ValueType.CheckBox:
                        t.ValueType = ValueColType.CheckBox;
                        break;
                }
            MyCols.Add(t);

            return t;
        }
        /// <summary>
        /// Appends a descriptor for an extra column and keeps its function name and main parameter
        /// column. Its header font is taken from this control's Font rather than from a grid cell
        /// style.
        /// </summary>
        public eColInfo AddCol(ValueCol Cl, int Wdth)
        {
            eColInfo t = new eColInfo();
            t.ClKey = Cl.ColName;
            t.ClWidth = Wdth;
            t.HeaderTxt = Dalratra.Classes.SpFun.CString(Cl.ColText);
            t.ClFont = Dalratra.Classes.SpFun.IfNullFont(this.Font, new Font("Arial", 8));
            t.ValueCol = true;
            t.FunName = Cl.ColFunction;
            t.MainParamtrCol = Cl.MainColParameter;

            MyCols.Add(t);
            return t;
        }

        /// <summary>
        /// Set to centered alignment in LocalLoad; every header cell in GridBox_Paint is drawn with
        /// it.
        /// </summary>
        private System.Drawing.StringFormat HSrf = new StringFormat();
        private System.Drawing.Color _hdrColor = Color.Black;
        /// <summary>
        /// Setting this, like the other header properties, repaints at once through Refresh.
        /// </summary>
        public System.Drawing.Color HeaderFontColor
        {
            get { return _hdrColor; }
            set
            {
                _hdrColor = value;
                Refresh();
            }

        }
        /// <summary>
        /// Owning surface: editor grids are added to and removed from its Controls, and its Click
        /// and GotFocus events close the open editor.
        /// </summary>
        nUnderControl _myMain;

        /// <summary>
        /// Editor grid created by the last double-click on an EGrid-backed box. It stays referenced
        /// after ResetMe, which uses its Visible flag to tell whether editing is still open.
        /// </summary>
        Dalratra.Controls.ForProgram.EGrid SGw;
        /// <summary>
        /// Plays the same role as SGw for the xGrid editor.
        /// </summary>
        Dalratra.Controls.XtraControls.XtrGrid.xGrid xSGw;
        /// <summary>
        /// Builds an empty box with no source grid. MyGrid and MyXtrGrid stay null, so one of them
        /// must be assigned before LoadCols or GridName is used.
        /// </summary>
        public GridBox(nUnderControl MainCr)
        {
            _myMain = MainCr;
            LocalLoad();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;

        }
        /// <summary>
        /// _myMain must be assigned before LocalLoad, because LocalLoad subscribes to its events.
        /// LoadCols only reads MyGrid, so it can run earlier. This overload does not turn on
        /// transparent background support.
        /// </summary>
        public GridBox(Dalratra.Controls.ForProgram.EGrid Cr, int x, int y, int Wdth, int Hgt, nUnderControl MainCr)
        {
            MyGrid = Cr;
            this.LoadCols();
            this.Location = new System.Drawing.Point(x, y);
            _myMain = MainCr;
            this.Size = new Size(Wdth, Hgt);
            LocalLoad();
        }
        /// <summary>
        /// Same steps as the EGrid overload, but for an xGrid source and with a transparent
        /// background.
        /// </summary>
        public GridBox(Dalratra.Controls.XtraControls.XtrGrid.xGrid Cr, int x, int y, int Wdth, int Hgt, nUnderControl MainCr)
        {
            MyXtrGrid = Cr;
            this.LoadCols();
            this.Location = new System.Drawing.Point(x, y);
            _myMain = MainCr;
            this.Size = new Size(Wdth, Hgt);
            LocalLoad();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
        /// <summary>
        /// Clicking the owner closes whichever editor was opened; ResetMe returns at once if that
        /// editor is null or already hidden.
        /// </summary>
        private void _myMain_Click(object sender, EventArgs e)
        {
            if (SGw != null)
                ResetMe(SGw);
            else
                ResetMe(xSGw);
        }

        private void _myMain_GotFocus(object sender, EventArgs e)
        {
            if (SGw != null)
                ResetMe(SGw);
            else
                ResetMe(xSGw);
        }

        /// <summary>
        /// Wires painting and double-click on this box, and the end-of-editing hooks on the owner.
        /// Each constructor runs it once; another call would attach every handler a second time.
        /// </summary>
        private void LocalLoad()
        {
            this.Paint += new PaintEventHandler(this.GridBox_Paint);

            HSrf.Alignment = StringAlignment.Center;
            this.DoubleClick += new EventHandler(this.GridBox_DoubleClick);

            _myMain.GotFocus += new EventHandler(this._myMain_GotFocus);
            _myMain.Click += new EventHandler(this._myMain_Click);
        }
        /// <summary>
        /// Opens the xGrid editor with three rows under the headers: row 0 holds the number format,
        /// row 1 the Select Dollar option and row 2 the alignment. Each column takes its share of
        /// this box's width.
        /// </summary>
        private void RsXtrDblClick()
        {
            Dalratra.Controls.XtraControls.XtrGrid.xGrid Gw = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            Gw.Header.BackColor = Color.White;
            Gw.BackColor = Color.White;
            Gw.Location = this.Location;
            Gw.Size = new System.Drawing.Size(this.Width + 1, this.Height);
            Gw.Rows.Count = 3;
            Gw.ReadOnly = false;
            Gw.DefaultCol.CellStyle.TypeFlags = EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEdit | EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton;
            // The box is hidden before the width check, and the zero-total branch shows it again
            // so it is not left invisible with no editor in its place.
            this.Hide();
            if (RightStart)
                Gw.RightToLeft = RightToLeft.Yes;
            else
                Gw.RightToLeft = RightToLeft.No;
            int TotWdt = 0;
            foreach (eColInfo g in MyCols)
            {
                TotWdt += g.ClWidth;
            }
            // With no columns, or with every weight zero, there is nothing to scale by, so the
            // half-built editor is dropped without being added to the owner.
            if (TotWdt == 0) { this.Show(); return; }
            // The drop-down values are the alignment codes stored in eColInfo.TextAlign: 0 Right,
            // 1 Middle, 2 Left. These match the labels SetColAlgn writes.
            EvteRio.Windows.iGridLib.iGDropDownList DrpP = new EvteRio.Windows.iGridLib.iGDropDownList();
            DrpP.Items.Add(0, Dalratra.Classes.ProgramLanguage.Term("Right"));
            DrpP.Items.Add(1, Dalratra.Classes.ProgramLanguage.Term("Middle"));
            DrpP.Items.Add(2, Dalratra.Classes.ProgramLanguage.Term("Left"));
            Gw.Rows[2].CellStyle.DropDownControl = DrpP;
            Gw.Rows[2].CellStyle.TypeFlags = EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEdit;
            // Row 2 cells can only be changed through the drop-down; Gw_AfterCommitEdit applies
            // the value picked.
            Gw.Rows[2].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            foreach (eColInfo Cu in MyCols)
            {
                EvteRio.Windows.iGridLib.iGCol Nw = Gw.Cols.Add();
                // Code 1 sets MiddleCenter, 2 sets MiddleRight, and anything else, including the
                // default 0, sets MiddleLeft. ResetMe maps the alignment back to the same codes.
                switch (Cu.TextAlign)
                {
                    case 1:
                        Nw.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
                        break;
                    case 2:
                        Nw.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
                        break;
                    default:
                        Nw.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
                        break;
                }
                Nw.Key = Cu.ClKey;
                Nw.Text = Cu.HeaderTxt;
                // Weight divided by the total, times the box width, then truncated: weights 100,
                // 100 and 25 on a 450-pixel box give 200, 200 and 50.
                double w = 0;
                w = Cu.ClWidth;
                w /= TotWdt;
                w *= this.Width;
                Nw.Width = (int)w;
                // Writes the alignment label into row 2 and, for number columns, the format cells
                // in rows 0 and 1.
                SetColType(Cu, Nw, 2);
            }
            Gw.CellEllipsisButtonClick += new EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventHandler(this.Gw_EllipsisButtonClick);
            Gw.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(this.Gw_AfterCommitEdit);
            Gw.PrepareMe();

            _myMain.Controls.Add(Gw);
            Gw.Show();
            Gw.Select();
            // Kept so the owner's Click and GotFocus handlers can find this editor and reset it.
            this.xSGw = Gw;
        }

        /// <summary>
        /// Applies an alignment pick. For an xGrid only edits in row 2 count, and the label stays
        /// in row 2. When the sender is an EGrid, every commit is treated as an alignment edit and
        /// the label goes to row 0, that editor's only row. The edited cell's value is read as the
        /// code, so choosing Middle (1) sets MiddleCenter and relabels the cell Align:Middle.
        /// </summary>
        private void Gw_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
            int Rw = e.RowIndex;
            int xRw = 2;
            if (sender is Dalratra.Controls.ForProgram.EGrid)
            {
                Rw = 2;
                xRw = 0;
            }

            switch (Rw)
            {
                case 2:
                    EvteRio.Windows.iGridLib.iGrid Gw = (EvteRio.Windows.iGridLib.iGrid)sender;
                    EvteRio.Windows.iGridLib.iGCol Nw = Gw.Cols[e.ColIndex];
                    switch (Dalratra.Classes.SpFun.CInt(Gw.Cells[e.RowIndex, e.ColIndex].Value))
                    {
                        case 1:
                            Nw.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
                            break;
                        case 2:
                            Nw.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
                            break;
                        default:
                            Nw.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
                            break;
                    }
                    SetColAlgn(Nw, xRw);
                    break;
            }
        }

        /// <summary>
        /// Edits the format texts of a number column: row 0 sets ClFormat and row 1 sets
        /// StringOption1, and the input box starts from the cell's AuxValue. Cancelling the box,
        /// clicking other rows or clicking a non-number column changes nothing.
        /// </summary>
        private void Gw_EllipsisButtonClick(object sender, EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventArgs e)
        {
            EvteRio.Windows.iGridLib.iGCol Nw = ((Dalratra.Controls.XtraControls.XtrGrid.xGrid)sender).Cols[e.ColIndex];
            eColInfo Cu = ThisCol(Dalratra.Classes.SpFun.CString(Nw.Key));
            switch (Cu.ValueType)
            {
                case ValueColType.Number:
                    StringAndBool St = Classes.SpFun.InpuBox("Edit Format", "", Classes.SpFun.CString(Nw.Cells[e.RowIndex].AuxValue), Dalratra.Forms.Tools.Messages.ValueType.String, true);
                    if (St.BoolValue)
                    {
                        switch (e.RowIndex)
                        {
                            case 0:
                                Cu.ClFormat = St.StringValue;
                                break;
                            case 1:
                                Cu.StringOption1 = St.StringValue;
                                break;
                        }
                        // Stores the edited descriptor back into the entry with the same key and
                        // redraws that column's cells. SetColType rewrites rows 0 and 1 for number
                        // columns, so those rows again show format and option text.
                        for (int I = 0; I < MyCols.Count; I++)
                        {
                            if (MyCols[I].ClKey == Cu.ClKey)
                            {
                                MyCols[I] = Cu;
                                SetColType(MyCols[I], Nw, e.RowIndex);
                                return;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the column's current horizontal alignment back to a code (center 1, right 2,
        /// anything else 0) and writes a localized Align: label into row Rw. The vertical part of
        /// the alignment is ignored.
        /// </summary>
        private void SetColAlgn(EvteRio.Windows.iGridLib.iGCol Nw, int Rw)
        {
            int HrzAlg = 0;
            // The alignment is read only when SpFun.NoText returns false for the cell style;
            // otherwise the code stays 0 and the label says Right.
            if (!Dalratra.Classes.SpFun.NoText(Nw.CellStyle))
            {
                switch (Nw.CellStyle.TextAlign)
                {
                    case EvteRio.Windows.iGridLib.iGContentAlignment.BottomCenter:
                    case EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter:
                    case EvteRio.Windows.iGridLib.iGContentAlignment.TopCenter:
                        HrzAlg = 1;
                        break;
                    case EvteRio.Windows.iGridLib.iGContentAlignment.BottomRight:
                    case EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight:
                    case EvteRio.Windows.iGridLib.iGContentAlignment.TopRight:
                        HrzAlg = 2;
                        break;
                }
            }

            string AlnTx = Dalratra.Classes.ProgramLanguage.Term("Align") + ":";
            switch (HrzAlg)
            {
                case 1:
                    AlnTx += Dalratra.Classes.ProgramLanguage.Term("Middle");
                    break;
                case 2:
                    AlnTx += Dalratra.Classes.ProgramLanguage.Term("Left");
                    break;
                default:
                    AlnTx += Dalratra.Classes.ProgramLanguage.Term("Right");
                    break;
            }
            Nw.Cells[Rw].Value = AlnTx;
        }

        /// <summary>
        /// Fills one editor column's info cells: the alignment label goes into row Rw. Number
        /// columns become read-only and get format and Select Dollar cells in rows 0 and 1, with
        /// the raw values kept in AuxValue. Non-number columns become editable.
        /// </summary>
        private void SetColType(eColInfo Cu, EvteRio.Windows.iGridLib.iGCol Nw, int Rw)
        {
            SetColAlgn(Nw, Rw);
            if (Cu.ValueType == ValueColType.Number)
            {
                Nw.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
                if (Dalratra.Classes.SpFun.NoText(Cu.ClFormat))
                    Nw.Cells[0].Value = Translator.Term("Format") + ":" + Translator.Term("Empty value");
                else
                    Nw.Cells[0].Value = Translator.Term("Format") + ":" + Cu.ClFormat;
                // AuxValue holds the raw format, so the ellipsis input box does not start from the
                // translated Format: prefix.
                Nw.Cells[0].AuxValue = Cu.ClFormat;
                if (Dalratra.Classes.SpFun.NoText(Cu.StringOption1))
                    Nw.Cells[1].Value = Translator.Term("Select Dollar") + ":" + Translator.Term("Empty value");
                else
                    Nw.Cells[1].Value = Translator.Term("Select Dollar") + ":" + Cu.StringOption1;
                Nw.Cells[1].AuxValue = Cu.StringOption1;
            }
            else
                Nw.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;

        }

        /// <summary>
        /// Opens the EGrid editor with a single alignment row. Number columns only get SetColAlgn,
        /// so they miss the read-only flag and the format cells that SetColType would put in rows 0
        /// and 1.
        /// </summary>
        private void RsDblClick()
        {
            Dalratra.Controls.ForProgram.EGrid Gw = new Dalratra.Controls.ForProgram.EGrid();
            Gw.Header.BackColor = Color.White;
            Gw.BackColor = Color.White;
            Gw.Location = this.Location;
            Gw.Size = this.Size;
            Gw.Rows.Count = 1;
            Gw.ReadOnly = false;
            Gw.DefaultCol.CellStyle.TypeFlags = EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEdit | EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton;

            // Same alignment codes as the xGrid editor, here on row 0.
            EvteRio.Windows.iGridLib.iGDropDownList DrpP = new EvteRio.Windows.iGridLib.iGDropDownList();
            DrpP.Items.Add(0, Dalratra.Classes.ProgramLanguage.Term("Right"));
            DrpP.Items.Add(1, Dalratra.Classes.ProgramLanguage.Term("Middle"));
            DrpP.Items.Add(2, Dalratra.Classes.ProgramLanguage.Term("Left"));
            Gw.Rows[0].CellStyle.DropDownControl = DrpP;
            Gw.Rows[0].CellStyle.TypeFlags = EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEdit;
            Gw.Rows[0].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            this.Hide();
            if (RightStart)
                Gw.RightToLeft = RightToLeft.Yes;
            else
                Gw.RightToLeft = RightToLeft.No;
            int TotWdt = 0;
            foreach (eColInfo g in MyCols)
            {
                TotWdt += g.ClWidth;
            }
            // As in the xGrid editor, a zero total shows the hidden box again and drops the editor
            // before it is added to the owner.
            if (TotWdt == 0) { this.Show(); return; }
            foreach (eColInfo Cu in MyCols)
            {
                EvteRio.Windows.iGridLib.iGCol Nw = Gw.Cols.Add();
                switch (Cu.TextAlign)
                {
                    case 1:
                        Nw.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
                        break;
                    case 2:
                        Nw.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
                        break;
                    default:
                        Nw.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
                        break;
                }
                Nw.Key = Cu.ClKey;
                Nw.Text = Cu.HeaderTxt;

                double w = 0;
                w = Cu.ClWidth;
                w /= TotWdt;
                w *= this.Width;
                Nw.Width = (int)w;
                if (Cu.ValueType == ValueColType.Number)
                    SetColAlgn(Nw, 0);
                else
                    SetColType(Cu, Nw, 0);
            }
            Gw.PrepareMe();
            Gw.CellEllipsisButtonClick += new EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventHandler(this.Gw_EllipsisButtonClick);
            Gw.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(this.Gw_AfterCommitEdit);

            _myMain.Controls.Add(Gw);
            Gw.Show();
            Gw.Select();
            // Kept so the owner's Click and GotFocus handlers can reset this editor.
            this.SGw = Gw;
        }
        /// <summary>
        /// Closes the xGrid editor and rebuilds MyCols from it. Columns are walked in display order
        /// (FromOrder), so dragging a column in the editor reorders the descriptors. Each width
        /// becomes its share of the visible total times this box's width, hidden columns get 0, and
        /// alignment is read back to codes 0 to 2.
        /// </summary>
        private void ResetMe(Dalratra.Controls.XtraControls.XtrGrid.xGrid Gw)
        {
            System.Collections.Generic.List<eColInfo> MyNewCols = new System.Collections.Generic.List<eColInfo>();
            // Null means no editor was opened. Not visible means it was already reset: the Hide
            // below makes every later Click or GotFocus call return here.
            if (Gw == null) return;
            if (!Gw.Visible) return;

            this.Show();
            Gw.Hide();

            // Only visible columns count toward the total. For example, editor widths 200 and 100
            // on a 300-pixel box stay 200 and 100.
            int totWdth = 0;
            foreach (EvteRio.Windows.iGridLib.iGCol Cl in Gw.Cols)
            {
                if (Cl.Visible)
                    totWdth += Cl.Width;
            }
            for (int C = 0; C < Gw.Cols.Count; C++)
            {
                EvteRio.Windows.iGridLib.iGCol Cl = Gw.Cols.FromOrder(C);
                // ThisCol searches the old MyCols, so that list can only be cleared after this
                // loop.
                eColInfo MyCol = ThisCol(Gw.Cols.FromOrder(C).Key);
                MyCol.ClWidth = ClWdth(Gw.Cols.FromOrder(C).Width, totWdth);
                if (!Gw.Cols.FromOrder(C).Visible)
                {
                    MyCol.ClWidth = 0;
                }
                if (!Dalratra.Classes.SpFun.NoText(Cl.CellStyle))
                {
                    switch (Cl.CellStyle.TextAlign)
                    {
                        case EvteRio.Windows.iGridLib.iGContentAlignment.BottomCenter:
                        case EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter:
                        case EvteRio.Windows.iGridLib.iGContentAlignment.TopCenter:
                            MyCol.TextAlign = 1;
                            break;
                        case EvteRio.Windows.iGridLib.iGContentAlignment.BottomRight:
                        case EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight:
                        case EvteRio.Windows.iGridLib.iGContentAlignment.TopRight:
                            MyCol.TextAlign = 2;
                            break;
                        default:
                            MyCol.TextAlign = 0;
                            break;
                    }
                }

                MyNewCols.Add(MyCol);
            }
            // Clear empties the old list instance before the field points at the new one, so any
            // other holder of the old list sees it empty.
            MyCols.Clear();
            MyCols = MyNewCols;
            _myMain.Controls.Remove(Gw);
        }
        /// <summary>
        /// Same steps as the xGrid overload, applied to the EGrid editor.
        /// </summary>
        private void ResetMe(Dalratra.Controls.ForProgram.EGrid Gw)
        {
            System.Collections.Generic.List<eColInfo> MyNewCols = new System.Collections.Generic.List<eColInfo>();
            if (Gw == null) return;
            if (!Gw.Visible) return;

            this.Show();
            Gw.Hide();

            int totWdth = 0;
            foreach (EvteRio.Windows.iGridLib.iGCol Cl in Gw.Cols)
            {
                if (Cl.Visible)
                    totWdth += Cl.Width;
            }
            for (int C = 0; C < Gw.Cols.Count; C++)
            {
                EvteRio.Windows.iGridLib.iGCol Cl = Gw.Cols.FromOrder(C);
                eColInfo MyCol = ThisCol(Gw.Cols.FromOrder(C).Key);
                MyCol.ClWidth = ClWdth(Gw.Cols.FromOrder(C).Width, totWdth);
                if (!Gw.Cols.FromOrder(C).Visible)
                {
                    MyCol.ClWidth = 0;
                }
                if (!Dalratra.Classes.SpFun.NoText(Cl.CellStyle))
                {
                    switch (Cl.CellStyle.TextAlign)
                    {
                        case EvteRio.Windows.iGridLib.iGContentAlignment.BottomCenter:
                        case EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter:
                        case EvteRio.Windows.iGridLib.iGContentAlignment.TopCenter:
                            MyCol.TextAlign = 1;
                            break;
                        case EvteRio.Windows.iGridLib.iGContentAlignment.BottomRight:
                        case EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight:
                        case EvteRio.Windows.iGridLib.iGContentAlignment.TopRight:
                            MyCol.TextAlign = 2;
                            break;
                        default:
                            MyCol.TextAlign = 0;
                            break;
                    }
                }

                MyNewCols.Add(MyCol);
            }
            MyCols.Clear();
            MyCols = MyNewCols;
            _myMain.Controls.Remove(Gw);
        }
        /// <summary>
        /// Linear search by key. A key with no match returns the first descriptor, and an empty
        /// MyCols makes the indexer throw ArgumentOutOfRangeException.
        /// </summary>
        private eColInfo ThisCol(string Ky)
        {
            foreach (eColInfo Cu in MyCols)
            {
                if (Cu.ClKey == Ky)
                    return Cu;
            }
            return MyCols[0];

        }
        /// <summary>
        /// Opens the editor that matches the source grid; when MyGrid is null the xGrid editor is
        /// used.
        /// </summary>
        private void GridBox_DoubleClick(object sender, EventArgs e)
        {
            if (MyGrid != null)
                RsDblClick();
            else
                RsXtrDblClick();
        }


        private System.Drawing.Color _bcolor = Color.Black;
        /// <summary>
        /// Setting this replaces LinePen with a new pen of that color and repaints. Assigning
        /// LinePen directly does not change this value.
        /// </summary>
        public System.Drawing.Color LineColor
        {
            get { return _bcolor; }
            set
            {
                _bcolor = value;
                LinePen = new System.Drawing.Pen(new System.Drawing.SolidBrush(_bcolor));
                Refresh();
            }

        }
        public System.Drawing.Pen LinePen = new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.Black));
        /// <summary>
        /// When true, paint walks MyCols from the end and the editors use RightToLeft.Yes, so
        /// columns run right to left. LoadCols copies this from the source grid.
        /// </summary>
        public bool RightStart = false;

        /// <summary>
        /// Appends descriptors for the source grid's extra columns, then its grid columns, without
        /// clearing MyCols. EGrid columns all weigh 100. For an xGrid, extra columns and hidden
        /// columns weigh 0, so paint skips their text; column index 0 weighs 25 when visible and
        /// the others 100. Three visible xGrid columns on a 450-pixel box therefore draw 50, 200
        /// and 200 wide.
        /// </summary>
        public void LoadCols()
        {
            if (MyGrid != null)
            {
                for (int i = 0; i < MyGrid.ExstraCols.Count; i++)
                {
                    AddCol(MyGrid.ExstraCols[i], 100);
                }
                for (int i = 0; i < MyGrid.Cols.Count; i++)
                {
                    AddCol(MyGrid.Cols[i], 100);
                }
                RightStart = MyGrid.RightToLeft == System.Windows.Forms.RightToLeft.Yes;
            }
            else
            {
                for (int i = 0; i < MyXtrGrid.ExstraCols.Count; i++)
                {
                    AddCol(MyXtrGrid.ExstraCols[i], 0);
                }
                for (int i = 0; i < MyXtrGrid.Cols.Count; i++)
                {
                    AddCol(MyXtrGrid.Cols[i], (MyXtrGrid.Cols[i].Visible ? (i > 0 ? 100 : 25) : 0));
                }
                RightStart = MyXtrGrid.RightToLeft == System.Windows.Forms.RightToLeft.Yes;
            }
        }
        /// <summary>
        /// Finds an extra column by name in the active source grid. A new ValueCol is returned when
        /// none matches, so callers check its ColName with NoText before using it.
        /// </summary>
        private ValueCol GetExtraCol(string ClName)
        {
            if (MyGrid != null)
            {
                for (int i = 0; i < MyGrid.ExstraCols.Count; i++)
                {
                    if (MyGrid.ExstraCols[i].ColName == ClName)
                        return MyGrid.ExstraCols[i];
                }
            }
            else
            {
                for (int i = 0; i < MyXtrGrid.ExstraCols.Count; i++)
                {
                    if (MyXtrGrid.ExstraCols[i].ColName == ClName)
                        return MyXtrGrid.ExstraCols[i];
                }
            }
            return new ValueCol();
        }
        /// <summary>
        /// Appends descriptors in the order and with the widths saved for caption CID. Stc first
        /// lists every source column name, flagged true for extra columns and false for grid
        /// columns. Width rows of ExtendedProperty, in PropertyOrder order, then decide which
        /// columns come first and their weights. Columns still left in Stc are appended with weight
        /// 0. A last pass applies the saved format, Select Dollar and alignment values.
        /// </summary>
        public void LoadCols(int CID)
        {
            Dalratra.Classes.StringAndBoolCollection Stc = new Classes.StringAndBoolCollection();
            if (MyGrid != null)
            {
                for (int C = 0; C < MyGrid.ExstraCols.Count; C++)
                    Stc.AddItem(MyGrid.ExstraCols[C].ColName, true);
                for (int C = 0; C < MyGrid.Cols.Count; C++)
                    Stc.AddItem(MyGrid.Cols[C].Key.ToString(), false);
            }
            else
            {
                for (int C = 0; C < MyXtrGrid.ExstraCols.Count; C++)
                    Stc.AddItem(MyXtrGrid.ExstraCols[C].ColName, true);
                for (int C = 0; C < MyXtrGrid.Cols.Count; C++)
                {
                    // xGrid columns with no key are left out here, so this method never adds them
                    // to MyCols.
                    if (!Classes.SpFun.NoText(MyXtrGrid.Cols[C].Key))
                        Stc.AddItem(Classes.SpFun.CString(MyXtrGrid.Cols[C].Key), false);
                }
            }
            // All properties for the caption are loaded once; DV and DV1 then filter this table in
            // memory.
            System.Data.DataTable Db = Dalratra.Classes.SpFun.GetTable(@"SELECT * FROM ExtendedProperty WHERE CaptionID=" + CID.ToString() + @" order by PropertyOrder", DataAccessingType.LocalAccess);
            System.Data.DataView DV = new System.Data.DataView(Db);
            DV.RowFilter = "(PropertyName='Width')";
            System.Data.DataTable Db1 = DV.ToTable();
            System.Data.DataView DV1 = new System.Data.DataView(Db1);
            for (int D = 0; D < Db1.Rows.Count; D++)
            {
                // The row's ObjectName picks the column, and BoolValue tells whether it names an
                // extra column or a grid column.
                StringAndBool Stk = Stc.GetAndRemove(Db1.Rows[D]["ObjectName"].ToString());
                if (Stk.BoolValue)
                {
                    ValueCol Vl = GetExtraCol(Stk.StringValue);
                    if (!Dalratra.Classes.SpFun.NoText(Vl.ColName))
                    {
                        DV1.RowFilter = @"(ExtendedPropertyID=" + Vl.ColName + ")";
                        // The weight is 100 when no Width row has this name as ExtendedPropertyID.
                        // Otherwise the first match's PropertyOrder is used, truncated to int.
                        int Wd = 100;
                        if (DV1.ToTable().Rows.Count > 0)
                            Wd = (int)Convert.ToDouble(DV1.ToTable().Rows[0]["PropertyOrder"]);
                        AddCol(Vl, Wd);
                    }
                }
                else
                {
                    if (!Dalratra.Classes.SpFun.NoText(Stk.StringValue))
                    {
                        DV1.RowFilter = @"(ExtendedPropertyID=" + Stk.StringValue + ")";
                        int Wd = 100;
                        if (DV1.ToTable().Rows.Count > 0)
                            Wd = (int)Classes.SpFun.CNumber(DV1.ToTable().Rows[0]["PropertyOrder"]);
                        if (MyGrid != null)
                            AddCol(MyGrid.Cols[Stk.StringValue], Wd);
                        else
                            AddCol(MyXtrGrid.Cols[Stk.StringValue], Wd);
                    }
                }
            }
            // Entries still in Stc.Items had no Width row, so they are added with weight 0, which
            // paint treats as hidden.
            for (int D = 0; D < Stc.Items.Count; D++)
            {
                StringAndBool BL = Stc.Items[D];
                if (BL.BoolValue)
                {
                    ValueCol Vl = GetExtraCol(BL.StringValue);
                    if (!Dalratra.Classes.SpFun.NoText(Vl.ColName))
                        AddCol(Vl, 0);
                }
                else
                {
                    if (MyXtrGrid != null)
                        AddCol(MyXtrGrid.Cols[BL.StringValue], 0);
                    else
                        AddCol(MyGrid.Cols[BL.StringValue], 0);
                }
            }
            // DV now filters the whole property table, not only the Width rows. The lowercased
            // PropertyValue picks the field: text sets ClFormat and selectdollar sets
            // StringOption1, both from ObjectName, and align sets TextAlign from PropertyOrder.
            // Other values are ignored, and a later row of the same kind overwrites an earlier
            // one.
            for (int Q = 0; Q < MyCols.Count; Q++)
            {
                eColInfo eCl = MyCols[Q];
                DV.RowFilter = @"(ExtendedPropertyID=" + eCl.ClKey + ")";
                foreach (System.Data.DataRow D in DV.ToTable().Rows)
                {
                    string Dp = Dalratra.Classes.SpFun.CString(D["PropertyValue"]).ToLowerInvariant();
                    switch (Dp)
                    {
                        case "text":
                            eCl.ClFormat = Dalratra.Classes.SpFun.CString(D["ObjectName"]);
                            break;
                        case "selectdollar":
                            eCl.StringOption1 = Dalratra.Classes.SpFun.CString(D["ObjectName"]);
                            break;
                        case "align":
                            eCl.TextAlign = Dalratra.Classes.SpFun.CInt(D["PropertyOrder"]);
                            break;
                    }
                }
                MyCols[Q] = eCl;
            }
            if (MyGrid != null)
                RightStart = MyGrid.RightToLeft == System.Windows.Forms.RightToLeft.Yes;
            else
                RightStart = MyXtrGrid.RightToLeft == System.Windows.Forms.RightToLeft.Yes;
        }
        /// <summary>
        /// Scales a relative weight to pixels of this box: Wdt / TotWdt * Width, truncated. A zero
        /// total returns 0 instead of dividing. With weights 1, 1 and 1 and Width 100, each column
        /// gets 33, so the scaled widths can add up to a few pixels less than Width.
        /// </summary>
        public int ClWdth(int Wdt, int TotWdt)
        {
            if (TotWdt == 0) return 0;
            double w = 0;
            w = Wdt;
            w /= TotWdt;
            w *= this.Width;
            return (int)w;
        }

        /// <summary>
        /// Draws the design-time view. The header band is as tall as the tallest header text
        /// wrapped to its column width. Header texts run in MyCols order, or reversed when
        /// RightStart. A vertical line marks each column edge, and lines run along the top, the
        /// bottom and under the header.
        /// </summary>
        private void GridBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            int HdrHgt = 0;
            int TotWdt = 0;
            foreach (eColInfo i in MyCols)
            {
                TotWdt += i.ClWidth;
            }

            int Hg1 = 0;
            foreach (eColInfo i in MyCols)
            {
                // MeasureString with a width limit wraps the text, so one long header in a narrow
                // column makes the band taller for every column.
                Hg1 = (int)e.Graphics.MeasureString(i.HeaderTxt, HeaderFont, ClWdth(i.ClWidth, TotWdt)).Height;
                if (Hg1 > HdrHgt)
                    HdrHgt = Hg1;
            }
            e.Graphics.FillRectangle(new SolidBrush(this.HeaderBackColor), 1, 1, this.Width - 2, HdrHgt);
            e.Graphics.DrawLine(LinePen, 1, 1, Width - 2, 1);

            int loctop = 0;

            if (!RightStart)
                for (int i = 0; i < MyCols.Count; i++)
                {
                    // Zero-weight columns get no text and take no horizontal space.
                    if (MyCols[i].ClWidth > 0)
                    {
                        e.Graphics.DrawString(MyCols[i].HeaderTxt, this.HeaderFont, new SolidBrush(this.HeaderFontColor), new RectangleF(loctop, 1, ClWdth(MyCols[i].ClWidth, TotWdt), HdrHgt), HSrf);
                        loctop += ClWdth(MyCols[i].ClWidth, TotWdt);
                    }
                }
            else
                for (int i = MyCols.Count - 1; i > -1; i--)
                {
                    if (MyCols[i].ClWidth > 0)
                    {
                        e.Graphics.DrawString(MyCols[i].HeaderTxt, this.HeaderFont, new SolidBrush(this.HeaderFontColor), new RectangleF(loctop, 1, ClWdth(MyCols[i].ClWidth, TotWdt), HdrHgt), HSrf);
                        loctop += ClWdth(MyCols[i].ClWidth, TotWdt);
                    }
                }

            loctop = 0;

            // Lines are drawn for every column, so a zero-weight column adds a second line at the
            // same x.
            if (!RightStart)
            {
                for (int i = 0; i < MyCols.Count; i++)
                {
                    e.Graphics.DrawLine(LinePen, loctop, 1, loctop, Height - 2);
                    loctop += ClWdth(MyCols[i].ClWidth, TotWdt);
                }
            }
            else
            {
                for (int i = MyCols.Count - 1; i > -1; i--)
                {
                    e.Graphics.DrawLine(LinePen, loctop, 1, loctop, Height - 2);
                    loctop += ClWdth(MyCols[i].ClWidth, TotWdt);
                }
            }
            // This closing line sits at the summed width, which truncation can leave slightly left
            // of the right edge.
            e.Graphics.DrawLine(LinePen, loctop, 1, loctop, Height - 2);
            e.Graphics.DrawLine(LinePen, 1, Height - 2, Width - 2, Height - 2);

            // Separates the header band from the body.
            e.Graphics.DrawLine(LinePen, 1, HdrHgt + 1, Width - 2, HdrHgt + 1);
        }

        private System.Drawing.Font _hdrFont = new Font("Arial", 8);
        /// <summary>
        /// Used both to measure the header height and to draw the header text; setting it repaints.
        /// </summary>
        public System.Drawing.Font HeaderFont
        {
            get { return _hdrFont; }
            set
            {
                _hdrFont = value;
                Refresh();
            }
        }
        private System.Drawing.Color _hdrbckColor = Color.White;
        public System.Drawing.Color HeaderBackColor
        {
            get { return _hdrbckColor; }
            set
            {
                _hdrbckColor = value;
                Refresh();
            }
        }
    }
}
