// Stand-in for the style and settings objects of the iGrid control (EvteRio.Windows.iGridLib):
// the cell/column-header styles read through the cell -> row -> column cascade, the patterns for new
// rows and columns, and the small settings objects the grid exposes (grid lines, group box, frozen
// area, footer, scroll bars, row header).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    /// <summary>Properties shared by cell and column header styles. Empty/NotSet values fall through the cascade.</summary>
    public class iGStyleBase
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public iGContentAlignment TextAlign { get; set; }
        public iGContentAlignment ImageAlign { get; set; }
        public iGStringFormatFlags TextFormatFlags { get; set; }
        public iGStringTrimming TextTrimming { get; set; }
        public iGTextPosToImage TextPosToImage { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider FormatProvider { get; set; }
        public ImageList ImageList { get; set; }
        public iGCustomDrawFlags CustomDrawFlags { get; set; }
        public iGCellFlags Flags { get; set; }

        internal iGStyleBase Clone() { return (iGStyleBase)MemberwiseClone(); }
    }

    public class iGCellStyle : iGStyleBase
    {
        public iGCellStyle() { }
        // The flag marks a style made by the designer as a grid default; it changes nothing here.
        public iGCellStyle(bool isDefault) { }
        public iGBool ReadOnly { get; set; }
        public iGBool Selectable { get; set; }
        public iGBool Enabled { get; set; }
        public iGBool SingleClickEdit { get; set; }
        public iGCellType Type { get; set; }
        public iGCellTypeFlags TypeFlags { get; set; }
        public Type ValueType { get; set; }
        public IiGDropDownControl DropDownControl { get; set; }
    }

    public class iGColHdrStyle : iGStyleBase
    {
        public iGColHdrStyle() { }
        public iGColHdrStyle(bool isDefault) { }
    }

    /// <summary>A line style: colour, width and dash.</summary>
    public class iGPenStyle
    {
        public iGPenStyle(Color color, int width) { Color = color; Width = width; }
        public Color Color { get; set; }
        public int Width { get; set; }
        public DashStyle DashStyle { get; set; } = DashStyle.Solid;
    }

    public class iGGridLines
    {
        private readonly iGrid fGrid;
        internal iGGridLines(iGrid grid) { fGrid = grid; }
        public iGGridLinesMode Mode { get { return fGrid.fGridLinesMode; } set { fGrid.fGridLinesMode = value; fGrid.Invalidate(); } }
        public iGGridLinesMode ExtendMode { get { return fGrid.fExtendGridLinesMode; } set { fGrid.fExtendGridLinesMode = value; fGrid.Invalidate(); } }
        public iGPenStyle Vertical { get { return fGrid.fVGridLinesStyle; } set { fGrid.fVGridLinesStyle = value; } }
        public iGPenStyle Horizontal { get { return fGrid.fHGridLinesStyle; } set { fGrid.fHGridLinesStyle = value; } }
        public iGPenStyle HorizontalLastRow { get { return fGrid.fHLastRowGridLineStyle; } set { fGrid.fHLastRowGridLineStyle = value; } }
        public iGPenStyle VerticalLastCol { get { return fGrid.fVLastColGridLineStyle; } set { fGrid.fVLastColGridLineStyle = value; } }
        public iGPenStyle HorizontalExtended { get { return fGrid.fHExtendedGridLineStyle; } set { fGrid.fHExtendedGridLineStyle = value; } }
        public iGPenStyle VerticalExtended { get { return fGrid.fVExtendedGridLineStyle; } set { fGrid.fVExtendedGridLineStyle = value; } }
    }

    /// <summary>The values a new column starts with.</summary>
    public class iGColPattern
    {
        public iGCellStyle CellStyle { get; set; } = new iGCellStyle();
        public iGColHdrStyle ColHdrStyle { get; set; } = new iGColHdrStyle();
        public iGSortType SortType { get; set; } = iGSortType.ByValue;
    }

    /// <summary>The values a new row starts with.</summary>
    public class iGRowPattern
    {
        public int Height { get; set; } = 18;
        public int NormalCellHeight { get; set; } = 18;
        public bool Sortable { get; set; } = true;
        public iGTreeButtonState TreeButton { get; set; }
        public int Level { get; set; }
    }

    /// <summary>The pattern of a new row's cells; used with Rows.AddRange (new cells start empty).</summary>
    public class iGCellPattern
    {
    }

    public class iGRowTextCol
    {
        private readonly iGrid fGrid;
        internal iGRowTextCol(iGrid grid) { fGrid = grid; }
        public iGCellStyle CellStyle { get { return fGrid.fColDatas[0].CellStyle; } set { fGrid.fColDatas[0].CellStyle = value ?? new iGCellStyle(); fGrid.Invalidate(); } }
    }

    public class iGGroupBox
    {
        private readonly iGrid fGrid;
        private bool fVisible;
        internal iGGroupBox(iGrid grid) { fGrid = grid; }
        public bool Visible { get { return fVisible; } set { fVisible = value; fGrid.InvalidateLayout(); } }
        public int Height { get { return fVisible ? Math.Max(fGrid.Font.Height + 16, 28) : 0; } }
    }

    public class iGFrozenArea
    {
        private readonly iGrid fGrid;
        internal iGFrozenArea(iGrid grid) { fGrid = grid; }
        // Internal column 0 is the row text column, so the internal frozen count is one more.
        public int ColCount { get { return fGrid.fFrozenColCount - 1; } set { fGrid.fFrozenColCount = Math.Max(0, value) + 1; fGrid.InvalidateLayout(); } }
    }

    public class iGFooter
    {
        public int Height { get; set; } = 18;
    }

    public class iGScrollBar
    {
        private readonly iGrid fGrid;
        private iGScrollBarVisibility fVisibility;
        internal iGScrollBar(iGrid grid) { fGrid = grid; }
        public iGScrollBarVisibility Visibility { get { return fVisibility; } set { fVisibility = value; fGrid.InvalidateLayout(); } }
    }

    public class iGScrollBarSettings
    {
        public iGControlPaintAppearance Appearance { get; set; }
        public double Opacity { get; set; } = 1d;
        public bool UseXPStyles { get; set; } = true;
    }

    /// <summary>The row header column at the near side of the rows; draws itself for the painter.</summary>
    public class iGRowHeader
    {
        private readonly iGrid fGrid;
        private bool fVisible;
        private int fWidth = 16;
        internal iGRowHeader(iGrid grid) { fGrid = grid; }
        public bool Visible { get { return fVisible; } set { fVisible = value; fGrid.InvalidateLayout(); } }
        public int Width { get { return fWidth; } set { fWidth = value; fGrid.InvalidateLayout(); } }
        public iGControlPaintAppearance Appearance { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public bool UseXPStyles { get; set; } = true;

        internal int EffectiveWidth() { return fVisible ? fWidth : 0; }

        internal void DrawRowHdrWithGridLines(Graphics g, int x, int y, int height, int rowIndex, iGControlState state,
            iGRowHdrGlyph glyph, Color backColor, bool selected, bool rightToLeft)
        {
            int width = EffectiveWidth();
            if (width <= 0 || height <= 0) return;
            DrawRowHdrWithoutGridLines(g, x, y, width, height, rowIndex, state, glyph, backColor, selected, true, true, rightToLeft);
        }

        internal void DrawRowHdrWithoutGridLines(Graphics g, int x, int y, int width, int height, int rowIndex, iGControlState state,
            iGRowHdrGlyph glyph, Color backColor, bool selected, bool drawBackground, bool drawSystemBackground, bool rightToLeft)
        {
            if (width <= 0 || height <= 0) return;
            if (drawBackground)
            {
                if (drawSystemBackground)
                    fGrid.EffectiveControlPaint.DrawRowHdr(g, x, y, width, height, state, rightToLeft);
                else
                    using (SolidBrush b = new SolidBrush(backColor.IsEmpty ? SystemColors.Control : backColor)) g.FillRectangle(b, x, y, width, height);
            }
            // A selected row shows a small marker in its header.
            if (selected)
                using (SolidBrush b = new SolidBrush(SystemColors.Highlight)) g.FillRectangle(b, x + width / 2 - 2, y + height / 2 - 2, 4, 4);
        }
    }
}
