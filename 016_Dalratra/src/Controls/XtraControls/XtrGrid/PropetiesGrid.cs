/*
 * Shows and edits one value per row in a grid, where each row's Tag (a CellValueInformation) picks
 * how its value is shown and stored. The int indexer is the core: its setter turns a value into
 * display text in column 1 and, for some kinds, keeps the real value in the cell's AuxValue, and
 * its getter reads it back. PrepareMe must run before the indexers are used, since it adds the
 * columns. The controller created by SetFormProperties must exist before Reload is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Classes;
using Dalratra.Forms;
using Dalratra.Forms.DataEntry;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Customize;

namespace Dalratra.Controls.XtraControls.XtrGrid
{
    public class PropetiesGrid : xGrid
    {
        /// <summary>
        /// Null until the first SetFormProperties call, so Reload throws a null reference if called
        /// before it.
        /// </summary>
        public PropertiesGridControler Crrl;

        public event yRowEventHandler ValueChanged;

        public void Reload()
        {
            Crrl.ReLoad();
        }

        /// <summary>
        /// The first call builds the controller around this grid. Later calls only swap the design
        /// tool on the existing controller.
        /// </summary>
        public void SetFormProperties(ControlDesignTools Dns)
        {
            if (Crrl == null) Crrl = new PropertiesGridControler(this, Dns);
            else Crrl.CnD = Dns;
        }

        public void SetFormProperties(ResizeBoxTools Dns)
        {
            if (Crrl == null) Crrl = new PropertiesGridControler(this, Dns);
            else Crrl.CndV2 = Dns;
        }

        public void SetFormEvents(ControlDesignTools Dns)
        {
            EventsLoader Ev = new EventsLoader(this, Dns);
        }

        public PropetiesGrid()
            : base()
        {
            base.LevelIndent = 10;

            ReadOnly = false;
        }

        private void LoadProperties(List<Control> Obs)
        {
        }

        public new void PrepareMe()
        {
            base.PrepareMe();
            
            // Value cells stay editable while the Property column below is read-only, so only
            // values can be typed into.
            iGCol Col = Cols.Add("Value", Translator.Term("Value"), 120);
            Col.CellStyle.ReadOnly = iGBool.False;
            Col.AllowMoving = false;
            Col.CellStyle.BackColor = ProgramProperties.StyleFormColor;

            Cols.Add("Property", Translator.Term("Property"), 200).CellStyle.ReadOnly = iGBool.True;

            CurCellChanged += PropetiesGrid_CurCellChanged;
        }

        /// <summary>
        /// Keeps the cursor in column 1. If a cell left of it becomes current, the cursor moves to
        /// column 1 of the same row, and every other selection is cleared so one cell stays
        /// selected.
        /// </summary>
        void PropetiesGrid_CurCellChanged(object sender, EventArgs e)
        {
            if (CurCell != null)
            {
                if (CurCell.ColIndex < 1)
                    CurCell = Cells[CurCell.RowIndex, 1];

                while (SelectedCells.Count > 0)
                    SelectedCells[0].Selected = false;

                CurCell.Selected = true;
            }
        }

        /// <summary>
        /// Raises ValueChanged with the row index, and does nothing when no handler is attached.
        /// </summary>
        public void SetValueChanged(int Rw)
        {
            if (ValueChanged != null)
                ValueChanged(Rw);
        }

        /// <summary>
        /// Looks the row up by its key, then defers to the int indexer.
        /// </summary>
        public object this[string PrName]
        {
            get { return this[Rows[PrName].Index]; }
            set { this[Rows[PrName].Index] = value; }
        }

        public object this[int Rw]
        {
            get
            {
                // The row Tag must be a CellValueInformation, or the cast throws.
                switch (((CellValueInformation)Rows[Rw].Tag).OpetionType)
                {
                    case OptionType.DataSearch:
                        return Cells[Rw, 1].AuxValue;

                    // Prefers the item held in AuxValue and falls back to the item in Value. The
                    // item's ImageIndex serves as the stored number.
                    case OptionType.ListIntAndString:
                        if (Cells[Rw, 1].AuxValue == null)
                            return ((iGDropDownListItem)Cells[Rw, 1].Value).ImageIndex;
                        return ((iGDropDownListItem)Cells[Rw, 1].AuxValue).ImageIndex;

                    case OptionType.Table:
                        return Cells[Rw, 1].AuxValue;
                }

                // All other kinds, Image and InternalDesign included, return the shown text,
                // because their setters keep no other value.
                return SpFun.CString(Cells[Rw, 1].Value);
            }
            set
            {
                CellValueInformation V = (CellValueInformation)Rows[Rw].Tag;

                switch (V.OpetionType)
                {
                    // Black, null and the form's own style color all count as "Default" with
                    // AuxValue 0. Any other color shows its name and stores its ARGB integer.
                    case OptionType.Color:
                        if (value != null
                            && ((Color)value) != Color.Black
                            && ((Color)value).Name != ProgramProperties.StyleFormColor.Name)
                        {
                            Cells[Rw, 1].Value = ((Color)value).Name;
                            Cells[Rw, 1].AuxValue = ((Color)value).ToArgb();
                        }
                        else
                        {
                            Cells[Rw, 1].Value = Translator.Term("Default");
                            Cells[Rw, 1].AuxValue = 0;
                        }
                        break;

                    case OptionType.DataSearch:
                        if (SpFun.NoText(value)) Cells[Rw, 1].Value = null;
                        else
                        {
                            // A matching keyword takes priority; only if it yields no text is the
                            // database search text looked up.
                            string T = GetDefaultValueTerm(SpFun.CString(value));

                            if (SpFun.NoText(T))
                                T = DatabaseValues.GetSeachText(SpFun.CString(value), V);

                            Cells[Rw, 1].Value = T;
                        }
                        // The raw value is stored even when empty, so the getter returns what was
                        // set and not the shown text.
                        Cells[Rw, 1].AuxValue = value;
                        break;

                    case OptionType.ListIntAndString:
                        // Picks the drop-down item whose ImageIndex equals the value converted to
                        // int.
                        Cells[Rw, 1].Value = SpFun.GetGridCompoItemByImageIndex((iGDropDownList)Cells[Rw, 1].DropDownControl, SpFun.CInt(value));
                        break;

                    // Only a label is shown; the image itself is not kept in the cell.
                    case OptionType.Image:
                        if (value == null) Cells[Rw, 1].Value = ProgramLanguage.Term("None");
                        else Cells[Rw, 1].Value = ProgramLanguage.Term("Has Image");
                        break;

                    case OptionType.InternalDesign:
                        if (value == null) Cells[Rw, 1].Value = ProgramLanguage.Term("None");
                        else Cells[Rw, 1].Value = ProgramLanguage.Term("Database Image");
                        break;

                    // The cell shows the table's row count while AuxValue holds the table for the
                    // getter.
                    case OptionType.Table:
                        Cells[Rw, 1].Value = ((yDataTable)value).RowsCount;
                        Cells[Rw, 1].AuxValue = value;
                        break;

                    default:
                        Cells[Rw, 1].Value = SpFun.CString(value);
                        break;
                }
            }
        }

        /// <summary>
        /// Case and surrounding spaces are ignored, so " NowDate " matches. Unknown input returns
        /// an empty string, which sends the caller to the database lookup.
        /// </summary>
        private string GetDefaultValueTerm(string Im)
        {
            string nIm = Im.ToLowerInvariant().Trim();
            switch (nIm)
            {
                case "nowdate": return "###" + ProgramLanguage.Term("Current Gregorian Date").Replace("....", "?");
            }

            return "";
        }
    }
}
