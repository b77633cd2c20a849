/*
 * Supports a report designer with three pieces: a tree node that carries binding details for one
 * designed control, a static helper that makes controls draggable with the mouse, and a read-only
 * list that shows the text items of another details view as rows. ControlMover keeps its drag flag
 * and designer reference in static fields, so every control set up through it shares one drag
 * state. When MainCr is set, it is refreshed during drags. SpDetailsBox builds its columns first,
 * and only its sized constructor then fills rows from the source view.
 */
using System;
using Dalratra.Classes;

namespace Dalratra.Controls.Report.DesignCard
{


    /// <summary>
    /// Tree node whose public fields hold what the designer needs about the control it stands for:
    /// its kind, bound column, format and the live control itself.
    /// </summary>
    public class myTVNode : System.Windows.Forms.TreeNode
    {

        /// <summary>
        /// Stays NotSet until the tree-building code assigns a type.
        /// </summary>
        public ValueColType InformationType = ValueColType.NotSet;
        // the type of the information that is in the info listview
        // if the node is collection, it has to know where it should be
        // keeped...
        public ControlType MyType = ControlType.EnterData;
        // the type of the control the node represents;
        public string DataSource = "";
        // the source of the data, i.e., the column name that the control is bound to;
        public string Format = "";
        // format of data
        public System.Windows.Forms.Control RatedControl;
        // the control the node represents...
        public int Param1 = 0;
        // global parameter that concerns mainly the Collection

    }



    public class ControlMover
    {
        /// <summary>
        /// When null, the drag handlers skip both the refresh and the ResitResize call.
        /// </summary>
        public static nUnderControl MainCr;

        /// <summary>
        /// Static, so a press on any control set up by Init sets it for all of them until some
        /// MouseUp clears it.
        /// </summary>
        public static bool Dragging;

        public enum Direction
        {
            Any, Horizontal, Vertical
        }

        public static void Init(System.Windows.Forms.Control control)
        {
            Init(control, Direction.Any);
        }

        public static void Init(System.Windows.Forms.Control control, Direction direction)
        {
            Init(control, control, direction);
        }

        /// <summary>
        /// Mouse events are read from control but container is what moves, so a small handle can
        /// drag its parent; the other overloads pass the control as its own container.
        /// </summary>
        public static void Init(System.Windows.Forms.Control control, System.Windows.Forms.Control container, Direction direction)
        {
            // this sub is used to make controls make able to move with the mouse...
            System.Drawing.Point DragStart = System.Drawing.Point.Empty;

            // Stores the press point in the control's client coordinates and captures the mouse so
            // moves and the release still arrive when the pointer leaves the control.
            control.MouseDown += delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            {
                Dragging = true;
                DragStart = new System.Drawing.Point(e.X, e.Y);
                control.Capture = true;
            };

            control.MouseUp += delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            {
                Dragging = false;
                control.Capture = false;
            };

            control.MouseMove += delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            {

                // The new position is the old one plus the pointer's offset from the press point;
                // e.g. Left 100, DragStart.X 10, e.X 15 gives Left 105. Math.Max keeps Left and
                // Top from going below 0.
                if (Dragging)
                {
                    // Vertical locks the horizontal axis and Horizontal locks the vertical one;
                    // Any moves on both.
                    if (direction != Direction.Vertical)
                        container.Left = Math.Max(0, e.X + container.Left - DragStart.X);
                    if (direction != Direction.Horizontal)
                        container.Top = Math.Max(0, e.Y + container.Top - DragStart.Y);
                    if (MainCr != null)
                        MainCr.Refresh();
                }

                // Runs on every mouse move over the control, even when no drag is in progress.
                if (MainCr != null)
                    MainCr.ResitResize();
                
            };
        }

    }

    /// <summary>
    /// Read-only, non-selectable list that shows one row per text item of the view in mDv.
    /// </summary>
    public class SpDetailsBox : Dalratra.Controls.ElnoRa.DataListDetailsView
    {
        public Dalratra.Controls.ElnoRa.DataListDetailsView mDv;

        private nUnderControl _myMain;

        /// <summary>
        /// This constructor sets no position or size and does not call LocalLoad, so the list
        /// starts with no rows.
        /// </summary>
        public SpDetailsBox(Dalratra.Controls.ElnoRa.DataListDetailsView Cr, nUnderControl MainCr)
        {
            SelectableRow = false;
            this.RightToLeft = Dalratra.Classes.ProgramProperties.RightToLeft;
            ReadOnly = true;
            mDv = Cr;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LoadCols();
            _myMain = MainCr;
        }

        /// <summary>
        /// Calls LocalLoad last, after the columns exist and mDv is set; Cr must not be null.
        /// </summary>
        public SpDetailsBox(Dalratra.Controls.ElnoRa.DataListDetailsView Cr, int x, int y, int Wdth, int Hgt, nUnderControl MainCr)
        {
            SelectableRow = false;
            this.RightToLeft = Dalratra.Classes.ProgramProperties.RightToLeft;
            ReadOnly = true;
            mDv = Cr;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LoadCols();
            this.Location = new System.Drawing.Point(x, y);
            _myMain = MainCr;
            this.Size = new System.Drawing.Size(Wdth, Hgt);
            LocalLoad();
        }

        /// <summary>
        /// The column names here are the keys LocalLoad writes to, so renaming one means changing
        /// it there too; the trailing numbers give each column's position.
        /// </summary>
        private void LoadCols()
        {
            Cols.AddTextCol("[0] txt");
            //0
            Cols.AddTextCol("[0] desc");
            //1
            Cols.AddNumber("[0] isok");
            //2
            Cols.AddTextCol("[1] cond");
            //3
            Cols.AddTextCol("[1] desc");
            //4
            Cols.AddNumber("[1] isok");
            //5
            Cols.AddTextCol("[2] txt");
            //6
            Cols.AddTextCol("[2] desc");
            //7
            Cols.AddNumber("[2] isok");
            //8
            Cols.AddTextCol("[3] cond");
            //9
            Cols.AddTextCol("[3] desc");
            //10
            Cols.AddNumber("[3] isok");
            //11
            Cols.AddTextCol("[4] txt");
            //12
            Cols.AddTextCol("[4] desc");
            //13

            Cols.AddNumber("decimals");
            //round output to x decimal 
            Cols.AddColor("TextColor", "TextColor");
            Cols.AddFont("a", "a");

            // Adds five fixed sample entries to this box's own ViewText, with labels passed
            // through ProgramLanguage.Term.
            ViewText.AddItem(System.Drawing.Color.Black, this.Font, "New Detail View");
            ViewText.AddItem(System.Drawing.Color.DarkRed, this.Font, Dalratra.Classes.ProgramLanguage.Term("[1] cond") + ": 5", "3");
            ViewText.AddItem(System.Drawing.Color.DarkBlue, this.Font, Dalratra.Classes.ProgramLanguage.Term("Total") + ": 32", "26");
            ViewText.AddItem(System.Drawing.Color.DarkRed, this.Font, Dalratra.Classes.ProgramLanguage.Term("[1] cond") + ": 6", "TMR < 6");
            ViewText.AddItem(System.Drawing.Color.DarkBlue, this.Font, Dalratra.Classes.ProgramLanguage.Term("Total") + ": 40", "Count = 5");


        }

        private void LocalLoad()
        {
            // Adds one row per source item, in the source's order.
            foreach (Dalratra.Controls.ElnoRa.SpDetailText item in mDv.ViewText.Items)
            {
                Dalratra.Controls.ElnoRa.SpDetailsView dr = AddRow(true);
                dr.CustomFont = item.TextFont;
                dr.CustomBrush = new System.Drawing.SolidBrush(item.TextColor);
                dr["[0] txt"] = item.CalcStatement;
                dr["[0] desc"] = Dalratra.Controls.ElnoRa.DataListDetailsViewTools.GetDescriptionForText(item);
                dr["[1] cond"] = item.ViewCondition;
                dr["[1] desc"] = Dalratra.Controls.ElnoRa.DataListDetailsViewTools.GetDescriptionForText(item.ViewCondition, mDv);
                // Stores "1" when ViewCondition has text and "0" otherwise; each later isok flag
                // is likewise set from the field filled just before it.
                dr["[0] isok"] = System.Convert.ToByte((!Dalratra.Classes.SpFun.NoText(item.ViewCondition))).ToString();
                dr["[2] txt"] = item.CalcStatement2;
                dr["[2] desc"] = Dalratra.Controls.ElnoRa.DataListDetailsViewTools.GetDescriptionForText(item.CalcStatement2, mDv);
                dr["[1] isok"] = System.Convert.ToByte((!Dalratra.Classes.SpFun.NoText(item.CalcStatement2))).ToString();
                dr["[3] cond"] = item.ViewCondition2;
                dr["[3] desc"] = Dalratra.Controls.ElnoRa.DataListDetailsViewTools.GetDescriptionForText(item.ViewCondition2, mDv);
                dr["[2] isok"] = System.Convert.ToByte((!Dalratra.Classes.SpFun.NoText(item.ViewCondition2))).ToString();
                dr["[4] txt"] = item.CalcStatement3;
                dr["[4] desc"] = Dalratra.Controls.ElnoRa.DataListDetailsViewTools.GetDescriptionForText(item.CalcStatement3, mDv);
                dr["[3] isok"] = System.Convert.ToByte((!Dalratra.Classes.SpFun.NoText(item.CalcStatement3))).ToString();
                // The decimals column is always set to 0 here, whatever the source item holds.
                dr["decimals"] = 0;
                dr["TextColor"] = item.TextColor;
                dr["a"] = item.TextFont;
                // Called once per row, after all of its cells are set.
                dr.ResitView();
            }
        }
    }

}
