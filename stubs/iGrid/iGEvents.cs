// Stand-in for the event argument classes and handler delegates of the iGrid control
// (EvteRio.Windows.iGridLib). Column indices in all events are public indices.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    public class iGCellEventArgs : EventArgs
    {
        public iGCellEventArgs(int rowIndex, int colIndex) { RowIndex = rowIndex; ColIndex = colIndex; }
        public int RowIndex { get; }
        public int ColIndex { get; }
    }
    public delegate void iGCellEventHandler(object sender, iGCellEventArgs e);

    public class iGColHdrEventArgs : EventArgs
    {
        public iGColHdrEventArgs(int colIndex) { ColIndex = colIndex; }
        public int ColIndex { get; }
    }
    public delegate void iGColHdrEventHandler(object sender, iGColHdrEventArgs e);

    public class iGColHdrClickEventArgs : iGColHdrEventArgs
    {
        public iGColHdrClickEventArgs(int colIndex) : base(colIndex) { }
    }

    public class iGAfterCommitEditEventArgs : iGCellEventArgs
    {
        public iGAfterCommitEditEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex) { }
        internal iGAfterCommitEditEventArgs(int rowIndex, int colIndex, Keys key) : base(rowIndex, colIndex) { EndEditWithKey = key; }
        public Keys EndEditWithKey { get; }
    }
    public delegate void iGAfterCommitEditEventHandler(object sender, iGAfterCommitEditEventArgs e);

    public class iGBeforeCommitEditEventArgs : iGCellEventArgs
    {
        public iGBeforeCommitEditEventArgs(int rowIndex, int colIndex, string newText) : base(rowIndex, colIndex) { NewText = newText; }
        public string NewText { get; set; }
    }
    public delegate void iGBeforeCommitEditEventHandler(object sender, iGBeforeCommitEditEventArgs e);

    public class iGEllipsisButtonClickEventArgs : iGCellEventArgs
    {
        public iGEllipsisButtonClickEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex) { }
    }
    public delegate void iGEllipsisButtonClickEventHandler(object sender, iGEllipsisButtonClickEventArgs e);

    public class iGCellDoubleClickEventArgs : iGCellEventArgs
    {
        public iGCellDoubleClickEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex) { }
    }
    public delegate void iGCellDoubleClickEventHandler(object sender, iGCellDoubleClickEventArgs e);

    public class iGCellClickEventArgs : iGCellEventArgs
    {
        public iGCellClickEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex) { }
    }
    public delegate void iGCellClickEventHandler(object sender, iGCellClickEventArgs e);

    public class iGCellMouseDownEventArgs : iGCellEventArgs
    {
        public iGCellMouseDownEventArgs(int rowIndex, int colIndex, MouseButtons button) : base(rowIndex, colIndex) { Button = button; }
        public MouseButtons Button { get; }
    }
    public delegate void iGCellMouseDownEventHandler(object sender, iGCellMouseDownEventArgs e);

    public class iGCellMouseUpEventArgs : iGCellEventArgs
    {
        public iGCellMouseUpEventArgs(int rowIndex, int colIndex, MouseButtons button) : base(rowIndex, colIndex) { Button = button; }
        public MouseButtons Button { get; }
    }
    public delegate void iGCellMouseUpEventHandler(object sender, iGCellMouseUpEventArgs e);

    public class iGCellMouseMoveEventArgs : iGCellEventArgs
    {
        public iGCellMouseMoveEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex) { }
    }
    public delegate void iGCellMouseMoveEventHandler(object sender, iGCellMouseMoveEventArgs e);

    public class iGCellMouseEnterLeaveEventArgs : iGCellEventArgs
    {
        public iGCellMouseEnterLeaveEventArgs(int rowIndex, int colIndex, Rectangle bounds) : base(rowIndex, colIndex) { Bounds = bounds; }
        public Rectangle Bounds { get; }
    }
    public delegate void iGCellMouseEnterLeaveEventHandler(object sender, iGCellMouseEnterLeaveEventArgs e);

    public class iGColHdrMouseUpEventArgs : iGColHdrEventArgs
    {
        public iGColHdrMouseUpEventArgs(int colIndex) : base(colIndex) { }
    }
    public delegate void iGColHdrMouseUpEventHandler(object sender, iGColHdrMouseUpEventArgs e);

    public class iGColHdrMouseEnterLeaveEventArgs : iGColHdrEventArgs
    {
        public iGColHdrMouseEnterLeaveEventArgs(int colIndex) : base(colIndex) { }
    }
    public delegate void iGColHdrMouseEnterLeaveEventHandler(object sender, iGColHdrMouseEnterLeaveEventArgs e);

    public class iGAfterAutoGroupRowCreatedEventArgs : EventArgs
    {
        public iGAfterAutoGroupRowCreatedEventArgs(int autoGroupRowIndex) { AutoGroupRowIndex = autoGroupRowIndex; }
        public int AutoGroupRowIndex { get; }
    }
    public delegate void iGAfterAutoGroupRowCreatedEventHandler(object sender, iGAfterAutoGroupRowCreatedEventArgs e);

    public class iGBeforeRowStateChangedEventArgs : EventArgs
    {
        public iGBeforeRowStateChangedEventArgs(int rowIndex) { RowIndex = rowIndex; }
        public int RowIndex { get; }
    }
    public delegate void iGBeforeRowStateChangedEventHandler(object sender, iGBeforeRowStateChangedEventArgs e);

    public class iGAfterRowStateChangedEventArgs : EventArgs
    {
        public iGAfterRowStateChangedEventArgs(int rowIndex, bool expanded) { RowIndex = rowIndex; Expanded = expanded; }
        public int RowIndex { get; }
        public bool Expanded { get; }
    }
    public delegate void iGAfterRowStateChangedEventHandler(object sender, iGAfterRowStateChangedEventArgs e);

    public class iGColOrderChangedEventArgs : EventArgs { }
    public delegate void iGColOrderChangedEventHandler(object sender, iGColOrderChangedEventArgs e);

    public class iGTextBoxFilterCharEventArgs : EventArgs { }
    public delegate void iGTextBoxFilterCharEventHandler(object sender, iGTextBoxFilterCharEventArgs e);

    public class iGCellDynamicContentsEventArgs : iGCellEventArgs
    {
        public iGCellDynamicContentsEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex) { }
    }
    public delegate void iGCellDynamicContentsEventHandler(object sender, iGCellDynamicContentsEventArgs e);

    public class iGCellDynamicFormattingEventArgs : iGCellEventArgs
    {
        public iGCellDynamicFormattingEventArgs(int rowIndex, int colIndex, Color backColor) : base(rowIndex, colIndex) { BackColor = backColor; }
        public Color BackColor { get; set; }
    }
    public delegate void iGCellDynamicFormattingEventHandler(object sender, iGCellDynamicFormattingEventArgs e);

    public class iGRequestEditEventArgs : iGCellEventArgs
    {
        public iGRequestEditEventArgs(int rowIndex, int colIndex) : base(rowIndex, colIndex) { }
    }

    public class iGCustomDrawCellEventArgs : iGCellEventArgs
    {
        public iGCustomDrawCellEventArgs(int rowIndex, int colIndex, Graphics graphics, Rectangle bounds, iGControlState state, bool selected, bool rowSelected)
            : base(rowIndex, colIndex) { Graphics = graphics; Bounds = bounds; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
    }
    public delegate void iGCustomDrawCellEventHandler(object sender, iGCustomDrawCellEventArgs e);

    public class iGCustomDrawColHdrEventArgs : EventArgs
    {
        public iGCustomDrawColHdrEventArgs(int rowIndex, int colIndex, Graphics graphics, Rectangle bounds, iGControlState state) { }
    }

    public class iGCustomDrawFooterCellEventArgs : EventArgs
    {
        public iGCustomDrawFooterCellEventArgs(int rowIndex, int colIndex, Graphics graphics, Rectangle bounds) { }
    }
}
