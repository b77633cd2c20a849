// Stand-in for the enumerations of the iGrid control (EvteRio.Windows.iGridLib), which no
// registry serves. Values are the ones the product (016) and the painter (014) name.
using System;

namespace EvteRio.Windows.iGridLib
{
    public enum iGBool { NotSet = 0, True = 1, False = 2 }

    public enum iGBorderStyle
    {
        None, NoBorder, Flat, FixedSingle, Single, Simple, Thin, Dot, FlatSingle, Office2007, Office2007Custom,
        Office2007White, ThemedThin, ThemeSolid, Custom, Dark, Bordered,
        Standard, Sunken, Etched, Fixed3D, System, Standard3D, Etched3D, Etched3DIn, HeaderThick, Flat3D, Light3D,
        Solid3D, Dark3D, Flat3DThick, ThreeD, InsetDouble, Custom3D, Thick
    }

    public enum iGSelectionMode
    {
        One, MultiSimple, MultiExtended, MultiRange, MultiRectangle, MultipleSelectionFreeFormCell, MultipleRange,
        MultiRangeWithHeaders, MultiCell, MultiExtendedIgnoreActiveCell, MultiRangeAllowStartCell, MultipleCell,
        MultiRectangular, MultipleCells
    }

    public enum iGRowSelectionInCellModeTypes
    {
        None, MultipleRows, BackColor, ClickCell, ActiveCell, Auto, RowText, DrawFocusRectByCells,
        RowsAndFirstCellSelectedForTabBrowse, SelectCellBorder, SelectWholeRowOnly, SingleRow, CurrentCellsOnly,
        CompleteText, OneCell, WholeRowOneCell, CurrentCell, RowNumberCell, RowOnly, ColumnAndRow, Cell, ColumnSpan
    }

    public enum iGTextAlign { Near, Center, Far }

    public enum iGContentAlignment
    {
        NotSet = 0, TopLeft = 1, TopCenter = 2, TopRight = 4, MiddleLeft = 16, MiddleCenter = 32, MiddleRight = 64,
        BottomLeft = 256, BottomCenter = 512, BottomRight = 1024
    }

    public enum iGTreeButtonState
    {
        Absent = 0, Visible, Hidden, Expanded, Discollapsed, Collapsed, Minus, HiddenLeaf, CollapsedLeaf, NoButton
    }

    [Flags]
    public enum iGCellTypeFlags : long
    {
        NotSet = 0, HasEllipsisButton = 1L << 0, ShowEllipsisButton = HasEllipsisButton, NoTextEdit = 1L << 1,
        NoTextEditing = NoTextEdit, ReadOnly = 1L << 2, Clickable = 1L << 3, ComboPreferValue = 1L << 4,
        DropDownOnCurrentCell = 1L << 5, HideComboButton = 1L << 6, HideDropDownButton = HideComboButton,
        HasDropDownButton = 1L << 7, DateTime = 1L << 8, DropDownButton = 1L << 9, AutoTranslateForText = 1L << 10,
        Text = 1L << 11, ComboDropList = 1L << 12, DynamicDropDown = 1L << 13, NotInteractive = 1L << 14,
        AllStyles = 1L << 15, FullTextEditing = 1L << 16, InvalidTextNotAllowed = 1L << 17,
        SelectOnEditorActivated = 1L << 18, KeyFromAuxText = 1L << 19, UseAutoComplect = 1L << 20,
        IsDropDownCell = 1L << 21, IsCombo = 1L << 22, IsCheckBox = 1L << 23, AltBehaviorAlwaysEnabled = 1L << 24,
        Button = 1L << 25, ShowComboButtonForCurCellOnly = 1L << 26, DropDown = 1L << 27,
        DropDownItemsSortedAscX = 1L << 28, ImageListSelection = 1L << 29, Font = 1L << 30, FontImmediate = 1L << 31,
        Password = 1L << 32
    }

    public enum iGCellType { NotSet = 0, Text, Check, CheckBox, Date, MaskEdit, Button }

    public enum iGGridLinesMode { None = 0, Horizontal = 1, Vertical = 2, Columns = Vertical, Both = 3, Default = Both, Custom = 4, ExtendedAuto = 8 }

    public enum iGRowType { Normal, ManualGroupRow, AutoGroupRow, Header }

    public enum iGSortType { None, ByText, ByValue, Numeric, Date, User }

    public enum iGSortOrder { None, Ascending, Descending }

    public enum iGStringFormatFlags
    {
        None = 0, WordWrap = 1, Vertical = 2, DirectionVertical = Vertical, Center = 4, Trimming = 8, DirectionRigthToLeft = 16
    }

    public enum iGStringTrimming { NotSet = 0, None, Character, Word, EllipsisCharacter, EllipsisWord }

    public enum iGTextPosToImage { NotSet = 0, Horizontally, Vertically }

    [Flags]
    public enum iGCustomDrawFlags { None = 0, Background = 1, Foreground = 2 }

    [Flags]
    public enum iGCellFlags { NotSet = 0, DisplayText = 1, DisplayImage = 2 }

    public enum iGControlPaintAppearance { Style3D, StyleFlat, Flat }

    public enum iGAutoHeightRowMode { Fixed, DisplayLines }

    public enum iGAutoWidthColMode { None, Header, Cells, HeaderAndCells }

    public enum iGScrollBarVisibility { Auto, Always, Hide }

    public enum iGMatchRule { StartsWith, Contains }

    [Flags]
    public enum iGControlPaintFunctions
    {
        None = 0, CheckBoxButton = 1, Header = 2, RowHeader = 4, EllipsisButton = 8, ComboButton = 16, GroupBox = 32,
        ControlsColors = 64, ScrollBar = 128, SizeBox = 256,
        // Tree button painting came later than SupportsAll, so SupportsAll does not include it.
        SupportsAll = 511, TreeButton = 512
    }

    public enum iGControlState { Normal, Hot, Pressed, Focused, Disabled }

    public enum iGHeaderPart { Button, SortingArrow, ReverseSortingArrow, SortArrowUp, SortArrowDown }

    public enum iGScrollBarPart { Background, Thumb, ArrowUp, ArrowDown, ArrowLeft, ArrowRight }

    public enum iGSizeBoxAlign { Left, Right }

    // Internal types of the painter (014).
    public enum iGTreeBranchState { NotSpecified, None, Up, Down, Full }

    public enum iGGridSection { Cells, Header, Footer }

    public enum iGColDisposition { Normal, AboveRowText, RowText, Auxiliary }

    public enum iGRowHdrGlyph { None }

    public enum iGOrientation { Horizontal, Vertical }

    public enum iGMouseArea { None, Cells, RowHdr, RowResize, ColHdr }

    [Flags]
    public enum iGCellFitContentsInViewport { None = 0, Horizontally = 1, Vertically = 2 }

    public enum iGCellDrawType { Text, Check }

    [Flags]
    public enum iGCellDrawTypeFlags { None = 0, NoTextEdit = 1, HasEllipsisButton = 2, Password = 4, HideComboButton = 8, ComboPreferValue = 16 }

    [Flags]
    public enum iGCellDrawFlags { None = 0, DisplayText = 1, DisplayImage = 2 }

    [Flags]
    public enum iGHighlightSelCellItems { None = 0, Controls = 1, Images = 2 }

    [Flags]
    public enum iGHdrHotTrackFlags { None = 0, Icon = 1 }

    public enum iGArrowDirection { Up, Down }

    [Flags]
    public enum iGClippedCellParts { None = 0, Text = 1, Image = 2 }
}
