/*
 * Helpers for editing table layouts in the designer: adding a column either to an in-memory
 * DataTable or to a database table through a column-definition dialog, and filling a ListView with
 * a table's editable columns. Each column is shown with an icon index chosen from its data type,
 * or, for ImageIndexByControlType, from the kind of design control. It also defines a
 * color-picking drop-down for iGrid cells. That drop-down lazily creates a ColorEditor, writes the
 * chosen color into the grid's current cell, and then raises its own ValueChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls;
using Dalratra.Forms.DataEntry;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using StringAndInt = Dalratra.StringAndInt;
using XtraControls = Dalratra.Controls.XtraControls;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static class TableLoader
    {
        /// <summary>
        /// Opens FrmAddColumn and, from its Accepted handler, adds a typed column to LocalTable. Rt
        /// is captured by the handler, so the method returns whatever the handler has set once
        /// ShowMeAsDialog returns. It is false if the dialog was cancelled or the name was empty or
        /// taken.
        /// </summary>
        public static bool AddFieldToTable(DataTable LocalTable)
        {
            if (LocalTable == null) return false;
            bool Rt = false;
            FrmAddColumn Frm = new FrmAddColumn();
            Frm.Accepted +=  delegate(object sndr, System.ComponentModel.CancelEventArgs f)
            {
                if (!f.Cancel)
                {
                    string CName = Frm.TName.Text;
                    // DataColumnCollection.Contains matches names case-insensitively, so "Price"
                    // is rejected when "price" exists. Setting f.Cancel reports the rejection back
                    // to the dialog.
                    if (LocalTable.Columns.Contains(CName))
                    {
                        SpFun.MsgBox("لا يمكن ادخال اسم مكرر");
                        f.Cancel = true;
                        return;
                    }
                    if (CName.Length > 0)
                    {
                        // The combo value is converted through EnCoding.Val and narrowed to a byte
                        // before the cast to XtrColType. Text maps to string, NumberView to int,
                        // Number to float, CheckBox to bool, Image to byte[], Date to DateTime,
                        // and SearshData to Guid.
                        switch ((XtrColType)(byte)EnCoding.Val(Frm.CmbColType.Value))
                        {
                            case XtrColType.Text:
                                LocalTable.Columns.Add(CName, typeof(string));
                                break;
                            case XtrColType.NumberView:
                                LocalTable.Columns.Add(CName, typeof(int));
                                break;
                            case XtrColType.Number:
                                LocalTable.Columns.Add(CName, typeof(float));
                                break;
                            case XtrColType.CheckBox:
                                LocalTable.Columns.Add(CName, typeof(bool));
                                break;
                            case XtrColType.Image:
                                LocalTable.Columns.Add(CName, typeof(byte[]));
                                break;
                            case XtrColType.Date:
                                LocalTable.Columns.Add(CName, typeof(DateTime));
                                break;
                            case XtrColType.SearshData:
                                LocalTable.Columns.Add(CName, typeof(Guid));
                                break;
                            // Function, ReadOnlyFunction and ItemUnit add no column here.
                            case XtrColType.Function:
                                break;
                            case XtrColType.ReadOnlyFunction:
                                break;
                            case XtrColType.ItemUnit:
                                break;
                            default:
                                break;
                        }
                        // Rt becomes true for any non-empty name, including the types that added
                        // no column.
                        Rt = true;
                    }
                }
            };
            Frm.ShowMeAsDialog();
            return Rt;
        }

        /// <summary>
        /// Database counterpart of the DataTable overload: it uses the same dialog and type choice,
        /// but issues column additions against the table named by FromTable through
        /// SpFun.CheckAndAddColumn. Names are checked against the caller's PrevendedNames list
        /// instead of an existing schema.
        /// </summary>
        public static bool AddFieldToTable(string FromTable,List<string> PrevendedNames)
        {
            if (FromTable.Length < 1) return false;
            bool Rt = false;
            FrmAddColumn Frm = new FrmAddColumn();
            Frm.Accepted +=  new System.ComponentModel.CancelEventHandler(delegate(object sndr, System.ComponentModel.CancelEventArgs f)
            {
                if (!f.Cancel)
                {
                    string CName = Frm.TName.Text;
                    // A null PrevendedNames list skips the duplicate check entirely. Otherwise
                    // each name is compared with SpFun.IsEqualString, and the first match cancels
                    // the dialog's acceptance.
                    if (PrevendedNames != null)
                    {
                        foreach (string Q in PrevendedNames)
                        {
                            if (SpFun.IsEqualString(CName, Q))
                            {
                                SpFun.MsgBox("لا يمكن ادخال اسم مكرر");
                                f.Cancel = true;
                                return;
                            }
                        }
                    }
                    
                    if (CName.Length > 0)
                    {
                        switch ((XtrColType)(byte)EnCoding.Val(Frm.CmbColType.Value))
                        {
                            case XtrColType.Text:
                                // Servers reporting version 10 or higher get nvarchar(max); lower
                                // versions get nvarchar(4000). Every type is added as a nullable
                                // column.
                                if (DatabaseProperties.ServerVersion >= 10)
                                    SpFun.CheckAndAddColumn(CName, FromTable, "nvarchar(max) Null");
                                else SpFun.CheckAndAddColumn(CName, FromTable, "nvarchar(4000) Null");
                                break;
                            case XtrColType.NumberView:
                                SpFun.CheckAndAddColumn(CName, FromTable, "int Null");
                                break;
                            case XtrColType.Number:
                                SpFun.CheckAndAddColumn(CName, FromTable, "float Null");
                                break;
                            case XtrColType.CheckBox:
                                SpFun.CheckAndAddColumn(CName, FromTable, "bit Null");
                                break;
                            case XtrColType.Image:
                                SpFun.CheckAndAddColumn(CName, FromTable, "varbinary(max) Null");
                                break;
                            case XtrColType.Date:
                                SpFun.CheckAndAddColumn(CName, FromTable, "datetime Null");
                                break;
                            case XtrColType.SearshData:
                                // The relation is registered only when CheckAndAddColumn returns
                                // false for the new uniqueidentifier column. It also requires
                                // GetCardSourceTableNumber, given the card type chosen in the
                                // dialog, to yield a positive table number.
                                if (!SpFun.CheckAndAddColumn(CName, FromTable, "uniqueidentifier Null"))
                                {
                                    int CardSourceTable = DatabaseValues.GetCardSourceTableNumber((ICardType)EnCoding.Val(Frm.CmbCardTp.Value));
                                    if (CardSourceTable > 0)
                                    {
                                        int FTblN = (int)EnCoding.Val(FromTable);
                                        ICardType tp = ICardType.None;
                                        // A source table number of 13 selects ICardType.Users for
                                        // the default ID field name; any other number keeps
                                        // ICardType.None.
                                        if (CardSourceTable == 13) tp = ICardType.Users;
                                        // If FromTable parses through EnCoding.Val to a positive
                                        // number, the numeric AddRelation overload is used.
                                        // Otherwise the relation is added by name, with the source
                                        // written as "Component" plus its number.
                                        if (FTblN > 0)
                                            SpFun.AddRelation(CardSourceTable, FTblN,DatabaseValues.DefaultCardIDField(tp),
                                            CName, DatabaseFactory.RelationType.Normal, (int)DateTime.Now.Ticks);
                                        else SpFun.AddRelation("Component" + CardSourceTable.ToString(), FromTable,
                                        DatabaseValues.DefaultCardIDField(tp),
                                        CName, DatabaseFactory.RelationType.Normal, (int)DateTime.Now.Ticks);
                                    }
                                }
                                break;
                            case XtrColType.Function:
                                break;
                            case XtrColType.ReadOnlyFunction:
                                break;
                            case XtrColType.ItemUnit:
                                break;
                            default:
                                break;
                        }
                        Rt = true;
                    }
                }
            });
            Frm.ShowMeAsDialog();
            return Rt;
        }

        /// <summary>
        /// Wraps a name in square brackets after doubling any closing bracket, for example "a]b"
        /// becomes "[a]]b]".
        /// </summary>
        private static string BracketName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Returns green when the form has a control whose save-in field is Fld, that is, when the
        /// lookup result has text. It returns black when there is no such control or no form.
        /// </summary>
        static Color GetItemFontColor(String Fld, XtrForm ForFrm)
        {
            if (ForFrm == null)
                return Color.Black;
            if (SpFun.FindControlBySaveInField(Fld, ForFrm).NoText()) 
                return System.Drawing.Color.Black;
            else
                return System.Drawing.Color.Green;
        }

        public static void LoadTables(ListView Tv, string Tbl, XtrForm Frm)
        {
            // Passing null as LocalSource makes the overload read the column list from the
            // database table.
            LoadTables(Tv, Tbl, Frm, null);
        }
        /// <summary>
        /// Maps a design control to the same icon indices LoadTables uses for column types: 11
        /// image, 1 text, 2 number, 3 date, 7 search, 5 check box, and -1 for any other control. A
        /// text box whose ValueType is none of Number, Date or Search falls back to 1.
        /// </summary>
        public static int ImageIndexByControlType(Control Cr)
        {
            if (Cr is DesignImageBox) return 11;

            if (Cr is DesignTextBox)
            {
                switch (((DesignTextBox)Cr).ValueType)
                {
                    case ValueType.Number:
                        return 2;
                    case ValueType.Date:
                        return 3;
                    case ValueType.Search:
                        return 7;
                }
                return 1;
            }
            if (Cr is DesignCheckBox) return 5;
            return -1;
        }
        /// <summary>
        /// Fills Tv with one item per editable column of Tbl or of LocalSource. The item key is the
        /// column name, the text is its translated term, and the icon comes from the column type.
        /// It returns without clearing Tv when there is neither a table name nor any local column.
        /// </summary>
        public static void LoadTables(ListView Tv, string Tbl, XtrForm Frm, DataTable LocalSource)
        {
            List<StringAndInt> GuideFields = new List<StringAndInt>();
            if (Tbl.Length < 1 && (LocalSource == null || LocalSource.Columns.Count == 0)) return;
            Tv.Items.Clear();
            {
                string LowTbl = Tbl.ToLowerInvariant();
                string S = "access_ImageMap".ToLowerInvariant();
                // Only for the access_ImageMap table, the form's current guide is resolved to a
                // GuideID. That guide's column positions are then collected so byte[] columns can
                // be told apart below.
                if (LowTbl == S)
                {
                    XtrForm FE = (XtrForm)Tv.FindForm();
                    if (FE != null)
                    {
                        string Gude = FE.CurrentGuide;
                        if (Gude.NoText())
                        { }
                        else
                        {
                            // Quotes in the guide name are doubled before being placed inside the
                            // SQL literal. An empty guide name or an unknown guide leaves
                            // GuideFields empty.
                            Gude = SpFun.GetString("select GuideID from LobbyObjectChanges where GuideName = '" + Gude.Replace("'", "''") + "'", DataAccessingType.Both);
                            if (Gude.NoText())
                            { }
                            else
                            {
                                TBReader G = SpFun.GetTBReader("select Col,GridPosition from LobbyObjectChanges where GuideID = '" + Gude.Replace("'", "''") + "'", DataAccessingType.Both);
                                while (G.Read())
                                {
                                    GuideFields.Add(new StringAndInt(G.GetString("Col").ToLowerInvariant(),G.GetInt("GridPosition")));
                                }
                            }
                        }
                    }
                }
                DataTable T;
                 // With no local source, "select top 0" returns the schema of Tbl without any
                 // rows, which is all the loop needs.
                 if (LocalSource == null)
                    T = SpFun.GetTable("Select top 0 * from " + Tbl);
                else
                    T = LocalSource;
                int vIndex = 0;
                string vType = "";
                if (T != null)
                    foreach (DataColumn b in T.Columns)
                    {
                        if (DatabaseValues.AllowColumnForEdit(b.ColumnName, Tbl))
                        {
                            vType = b.DataType.Name.ToLowerInvariant();
                            // A byte[] column gets icon 11 only when the guide lists it with a
                            // GridPosition above 5; otherwise it gets 0.
                            if (vType == "byte[]")
                            {
                                vIndex = 0;
                                foreach (StringAndInt SI in GuideFields)
                                {
                                    if (SI.Txt == b.ColumnName.ToLowerInvariant() && SI.Value > 5)
                                    {
                                        vIndex = 11;
                                        break;
                                    }
                                }
                            }
                            else if (vType.Substring(0, 3) == "int") vIndex = 2;
                            else if (vType.Substring(0, 3) == "boo") vIndex = 5;
                            else if (vType.Substring(0, 3) == "dat") vIndex = 3;
                            else if (vType.Substring(0, 3) == "flo") vIndex = 2;
                            else if (vType.Substring(0, 3) == "gui") vIndex = 7;
                            else vIndex = 1;
                            Color FontColor = GetItemFontColor(b.ColumnName,Frm);
                            // Columns already bound to a control on Frm are shown italic and in
                            // the returned color, so they stand out from unused ones.
                            if (FontColor != Color.Black)
                            {
                                ListViewItem LIt = Tv.Items.Add(b.ColumnName, Translator.Term(b.ColumnName), vIndex);
                                LIt.Font = new Font(LIt.Font, FontStyle.Italic);
                                LIt.ForeColor = FontColor;
                            }
                            else Tv.Items.Add(b.ColumnName, Translator.Term(b.ColumnName), vIndex);
                        }
                    }
            }
        }
    }
    /// <summary>
    /// iGrid drop-down that lets a cell's value be chosen with a ColorEditor. The cell shows the
    /// color name and back color, and the ARGB integer is kept in the cell's AuxValue.
    /// </summary>
    public class ColorCellDropDown : Component, IiGDropDownControl
    {
        /// <summary>
        /// Created on the first GetDropDownControl call and reused afterwards; Value, GetItemValue,
        /// SelectedItem, Width and Height all read from it.
        /// </summary>
        private XtraControls.ColorEditor MyClr;
        /// <summary>
        /// The grid passed to the first GetDropDownControl call; every later color change writes
        /// into this grid's current cell.
        /// </summary>
        private iGrid myGrid;
        public System.Drawing.Color Value
        {
            get
            {
                return MyClr.Value;
            }
        }
        public event iGAfterCommitEditEventHandler ValueChanged;

        public ColorCellDropDown()
        {
            // Attaching an empty handler here means ValueChanged always has at least one
            // subscriber after construction.
            this.ValueChanged += new iGAfterCommitEditEventHandler(ColorCellDropDown_ValueChanged);
        }

        void ColorCellDropDown_ValueChanged(object sender, iGAfterCommitEditEventArgs e)
        {
        }


        object IiGDropDownControl.GetItemValue(object Itm)
        {
            return MyClr.Value;
        }

        object IiGDropDownControl.GetItemByText(string text)
        {
            return null;
        }

        int IiGDropDownControl.GetItemImageIndex(object item)
        {
            return -1;
        }

        Control IiGDropDownControl.GetDropDownControl(iGrid grid, Font font, Type interfaceType)
        {
            // The editor and grid are set up once. Later calls return the same editor, even if a
            // different grid is passed.
            if (MyClr == null)
            {
                myGrid = grid;
                MyClr = new XtraControls.ColorEditor();
                MyClr.RightToLeft = ProgramProperties.RightToLeft;
                MyClr.PrepareMe();
                MyClr.ValueChanged += new EventHandler(MyClr_ValueChanged);
            }
            return MyClr;
        }

        /// <summary>
        /// Nothing happens when the grid has no current cell. An ARGB of 0 shows the translated "No
        /// Color" text and restores the grid's own back color. Any other color shows its name and
        /// paints the cell with it.
        /// </summary>
        void MyClr_ValueChanged(object sender, EventArgs e)
        {
            if (myGrid.CurCell != null)
            {
                if (MyClr.Value.ToArgb() == 0)
                {
                    myGrid.CurCell.Value = Translator.Term("No Color");
                    myGrid.CurCell.BackColor = myGrid.BackColor;
                }
                else
                {
                    myGrid.CurCell.Value = MyClr.Value.Name;
                    myGrid.CurCell.BackColor = MyClr.Value;
                }
                // The numeric ARGB is kept in AuxValue for either branch, so a cleared color is
                // stored as 0.
                myGrid.CurCell.AuxValue = MyClr.Value.ToArgb();
                // The value has already been written directly into the cell, so the grid's edit is
                // cancelled rather than committed.
                myGrid.CancelEditCurCell();
                // A PropetiesGrid is told which row changed before listeners of ValueChanged are
                // notified with the cell's row and column.
                if (myGrid is Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid)
                    ((Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid)myGrid).SetValueChanged(myGrid.CurCell.RowIndex);
                {
                    var handler = ValueChanged;
                    if (handler != null)
                        handler(this, new iGAfterCommitEditEventArgs(myGrid.CurCell.RowIndex, myGrid.CurCell.ColIndex));
                }

            }
        }

        /// <summary>
        /// Values are passed back unchanged, so the grid uses the stored value itself as the
        /// selected item.
        /// </summary>
        object IiGDropDownControl.GetItemByValue(object value, bool firstByOrder)
        {
            return value;
        }

        void IiGDropDownControl.OnShow()
        {

        }

        void IiGDropDownControl.OnHide()
        {
        }

        object IiGDropDownControl.SelectedItem
        {
            get
            {
                return MyClr.Value;
            }
            // Setting the selected item is ignored; the editor keeps its own current color.
            set
            {

            }
        }

        int IiGDropDownControl.Width
        {
            get
            {
                return MyClr.Width;
            }
        }

        int IiGDropDownControl.Height
        {
            get
            {
                return MyClr.Height;
            }
        }

        ImageList IiGDropDownControl.ImageList
        {
            get
            {
                return null;
            }
        }

        bool IiGDropDownControl.Sizeable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// False, so hiding the drop-down commits nothing; changes reach the cell only through
        /// MyClr_ValueChanged.
        /// </summary>
        bool IiGDropDownControl.CommitOnHide
        {
            get
            {
                return false;
            }
        }

        bool IiGDropDownControl.AutoSubstitution
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// MinWidth and MaxWidth both return -1.
        /// </summary>
        public int MinWidth
        {
            get
            {
                return -1;
            }
        }

        public int MaxWidth
        {
            get
            {
                return -1;
            }
        }

        public bool CloseButton
        {
            get
            {
                return true;
            }
        }

        public bool HideColHdrDropDown
        {
            get
            {
                return true;
            }
        }

        public void OnShowing()
        {

        }
        public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint textRenderingHint)
        {
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string Text
        {
            get
            { return ""; }
        }
    }
}
