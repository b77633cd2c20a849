/*
 * Shows one data row of a DataListDetailsView as a stack of text lines drawn over a thin gradient
 * strip along the bottom edge. ResitView tests each of the owner's ViewText templates against the
 * row, puts column values into the chosen statement and adds the results as DetailsItem lines;
 * AddItem grows the control's height to fit them. A click opens SpDetailsRowEdit unless either
 * read-only flag is set, takes back the edited row, rebuilds the lines and raises AfterEdit.
 * Writing a column through the indexer stores the value and recomputes the columns listed in that
 * column's RecalcCols. The brush, strip rectangle and pen are cached and dropped when the size or
 * selection changes.
 */
namespace Dalratra.Controls.ElnoRa
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Drawing;
    using Dalratra.Classes;
    using Dalratra.Classes.Methods;
    using System.Drawing.Drawing2D;
    using Dalratra.Controls.ElnoRa.RelatedSpClasses;

    public class SpDetailsView : Control
    {
        /// <summary>
        /// When set, these replace each item's own font and brush in both ResitSize and Reprint, so
        /// measured heights and drawn text stay in step.
        /// </summary>
        public Font CustomFont = null;
        public Brush CustomBrush = null;
        StringAndObjectCollection Properties;
        public string Key = "";

        public DataListDetailsView MyDetailsView;
        public bool Selectable = true;

        bool _selected = false;
        public bool IsSelected
        {
            get { return _selected; }
            set 
            { 
                // The caches are dropped only on a real change: the gradient brush is rebuilt with
                // the new Color1, and the next paint clears the background first.
                bool xx = _selected;
                _selected = value;
                if(xx != _selected)
                {
                    _myBrush = null;
                    _forceClear = true;
                }
            }
        }

        yDataRow myData;



        /// <summary>
        /// Gets the index position of the row within the details view.
        /// </summary>
        public int Index
        {
	        // Position of this control among the owner's child controls, or -1 when it is not one
	        // of them.
	        get { return MyDetailsView.Controls.IndexOf(this); }
        }
        /// <summary>
        /// The key may be an SpDetailsCol or any key that GetColumn and the row accept; reads go
        /// straight to the row, while writes go through SetValue and so trigger recalculation.
        /// </summary>
        public object this[object Fw]
        {
            get { return GetItem(Fw); }
            set { SetValue(Fw, value); }
        }

        public yDataRow Record
        {
            get { return myData; }
        }



        private object GetItem(object Fw)
        {
            if (Fw is SpDetailsCol) return myData[((SpDetailsCol)Fw).Name];
            else return myData[Fw];
        }
        public bool InReCalc = false;
        private void SetValue(object Fxw, object Vlu)
        {
            string Fw = "";
            SpDetailsCol Gw;
            if (Fxw is SpDetailsCol)
            {
                Gw = (SpDetailsCol)Fxw;
                Fw = Gw.Name;
            }
            else
            {
                Gw = MyDetailsView.GetColumn(Fxw);
                Fw = Gw.Name;
            }

            switch (Gw.ColType)
            {
                // For number columns the value is turned into text and the row stores whatever
                // SpMath.CalcThis returns for that text; other types are stored as given.
                case XtrColType.Number:
                case XtrColType.NumberView:
                    myData[Fw] = SpMath.CalcThis(Vlu.CString());
                    break;
                default:
                    myData[Fw] = Vlu;
                    break;
            }
            // Only the outermost write recalculates. RecalcRow writes dependent columns back
            // through the indexer, and those nested SetValue calls find InReCalc set and skip
            // RecalcRow. For example, if A lists B in RecalcCols and B lists C, writing A
            // recomputes B but not C.
            if(!InReCalc)
            {
                InReCalc = true;
                RecalcRow(Gw);
                InReCalc = false;
            }
        }

        /// <summary>
        /// For each non-blank name in RecalcCols it looks up the column and, if the column has a
        /// CalcStatement, evaluates that statement against the current row and writes the result
        /// back through the indexer.
        /// </summary>
        private void RecalcRow(SpDetailsCol Gw)
        {
            foreach(string Hw in Gw.RecalcCols)
            {
                if(!SpFun.NoText(Hw)) 
                {
                    SpDetailsCol Iw = MyDetailsView.GetColumn(Hw);
                    if (!SpFun.NoText(Iw.CalcStatement))
                    {
                        this[Hw] = DataListDetailsViewTools.GetCalcStatement(Iw.CalcStatement, MyDetailsView.DataCols, myData);
                    }
                }
            }
        }

        

        public event EventHandler ValueChanged;

        public SpDetailsView(DataListDetailsView Dv)
        {
            MyDetailsView = Dv;
            myData = new yDataRow(MyDetailsView.myData);
            BackColor = Color.White;
            Items = new List<DetailsItem>();
            MinimumSize = new Size(100, 20);
            Properties = new StringAndObjectCollection();

            // These handlers are attached here so ValueChanged and AfterEdit always have a
            // subscriber; RefreshValue and the mouse-up handler raise them without a null check.
            ValueChanged += new EventHandler(SpDetailsView_ValueChanged);
            MouseUp += new MouseEventHandler(SpDetailsView_MouseUp);
            AfterEdit += new EventHandler(SpDetailsView_AfterEdit);
        }

        void SpDetailsView_AfterEdit(object sender, EventArgs e)
        {
        }

        int TextTop = 3;
        public List<DetailsItem> Items;
        bool _readOnly = false;
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly=value; }
        }

        public event EventHandler AfterEdit;
        public bool DataChanged = false;
        void SpDetailsView_MouseUp(object sender, MouseEventArgs e)
        {
            // Either the owner's flag or this control's flag blocks editing. Otherwise the row is
            // replaced by the one ShowMe returns, and then the lines are rebuilt from it.
            if (MyDetailsView.ReadOnly || ReadOnly) return;
            myData = new SpDetailsRowEdit().ShowMe(myData, MyDetailsView.DataCols,MyDetailsView.QtyField);
            ResitView();
            DataChanged = true;
            AfterEdit(this, null);
        }

        void SpDetailsView_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes the lines but leaves Height unchanged, since only AddItem recomputes the height.
        /// </summary>
        public void Clear(bool AutoRefresh)
        {
            Items.Clear();
            if (AutoRefresh)
            {
                RefreshValue();
            }
        }

        public void RefreshValue()
        {
            this.Refresh();
            ValueChanged(this, null);
        }

        public DetailsItem AddItem(Font _Font, Color _TextColor, string _Text)
        {
            return AddItem( _Font,  _TextColor,  _Text, true);

        }
        /// <summary>
        /// Each call measures all lines again on a new Graphics from CreateGraphics. Passing false
        /// defers the repaint and ValueChanged so a batch of adds can finish with a single
        /// RefreshValue.
        /// </summary>
        public DetailsItem AddItem(Font _Font, Color _TextColor, string _Text, bool AutoRefresh)
        {
            DetailsItem NItem = new DetailsItem(_Font, _TextColor, _Text);
            Items.Add(NItem);
            ResitSize(CreateGraphics());
            if (AutoRefresh)
            {
                RefreshValue();
            }
            return NItem;
        }

        private void ResitSize(Graphics g)
        {
            // Height is TextTop plus five pixels and the text height for each line, plus two. For
            // example, two 15-pixel lines give 3 + 20 + 20 + 2 = 45.
            int NUH = TextTop;
            foreach (DetailsItem Dj in Items)
            {
                SizeF FFF = g.MeasureString(Dj.Text, (Font)SpFun.IsNull (CustomFont, Dj.Font));
                NUH += 5 + (int)FFF.Height;
            }
            Height = NUH + 2;
        }


        /// <summary>
        /// Top colour of the bottom strip: orange while selected, otherwise the background colour.
        /// </summary>
        Color Color1
        {
            get
            {
                if (IsSelected) return Color.Orange;
                else return this.BackColor;
            }
        }

        Color _color2 = Color.Empty;
        Color Color2
        {
            get
            {
                // The value is read from ProgramProperties only after the program is loaded; until
                // then it stays Color.Empty and is checked again on every access.
                if (_color2 == Color.Empty && ProgramProperties.ProgramLoaded)
                    _color2 = ProgramProperties.StyleFormColor;
                return _color2;
            }
        }


        Pen _linesPen = null;
        Pen LinesPen
        {
            get
            {
                if (_linesPen == null)
                {
                    _linesPen = new Pen(Color.DarkGreen);
                    _linesPen.DashStyle = DashStyle.Dot;
                }
                return _linesPen;
            }
        }


        Rectangle _myRnd = new Rectangle(0, 0, 0, 0);

        LinearGradientBrush _myBrush = null;
        /// <summary>
        /// The brush is built once against MyRnd as a vertical (90 degree) gradient from Color1 to
        /// Color2. Nulling _myBrush is the only way to make it pick up a new size or selection.
        /// </summary>
        LinearGradientBrush MyBrush
        {
            get
            {
                if (_myBrush == null)
                    _myBrush = new LinearGradientBrush(this.MyRnd, Color1, Color2, 90F);
                return _myBrush;
            }
        }

        Rectangle MyRnd
        {
            // The full-width strip along the bottom seven pixels. It is rebuilt whenever the
            // cached width is under 5, which OnSizeChanged forces by zeroing the rectangle.
            get
            {
                if (_myRnd.Width < 5)
                    _myRnd = new Rectangle(0, Height - 7, Width, 7);
                return _myRnd;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Reprint(e.Graphics);
        }

        bool _forceClear = false;
        public Color SelectedColor = Color.Gold;
        protected override void OnSizeChanged(EventArgs e)
        {
            _myRnd = new Rectangle(0, 0, 0, 0);
            _linesPen = null;
            _myBrush = null;
            base.OnSizeChanged(e);
            _forceClear = true;
        }

        StringFormat _sFrmt = null;
        StringFormat SFrmt
        {
            // The right-to-left setting is read from ProgramLanguage once, at first use.
            get
            {
                if (_sFrmt == null)
                {
                    _sFrmt = new StringFormat();
                    if (ProgramLanguage.IsRightToLeft)
                    {
                        _sFrmt.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                        _sFrmt.Alignment = StringAlignment.Far;
                    }
                }
                return _sFrmt;
            }
        }

        private void Reprint(Graphics g)
        {
            if (_forceClear)
            {
                // The background is cleared with SelectedColor (gold by default) when selected,
                // while the strip's top colour is the separate orange of Color1.
                if (IsSelected) g.Clear(SelectedColor);
                else g.Clear(BackColor);
                _forceClear = true;
            }
            g.FillRectangle(MyBrush, MyRnd);
            int NUH = TextTop;


            // Lines are spaced exactly as in ResitSize so the text fits the computed height. Each
            // line starts five pixels from the left, or ends five pixels from the right when the
            // control's RightToLeft is Yes.
            foreach (DetailsItem Dj in Items)
            {
                Font Ft = (Font)SpFun.IsNull( CustomFont,Dj.Font);
                SizeF FFF = g.MeasureString(Dj.Text, Ft);
                if (RightToLeft == RightToLeft.Yes)
                    g.DrawString(Dj.Text, Ft, (Brush)SpFun.IsNull(CustomBrush,Dj.Brush), Width - (FFF.Width) - 5, NUH, SFrmt);
                else
                    g.DrawString(Dj.Text, Ft, (Brush)SpFun.IsNull(CustomBrush,Dj.Brush), 5, NUH, SFrmt);
                NUH += 5 + (int)FFF.Height;
            }
        }

        public void ResitView()
        {
            Items.Clear();
            bool CanAddItems = true;
            foreach (SpDetailText Dt in MyDetailsView.ViewText.Items)
            {
                CanAddItems = false;
                string TextToAdd = "";
                // mos picks the statement: 1 for CalcStatement, 2 when ViewCondition is set and
                // fails, 3 when ViewCondition2 also is set and fails, and 0 when the needed
                // fallback statement is blank. For example, a failing ViewCondition with
                // CalcStatement2 "[qty]" and no ViewCondition2 gives mos 2 and shows
                // CalcStatement2.
                int mos = 1;
                if (!SpFun.NoText(Dt.ViewCondition))
                {
                    if(!SpMath.CheckCondition(DataListDetailsViewTools.GetCalcStatement(Dt.ViewCondition, MyDetailsView.DataCols, myData))) mos = 2;
                }
                if(mos>1)
                {
                    if (SpFun.NoText(Dt.CalcStatement2)) mos = 0;
                    else
                    {
                        if (!SpFun.NoText(Dt.ViewCondition2))
                        {
                            if (!SpMath.CheckCondition(DataListDetailsViewTools.GetCalcStatement(Dt.ViewCondition2, MyDetailsView.DataCols, myData))) mos = 3;
                        }
                    }
                }
                if(mos>2)
                {
                    if (SpFun.NoText(Dt.CalcStatement3)) mos = 0;
                }

                if (mos > 2) TextToAdd = GetValueStatement(Dt.CalcStatement3);
                else if (mos > 1) TextToAdd = GetValueStatement(Dt.CalcStatement2);
                else if (mos > 0) TextToAdd = GetValueStatement(Dt.CalcStatement);
                if (SpFun.NoText(TextToAdd))
                {
                    if (CanAddItems)
                    {
                         break;
                    }
                }
                else
                {
                    // Non-empty text is title-cased and added without a repaint. RefreshValue then
                    // runs once at the end, and the owner is told through SetRowValueChanged.
                    TextToAdd = UpeerFirstLetter(TextToAdd);
                    CanAddItems = false;
                    AddItem(Dt.TextFont, Dt.TextColor, TextToAdd, false);
                }
            }
            RefreshValue();
            MyDetailsView.SetRowValueChanged(this);
            
        }

        /// <summary>
        /// Uses the same substitution and title-casing as ResitView on any statement, without
        /// adding a line.
        /// </summary>
        public string GetView(string Stmnt)
        {
            return UpeerFirstLetter(GetValueStatement(Stmnt));
        }


        private string UpeerFirstLetter(string Txt)
        {
            // Title case follows the current thread's culture, so "qty: 3" becomes "Qty: 3".
            return System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(Txt);
        }
        string GetValueStatement(string Stmnt)
        {
            // The whole statement is lowercased first so that bracketed column names match
            // regardless of case, which also lowercases its literal text. Each "[name]" is then
            // replaced with GetText for that column; for example, "Qty: [Qty]" with a value of 3
            // and format "0" becomes "qty: 3".
            Stmnt = Stmnt.ToLowerInvariant();
            foreach (SpDetailsCol Scc in MyDetailsView.DataCols)
            {
                Stmnt = Stmnt.Replace(@"[" + Scc.Name.ToLowerInvariant() + @"]", GetText(Scc));
            }
            return Stmnt;
        }

        string GetText(object Fw)
        {
            // Takes a column object directly, or looks the key up through the owner's GetColumn.
            if (Fw is SpDetailsCol) return GetText((SpDetailsCol)Fw);
            else return GetText(MyDetailsView.GetColumn(Fw));
        }

        public string GetString(object Fw)
        {
            return GetObject(Fw).CString();
        }
        public double GetDouble(object Fw)
        {
            return GetObject(Fw).CNumber();
        }
        /// <summary>
        /// Resolves a column object to its name and returns the raw row value; GetString and
        /// GetDouble convert this result with CString and CNumber.
        /// </summary>
        public object GetObject(object CFw)
        {
            object Fw = "";
            if (CFw is SpDetailsCol) Fw = ((SpDetailsCol)CFw).Name;
            else Fw = CFw;
            return myData[Fw];
        }

        private string GetText(SpDetailsCol Fw)
        {
            // Number columns whose NumberView property is set show the value times 100, so 0.25
            // with format "0" gives "25". Other number columns format the value as stored.
            switch (Fw.ColType)
            {
                case XtrColType.Number:
                case XtrColType.NumberView:
                    if (Fw.Properties.GetBoolean("NumberView"))
                        return (myData[Fw.Name].CNumber() * 100D).ToString(Fw.Properties.GetString("NumberFormat"));
                    else
                        return myData[Fw.Name].CNumber().ToString(Fw.Properties.GetString("NumberFormat"));
                // For a non-blank key with a Statement property, it runs a select of that
                // statement against SQL Server on TableName where HeadKeyName equals the key.
                // Every '#' in the statement becomes a single quote and quotes in the key are
                // doubled; in every other case it returns an empty string.
                case XtrColType.SearshData:
                    if (!SpFun.NoText(myData[Fw.Name]))
                    {
                        FourStringsValues FSV = SpFun.GetSearchInformation((ICardType)Fw.Properties.GetInt("CardType"));
                        if (SpFun.NoText(myData[Fw.Name])) return "";
                        string stmnt = Fw.Properties.GetString("Statement");
                        if (!SpFun.NoText(stmnt))
                        {
                            stmnt = stmnt.Replace(@"#", @"'");
                            return SpFun.GetString(@"select  " + stmnt + " from " + Fw.Properties.GetString("TableName") + " where " + Fw.Properties.GetString("HeadKeyName") + "='" + myData[Fw.Name].CString().Replace("'", "''") + "'", DataAccessingType.SqlServer);
                        }
                        else return "";
                    }
                    else return "";
            }
            return myData[Fw.Name].CString();
        }
    }

    /// <summary>
    /// One drawn line. Brush is made from TextColor at construction, so changing TextColor later
    /// does not change the drawn colour. Values is created only by the three-argument constructor,
    /// so a default instance has a null Values and its AddValue and indexer need a constructed
    /// item.
    /// </summary>
    public struct DetailsItem
    {
        public Font Font;
        public Color TextColor;
        public string Text;
        public SolidBrush Brush;
        public StringAndObjectCollection Values;
        public void AddValue(string VlName, object Vlu)
        {
            Values[VlName] = Vlu;
        }
        public DetailsItem(Font _Font, Color _TextColor, string _Text) :this()
        { 
            this.Values = new StringAndObjectCollection();
            Font = _Font;
            TextColor = _TextColor;
            Text = _Text;
            Brush = new SolidBrush(TextColor);
        }

        public object this[string OpName]
        {
            get { return Values[OpName]; }
            set { Values[OpName] = value; }
        }
    }
    
}
