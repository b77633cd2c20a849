/*
 * A single-column checkbox list that loads and saves its check states in one of three modes.
 * String mode keeps the checked keys as comma-separated text in the SaveInField column.
 * ItemsValues mode uses one 0/1 column per item key. Table mode keeps one row per checked key in a
 * separate table, named together with its guide column in MyProperties. LoadData reads states
 * back, while SetInsertParameters and UpdateString build SQL fragments for the caller's record;
 * UpdateString also rewrites the Table mode rows as a side effect. Drag reordering is opt-in
 * through PrepameForDragging, which wires mouse handlers that share _itemDnD and the
 * insertion-marker indexes drawn in WndProc.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;

using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;
using System.Drawing;

namespace Dalratra.Controls.Explorer
{
    public partial class StyledCheckBoxes : ListView
    {

        public Dalratra.Classes.StringAndObjectCollection MyProperties;


        /// <summary>
        /// Index of the item above which a red insertion line is drawn; -1 means none. _LineAfter
        /// is the same for a line below an item.
        /// </summary>
        int _LineBefore;
        int _LineAfter;
        /// <summary>
        /// The item being dragged, set on mouse down and cleared on mouse up. While it is null the
        /// move and up handlers do nothing.
        /// </summary>
        ListViewItem _itemDnD;

        public new bool Visible
        {
            set
            {
                base.Visible = value;
            }

            get
            {
                return base.Visible;
            }
        }

        string myField;
        string _showStatement;
        string[] defvalue;
        IValueType mytype;
        public StyledCheckBoxes()
        {
            _LineBefore = -1;
            _LineAfter = -1;
            _itemDnD = null;

            myField = "";
            _showStatement = "";

            defvalue = new string[0];
            mytype = IValueType.String;


            ShowItemToolTips = true;

            MyProperties = new StringAndObjectCollection();

            Columns.Add("", 250);
            View = View.Details;
            CheckBoxes = true;
            HeaderStyle = ColumnHeaderStyle.None;
            RightToLeftLayout = true;

            // When the program is not yet loaded, styling and general tools are skipped and
            // PrepareMe has to be called later.
            if (ProgramProperties.ProgramLoaded)
                PrepareMe();
            
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        internal static string SqlText(string Txt)
        {
            if (Txt == null)
                return "";
            return Txt.Replace("'", "''");
        }

        public void PrepameForDragging()
        {
            this.MouseDown += new MouseEventHandler(ListViewEx_MouseDown);
            this.MouseMove += new MouseEventHandler(ListViewEx_MouseMove);
            this.MouseUp += new MouseEventHandler(ListViewEx_MouseUp);
        }

        private void ListViewEx_MouseUp(object sender, MouseEventArgs e)
        {
            if (_itemDnD == null)
            {
                return;
            }
            // The early returns inside this try still run the finally block, so the drag state and
            // cursor are always reset.
            try
            {
                // Clamping Y to just above the last row's bottom makes a drop below the list
                // target the last item. GetItemAt at X 0 finds the row regardless of where the
                // pointer is horizontally.
                int yCoord = Math.Min(e.Y, Items[Items.Count - 1].GetBounds(ItemBoundsPortion.Entire).Bottom - 1);
                ListViewItem itemOver = GetItemAt(0, yCoord);
                if (itemOver == null) { return; }
                Rectangle r = itemOver.GetBounds(ItemBoundsPortion.Entire);
                bool dropAfter;
                if (e.Y < r.Top + r.Height / 2)
                {
                    dropAfter = true;
                }
                else
                {
                    dropAfter = false;
                }
                if (_itemDnD != itemOver)
                {
                    if (dropAfter)
                    {
                        // Remove happens before itemOver.Index is read, so the index already
                        // reflects the removal. With A, B, C and A dropped on C's upper half, C
                        // sits at index 1 and the result is B, A, C. On C's lower half, A is
                        // inserted at 2, giving B, C, A.
                        Items.Remove(_itemDnD);
                        Items.Insert(itemOver.Index, _itemDnD);
                    }
                    else
                    {
                        Items.Remove(_itemDnD);
                        Items.Insert(itemOver.Index + 1, _itemDnD);
                    }
                }
                LineAfter = LineBefore = -1;
                Invalidate();
            }
            finally
            {
                _itemDnD = null;
                this.Cursor = Cursors.Default;
            }
        }


        private void ListViewEx_MouseMove(object sender, MouseEventArgs e)
        {
            if (_itemDnD == null)
            {
                return;
            }
            this.Cursor = Cursors.Hand;
            int yCoord = Math.Min(e.Y, Items[Items.Count - 1].GetBounds(ItemBoundsPortion.Entire).Bottom - 1);
            ListViewItem itemOver = GetItemAt(0, yCoord);
            if (itemOver == null) { return; }
            Rectangle r = itemOver.GetBounds(ItemBoundsPortion.Entire);
            // Upper half of the row marks a line above it, lower half a line below. For a 16-pixel
            // row with Top 32, Y 35 is below 40, so LineBefore is set.
            if (e.Y < r.Top + r.Height / 2)
            {
                LineBefore = itemOver.Index;
                LineAfter = -1;
            }
            else
            {
                LineBefore = -1;
                LineAfter = itemOver.Index;
            }
            Invalidate();
        }


        private void ListViewEx_MouseDown(object sender, MouseEventArgs e)
        {
            _itemDnD = GetItemAt(e.X, e.Y);
        }

        protected override void WndProc(ref Message m)
        {
            // Markers are drawn after the base has handled the message, so they land on top of the
            // painted rows. Indexes outside the item range draw nothing.
            base.WndProc(ref m);
            if (m.Msg == 0xf)
            {
                if (LineBefore >= 0 && LineBefore < Items.Count)
                {
                    Rectangle rect2 = Items[LineBefore].GetBounds(ItemBoundsPortion.Entire);
                    DrawInsertionLine(rect2.Left, rect2.Right, rect2.Top);
                }
                if (LineAfter >= 0 && LineAfter < Items.Count)
                {
                    Rectangle rect3 = Items[LineAfter].GetBounds(ItemBoundsPortion.Entire);
                    DrawInsertionLine(rect3.Left, rect3.Right, rect3.Bottom);
                }
            }
        }


        public int LineBefore
        {

            get { return _LineBefore; }
            set
            {
                _LineBefore = value;
            }

        }

        public int LineAfter
        {
            get { return _LineAfter; }
            set
            {
                _LineAfter = value;
            }
        }

        /// <summary>
        /// Draws a red line from X1 to X2-1 with a small filled triangle at each end pointing
        /// inward, each 8 pixels tall around Y.
        /// </summary>
        private void DrawInsertionLine(int X1, int X2, int Y)
        {
            using (Graphics g = this.CreateGraphics())
            {
                g.DrawLine(Pens.Red, X1, Y, X2 - 1, Y);

                Point[] leftTriangle = new Point[3] {
                    new Point(X1, Y - 4),
                    new Point(X1 + 7, Y),
                    new Point(X1, Y + 4)   
                };

                Point[] rightTriangle = new Point[3] {
                    new Point(X2, Y - 4),
                    new Point(X2 - 8, Y),
                    new Point(X2, Y + 4)
                };


                g.FillPolygon(Brushes.Red, leftTriangle);
                g.FillPolygon(Brushes.Red, rightTriangle);
            }
        }

        public void PrepareMe()
        {
            this.BackColor = ProgramProperties.StyleFormColor;
            if (ProgramLanguage.IsRightToLeft)
                RightToLeft = RightToLeft.Yes;
            ControlsLibraries.AddGeneralTools(this);
        }



        public string SaveInField
        {
            set
            {
                myField = value;
            }
            get
            {
                return myField;
            }
        }

        /// <summary>
        /// Replaces the rows stored for MainGuide. It first deletes every row matching the guide,
        /// and the optional RelationCondantion pair, then inserts one row per checked key. With
        /// table T, guide column G, field F, guide g1 and A checked, it runs "Delete from T where
        /// G='g1'" and then "Insert into T (G,F) Values ('g1','A')". With no item checked, only the
        /// delete runs.
        /// </summary>
        public void SaveTableData(string MainGuide)
        {
            string TbName = MyProperties.GetString("SaveInTable");
            string GuideField = MyProperties.GetString("GuideField");
            object objy = MyProperties["RelationCondantion"];

            bool TwoConditions = false;
            TowStringsValue Tw = new TowStringsValue("", "");
            // A RelationCondantion entry of type TowStringsValue adds Value1='Value2' to the
            // delete and the same column and value to each insert.
            if (objy is TowStringsValue)
            {
                Tw = (TowStringsValue)objy;
                TwoConditions = true;
            }

            string st = "Delete from " + TbName + " where " + GuideField + "='" + SqlText(MainGuide) + "'";
            if (TwoConditions)
                st += " and " + Tw.Value1 + "='" + SqlText(Tw.Value2) + "'";
            DataFunctions.ExcuteThis(st); 

            foreach (ListViewItem it in CheckedItems)
            {
                string FieldNames = GuideField + "," + SaveInField;
                string InsertValues = "'" + SqlText(MainGuide) + "','" + SqlText(it.Name) + "'";
                if (TwoConditions)
                {
                    FieldNames += "," + Tw.Value1;
                    InsertValues += ",'" + SqlText(Tw.Value2) + "'";
                }

                st = "Insert into " + TbName + " (" + FieldNames + ") Values (" + InsertValues + ")";
                DataFunctions.ExcuteThis(st);
            }
        }

        public ListViewItem this[int Index]
        {
            get
            {
                return Items[Index];
            }
            set
            {
                Items[Index] = value;
            }
        }

        public void LoadData(System.Data.SqlClient.SqlDataReader Dr)
        {
            // This reader overload does nothing in Table mode. Only the TBReader overload loads
            // Table rows.
            if (mytype == IValueType.String)
                Value = Dr[SaveInField].ToString();
            else if (mytype == IValueType.ItemsValues)
            {
                foreach (ListViewItem it in Items)
                {
                    it.Checked = Convert.ToBoolean(Dr[it.Name]);
                }
            }
            else if (mytype == IValueType.Table)
            {
              
            }
        }

        public void LoadData(TBReader Dr)
        {
            if (mytype == IValueType.String)
                Value = Dr.GetString(SaveInField);
            else if (mytype == IValueType.ItemsValues)
            {
                foreach (ListViewItem it in Items)
                {
                    it.Checked =Dr.GetBoolean(it.Name);
                }
            }
            else if (mytype == IValueType.Table)
            {
                // Table mode first clears all checks, then checks each item whose key equals
                // column 0 of a returned row. Keys with no matching item are ignored.
                foreach (ListViewItem it in CheckedItems)
                    it.Checked = false;
                TBReader Dr2 = SpFun.GetTBReader(GetShowStatement(), DataAccessingType.NoTransaction);
                while (Dr2.Read())
                {
                    int ind = Items.IndexOfKey(Dr2.GetString(0));
                    if (ind > -1)
                        Items[ind].Checked = true;
                }
            }
        }

        /// <summary>
        /// Builds the SELECT for Table mode. The "Select field from table" prefix is cached in
        /// _showStatement, while the WHERE clause is rebuilt on every call from the hosting
        /// DataForm's CurrentGuide. For example, the result is "Select F from T where G='g1' and
        /// K='v'".
        /// </summary>
        string GetShowStatement()
        {
            string GuideField = "";
            if (SpFun.NoText(_showStatement))
            {
                GuideField = MyProperties.GetString("SaveInTable");
                if (SpFun.NoText(GuideField))
                    return "";
                _showStatement = "Select " + SaveInField + " from " + GuideField;
                GuideField = MyProperties.GetString("GuideField");
                // The prefix is kept only when a guide column is set and the control sits on a
                // DataForm. Otherwise the cache is reset and an empty string is returned, so the
                // check runs again on the next call.
                if (SpFun.NoText(GuideField))
                {
                    _showStatement = "";
                    return "";
                }
                if (!(FindForm() is Dalratra.Forms.InheritsXtra.DataForm))
                {
                    _showStatement = "";
                    return "";
                }
            }

            string st = _showStatement;
            GuideField = MyProperties.GetString("GuideField");
            st += " where " + GuideField;
            GuideField = ((Dalratra.Forms.InheritsXtra.DataForm)FindForm()).CurrentGuide;

            // With no current guide, an empty statement is returned.
            if (SpFun.NoText(GuideField))
                return "";
            else
            {
                st += "='" + SqlText(GuideField) + "'";
                object objy = MyProperties["RelationCondantion"];
                if (objy is TowStringsValue)
                {
                    TowStringsValue Tw = (TowStringsValue)objy;
                    st += " and " + Tw.Value1 + "='" + SqlText(Tw.Value2) + "'";
                }
                return st;
            }
        }

        public ListViewItem this[string LKey]
        {
            get
            {
                // A missing key yields null.
                if (Items.IndexOfKey(LKey) > -1)
                    return Items[LKey];
                else
                    return null;
            }
            set
            {
            }
        }

        public void AddChoices(string Fields)
        {
            string[] StrVal = Fields.Split(',');
            foreach (string mySt in StrVal)
            {
                if (mySt.Length > 0)
                    AddChoice(mySt, "", false);
            }
        }


        public ListViewItem AddChoice(string Ky, string term, bool cheched = false)
        {
            return AddChoice(Ky, term, cheched, SpBoolean.NotSet);
        }

        /// <summary>
        /// When _forceValue is set, it is passed to the item's ForceValue instead of setting
        /// Checked. The translated caption doubles as the tooltip.
        /// </summary>
        public ListViewItem AddChoice(string Ky, string term, bool cheched, SpBoolean _forceValue)
        {
            if (term.Length == 0)
                term = Ky;
            SpListViewItem it = new SpListViewItem(this);

            it.Name = Ky;
            it.ToolTipText = it.Text = Translator.Term(term);
            if (_forceValue != SpBoolean.NotSet)
                it.ForceValue = _forceValue;
            else
                it.Checked = cheched;

            Items.Add(it);
            return it;
        }

        public ListViewItem AddChoice(string Ky, bool cheched, string Txt)
        {
            if (Txt.Length == 0)
                Txt = Ky;
            SpListViewItem it = new SpListViewItem(this);

            it.Name = Ky;
            it.Text = Txt;
            it.Checked = cheched;

            Items.Add(it);
            return it;
        }

        public void SetInsertParameters(ref string Flds, ref string Vls)
        {
            // In String mode with no SaveInField, neither list is changed. Table mode adds nothing
            // either, because its data lives in its own table.
            if ((ValueType == IValueType.String) && SpFun.NoText(SaveInField))
                return;
            if (mytype == IValueType.String)
            {
                string vls = "";
                foreach (ListViewItem it in CheckedItems)
                {
                    if (vls.Length > 0)
                        vls += ",";

                    vls += it.Name;

                }
                if (Flds.Length > 0 && (!Flds.EndsWith(",")))
                    Flds += ",";

                if (Vls.Length > 0 && (!Vls.EndsWith(",")))
                    Vls += ",";
                Flds += SaveInField;
                Vls += "'" + SqlText(vls) + "'";
            }
            else if (mytype == IValueType.ItemsValues)
            {
                foreach (ListViewItem it in Items)
                {
                    if (Flds.Length > 0 && (!Flds.EndsWith(",")))
                        Flds += ",";

                    if (Vls.Length > 0 && (!Vls.EndsWith(",")))
                        Vls += ",";
                    Flds += it.Name;
                    Vls += Convert.ToByte(it.Checked);
                }
            }
            else if (mytype == IValueType.Table)
            {
            }
        }
        /// <summary>
        /// In Table mode this call writes the rows at once through SaveTableData and returns an
        /// empty fragment. The same empty result is returned in String mode when SaveInField is
        /// blank.
        /// </summary>
        public string UpdateString(string MainGuide)
        {
            if ((ValueType == IValueType.String) && SpFun.NoText(SaveInField))
                return "";
            string vls = "";
            if (mytype == IValueType.String)
            {
                foreach (ListViewItem it in CheckedItems)
                {
                    if (vls.Length > 0)
                        vls += ",";

                    vls += it.Name;

                }
                vls = SaveInField + "='" + SqlText(vls) + "'";
            }
            else if (mytype == IValueType.ItemsValues)
            {
                foreach (ListViewItem it in Items)
                {
                    if (vls.Length > 0)
                        vls += ",";

                    vls += it.Name + "=" + Convert.ToByte(it.Checked);
                }
            }
            else if (mytype == IValueType.Table)
            {
                SaveTableData(MainGuide);
            }

            return vls;
        }

        public string[] DefaultValue
        {
            get
            {
                return defvalue;
            }
            set
            {
                defvalue = value;
            }
        }
        public string Value
        {
            get
            {
                string vls = "";
                foreach (ListViewItem it in CheckedItems)
                {
                    if (vls.Length > 0)
                        vls += ",";

                    vls += it.Name;

                }
                return vls;
            }
            set
            {
                if (mytype == IValueType.String)
                {
                    string[] Vals = value.Split(',');
                    foreach (ListViewItem it in Items)
                    {
                        it.Checked = SpFun.InRange(it.Name, Vals);
                    }
                }
            }
        }
        public IValueType ValueType
        {
            get
            {
                return mytype;
            }
            set
            {
                mytype = value;
            }
        }
    }
}
